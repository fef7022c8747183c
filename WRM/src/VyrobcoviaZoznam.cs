/*
 * Shows one list of MPP entries and lets the user pick one to sign. The list holds entries for the
 * current career's series, filtered by the form's typ and limited to those with zaujem equal to 3.
 * The constructor localizes the form, fills the header from the first user and the current year's
 * career, then calls NahrajVyrobcov. Nine mask-tested icons on the left and four language-specific
 * buttons at the bottom hand navigation to CentralUI. The grid's context menu asks for
 * confirmation, appends a Z3 record, opens SponzoriOkno and disposes this form. Closing the window
 * asks the user first unless the shared hra_ukoncena flag is set, and then exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
    /// <summary>
    /// Data comes from the shared Aplikacia.db and Informacie lookups. The form itself keeps only
    /// stajna_id, typ and the nine masks.
    /// </summary>
    public class VyrobcoviaZoznam : System.Windows.Forms.Form
    {
        /// <summary>
        /// Team id supplied by the caller. It is used only when signing, for Z3.stajna and for the
        /// SponzoriOkno that opens next; the header instead shows the team of the current year's
        /// career.
        /// </summary>
        private int stajna_id;
        /// <summary>
        /// Passed to the MPP lookup as the filter, and picks the confirmation sentence in
        /// menuItem2_Click. "M" and "PN" get their own sentences; every other value gets the third
        /// one.
        /// </summary>
        private string typ;
        /// <summary>
        /// Hit-test masks for picT1..picT9. A pixel that is opaque black (Color.Name "ff000000")
        /// marks the clickable part of the icon. Each mask is also passed to the matching CentralUI
        /// click method.
        /// </summary>
        private System.Drawing.Bitmap maskaT1;
        private System.Drawing.Bitmap maskaT2;
        private System.Drawing.Bitmap maskaT3;
        private System.Drawing.Bitmap maskaT4;
        private System.Drawing.Bitmap maskaT5;
        private System.Drawing.Bitmap maskaT6;
        private System.Drawing.Bitmap maskaT7;
        private System.Drawing.Bitmap maskaT8;
        private System.Drawing.Bitmap maskaT9;
        /// <summary>
        /// Owns contextMenuStrip, which InitializeComponent creates with this container, so
        /// Dispose(bool) releases the menu through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Label labPeniaze;
        private System.Windows.Forms.Label labKalendar;
        private System.Windows.Forms.Label labTB;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator stripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        /// <summary>
        /// Column order is id, Meno, Stat, Kvalita. Rows.Add in NahrajVyrobcov and the
        /// Cells[0]/Cells[1] reads in menuItem2_Click depend on this order.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Meno;
        private System.Windows.Forms.DataGridViewImageColumn Stat;
        private System.Windows.Forms.DataGridViewImageColumn Kvalita;

        public VyrobcoviaZoznam(int stajna_id, string typ)
        {
            // Must run first: every control field is null until InitializeComponent creates it,
            // and the lines below overwrite its design-time images, positions and texts.
            InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            this.stajna_id = stajna_id;
            this.typ = typ;

            // Masks are loaded once here and reused on every mouse move and click.
            maskaT1 = WRM.Properties.Resources.MenuHryT1c;
            maskaT2 = WRM.Properties.Resources.MenuHryT2c;
            maskaT3 = WRM.Properties.Resources.MenuHryT3c;
            maskaT4 = WRM.Properties.Resources.MenuHryT4c;
            maskaT5 = WRM.Properties.Resources.MenuHryT5c;
            maskaT6 = WRM.Properties.Resources.MenuHryT6c;
            maskaT7 = WRM.Properties.Resources.MenuHryT7c;
            maskaT8 = WRM.Properties.Resources.MenuHryT8c;
            maskaT9 = WRM.Properties.Resources.MenuHryT9c;

            // Only "eng" and "cze" are matched; any other language value gets the SVK images.
            // Because the bottom boxes use AutoSize, each takes its image's size, so the x
            // positions are set per language together with the images. The same three-way choice
            // is repeated in the picT10..picT13 enter and leave handlers and must stay in step
            // with this one.
            if (Aplikacia.typ_jazyka == "eng") {
                picLista.Image = WRM.Properties.Resources.MenuHryENGLista;
                picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
                picT10.Location = new Point(118, 570);
                picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
                picT11.Location = new Point(272, 570);
                picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
                picT12.Location = new Point(429, 570);
                picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
                picT13.Location = new Point(589, 570);
            } else if (Aplikacia.typ_jazyka == "cze") {
                picLista.Image = WRM.Properties.Resources.MenuHryCZELista;
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
                picT10.Location = new Point(118, 568);
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
                picT11.Location = new Point(292, 568);
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
                picT12.Location = new Point(452, 568);
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
                picT13.Location = new Point(620, 568);
            } else {
                picLista.Image = WRM.Properties.Resources.MenuHrySVKLista;
                picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
                picT10.Location = new Point(118, 568);
                picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
                picT11.Location = new Point(298, 568);
                picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
                picT12.Location = new Point(456, 568);
                picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
                picT13.Location = new Point(627, 568);
            }
            labObrazovka.Text = Aplikacia.jazyk.VratVetu(2101);
            // Columns 1 to 3 get localized headers. Column 0 is the hidden id column, so it is
            // left untouched.
            dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(2102);
            dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(2103);
            dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(2104);
            menuItem1.Text = Aplikacia.jazyk.VratVetu(2105);
            menuItem2.Text = Aplikacia.jazyk.VratVetu(2106);

            // --------------------------------------------------------------------
            // Nahranie levého okna (užívateľ a peniaze)
            // --------------------------------------------------------------------
            labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
            // The header always describes uzivatelia[0]. The flag is found through that user's
            // stat.
            Stat vlajkaS = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            picUzivatel.Image = vlajkaS.vlajka;

            // The current year is konstanty[0].rok. Its career record supplies the team whose
            // name, test points and finances appear in the header.
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna stajna1 = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
            labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + stajna1.meno;
            labTB.Text = stajna1.test_body + " " + Aplikacia.jazyk.VratVetu(406);

            Financie financie = Informacie.VratFinanciePodlaPodmienky(stajna1.financie);
            labPeniaze.Text = Informacie.VratRetazecPenazi(financie.stav);

            labKalendar.Text = KalendarMetody.VratKalendarText();

            // --------------------------------------------------------------------
            // Nahranie výrobcov
            // --------------------------------------------------------------------
            NahrajVyrobcov();
        }

        /// <summary>
        /// Asks for confirmation only while hra_ukoncena is false. Answering No sets e.Cancel so
        /// the window stays open. Answering Yes sets the shared flag before the close goes on, so
        /// any later check of it, including this handler, skips the question.
        /// </summary>
        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
        {
            if (!Aplikacia.hra_ukoncena)
            {
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    Aplikacia.hra_ukoncena = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Any completed close of this window ends the whole application, not just this form.
        /// </summary>
        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Runs when the pointer moves over the form background. picT1..picT9 have no MouseLeave
        /// handler, so this is where each of them gets back its plain "a" image after the pointer
        /// leaves it.
        /// </summary>
        private void Mail_MouseMove(object sender, MouseEventArgs e)
        {
            if (picT1.Image != WRM.Properties.Resources.MenuHryT1a) picT1.Image = WRM.Properties.Resources.MenuHryT1a;
            if (picT2.Image != WRM.Properties.Resources.MenuHryT2a) picT2.Image = WRM.Properties.Resources.MenuHryT2a;
            if (picT3.Image != WRM.Properties.Resources.MenuHryT3a) picT3.Image = WRM.Properties.Resources.MenuHryT3a;
            if (picT4.Image != WRM.Properties.Resources.MenuHryT4a) picT4.Image = WRM.Properties.Resources.MenuHryT4a;
            if (picT5.Image != WRM.Properties.Resources.MenuHryT5a) picT5.Image = WRM.Properties.Resources.MenuHryT5a;
            if (picT6.Image != WRM.Properties.Resources.MenuHryT6a) picT6.Image = WRM.Properties.Resources.MenuHryT6a;
            if (picT7.Image != WRM.Properties.Resources.MenuHryT7a) picT7.Image = WRM.Properties.Resources.MenuHryT7a;
            if (picT8.Image != WRM.Properties.Resources.MenuHryT8a) picT8.Image = WRM.Properties.Resources.MenuHryT8a;
            if (picT9.Image != WRM.Properties.Resources.MenuHryT9a) picT9.Image = WRM.Properties.Resources.MenuHryT9a;
        }

        /// <summary>
        /// While the left button is held, the hover state is left as it is. Otherwise, the pixel of
        /// maskaT1 under the pointer decides between the highlighted "b" image with a hand cursor
        /// and the plain "a" image with an arrow. e.X and e.Y are relative to picT1, so the mask
        /// must be at least as large as the box, or GetPixel throws. picT2..picT9 below follow the
        /// same scheme with their own masks.
        /// </summary>
        private void picT1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1b) picT1.Image = WRM.Properties.Resources.MenuHryT1b;
                if (picT1.Cursor != Cursors.Hand) picT1.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1a) picT1.Image = WRM.Properties.Resources.MenuHryT1a;
                if (picT1.Cursor != Cursors.Arrow) picT1.Cursor = Cursors.Arrow;
            }
        }

        private void picT2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT2.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT2.Image != WRM.Properties.Resources.MenuHryT2b) picT2.Image = WRM.Properties.Resources.MenuHryT2b;
                if (picT2.Cursor != Cursors.Hand) picT2.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT2.Image != WRM.Properties.Resources.MenuHryT2a) picT2.Image = WRM.Properties.Resources.MenuHryT2a;
                if (picT2.Cursor != Cursors.Arrow) picT2.Cursor = Cursors.Arrow;
            }
        }

        private void picT3_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT3.Image != WRM.Properties.Resources.MenuHryT3b) picT3.Image = WRM.Properties.Resources.MenuHryT3b;
                if (picT3.Cursor != Cursors.Hand) picT3.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT3.Image != WRM.Properties.Resources.MenuHryT3a) picT3.Image = WRM.Properties.Resources.MenuHryT3a;
                if (picT3.Cursor != Cursors.Arrow) picT3.Cursor = Cursors.Arrow;
            }
        }

        private void picT4_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT4.Image != WRM.Properties.Resources.MenuHryT4b) picT4.Image = WRM.Properties.Resources.MenuHryT4b;
                if (picT4.Cursor != Cursors.Hand) picT4.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT4.Image != WRM.Properties.Resources.MenuHryT4a) picT4.Image = WRM.Properties.Resources.MenuHryT4a;
                if (picT4.Cursor != Cursors.Arrow) picT4.Cursor = Cursors.Arrow;
            }
        }

        private void picT5_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT5.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT5.Image != WRM.Properties.Resources.MenuHryT5b) picT5.Image = WRM.Properties.Resources.MenuHryT5b;
                if (picT5.Cursor != Cursors.Hand) picT5.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT5.Image != WRM.Properties.Resources.MenuHryT5a) picT5.Image = WRM.Properties.Resources.MenuHryT5a;
                if (picT5.Cursor != Cursors.Arrow) picT5.Cursor = Cursors.Arrow;
            }
        }

        private void picT6_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT6.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT6.Image != WRM.Properties.Resources.MenuHryT6b) picT6.Image = WRM.Properties.Resources.MenuHryT6b;
                if (picT6.Cursor != Cursors.Hand) picT6.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT6.Image != WRM.Properties.Resources.MenuHryT6a) picT6.Image = WRM.Properties.Resources.MenuHryT6a;
                if (picT6.Cursor != Cursors.Arrow) picT6.Cursor = Cursors.Arrow;
            }
        }

        private void picT7_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT7.Image != WRM.Properties.Resources.MenuHryT7b) picT7.Image = WRM.Properties.Resources.MenuHryT7b;
                if (picT7.Cursor != Cursors.Hand) picT7.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT7.Image != WRM.Properties.Resources.MenuHryT7a) picT7.Image = WRM.Properties.Resources.MenuHryT7a;
                if (picT7.Cursor != Cursors.Arrow) picT7.Cursor = Cursors.Arrow;
            }
        }

        private void picT8_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT8.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT8.Image != WRM.Properties.Resources.MenuHryT8b) picT8.Image = WRM.Properties.Resources.MenuHryT8b;
                if (picT8.Cursor != Cursors.Hand) picT8.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT8.Image != WRM.Properties.Resources.MenuHryT8a) picT8.Image = WRM.Properties.Resources.MenuHryT8a;
                if (picT8.Cursor != Cursors.Arrow) picT8.Cursor = Cursors.Arrow;
            }
        }

        private void picT9_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT9.Image != WRM.Properties.Resources.MenuHryT9b) picT9.Image = WRM.Properties.Resources.MenuHryT9b;
                if (picT9.Cursor != Cursors.Hand) picT9.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT9.Image != WRM.Properties.Resources.MenuHryT9a) picT9.Image = WRM.Properties.Resources.MenuHryT9a;
                if (picT9.Cursor != Cursors.Arrow) picT9.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The language test matches the constructor's: "eng", then "cze", and otherwise SVK. The
        /// "b" image is shown on enter and the "a" image on leave. picT11..picT13 repeat this
        /// pattern.
        /// </summary>
        private void picT10_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng") picT10.Image = WRM.Properties.Resources.MenuHryENGT10b;
            else if (Aplikacia.typ_jazyka == "cze") picT10.Image = WRM.Properties.Resources.MenuHryCZET10b;
            else picT10.Image = WRM.Properties.Resources.MenuHrySVKT10b;
        }

        private void picT10_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng") picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
            else if (Aplikacia.typ_jazyka == "cze") picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
            else picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
        }

        private void picT11_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng") picT11.Image = WRM.Properties.Resources.MenuHryENGT11b;
            else if (Aplikacia.typ_jazyka == "cze") picT11.Image = WRM.Properties.Resources.MenuHryCZET11b;
            else picT11.Image = WRM.Properties.Resources.MenuHrySVKT11b;
        }

        private void picT11_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng") picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
            else if (Aplikacia.typ_jazyka == "cze") picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
            else picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
        }

        private void picT12_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng") picT12.Image = WRM.Properties.Resources.MenuHryENGT12b;
            else if (Aplikacia.typ_jazyka == "cze") picT12.Image = WRM.Properties.Resources.MenuHryCZET12b;
            else picT12.Image = WRM.Properties.Resources.MenuHrySVKT12b;
        }

        private void picT12_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng") picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
            else if (Aplikacia.typ_jazyka == "cze") picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
            else picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
        }

        private void picT13_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng") picT13.Image = WRM.Properties.Resources.MenuHryENGT13b;
            else if (Aplikacia.typ_jazyka == "cze") picT13.Image = WRM.Properties.Resources.MenuHryCZET13b;
            else picT13.Image = WRM.Properties.Resources.MenuHrySVKT13b;
        }

        private void picT13_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng") picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
            else if (Aplikacia.typ_jazyka == "cze") picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
            else picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
        }

        /// <summary>
        /// Gold on hover and black on leave mark the user's name as clickable. It opens the career
        /// dialog in labUzivatel1_Click.
        /// </summary>
        private void labUzivatel1_MouseEnter(object sender, EventArgs e)
        {
            labUzivatel1.ForeColor = System.Drawing.Color.Gold;
        }

        private void labUzivatel1_MouseLeave(object sender, EventArgs e)
        {
            labUzivatel1.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Rebuilds the grid from scratch. Clearing the rows first keeps repeated calls from adding
        /// duplicates.
        /// </summary>
        private void NahrajVyrobcov()
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            dataGridView.Rows.Clear();

            // The returned list is sorted in place with MppComparerKvalita, so the grid shows rows
            // in that comparer's order.
            List<MPP> zoznam = Informacie.VratMppPodlaPodmienky2(kariera.seria, typ);
            zoznam.Sort(Informacie.MppComparerKvalita);

            Stat vlajka;
            foreach (MPP mpp in zoznam) {
                // Entries whose zaujem is anything other than 3 are skipped, so the grid can be
                // empty even when the lookup returns entries.
                if (mpp.zaujem == 3) {
                    vlajka = Informacie.VratStatPodlaPodmienky(mpp.stat);

                    // Cell values follow the column order: id, name, flag image, star image.
                    // menuItem2_Click unboxes cell 0 with (int), so the value stored here must be
                    // a boxed int.
                    dataGridView.Rows.Add(
						mpp.id,
						mpp.meno,
						vlajka.vlajka,
						Vypocty.VypocitajHviezdy(20, mpp.kvalita));
                }                
            }
        }

        private void labUzivatel1_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this form until the career dialog closes.
            KarieraInfo form = new KarieraInfo();
            form.ShowDialog();
        }

        private void picT1_Click(object sender, EventArgs e)
        {
            // picT1..picT3 pass only the click args, their mask and this form. CentralUI handles
            // the rest.
            CentralUI.T1_Click(e, maskaT1, this);
        }

        private void picT2_Click(object sender, EventArgs e)
        {
            CentralUI.T2_Click(e, maskaT2, this);
        }

        private void picT3_Click(object sender, EventArgs e)
        {
            CentralUI.T3_Click(e, maskaT3, this);
        }

        private void picT4_Click(object sender, EventArgs e)
        {
            // picT4..picT9 also pass the team of the current year's career. It is looked up again
            // on every click, so it always reflects konstanty[0].rok at that moment.
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T4_Click(e, maskaT4, this, kariera.stajna);
        }

        private void picT5_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T5_Click(e, maskaT5, this, kariera.stajna);
        }

        private void picT6_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T6_Click(e, maskaT6, this, kariera.stajna);
        }

        private void picT7_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T7_Click(e, maskaT7, this, kariera.stajna);
        }

        private void picT8_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T8_Click(e, maskaT8, this, kariera.stajna);
        }

        private void picT9_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T9_Click(e, maskaT9, this, kariera.stajna);
        }

        private void picT10_Click(object sender, EventArgs e)
        {
            // picT10..picT12 hand only this form to CentralUI.
            CentralUI.T10_Click(this);
        }

        private void picT11_Click(object sender, EventArgs e)
        {
            CentralUI.T11_Click(this);
        }

        private void picT12_Click(object sender, EventArgs e)
        {
            CentralUI.T12_Click(this);
        }

        private void picT13_Click(object sender, EventArgs e)
        {
            // CentralUI receives the header controls so it can rewrite them. The grid is then
            // rebuilt, because the state it is built from may have changed.
            CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
            NahrajVyrobcov();
        }

        /// <summary>
        /// The grid has MultiSelect off and full-row selection, so SelectedRows holds at most one
        /// row. The handler returns when nothing is selected.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count == 0) return;

            string retazec;
            // The "#1#" placeholder in the chosen sentence is replaced by the selected row's name
            // from column 1.
            if (typ == "M") retazec = Aplikacia.jazyk.VratVetu(2107).Replace("#1#", dataGridView.SelectedRows[0].Cells[1].Value.ToString());
            else if (typ == "PN") retazec = Aplikacia.jazyk.VratVetu(2108).Replace("#1#", dataGridView.SelectedRows[0].Cells[1].Value.ToString());
            else retazec = Aplikacia.jazyk.VratVetu(2109).Replace("#1#", dataGridView.SelectedRows[0].Cells[1].Value.ToString());

            if (MessageBox.Show(retazec, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                Z3 z3 = new Z3();
                // The new id is one above the current maximum, for example 41 gives 42. The record
                // is dated to the next year, so rok 5 is stored as 6.
                z3.id = Informacie.VratMaximalneIdZ3() + 1;
                z3.rok = Aplikacia.db.konstanty[0].rok + 1;
                z3.mpp = (int)dataGridView.SelectedRows[0].Cells[0].Value;
                z3.stajna = stajna_id;
                z3.typ = typ;

                // The record is only appended to the in-memory list here. Nothing in this handler
                // writes it elsewhere.
                Aplikacia.db.z3.Add(z3);

                // The sponsor window opens for the same stajna_id. This form is hidden and then
                // disposed. Answering No leaves everything unchanged.
                Aplikacia.frmSponzori = new SponzoriOkno(this.stajna_id);
                Aplikacia.frmSponzori.Show();
                this.Hide();
                this.Dispose();
            }
        }


        // ------------------------------------------------------
        // ------------------------------------------------------ DESIGNER:

        protected override void Dispose(bool disposing)
        {
            // components is null-checked before it is disposed. base.Dispose always runs, whether
            // disposing is true or false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. Design-time values such as the English
        /// images, the sample label texts and the bottom button positions are overwritten by the
        /// constructor. picT10..picT13 get a fixed hand cursor, while picT1..picT9 switch cursors
        /// in their MouseMove handlers. The grid is read-only, selects full rows with no
        /// multi-select, and gets the context menu whose second item signs the selected row. The
        /// form's MouseMove, FormClosing and FormClosed events are wired here to the reset and
        /// close handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WRM.VyrobcoviaZoznam));
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.picT2 = new System.Windows.Forms.PictureBox();
            this.picT3 = new System.Windows.Forms.PictureBox();
            this.picT4 = new System.Windows.Forms.PictureBox();
            this.picT5 = new System.Windows.Forms.PictureBox();
            this.picT6 = new System.Windows.Forms.PictureBox();
            this.picT7 = new System.Windows.Forms.PictureBox();
            this.picT8 = new System.Windows.Forms.PictureBox();
            this.picT9 = new System.Windows.Forms.PictureBox();
            this.picLista = new System.Windows.Forms.PictureBox();
            this.picT10 = new System.Windows.Forms.PictureBox();
            this.picT11 = new System.Windows.Forms.PictureBox();
            this.picT12 = new System.Windows.Forms.PictureBox();
            this.picT13 = new System.Windows.Forms.PictureBox();
            this.labObrazovka = new System.Windows.Forms.Label();
            this.picUzivatel = new System.Windows.Forms.PictureBox();
            this.labUzivatel1 = new System.Windows.Forms.Label();
            this.labUzivatel2 = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Meno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stat = new System.Windows.Forms.DataGridViewImageColumn();
            this.Kvalita = new System.Windows.Forms.DataGridViewImageColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.labPeniaze = new System.Windows.Forms.Label();
            this.labKalendar = new System.Windows.Forms.Label();
            this.labTB = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUzivatel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // picT1
            // 
            this.picT1.Image = global::WRM.Properties.Resources.MenuHryT1a;
            this.picT1.Location = new System.Drawing.Point(9, 62);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(48, 40);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 0;
            this.picT1.TabStop = false;
            this.picT1.Click += new System.EventHandler(this.picT1_Click);
            this.picT1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT1_MouseMove);
            // 
            // picT2
            // 
            this.picT2.Image = global::WRM.Properties.Resources.MenuHryT2a;
            this.picT2.Location = new System.Drawing.Point(9, 109);
            this.picT2.Name = "picT2";
            this.picT2.Size = new System.Drawing.Size(49, 46);
            this.picT2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT2.TabIndex = 1;
            this.picT2.TabStop = false;
            this.picT2.Click += new System.EventHandler(this.picT2_Click);
            this.picT2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT2_MouseMove);
            // 
            // picT3
            // 
            this.picT3.Image = global::WRM.Properties.Resources.MenuHryT3a;
            this.picT3.Location = new System.Drawing.Point(9, 163);
            this.picT3.Name = "picT3";
            this.picT3.Size = new System.Drawing.Size(52, 53);
            this.picT3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT3.TabIndex = 2;
            this.picT3.TabStop = false;
            this.picT3.Click += new System.EventHandler(this.picT3_Click);
            this.picT3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT3_MouseMove);
            // 
            // picT4
            // 
            this.picT4.Image = global::WRM.Properties.Resources.MenuHryT4a;
            this.picT4.Location = new System.Drawing.Point(2, 224);
            this.picT4.Name = "picT4";
            this.picT4.Size = new System.Drawing.Size(63, 49);
            this.picT4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT4.TabIndex = 3;
            this.picT4.TabStop = false;
            this.picT4.Click += new System.EventHandler(this.picT4_Click);
            this.picT4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT4_MouseMove);
            // 
            // picT5
            // 
            this.picT5.Image = global::WRM.Properties.Resources.MenuHryT5a;
            this.picT5.Location = new System.Drawing.Point(7, 279);
            this.picT5.Name = "picT5";
            this.picT5.Size = new System.Drawing.Size(52, 52);
            this.picT5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT5.TabIndex = 4;
            this.picT5.TabStop = false;
            this.picT5.Click += new System.EventHandler(this.picT5_Click);
            this.picT5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT5_MouseMove);
            // 
            // picT6
            // 
            this.picT6.Image = global::WRM.Properties.Resources.MenuHryT6a;
            this.picT6.Location = new System.Drawing.Point(9, 340);
            this.picT6.Name = "picT6";
            this.picT6.Size = new System.Drawing.Size(52, 53);
            this.picT6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT6.TabIndex = 5;
            this.picT6.TabStop = false;
            this.picT6.Click += new System.EventHandler(this.picT6_Click);
            this.picT6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT6_MouseMove);
            // 
            // picT7
            // 
            this.picT7.Image = global::WRM.Properties.Resources.MenuHryT7a;
            this.picT7.Location = new System.Drawing.Point(10, 401);
            this.picT7.Name = "picT7";
            this.picT7.Size = new System.Drawing.Size(49, 52);
            this.picT7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT7.TabIndex = 6;
            this.picT7.TabStop = false;
            this.picT7.Click += new System.EventHandler(this.picT7_Click);
            this.picT7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT7_MouseMove);
            // 
            // picT8
            // 
            this.picT8.Image = global::WRM.Properties.Resources.MenuHryT8a;
            this.picT8.Location = new System.Drawing.Point(10, 460);
            this.picT8.Name = "picT8";
            this.picT8.Size = new System.Drawing.Size(48, 48);
            this.picT8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT8.TabIndex = 7;
            this.picT8.TabStop = false;
            this.picT8.Click += new System.EventHandler(this.picT8_Click);
            this.picT8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT8_MouseMove);
            // 
            // picT9
            // 
            this.picT9.Image = global::WRM.Properties.Resources.MenuHryT9a;
            this.picT9.Location = new System.Drawing.Point(9, 513);
            this.picT9.Name = "picT9";
            this.picT9.Size = new System.Drawing.Size(49, 45);
            this.picT9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT9.TabIndex = 8;
            this.picT9.TabStop = false;
            this.picT9.Click += new System.EventHandler(this.picT9_Click);
            this.picT9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT9_MouseMove);
            // 
            // picLista
            // 
            this.picLista.Image = global::WRM.Properties.Resources.MenuHryENGLista;
            this.picLista.Location = new System.Drawing.Point(0, 568);
            this.picLista.Name = "picLista";
            this.picLista.Size = new System.Drawing.Size(800, 32);
            this.picLista.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLista.TabIndex = 9;
            this.picLista.TabStop = false;
            // 
            // picT10
            // 
            this.picT10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10a;
            this.picT10.Location = new System.Drawing.Point(118, 570);
            this.picT10.Name = "picT10";
            this.picT10.Size = new System.Drawing.Size(113, 25);
            this.picT10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT10.TabIndex = 10;
            this.picT10.TabStop = false;
            this.picT10.MouseLeave += new System.EventHandler(this.picT10_MouseLeave);
            this.picT10.Click += new System.EventHandler(this.picT10_Click);
            this.picT10.MouseEnter += new System.EventHandler(this.picT10_MouseEnter);
            // 
            // picT11
            // 
            this.picT11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11a;
            this.picT11.Location = new System.Drawing.Point(272, 570);
            this.picT11.Name = "picT11";
            this.picT11.Size = new System.Drawing.Size(117, 24);
            this.picT11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT11.TabIndex = 11;
            this.picT11.TabStop = false;
            this.picT11.MouseLeave += new System.EventHandler(this.picT11_MouseLeave);
            this.picT11.Click += new System.EventHandler(this.picT11_Click);
            this.picT11.MouseEnter += new System.EventHandler(this.picT11_MouseEnter);
            // 
            // picT12
            // 
            this.picT12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12a;
            this.picT12.Location = new System.Drawing.Point(429, 570);
            this.picT12.Name = "picT12";
            this.picT12.Size = new System.Drawing.Size(120, 24);
            this.picT12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT12.TabIndex = 12;
            this.picT12.TabStop = false;
            this.picT12.MouseLeave += new System.EventHandler(this.picT12_MouseLeave);
            this.picT12.Click += new System.EventHandler(this.picT12_Click);
            this.picT12.MouseEnter += new System.EventHandler(this.picT12_MouseEnter);
            // 
            // picT13
            // 
            this.picT13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13a;
            this.picT13.Location = new System.Drawing.Point(589, 570);
            this.picT13.Name = "picT13";
            this.picT13.Size = new System.Drawing.Size(103, 24);
            this.picT13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT13.TabIndex = 13;
            this.picT13.TabStop = false;
            this.picT13.MouseLeave += new System.EventHandler(this.picT13_MouseLeave);
            this.picT13.Click += new System.EventHandler(this.picT13_Click);
            this.picT13.MouseEnter += new System.EventHandler(this.picT13_MouseEnter);
            // 
            // labObrazovka
            // 
            this.labObrazovka.BackColor = System.Drawing.Color.Transparent;
            this.labObrazovka.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labObrazovka.ForeColor = System.Drawing.Color.Black;
            this.labObrazovka.Location = new System.Drawing.Point(520, 4);
            this.labObrazovka.Name = "labObrazovka";
            this.labObrazovka.Size = new System.Drawing.Size(276, 30);
            this.labObrazovka.TabIndex = 15;
            this.labObrazovka.Text = "Mail Box";
            this.labObrazovka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picUzivatel
            // 
            this.picUzivatel.BackColor = System.Drawing.Color.Transparent;
            this.picUzivatel.Location = new System.Drawing.Point(16, 35);
            this.picUzivatel.Name = "picUzivatel";
            this.picUzivatel.Size = new System.Drawing.Size(18, 12);
            this.picUzivatel.TabIndex = 16;
            this.picUzivatel.TabStop = false;
            // 
            // labUzivatel1
            // 
            this.labUzivatel1.AutoSize = true;
            this.labUzivatel1.BackColor = System.Drawing.Color.Transparent;
            this.labUzivatel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labUzivatel1.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labUzivatel1.ForeColor = System.Drawing.Color.Black;
            this.labUzivatel1.Location = new System.Drawing.Point(10, 4);
            this.labUzivatel1.Name = "labUzivatel1";
            this.labUzivatel1.Size = new System.Drawing.Size(170, 30);
            this.labUzivatel1.TabIndex = 17;
            this.labUzivatel1.Text = "Marek Horvath";
            this.labUzivatel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labUzivatel1.MouseLeave += new System.EventHandler(this.labUzivatel1_MouseLeave);
            this.labUzivatel1.Click += new System.EventHandler(this.labUzivatel1_Click);
            this.labUzivatel1.MouseEnter += new System.EventHandler(this.labUzivatel1_MouseEnter);
            // 
            // labUzivatel2
            // 
            this.labUzivatel2.BackColor = System.Drawing.Color.Transparent;
            this.labUzivatel2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labUzivatel2.ForeColor = System.Drawing.Color.Black;
            this.labUzivatel2.Location = new System.Drawing.Point(38, 33);
            this.labUzivatel2.Name = "labUzivatel2";
            this.labUzivatel2.Size = new System.Drawing.Size(200, 15);
            this.labUzivatel2.TabIndex = 18;
            this.labUzivatel2.Text = "Manažér, Ferrari";
            this.labUzivatel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = System.Drawing.Color.DarkRed;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Meno,
            this.Stat,
            this.Kvalita});
            this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridView.GridColor = System.Drawing.Color.Black;
            this.dataGridView.Location = new System.Drawing.Point(109, 121);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(654, 335);
            this.dataGridView.TabIndex = 19;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.Visible = false;
            // 
            // Meno
            // 
            this.Meno.HeaderText = "Meno";
            this.Meno.Name = "Meno";
            this.Meno.ReadOnly = true;
            this.Meno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Meno.Width = 440;
            // 
            // Stat
            // 
            this.Stat.HeaderText = "Štát";
            this.Stat.Name = "Stat";
            this.Stat.ReadOnly = true;
            this.Stat.Width = 40;
            // 
            // Kvalita
            // 
            this.Kvalita.HeaderText = "Kvalita";
            this.Kvalita.Name = "Kvalita";
            this.Kvalita.ReadOnly = true;
            this.Kvalita.Width = 120;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.BackColor = System.Drawing.Color.DarkRed;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.stripSeparator1,
            this.menuItem2});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(209, 54);
            // 
            // menuItem1
            // 
            this.menuItem1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem1.ForeColor = System.Drawing.Color.Gold;
            this.menuItem1.Image = global::WRM.Properties.Resources.JazdciInfo6;
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(208, 22);
            this.menuItem1.Text = "Informácie";
            // 
            // stripSeparator1
            // 
            this.stripSeparator1.Name = "stripSeparator1";
            this.stripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // menuItem2
            // 
            this.menuItem2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem2.ForeColor = System.Drawing.Color.Gold;
            this.menuItem2.Image = global::WRM.Properties.Resources.JazdciInfo2;
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Size = new System.Drawing.Size(208, 22);
            this.menuItem2.Text = "Podpísať spoluprácu";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // labPeniaze
            // 
            this.labPeniaze.BackColor = System.Drawing.Color.Transparent;
            this.labPeniaze.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPeniaze.ForeColor = System.Drawing.Color.Gold;
            this.labPeniaze.Location = new System.Drawing.Point(465, 33);
            this.labPeniaze.Name = "labPeniaze";
            this.labPeniaze.Size = new System.Drawing.Size(120, 15);
            this.labPeniaze.TabIndex = 21;
            this.labPeniaze.Text = "2 876 564 321 €";
            this.labPeniaze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labKalendar
            // 
            this.labKalendar.BackColor = System.Drawing.Color.Transparent;
            this.labKalendar.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labKalendar.ForeColor = System.Drawing.Color.Gold;
            this.labKalendar.Location = new System.Drawing.Point(591, 33);
            this.labKalendar.Name = "labKalendar";
            this.labKalendar.Size = new System.Drawing.Size(200, 15);
            this.labKalendar.TabIndex = 22;
            this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
            this.labKalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTB
            // 
            this.labTB.BackColor = System.Drawing.Color.Transparent;
            this.labTB.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labTB.ForeColor = System.Drawing.Color.Gold;
            this.labTB.Location = new System.Drawing.Point(244, 33);
            this.labTB.Name = "labTB";
            this.labTB.Size = new System.Drawing.Size(97, 15);
            this.labTB.TabIndex = 78;
            this.labTB.Text = "1000 TB";
            this.labTB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VyrobcoviaZoznam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.MonopostyOkno;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.labTB);
            this.Controls.Add(this.labKalendar);
            this.Controls.Add(this.labPeniaze);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.labUzivatel2);
            this.Controls.Add(this.labUzivatel1);
            this.Controls.Add(this.picUzivatel);
            this.Controls.Add(this.labObrazovka);
            this.Controls.Add(this.picT13);
            this.Controls.Add(this.picT12);
            this.Controls.Add(this.picT11);
            this.Controls.Add(this.picT10);
            this.Controls.Add(this.picLista);
            this.Controls.Add(this.picT9);
            this.Controls.Add(this.picT8);
            this.Controls.Add(this.picT7);
            this.Controls.Add(this.picT6);
            this.Controls.Add(this.picT5);
            this.Controls.Add(this.picT4);
            this.Controls.Add(this.picT3);
            this.Controls.Add(this.picT2);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "VyrobcoviaZoznam";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PoZatvoreniOkna);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PredZatvorenimOkna);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Mail_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUzivatel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
