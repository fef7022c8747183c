/*
 * Builds a standings window with two tables for one racing series, chosen in a combo box. The top
 * grid ranks the series' teams by points, and the lower grid ranks all of their drivers. The
 * constructor localises the menu images and texts and fills the header labels from the first user,
 * the current career and its team. It then sorts the series list and selects the first entry,
 * which loads both tables. The mouse handlers swap hover images, using mask bitmaps to decide
 * where the side icons are hot, and pass clicks to CentralUI, which owns navigation between
 * screens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
    public partial class TabulkyOkno : System.Windows.Forms.Form
    {
        #region ATRIBUTY
        /// <summary>
        /// Series in the same order as the cbSeria items. Index i of the combo box is used as
        /// serie[i], so this list must not be reordered or changed without rebuilding the combo
        /// items.
        /// </summary>
        private List<Seria> serie;
        /// <summary>
        /// Holds the team id given to the constructor.
        /// </summary>
        private int stajna_id;

        /// <summary>
        /// Hit-test masks for the side menu icons, one per icon. A mouse position counts as on the
        /// icon when the mask pixel at the same control coordinates is opaque black. Each mask must
        /// be at least as large as its auto-sized picture box, or GetPixel receives coordinates
        /// outside the bitmap.
        /// </summary>
        private Bitmap maskaT1;
        private Bitmap maskaT2;
        private Bitmap maskaT3;
        private Bitmap maskaT4;
        private Bitmap maskaT5;
        private Bitmap maskaT6;
        private Bitmap maskaT7;
        private Bitmap maskaT8;
        private Bitmap maskaT9;
        #endregion

        #region USER KOMPONENTY
        /// <summary>
        /// picT1 to picT9 form the vertical side menu and use masked hover. picT10 to picT13 sit on
        /// the bottom strip picLista and use plain enter and leave hover with language-specific
        /// images.
        /// </summary>
        private System.Windows.Forms.PictureBox picT1;
        private System.Windows.Forms.PictureBox picT2;
        private System.Windows.Forms.PictureBox picT3;
        private System.Windows.Forms.PictureBox picT4;
        private System.Windows.Forms.PictureBox picT5;
        private System.Windows.Forms.PictureBox picT6;
        private System.Windows.Forms.PictureBox picT7;
        private System.Windows.Forms.PictureBox picT8;
        private System.Windows.Forms.PictureBox picT9;
        private System.Windows.Forms.PictureBox picLista;
        private System.Windows.Forms.PictureBox picT10;
        private System.Windows.Forms.PictureBox picT11;
        private System.Windows.Forms.PictureBox picT12;
        private System.Windows.Forms.PictureBox picT13;
        private System.Windows.Forms.Label labObrazovka;
        private System.Windows.Forms.PictureBox picUzivatel;
        private System.Windows.Forms.Label labUzivatel1;
        private System.Windows.Forms.Label labUzivatel2;
        private System.Windows.Forms.Label labPeniaze;
        private System.Windows.Forms.Label labKalendar;
        private System.Windows.Forms.Label labTB;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ComboBox cbSeria;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pozicia1;
        private System.Windows.Forms.DataGridViewImageColumn Obrazok1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stajna1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Body1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pozicia2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obrazok2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Meno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Body;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        #endregion
        
        #region USER KOD
        /// <summary>
        /// The designer defaults are replaced here. Everything after InitializeComponent depends on
        /// the controls already existing, including the column indexes used for the header texts.
        /// </summary>
        public TabulkyOkno(int stajna_id)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            this.stajna_id = stajna_id;
            // picT9 gets its alternate image once and has no hover or click handlers, unlike the
            // other side icons.
            picT9.Image = WRM.Properties.Resources.MenuHryT9b;
            maskaT1 = WRM.Properties.Resources.MenuHryT1c;
            maskaT2 = WRM.Properties.Resources.MenuHryT2c;
            maskaT3 = WRM.Properties.Resources.MenuHryT3c;
            maskaT4 = WRM.Properties.Resources.MenuHryT4c;
            maskaT5 = WRM.Properties.Resources.MenuHryT5c;
            maskaT6 = WRM.Properties.Resources.MenuHryT6c;
            maskaT7 = WRM.Properties.Resources.MenuHryT7c;
            maskaT8 = WRM.Properties.Resources.MenuHryT8c;
            maskaT9 = WRM.Properties.Resources.MenuHryT9c;
            // Any language code other than "eng" or "cze" falls through to the Slovak images. The
            // same three-way choice is repeated in every bottom-strip hover handler, so a new
            // language has to be added in all of them. Positions differ per language because the
            // caption images have different widths.
            if (Aplikacia.typ_jazyka == "eng")
            {
                picLista.Image = WRM.Properties.Resources.MenuHryENGLista;
                picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
                picT10.Location = new System.Drawing.Point(118, 570);
                picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
                picT11.Location = new System.Drawing.Point(272, 570);
                picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
                picT12.Location = new System.Drawing.Point(429, 570);
                picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
                picT13.Location = new System.Drawing.Point(589, 570);
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picLista.Image = WRM.Properties.Resources.MenuHryCZELista;
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
                picT10.Location = new System.Drawing.Point(118, 568);
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
                picT11.Location = new System.Drawing.Point(292, 568);
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
                picT12.Location = new System.Drawing.Point(452, 568);
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
                picT13.Location = new System.Drawing.Point(620, 568);
            }
            else
            {
                picLista.Image = WRM.Properties.Resources.MenuHrySVKLista;
                picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
                picT10.Location = new System.Drawing.Point(118, 568);
                picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
                picT11.Location = new System.Drawing.Point(298, 568);
                picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
                picT12.Location = new System.Drawing.Point(456, 568);
                picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
                picT13.Location = new System.Drawing.Point(627, 568);
            }
            // Texts come from the language table by sentence id. The grid header indexes follow
            // the column order set in the designer: position, picture, team, points for the first
            // grid, and position, team, name, points for the second.
            labObrazovka.Text = Aplikacia.jazyk.VratVetu(2900);
            dataGridView1.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(2901);
            dataGridView1.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(2902);
            dataGridView1.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(2903);
            dataGridView1.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(2905);
            dataGridView2.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(2901);
            dataGridView2.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(2903);
            dataGridView2.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(2904);
            dataGridView2.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(2905);
            menuItem1.Text = Aplikacia.jazyk.VratVetu(2906);
            // The header shows the first user entry. Its country record supplies the flag image.
            labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
            Stat s = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            picUzivatel.Image = s.vlajka;
            // The career row for the year stored in the first constants entry identifies the
            // player's current team. That team's record supplies the team name, its test points
            // and its finance record, which gives the money label.
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna staj = Informacie.VratStajnuPodlaPodmienky1(k.stajna);
            labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + staj.meno;
            labTB.Text = staj.test_body + " " + Aplikacia.jazyk.VratVetu(406);
            Financie f = Informacie.VratFinanciePodlaPodmienky(staj.financie);
            labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
            labKalendar.Text = KalendarMetody.VratKalendarText();
            // The series are sorted before the combo items are filled, so that item order and
            // serie order match.
            cbSeria.Items.Clear();
            serie = Aplikacia.db.serie;
            serie.Sort(Informacie.SeriaComparerKvalita);
            foreach (Seria serioviska in serie)
                cbSeria.Items.Add(serioviska.meno);
            // Setting the index raises SelectedIndexChanged, which already calls NahrajTabulky.
            // The second call below is harmless because NahrajTabulky clears both grids first, so
            // rows are never duplicated. With an empty series list this assignment throws, so at
            // least one series is required.
            cbSeria.SelectedIndex = 0;
            NahrajTabulky();

        }
        #endregion

        #region UDALOSTI CPK

        #endregion

        #region UDALOSTI MODULU
        /// <summary>
        /// Asks for confirmation only while the global end flag is unset. Answering No cancels the
        /// close. Answering Yes sets the flag, so a later closing pass through this handler, such
        /// as the one Application.Exit triggers, closes without asking again.
        /// </summary>
        private void PredZatvorenimOkna(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!Aplikacia.hra_ukoncena)
            {
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    e.Cancel = true;
                else
                    Aplikacia.hra_ukoncena = true;
            }
        }
        /// <summary>
        /// Closing this window ends the whole application, not just the form.
        /// </summary>
        private void PoZatvoreniOkna(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region UDALOSTI
		#region MENU

        /// <summary>
        /// Fires only when the pointer is over the form background, not over a child control. It
        /// returns side icons T1 to T8 to their normal images, which removes a hover highlight left
        /// behind when the pointer slid off an icon. picT9 is not touched because it never changes
        /// image.
        /// </summary>
        private void Mail_MouseMove(object sender, MouseEventArgs e)
        {
            if (picT1.Image != WRM.Properties.Resources.MenuHryT1a)
                picT1.Image = WRM.Properties.Resources.MenuHryT1a;
            if (picT2.Image != WRM.Properties.Resources.MenuHryT2a)
                picT2.Image = WRM.Properties.Resources.MenuHryT2a;
            if (picT3.Image != WRM.Properties.Resources.MenuHryT3a)
                picT3.Image = WRM.Properties.Resources.MenuHryT3a;
            if (picT4.Image != WRM.Properties.Resources.MenuHryT4a)
                picT4.Image = WRM.Properties.Resources.MenuHryT4a;
            if (picT5.Image != WRM.Properties.Resources.MenuHryT5a)
                picT5.Image = WRM.Properties.Resources.MenuHryT5a;
            if (picT6.Image != WRM.Properties.Resources.MenuHryT6a)
                picT6.Image = WRM.Properties.Resources.MenuHryT6a;
            if (picT7.Image != WRM.Properties.Resources.MenuHryT7a)
                picT7.Image = WRM.Properties.Resources.MenuHryT7a;
            if (picT8.Image != WRM.Properties.Resources.MenuHryT8a)
                picT8.Image = WRM.Properties.Resources.MenuHryT8a;
        }
        /// <summary>
        /// While the left button is held the image and cursor stay as they are, so dragging does
        /// not flicker the highlight. Otherwise the mask pixel under the pointer decides between
        /// the hover image with a hand cursor and the normal image with an arrow. Each check before
        /// an assignment avoids setting a property that already has the wanted value. The handlers
        /// for T2 to T8 below follow the same pattern, each with its own mask and images.
        /// </summary>
        private void picT1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            // Color.Name of a pixel read from a bitmap is its ARGB value in hex, so "ff000000"
            // matches only fully opaque black.
            if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1b)
                    picT1.Image = WRM.Properties.Resources.MenuHryT1b;
                if (picT1.Cursor != Cursors.Hand)
                    picT1.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1a)
                    picT1.Image = WRM.Properties.Resources.MenuHryT1a;
                if (picT1.Cursor != Cursors.Arrow)
                    picT1.Cursor = Cursors.Arrow;
            }
        }
        private void picT2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            if (maskaT2.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT2.Image != WRM.Properties.Resources.MenuHryT2b)
                    picT2.Image = WRM.Properties.Resources.MenuHryT2b;
                if (picT2.Cursor != Cursors.Hand)
                    picT2.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT2.Image != WRM.Properties.Resources.MenuHryT2a)
                    picT2.Image = WRM.Properties.Resources.MenuHryT2a;
                if (picT2.Cursor != Cursors.Arrow)
                    picT2.Cursor = Cursors.Arrow;
            }
        }
        private void picT3_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            if (maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT3.Image != WRM.Properties.Resources.MenuHryT3b)
                    picT3.Image = WRM.Properties.Resources.MenuHryT3b;
                if (picT3.Cursor != Cursors.Hand)
                    picT3.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT3.Image != WRM.Properties.Resources.MenuHryT3a)
                    picT3.Image = WRM.Properties.Resources.MenuHryT3a;
                if (picT3.Cursor != Cursors.Arrow)
                    picT3.Cursor = Cursors.Arrow;
            }
        }
        private void picT4_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT4.Image != WRM.Properties.Resources.MenuHryT4b)
                    picT4.Image = WRM.Properties.Resources.MenuHryT4b;
                if (picT4.Cursor != Cursors.Hand)
                    picT4.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT4.Image != WRM.Properties.Resources.MenuHryT4a)
                    picT4.Image = WRM.Properties.Resources.MenuHryT4a;
                if (picT4.Cursor != Cursors.Arrow)
                    picT4.Cursor = Cursors.Arrow;
            }
        }
        private void picT5_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            if (maskaT5.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT5.Image != WRM.Properties.Resources.MenuHryT5b)
                    picT5.Image = WRM.Properties.Resources.MenuHryT5b;
                if (picT5.Cursor != Cursors.Hand)
                    picT5.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT5.Image != WRM.Properties.Resources.MenuHryT5a)
                    picT5.Image = WRM.Properties.Resources.MenuHryT5a;
                if (picT5.Cursor != Cursors.Arrow)
                    picT5.Cursor = Cursors.Arrow;
            }
        }
        private void picT6_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            if (maskaT6.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT6.Image != WRM.Properties.Resources.MenuHryT6b)
                    picT6.Image = WRM.Properties.Resources.MenuHryT6b;
                if (picT6.Cursor != Cursors.Hand)
                    picT6.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT6.Image != WRM.Properties.Resources.MenuHryT6a)
                    picT6.Image = WRM.Properties.Resources.MenuHryT6a;
                if (picT6.Cursor != Cursors.Arrow)
                    picT6.Cursor = Cursors.Arrow;
            }
        }
        private void picT7_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT7.Image != WRM.Properties.Resources.MenuHryT7b)
                    picT7.Image = WRM.Properties.Resources.MenuHryT7b;
                if (picT7.Cursor != Cursors.Hand)
                    picT7.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT7.Image != WRM.Properties.Resources.MenuHryT7a)
                    picT7.Image = WRM.Properties.Resources.MenuHryT7a;
                if (picT7.Cursor != Cursors.Arrow)
                    picT7.Cursor = Cursors.Arrow;
            }
        }
        private void picT8_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;
            if (maskaT8.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT8.Image != WRM.Properties.Resources.MenuHryT8b)
                    picT8.Image = WRM.Properties.Resources.MenuHryT8b;
                if (picT8.Cursor != Cursors.Hand)
                    picT8.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT8.Image != WRM.Properties.Resources.MenuHryT8a)
                    picT8.Image = WRM.Properties.Resources.MenuHryT8a;
                if (picT8.Cursor != Cursors.Arrow)
                    picT8.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// The mask and this form go to CentralUI together with the click arguments. Any masked hit
        /// test and any switch to another window happen there.
        /// </summary>
        private void picT1_Click(object sender, System.EventArgs e)
        {
            CentralUI.T1_Click(e, maskaT1, this);
        }
        private void picT2_Click(object sender, System.EventArgs e)
        {
            CentralUI.T2_Click(e, maskaT2, this);
        }
        private void picT3_Click(object sender, System.EventArgs e)
        {
            CentralUI.T3_Click(e, maskaT3, this);
        }
        /// <summary>
        /// Icons T4 to T8 also pass the team from the current year's career record, looked up again
        /// on each click rather than cached.
        /// </summary>
        private void picT4_Click(object sender, System.EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T4_Click(e, maskaT4, this, k.stajna);
        }
        private void picT5_Click(object sender, System.EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T5_Click(e, maskaT5, this, k.stajna);
        }
        private void picT6_Click(object sender, System.EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T6_Click(e, maskaT6, this, k.stajna);
        }
        private void picT7_Click(object sender, System.EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T7_Click(e, maskaT7, this, k.stajna);
        }
        private void picT8_Click(object sender, System.EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T8_Click(e, maskaT8, this, k.stajna);
        }
        /// <summary>
        /// Enter shows the "b" image and leave restores the "a" image for the active language. This
        /// keeps the bottom strip in step with the images chosen in the constructor. The handlers
        /// for T11 to T13 do the same.
        /// </summary>
        private void picT10_MouseEnter(object sender, System.EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT10.Image = WRM.Properties.Resources.MenuHryENGT10b;
            else if (Aplikacia.typ_jazyka == "cze")
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10b;
            else
                picT10.Image = WRM.Properties.Resources.MenuHrySVKT10b;
        }
        private void picT10_MouseLeave(object sender, System.EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
            else if (Aplikacia.typ_jazyka == "cze")
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
            else
                picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
        }
        /// <summary>
        /// Navigation for the bottom-strip buttons is handled by CentralUI with this form as
        /// context.
        /// </summary>
        private void picT10_Click(object sender, System.EventArgs e)
        {
            CentralUI.T10_Click(this);
        }
        private void picT11_MouseEnter(object sender, System.EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT11.Image = WRM.Properties.Resources.MenuHryENGT11b;
            else if(Aplikacia.typ_jazyka == "cze")
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11b;
            else
                picT11.Image = WRM.Properties.Resources.MenuHrySVKT11b;
        }
        private void picT11_MouseLeave(object sender, System.EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
            else if(Aplikacia.typ_jazyka == "cze")
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
            else
                picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
        }
        private void picT11_Click(object sender, System.EventArgs e)
        {
            CentralUI.T11_Click(this);
        }
        private void picT12_MouseEnter(object sender, System.EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT12.Image = WRM.Properties.Resources.MenuHryENGT12b;
            else if(Aplikacia.typ_jazyka == "cze")
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12b;
            else
                picT12.Image = WRM.Properties.Resources.MenuHrySVKT12b;
        }
        private void picT12_MouseLeave(object sender, System.EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
            else if(Aplikacia.typ_jazyka == "cze")
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
            else
                picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
        }
        private void picT12_Click(object sender, System.EventArgs e)
        {
            CentralUI.T12_Click(this);
        }
        private void picT13_MouseEnter(object sender, System.EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT13.Image = WRM.Properties.Resources.MenuHryENGT13b;
            else if(Aplikacia.typ_jazyka == "cze")
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13b;
            else
                picT13.Image = WRM.Properties.Resources.MenuHrySVKT13b;
        }
        private void picT13_MouseLeave(object sender, System.EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
            else if(Aplikacia.typ_jazyka == "cze")
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
            else
                picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
        }
        /// <summary>
        /// CentralUI.T13_Click receives the header labels and the flag picture. The tables are
        /// rebuilt afterwards so they are read again from the current data.
        /// </summary>
        private void picT13_Click(object sender, System.EventArgs e)
        {
            CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
            NahrajTabulky();
        }
        /// <summary>
        /// Gold on hover and black on leave signal that the user name can be clicked.
        /// </summary>
        private void labUzivatel1_MouseEnter(object sender, System.EventArgs e)
        {
            labUzivatel1.ForeColor = Color.Gold;
        }

        private void labUzivatel1_MouseLeave(object sender, System.EventArgs e)
        {
            labUzivatel1.ForeColor = Color.Black;
        }
        /// <summary>
        /// Opens the career details modally. This window stays blocked until the dialog closes.
        /// </summary>
        private void labUzivatel1_Click(object sender, System.EventArgs e)
        {
            KarieraInfo okno = new KarieraInfo();
            okno.ShowDialog();
        }
        #endregion
        #region DALSIE
        /// <summary>
        /// Clears both grids before refilling them. This makes the method safe to call repeatedly,
        /// from the constructor, on a series change and after the T13 click.
        /// </summary>
        private void NahrajTabulky()
        {
            dataGridView1.Rows.Clear();
            dataGridView2.Rows.Clear();
            NahrajTabulkuStajni();
            NahrajTabulkuJazdcov();
        }
        private void NahrajTabulkuStajni()
        {
            // Teams come from the series at the combo box's selected index. The order comes from
            // StajnaComparerBody, while the displayed points are computed separately for the
            // current year.
            List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(serie[cbSeria.SelectedIndex].id);
            stajne.Sort(Informacie.StajnaComparerBody);
            // Positions are counted per row, so tied teams still get consecutive places. With
            // three teams the first column reads "1.", "2.", "3." in sorted order.
            int pozicia = 1;
            int body;
            foreach (Stajna s in stajne)
            {
                body = Vypocty.VypocitajBodyStajne(s.id, Aplikacia.db.konstanty[0].rok);
                // The small team picture goes into the image column. The argument order must match
                // the column order of dataGridView1.
                dataGridView1.Rows.Add(pozicia.ToString() + ".", s.fotka_mala, s.meno, body);
                pozicia++;
            }
        }
        private void NahrajTabulkuJazdcov()
        {
            // All drivers of every team in the series for the current year are merged into one
            // list before sorting, so the ranking spans the whole series rather than each team.
            List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(serie[cbSeria.SelectedIndex].id);
            List<Jazdec> vsetkyjazdci = new List<Jazdec>();
            foreach (Stajna s in stajne)
            {
                List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok, s.id);
                foreach (Jazdec j in jazdci)
                    vsetkyjazdci.Add(j);
            }
            // Sort order comes from JazdecComparerBody. The points shown come from each driver's
            // statistics record for the current year.
            vsetkyjazdci.Sort(Informacie.JazdecComparerBody);
            int pozicia = 1;
            Stajna st;
            Statistiky statistika;
            foreach (Jazdec j in vsetkyjazdci)
            {
                // The team name is looked up again by driver id instead of reusing the team from
                // the collecting loop.
                st = Informacie.VratStajnuPodlaPodmienky2(j.id);
                statistika = Informacie.VratStatistikyPodlaPodmienky2(j.id, Aplikacia.db.konstanty[0].rok);
                // The team name goes into the Obrazok2 column, which is a text column headed with
                // the same team text as the first grid.
                dataGridView2.Rows.Add(pozicia.ToString() + ".", st.meno, j.meno + " " + j.priezvisko, statistika.body);
                pozicia++;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds both tables for the newly selected series. This also fires when the constructor
        /// sets the first index.
        /// </summary>
        private void cbSeria_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            NahrajTabulky();
        }

        /// <summary>
        /// The menu is attached only to the team grid. It opens the history dialog modally for the
        /// series currently selected in the combo box, not for the clicked row.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            HistoriaInfo okno = new HistoriaInfo(serie[cbSeria.SelectedIndex].id);
            okno.ShowDialog();
        }

        #endregion
    }
}
