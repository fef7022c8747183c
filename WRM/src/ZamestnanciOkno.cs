/*
 * Windows Forms screen that lists the team's staff, one grid row per position, for the current
 * season or the next one, and lets the user hire, extend or end contracts from a context menu. The
 * constructor localises texts and images, fills the header from the first user's career for the
 * current year and fills the year combo, then calls NahrajZamestnancov. NahrajZamestnancov
 * rebuilds the grid on each year change and after each contract action. Every row-based handler
 * relies on grid rows following the order of Aplikacia.db.zamestanie, and takes row index + 1 as
 * the position id. Side and bottom menu clicks go to CentralUI.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace WRM {
    /// <summary>
    /// Popis sumar pre Zamestnanci.
    /// </summary>
    public class ZamestnanciOkno : System.Windows.Forms.Form {
        #region Premenne

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Side menu buttons; except picT3, each one's hover image and cursor follow the matching
        /// mask bitmap declared below.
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
        /// <summary>
        /// Hit masks for the side buttons. A pixel reading as opaque black at the pointer position
        /// counts as being on the button's shape.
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

        /// <summary>
        /// Bottom bar and its four buttons, whose images and positions depend on
        /// Aplikacia.typ_jazyka.
        /// </summary>
        private System.Windows.Forms.PictureBox picLista;
        private System.Windows.Forms.PictureBox picT10;
        private System.Windows.Forms.PictureBox picT11;
        private System.Windows.Forms.PictureBox picT12;
        private System.Windows.Forms.PictureBox picT13;
        private System.Windows.Forms.Label labObrazovka;
        private System.Windows.Forms.PictureBox picUzivatel;
        private System.Windows.Forms.Label labUzivatel1;
        private System.Windows.Forms.Label labUzivatel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Hidden column holding the employee id of the row, or -1 for a vacant position;
        /// contextMenuStrip_Opening reads it to choose the menu items.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn P;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazov;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vek;
        private System.Windows.Forms.DataGridViewImageColumn Stat;
        private System.Windows.Forms.DataGridViewImageColumn Kvalita;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zmluva;
        private System.Windows.Forms.DataGridViewTextBoxColumn Plat;
        /// <summary>
        /// Row context menu of dataGridView1; its Opening handler shows only the items that fit the
        /// selected row.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.Label labZamestnanie;
        /// <summary>
        /// Holds exactly two items, the current year and the next one, as boxed ints that
        /// NahrajZamestnancov and the menu handlers cast back with (int).
        /// </summary>
        private System.Windows.Forms.ComboBox cbRok;
        private System.Windows.Forms.Label labKalendar;
        private System.Windows.Forms.Label labPeniaze;
        private System.Windows.Forms.Label labTB;
        private System.Windows.Forms.PictureBox picZamestnanie;

        #endregion Premenne

        #region Konstruktory

        /// <summary>
        /// InitializeComponent must run first because every later line writes to controls it
        /// creates. NahrajZamestnancov then needs cbRok to already have a selected item.
        /// </summary>
        public ZamestnanciOkno() {
            // Požiadavky hlavičky Windows Forms Designer
            InitializeComponent();

            Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            // picT3 is switched to its b image and, having no Click or MouseMove handler, keeps it
            // for the life of the form.
            picT3.Image = WRM.Properties.Resources.MenuHryT3b;
            labObrazovka.Text = Aplikacia.jazyk.VratVetu(2301);
            dataGridView1.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(2302);
            dataGridView1.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(2303);
            dataGridView1.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(2304);
            dataGridView1.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(2305);
            dataGridView1.Columns[5].HeaderText = Aplikacia.jazyk.VratVetu(2306);
            dataGridView1.Columns[6].HeaderText = Aplikacia.jazyk.VratVetu(2307);
            dataGridView1.Columns[7].HeaderText = Aplikacia.jazyk.VratVetu(2308);
            menuItem1.Text = Aplikacia.jazyk.VratVetu(2309);
            menuItem2.Text = Aplikacia.jazyk.VratVetu(2310);
            menuItem3.Text = Aplikacia.jazyk.VratVetu(2311);
            // Nacitanie masiek
            maskaT1 = WRM.Properties.Resources.MenuHryT1c;
            maskaT2 = WRM.Properties.Resources.MenuHryT2c;
            maskaT3 = WRM.Properties.Resources.MenuHryT3c;
            maskaT4 = WRM.Properties.Resources.MenuHryT4c;
            maskaT5 = WRM.Properties.Resources.MenuHryT5c;
            maskaT6 = WRM.Properties.Resources.MenuHryT6c;
            maskaT7 = WRM.Properties.Resources.MenuHryT7c;
            maskaT8 = WRM.Properties.Resources.MenuHryT8c;
            maskaT9 = WRM.Properties.Resources.MenuHryT9c;
            // The "eng" and "cze" branches, and the Slovak default, must use the same a/b image
            // sets as the MouseEnter/MouseLeave handlers of picT10–picT13. Each branch sets its
            // own X positions, and "eng" also uses Y 570 instead of 568.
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
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picLista.Image = WRM.Properties.Resources.MenuHryCZELista;
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
                picT10.Location = new Point(118, 568);
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
                picT11.Location = new Point(292, 568);
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
                picT12.Location = new Point(452, 568);
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
                picT13.Location = new Point(620, 568);
            }
            else {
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
            // The header always uses the first entry of uzivatelia, and its flag comes from the
            // Stat record matched to that user.
            labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
            Stat aktStat = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            picUzivatel.Image = aktStat.vlajka;
            // The career of the current year (konstanty[0].rok) supplies the team, and from it
            // come the name, test points and the finances record whose stav is shown as money.
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna aktStajna = Informacie.VratStajnuPodlaPodmienky1(aktMojaKariera.stajna);
            labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + aktStajna.meno;
            labTB.Text = aktStajna.test_body + " " + Aplikacia.jazyk.VratVetu(406);
            Financie aktFinancie = Informacie.VratFinanciePodlaPodmienky(aktStajna.financie);
            labPeniaze.Text = Informacie.VratRetazecPenazi(aktFinancie.stav);
            labKalendar.Text = KalendarMetody.VratKalendarText();
            // Index 0 is the current year and index 1 is the following one; for example rok 2010
            // gives items 2010 and 2011.
            int aktRok = Aplikacia.db.konstanty[0].rok;
            cbRok.Items.Add(aktRok);
            cbRok.Items.Add(aktRok + 1);
            // Setting SelectedIndex can already raise cbRok_SelectedIndexChanged and load the
            // grid. The explicit call below makes sure the grid is filled either way.
            cbRok.SelectedIndex = 0;
            // Starts with the first position's description paired with the Lek picture; after that
            // dataGridView1_CellMouseClick picks the picture from the position code.
            labZamestnanie.Text = Aplikacia.db.zamestanie[0].text;
            picZamestnanie.Image = WRM.Properties.Resources.ZamestnanecLekar;
            NahrajZamestnancov();
        }

        #endregion Konstruktory

        #region Udalosti

        /// <summary>
        /// Unless the game is already marked as ended, asks for confirmation. Answering No cancels
        /// the close and leaves the flag unchanged.
        /// </summary>
        private void PredZatvorenimOkna(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (!Aplikacia.hra_ukoncena) {
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    e.Cancel = true;
                    return;
                }
                else {
                    // Setting the flag before the form closes means later closes while it stays
                    // true skip this prompt.
                    Aplikacia.hra_ukoncena = true;
                }
            }
        }

        /// <summary>
        /// Closing this form ends the whole application, not just this window.
        /// </summary>
        private void PoZatvoreniOkna(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            Application.Exit();
            return;
        }

        #endregion Udalosti

        #region VykreslenieMenu

        /// <summary>
        /// Raised only while the pointer is over the form surface itself, not over a child control.
        /// It returns the side buttons to their a images, while picT3 keeps its b image.
        /// </summary>
        private void Mail_MouseMove(object sender, MouseEventArgs e) {
            if (picT1.Image != WRM.Properties.Resources.MenuHryT1a) { picT1.Image = WRM.Properties.Resources.MenuHryT1a; }
            if (picT2.Image != WRM.Properties.Resources.MenuHryT3a) { picT2.Image = WRM.Properties.Resources.MenuHryT2a; }
            if (picT4.Image != WRM.Properties.Resources.MenuHryT4a) { picT4.Image = WRM.Properties.Resources.MenuHryT4a; }
            if (picT5.Image != WRM.Properties.Resources.MenuHryT5a) { picT5.Image = WRM.Properties.Resources.MenuHryT5a; }
            if (picT6.Image != WRM.Properties.Resources.MenuHryT6a) { picT6.Image = WRM.Properties.Resources.MenuHryT6a; }
            if (picT7.Image != WRM.Properties.Resources.MenuHryT7a) { picT7.Image = WRM.Properties.Resources.MenuHryT7a; }
            if (picT8.Image != WRM.Properties.Resources.MenuHryT8a) { picT8.Image = WRM.Properties.Resources.MenuHryT8a; }
            if (picT9.Image != WRM.Properties.Resources.MenuHryT9a) { picT9.Image = WRM.Properties.Resources.MenuHryT9a; }
        }

        /// <summary>
        /// Hover logic shared by all side buttons: the mask pixel under the pointer decides between
        /// the b image with a hand cursor and the a image with an arrow. GetPixel uses control
        /// coordinates, so each mask must be at least as large as its button.
        /// </summary>
        private void picT1_MouseMove(object sender, MouseEventArgs e) {
            // While the left button is held, hover state is not updated.
            if (e.Button == MouseButtons.Left) { return; }
            // A colour from GetPixel is not a named colour, so Name is its ARGB value in hex, and
            // "ff000000" is opaque black.
            if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000") {
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1b) { picT1.Image = WRM.Properties.Resources.MenuHryT1b; }
                if (picT1.Cursor != Cursors.Hand) { picT1.Cursor = Cursors.Hand; }
            }
            else {
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1a) { picT1.Image = WRM.Properties.Resources.MenuHryT1a; }
                if (picT1.Cursor != Cursors.Arrow) { picT1.Cursor = Cursors.Arrow; }
            }
        }

        private void picT2_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) { return; }
            if (maskaT2.GetPixel(e.X, e.Y).Name == "ff000000") {
                if (picT2.Image != WRM.Properties.Resources.MenuHryT2b) { picT2.Image = WRM.Properties.Resources.MenuHryT2b; }
                if (picT2.Cursor != Cursors.Hand) { picT2.Cursor = Cursors.Hand; }
            }
            else {
                if (picT2.Image != WRM.Properties.Resources.MenuHryT2a) { picT2.Image = WRM.Properties.Resources.MenuHryT2a; }
                if (picT2.Cursor != Cursors.Arrow) { picT2.Cursor = Cursors.Arrow; }
            }
        }

        private void picT4_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) { return; }
            if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000") {
                if (picT4.Image != WRM.Properties.Resources.MenuHryT4b) { picT4.Image = WRM.Properties.Resources.MenuHryT4b; }
                if (picT4.Cursor != Cursors.Hand) { picT4.Cursor = Cursors.Hand; }
            }
            else {
                if (picT4.Image != WRM.Properties.Resources.MenuHryT4a) { picT4.Image = WRM.Properties.Resources.MenuHryT4a; }
                if (picT4.Cursor != Cursors.Arrow) { picT4.Cursor = Cursors.Arrow; }
            }
        }

        private void picT5_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) { return; }
            if (maskaT5.GetPixel(e.X, e.Y).Name == "ff000000") {
                if (picT5.Image != WRM.Properties.Resources.MenuHryT5b) { picT5.Image = WRM.Properties.Resources.MenuHryT5b; }
                if (picT5.Cursor != Cursors.Hand) { picT5.Cursor = Cursors.Hand; }
            }
            else {
                if (picT5.Image != WRM.Properties.Resources.MenuHryT5a) { picT5.Image = WRM.Properties.Resources.MenuHryT5a; }
                if (picT5.Cursor != Cursors.Arrow) { picT5.Cursor = Cursors.Arrow; }
            }
        }

        private void picT6_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) { return; }
            if (maskaT6.GetPixel(e.X, e.Y).Name == "ff000000") {
                if (picT6.Image != WRM.Properties.Resources.MenuHryT6b) { picT6.Image = WRM.Properties.Resources.MenuHryT6b; }
                if (picT6.Cursor != Cursors.Hand) { picT6.Cursor = Cursors.Hand; }
            }
            else {
                if (picT6.Image != WRM.Properties.Resources.MenuHryT6a) { picT6.Image = WRM.Properties.Resources.MenuHryT6a; }
                if (picT6.Cursor != Cursors.Arrow) { picT6.Cursor = Cursors.Arrow; }
            }
        }

        private void picT7_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) { return; }
            if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000") {
                if (picT7.Image != WRM.Properties.Resources.MenuHryT7b) { picT7.Image = WRM.Properties.Resources.MenuHryT7b; }
                if (picT7.Cursor != Cursors.Hand) { picT7.Cursor = Cursors.Hand; }
            }
            else {
                if (picT7.Image != WRM.Properties.Resources.MenuHryT7a) { picT7.Image = WRM.Properties.Resources.MenuHryT7a; }
                if (picT7.Cursor != Cursors.Arrow) { picT7.Cursor = Cursors.Arrow; }
            }
        }

        private void picT8_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) { return; }
            if (maskaT8.GetPixel(e.X, e.Y).Name == "ff000000") {
                if (picT8.Image != WRM.Properties.Resources.MenuHryT8b) { picT8.Image = WRM.Properties.Resources.MenuHryT8b; }
                if (picT8.Cursor != Cursors.Hand) { picT8.Cursor = Cursors.Hand; }
            }
            else {
                if (picT8.Image != WRM.Properties.Resources.MenuHryT8a) { picT8.Image = WRM.Properties.Resources.MenuHryT8a; }
                if (picT8.Cursor != Cursors.Arrow) { picT8.Cursor = Cursors.Arrow; }
            }
        }

        private void picT9_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) { return; }
            if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000") {
                if (picT9.Image != WRM.Properties.Resources.MenuHryT9b) { picT9.Image = WRM.Properties.Resources.MenuHryT9b; }
                if (picT9.Cursor != Cursors.Hand) { picT9.Cursor = Cursors.Hand; }
            }
            else {
                if (picT9.Image != WRM.Properties.Resources.MenuHryT9a) { picT9.Image = WRM.Properties.Resources.MenuHryT9a; }
                if (picT9.Cursor != Cursors.Arrow) { picT9.Cursor = Cursors.Arrow; }
            }
        }

        /// <summary>
        /// Enter and Leave swap between the b and a images of the current language; an unrecognised
        /// language falls through to the Slovak images, as in the constructor.
        /// </summary>
        private void picT10_MouseEnter(object sender, System.EventArgs e) {
            if (Aplikacia.typ_jazyka == "eng") {
                picT10.Image = WRM.Properties.Resources.MenuHryENGT10b;
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10b;
            }
            else {
                picT10.Image = WRM.Properties.Resources.MenuHrySVKT10b;
            }
        }

        private void picT10_MouseLeave(object sender, System.EventArgs e) {
            if (Aplikacia.typ_jazyka == "eng") {
                picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
            }
            else {
                picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
            }
        }

        private void picT11_MouseEnter(object sender, System.EventArgs e) {
            if (Aplikacia.typ_jazyka == "eng") {
                picT11.Image = WRM.Properties.Resources.MenuHryENGT11b;
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11b;
            }
            else {
                picT11.Image = WRM.Properties.Resources.MenuHrySVKT11b;
            }
        }

        private void picT11_MouseLeave(object sender, System.EventArgs e) {
            if (Aplikacia.typ_jazyka == "eng") {
                picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
            }
            else {
                picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
            }
        }

        private void picT12_MouseEnter(object sender, System.EventArgs e) {
            if (Aplikacia.typ_jazyka == "eng") {
                picT12.Image = WRM.Properties.Resources.MenuHryENGT12b;
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12b;
            }
            else {
                picT12.Image = WRM.Properties.Resources.MenuHrySVKT12b;
            }
        }

        private void picT12_MouseLeave(object sender, System.EventArgs e) {
            if (Aplikacia.typ_jazyka == "eng") {
                picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
            }
            else {
                picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
            }
        }

        private void picT13_MouseEnter(object sender, System.EventArgs e) {
            if (Aplikacia.typ_jazyka == "eng") {
                picT13.Image = WRM.Properties.Resources.MenuHryENGT13b;
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13b;
            }
            else {
                picT13.Image = WRM.Properties.Resources.MenuHrySVKT13b;
            }
        }

        private void picT13_MouseLeave(object sender, System.EventArgs e) {
            if (Aplikacia.typ_jazyka == "eng") {
                picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
            }
            else if (Aplikacia.typ_jazyka == "cze") {
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
            }
            else {
                picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
            }
        }

        #endregion VykreslenieMenu

        #region Akcie

        /// <summary>
        /// The name label turns gold on hover and back to black on leave; clicking it opens
        /// KarieraInfo.
        /// </summary>
        private void labUzivatel1_MouseEnter(object sender, System.EventArgs e) {
            labUzivatel1.ForeColor = Color.Gold;
        }

        private void labUzivatel1_MouseLeave(object sender, System.EventArgs e) {
            labUzivatel1.ForeColor = Color.Black;
        }

        /// <summary>
        /// The click arguments and this button's mask go to CentralUI together with the form.
        /// </summary>
        private void picT1_Click(object sender, System.EventArgs e) {
			CentralUI.T1_Click(e, maskaT1, this);
        }

        private void picT2_Click(object sender, System.EventArgs e) {
			CentralUI.T2_Click(e, maskaT2, this);
        }

        private void picT4_Click(object sender, System.EventArgs e) {
            // Each of picT4–picT9 looks up the career of the current year again at click time and
            // passes its team to CentralUI.
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T4_Click(e, maskaT4, this, aktMojaKariera.stajna);
        }

        private void picT5_Click(object sender, System.EventArgs e) {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T5_Click(e, maskaT5, this, aktMojaKariera.stajna);
		}

        private void picT6_Click(object sender, System.EventArgs e) {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T6_Click(e, maskaT6, this, aktMojaKariera.stajna);
        }

        private void picT7_Click(object sender, System.EventArgs e) {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T7_Click(e, maskaT7, this, aktMojaKariera.stajna);
        }

        private void picT8_Click(object sender, System.EventArgs e) {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T8_Click(e, maskaT8, this, aktMojaKariera.stajna);
        }

        private void picT9_Click(object sender, System.EventArgs e) {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T9_Click(e, maskaT9, this, aktMojaKariera.stajna);
        }

        /// <summary>
        /// Bottom bar buttons hand only the form to CentralUI.
        /// </summary>
        private void picT10_Click(object sender, System.EventArgs e) {
			CentralUI.T10_Click(this);
        }

        private void picT11_Click(object sender, System.EventArgs e) {
			CentralUI.T11_Click(this);
        }

        private void picT12_Click(object sender, System.EventArgs e) {
			CentralUI.T12_Click(this);
        }

        /// <summary>
        /// CentralUI receives the header controls. The current year is then read again and the year
        /// combo rebuilt, so a changed konstanty[0].rok gives a new pair of years before the grid
        /// is reloaded.
        /// </summary>
        private void picT13_Click(object sender, System.EventArgs e) {
			CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
            int aktRok = Aplikacia.db.konstanty[0].rok;
            cbRok.Items.Clear();
            cbRok.Items.Add(aktRok);
            cbRok.Items.Add(aktRok + 1);
            cbRok.SelectedIndex = 0;
            NahrajZamestnancov();
		}

        /// <summary>
        /// Opened as a modal dialog, so this form waits until it closes.
        /// </summary>
        private void labUzivatel1_Click(object sender, EventArgs e) {
            KarieraInfo okno = new KarieraInfo();
            okno.ShowDialog();
        }
        
        /// <summary>
        /// Rebuilds the grid for the team of the current year's career and the year selected in
        /// cbRok. It adds one row per Aplikacia.db.zamestanie entry in list order, which the
        /// row-index lookups in the handlers below depend on.
        /// </summary>
        private void NahrajZamestnancov() {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna aktStajna = Informacie.VratStajnuPodlaPodmienky1(aktMojaKariera.stajna);
            // Throws if cbRok has no selection, so it must only run after an item has been
            // selected.
            int rok = (int)cbRok.Items[cbRok.SelectedIndex];
            // Placeholder image for the Stat and Kvalita cells of vacant rows. The stream is not
            // disposed because Image.FromStream needs it open for as long as the image is used.
            MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("default.png"));
            System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
            // Clearing first means each call replaces the rows instead of appending to them.
            dataGridView1.Rows.Clear();
            foreach (Zamestnanie aktPozicia in Aplikacia.db.zamestanie) {
                // Null means no employee holds this position for the team in the selected year,
                // and the row becomes a vacant one.
                Zamestnanec aktZamestnanec = Informacie.VratZamestnancaPodlaPodmienky2(aktMojaKariera.stajna, aktPozicia.id, rok);
                if (aktZamestnanec != null) {
                    Z4 aktZmluva = Informacie.VratZ4PodlaPodmienky(aktMojaKariera.stajna, aktPozicia.id, rok);
                    // Years left on the contract counted from the selected year: start 2010 and
                    // dlzka 3 seen from 2011 give 2010 + 3 − 2011 = 2.
                    int zostavajuci_rok = (aktZmluva.start + aktZmluva.dlzka) - rok;
                    int typ = 0;
                    // The text index depends on the years left: exactly 1 gives 615, 2 to 4 give
                    // 616, and any other value, including 5 or more and 0 or less, gives 617.
                    if (zostavajuci_rok == 1) { typ = 615; }
                    else if (zostavajuci_rok > 1 && zostavajuci_rok < 5) { typ = 616; }
                    else { typ = 617; }
                    Stat aktStat = Informacie.VratStatPodlaPodmienky(aktZamestnanec.stat);
                    // Values are given in column order: id, position code, full name, age, flag,
                    // star image from Vypocty.VypocitajHviezdy(20, kvalita), years left with the
                    // chosen text, and formatted salary.
                    dataGridView1.Rows.Add(aktZamestnanec.id, aktPozicia.skratka, aktZamestnanec.meno + " " + aktZamestnanec.priezvisko, aktZamestnanec.vek, aktStat.vlajka, Vypocty.VypocitajHviezdy(20, aktZamestnanec.kvalita), zostavajuci_rok + " " + Aplikacia.jazyk.VratVetu(typ), Informacie.VratRetazecPenazi(aktZmluva.plat));
                }
                else {
                    // A vacant row keeps the position code, has -1 as its id and empty text, and
                    // shows the placeholder image in both image columns.
                    dataGridView1.Rows.Add(-1, aktPozicia.skratka, "", "", img, img, "", "");
                }
            }
        }

        /// <summary>
        /// Any change of the selected year reloads the whole grid.
        /// </summary>
        private void cbRok_SelectedIndexChanged(object sender, EventArgs e) {
            NahrajZamestnancov();
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // The row index is used directly as an index into zamestanie, which holds only because
            // NahrajZamestnancov adds rows in that list's order.
            labZamestnanie.Text = Aplikacia.db.zamestanie[dataGridView1.SelectedRows[0].Index].text;
            string skratka = Aplikacia.db.zamestanie[dataGridView1.SelectedRows[0].Index].skratka;
            // Only the codes Lek, Mech, Met and Sco change the picture; any other code leaves the
            // previous picture in place.
            if (skratka == "Lek") { picZamestnanie.Image = WRM.Properties.Resources.ZamestnanecLekar; }
            else if (skratka == "Mech") { picZamestnanie.Image = WRM.Properties.Resources.ZamestnanecMechanik; }
            else if (skratka == "Met") { picZamestnanie.Image = WRM.Properties.Resources.ZamestnanecMeteorolog; }
            else if (skratka == "Sco") { picZamestnanie.Image = WRM.Properties.Resources.ZamestnanecScout; }
        }

        #endregion Akcie

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // Reads the hidden id cell, where -1 marks a vacant position.
            int id = (int)dataGridView1.SelectedRows[0].Cells[0].Value;
            // The extend check always looks at next season (current year + 1), whatever year cbRok
            // shows; the career itself is that of the current year.
            int rok = Aplikacia.db.konstanty[0].rok + 1;
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(rok - 1);
            if (id != -1) {
                menuItem1.Visible = false;
                // Extending is offered only if no contract exists yet for this position and team
                // in next season. The position id is taken as row index + 1.
                if (Informacie.VratZ4PodlaPodmienky(aktMojaKariera.stajna, dataGridView1.SelectedRows[0].Index + 1, rok) == null) {
                    menuItem2.Visible = true;
                }
                else {
                    menuItem2.Visible = false;
                }
                // An occupied row always offers ending the contract and never offers hiring.
                menuItem3.Visible = true;
            }
            else {
                // A vacant row offers only hiring.
                menuItem1.Visible = true;
                menuItem2.Visible = false;
                menuItem3.Visible = false;
            }
        }

        private void menuItem1_Click(object sender, System.EventArgs e) {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Like the other actions, this takes the position id as row index + 1 and uses the
            // year selected in cbRok.
            int zamestanie = dataGridView1.SelectedRows[0].Index + 1;
            int rok = (int)cbRok.Items[cbRok.SelectedIndex];
            ZamestnanciNovy okno = new ZamestnanciNovy(aktMojaKariera.stajna, zamestanie, rok);
            // ShowDialog blocks until ZamestnanciNovy closes, so the reload below sees any change
            // it made.
            okno.ShowDialog();
            NahrajZamestnancov();
        }

        private void menuItem2_Click(object sender, System.EventArgs e) {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            int zamestanie = dataGridView1.SelectedRows[0].Index + 1;
            int rok = (int)cbRok.Items[cbRok.SelectedIndex];
            // The name comes from the Nazov cell and replaces the #1# marker in the confirmation
            // text.
            string meno = dataGridView1.SelectedRows[0].Cells[2].Value.ToString();
            if (MessageBox.Show(Aplikacia.jazyk.VratVetu(2413).Replace("#1#", meno), Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // The contract found for the selected year gets one more year: start 2010 with
                // dlzka 2 seen from 2011 goes from 1 year left to 2.
                Z4 aktZamestnanec = Informacie.VratZ4PodlaPodmienky(aktMojaKariera.stajna, zamestanie, rok);
                aktZamestnanec.dlzka++;
                NahrajZamestnancov();
            }
        }

        private void menuItem3_Click(object sender, System.EventArgs e) {
            Kariera aktMojaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            int zamestanie = dataGridView1.SelectedRows[0].Index + 1;
            int rok = (int)cbRok.Items[cbRok.SelectedIndex];
            string meno = dataGridView1.SelectedRows[0].Cells[2].Value.ToString();
            if (MessageBox.Show(Aplikacia.jazyk.VratVetu(2414).Replace("#1#", meno), Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                Z4 aktZmluva = Informacie.VratZ4PodlaPodmienky(aktMojaKariera.stajna, zamestanie, rok);
                Zamestnanec aktZamestnanec = Informacie.VratZamestnancaPodlaPodmienky2(aktMojaKariera.stajna, zamestanie, rok);
                // After confirmation, both the contract record and the employee record are removed
                // from the shared database lists before the grid is rebuilt.
                Aplikacia.db.z4.Remove(aktZmluva);
                Aplikacia.db.zamestnanci.Remove(aktZamestnanec);
                NahrajZamestnancov();
            }

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // components owns the context menu strip, which is created with it, so disposing
            // components also disposes the menu.
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZamestnanciOkno));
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Stat = new System.Windows.Forms.DataGridViewImageColumn();
            this.Kvalita = new System.Windows.Forms.DataGridViewImageColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.labZamestnanie = new System.Windows.Forms.Label();
            this.cbRok = new System.Windows.Forms.ComboBox();
            this.labKalendar = new System.Windows.Forms.Label();
            this.labPeniaze = new System.Windows.Forms.Label();
            this.labTB = new System.Windows.Forms.Label();
            this.picZamestnanie = new System.Windows.Forms.PictureBox();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zmluva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Plat = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZamestnanie)).BeginInit();
            this.SuspendLayout();
            // picT1
            this.picT1.Image = WRM.Properties.Resources.MenuHryT1a;
            this.picT1.Location = new System.Drawing.Point(9, 62);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(48, 40);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 0;
            this.picT1.TabStop = false;
            this.picT1.Click += new System.EventHandler(this.picT1_Click);
            this.picT1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT1_MouseMove);
            // picT2
            this.picT2.Image = WRM.Properties.Resources.MenuHryT2a;
            this.picT2.Location = new System.Drawing.Point(9, 109);
            this.picT2.Name = "picT2";
            this.picT2.Size = new System.Drawing.Size(49, 46);
            this.picT2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT2.TabIndex = 1;
            this.picT2.TabStop = false;
            this.picT2.Click += new System.EventHandler(this.picT2_Click);
            this.picT2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT2_MouseMove);
            // picT3
            this.picT3.Image = WRM.Properties.Resources.MenuHryT3a;
            this.picT3.Location = new System.Drawing.Point(9, 163);
            this.picT3.Name = "picT3";
            this.picT3.Size = new System.Drawing.Size(52, 53);
            this.picT3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT3.TabIndex = 2;
            this.picT3.TabStop = false;
            // picT4
            this.picT4.Image = WRM.Properties.Resources.MenuHryT4a;
            this.picT4.Location = new System.Drawing.Point(2, 224);
            this.picT4.Name = "picT4";
            this.picT4.Size = new System.Drawing.Size(63, 49);
            this.picT4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT4.TabIndex = 3;
            this.picT4.TabStop = false;
            this.picT4.Click += new System.EventHandler(this.picT4_Click);
            this.picT4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT4_MouseMove);
            // picT5
            this.picT5.Image = WRM.Properties.Resources.MenuHryT5a;
            this.picT5.Location = new System.Drawing.Point(7, 279);
            this.picT5.Name = "picT5";
            this.picT5.Size = new System.Drawing.Size(52, 52);
            this.picT5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT5.TabIndex = 4;
            this.picT5.TabStop = false;
            this.picT5.Click += new System.EventHandler(this.picT5_Click);
            this.picT5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT5_MouseMove);
            // picT6
            this.picT6.Image = WRM.Properties.Resources.MenuHryT6a;
            this.picT6.Location = new System.Drawing.Point(9, 340);
            this.picT6.Name = "picT6";
            this.picT6.Size = new System.Drawing.Size(52, 53);
            this.picT6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT6.TabIndex = 5;
            this.picT6.TabStop = false;
            this.picT6.Click += new System.EventHandler(this.picT6_Click);
            this.picT6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT6_MouseMove);
            // picT7
            this.picT7.Image = WRM.Properties.Resources.MenuHryT7a;
            this.picT7.Location = new System.Drawing.Point(10, 401);
            this.picT7.Name = "picT7";
            this.picT7.Size = new System.Drawing.Size(49, 52);
            this.picT7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT7.TabIndex = 6;
            this.picT7.TabStop = false;
            this.picT7.Click += new System.EventHandler(this.picT7_Click);
            this.picT7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT7_MouseMove);
            // picT8
            this.picT8.Image = WRM.Properties.Resources.MenuHryT8a;
            this.picT8.Location = new System.Drawing.Point(10, 460);
            this.picT8.Name = "picT8";
            this.picT8.Size = new System.Drawing.Size(48, 48);
            this.picT8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT8.TabIndex = 7;
            this.picT8.TabStop = false;
            this.picT8.Click += new System.EventHandler(this.picT8_Click);
            this.picT8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT8_MouseMove);
            // picT9
            this.picT9.Image = WRM.Properties.Resources.MenuHryT9a;
            this.picT9.Location = new System.Drawing.Point(9, 513);
            this.picT9.Name = "picT9";
            this.picT9.Size = new System.Drawing.Size(49, 45);
            this.picT9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT9.TabIndex = 8;
            this.picT9.TabStop = false;
            this.picT9.Click += new System.EventHandler(this.picT9_Click);
            this.picT9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT9_MouseMove);
            // picLista
            this.picLista.Image = WRM.Properties.Resources.MenuHryENGLista;
            this.picLista.Location = new System.Drawing.Point(0, 568);
            this.picLista.Name = "picLista";
            this.picLista.Size = new System.Drawing.Size(800, 32);
            this.picLista.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLista.TabIndex = 9;
            this.picLista.TabStop = false;
            // picT10
            this.picT10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
            this.picT10.Location = new System.Drawing.Point(118, 570);
            this.picT10.Name = "picT10";
            this.picT10.Size = new System.Drawing.Size(113, 25);
            this.picT10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT10.TabIndex = 10;
            this.picT10.TabStop = false;
            this.picT10.Click += new System.EventHandler(this.picT10_Click);
            this.picT10.MouseEnter += new System.EventHandler(this.picT10_MouseEnter);
            this.picT10.MouseLeave += new System.EventHandler(this.picT10_MouseLeave);
            // picT11
            this.picT11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
            this.picT11.Location = new System.Drawing.Point(272, 570);
            this.picT11.Name = "picT11";
            this.picT11.Size = new System.Drawing.Size(117, 24);
            this.picT11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT11.TabIndex = 11;
            this.picT11.TabStop = false;
            this.picT11.Click += new System.EventHandler(this.picT11_Click);
            this.picT11.MouseEnter += new System.EventHandler(this.picT11_MouseEnter);
            this.picT11.MouseLeave += new System.EventHandler(this.picT11_MouseLeave);
            // picT12
            this.picT12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
            this.picT12.Location = new System.Drawing.Point(429, 570);
            this.picT12.Name = "picT12";
            this.picT12.Size = new System.Drawing.Size(120, 24);
            this.picT12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT12.TabIndex = 12;
            this.picT12.TabStop = false;
            this.picT12.Click += new System.EventHandler(this.picT12_Click);
            this.picT12.MouseEnter += new System.EventHandler(this.picT12_MouseEnter);
            this.picT12.MouseLeave += new System.EventHandler(this.picT12_MouseLeave);
            // picT13
            this.picT13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
            this.picT13.Location = new System.Drawing.Point(589, 570);
            this.picT13.Name = "picT13";
            this.picT13.Size = new System.Drawing.Size(103, 24);
            this.picT13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT13.TabIndex = 13;
            this.picT13.TabStop = false;
            this.picT13.Click += new System.EventHandler(this.picT13_Click);
            this.picT13.MouseEnter += new System.EventHandler(this.picT13_MouseEnter);
            this.picT13.MouseLeave += new System.EventHandler(this.picT13_MouseLeave);
            // labObrazovka
            this.labObrazovka.BackColor = System.Drawing.Color.Transparent;
            this.labObrazovka.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labObrazovka.ForeColor = System.Drawing.Color.Black;
            this.labObrazovka.Location = new System.Drawing.Point(520, 4);
            this.labObrazovka.Name = "labObrazovka";
            this.labObrazovka.Size = new System.Drawing.Size(276, 30);
            this.labObrazovka.TabIndex = 15;
            this.labObrazovka.Text = "Mail Box";
            this.labObrazovka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // picUzivatel
            this.picUzivatel.BackColor = System.Drawing.Color.Transparent;
            this.picUzivatel.Location = new System.Drawing.Point(16, 35);
            this.picUzivatel.Name = "picUzivatel";
            this.picUzivatel.Size = new System.Drawing.Size(18, 12);
            this.picUzivatel.TabIndex = 16;
            this.picUzivatel.TabStop = false;
            // labUzivatel1
            this.labUzivatel1.AutoSize = true;
            this.labUzivatel1.BackColor = System.Drawing.Color.Transparent;
            this.labUzivatel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labUzivatel1.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labUzivatel1.ForeColor = System.Drawing.Color.Black;
            this.labUzivatel1.Location = new System.Drawing.Point(10, 4);
            this.labUzivatel1.Name = "labUzivatel1";
            this.labUzivatel1.Size = new System.Drawing.Size(170, 30);
            this.labUzivatel1.TabIndex = 17;
            this.labUzivatel1.Text = "Jan Kovac";
            this.labUzivatel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labUzivatel1.Click += new System.EventHandler(this.labUzivatel1_Click);
            this.labUzivatel1.MouseEnter += new System.EventHandler(this.labUzivatel1_MouseEnter);
            this.labUzivatel1.MouseLeave += new System.EventHandler(this.labUzivatel1_MouseLeave);
            // labUzivatel2
            this.labUzivatel2.BackColor = System.Drawing.Color.Transparent;
            this.labUzivatel2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labUzivatel2.ForeColor = System.Drawing.Color.Black;
            this.labUzivatel2.Location = new System.Drawing.Point(38, 33);
            this.labUzivatel2.Name = "labUzivatel2";
            this.labUzivatel2.Size = new System.Drawing.Size(200, 15);
            this.labUzivatel2.TabIndex = 18;
            this.labUzivatel2.Text = "Manažér, Ferrari";
            this.labUzivatel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // dataGridView1
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.DarkRed;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.P,
            this.Nazov,
            this.Vek,
            this.Stat,
            this.Kvalita,
            this.Zmluva,
            this.Plat});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridView1.GridColor = System.Drawing.Color.Black;
            this.dataGridView1.Location = new System.Drawing.Point(107, 120);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(654, 137);
            this.dataGridView1.TabIndex = 22;
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            // Stat
            this.Stat.HeaderText = "Štát";
            this.Stat.Name = "Stat";
            this.Stat.ReadOnly = true;
            this.Stat.Width = 40;
            // Kvalita
            this.Kvalita.HeaderText = "Kvalita";
            this.Kvalita.Name = "Kvalita";
            this.Kvalita.ReadOnly = true;
            this.Kvalita.Width = 120;
            // contextMenuStrip
            this.contextMenuStrip.BackColor = System.Drawing.Color.DarkRed;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(232, 70);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // menuItem1
            this.menuItem1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem1.ForeColor = System.Drawing.Color.Gold;
            this.menuItem1.Image = WRM.Properties.Resources.JazdciInfo2;
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(231, 22);
            this.menuItem1.Text = "Angažovať zamestnanca";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // menuItem2
            this.menuItem2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem2.ForeColor = System.Drawing.Color.Gold;
            this.menuItem2.Image = WRM.Properties.Resources.JazdciInfo1;
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Size = new System.Drawing.Size(231, 22);
            this.menuItem2.Text = "Predĺžiť zmluvu";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // menuItem3
            this.menuItem3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem3.ForeColor = System.Drawing.Color.Gold;
            this.menuItem3.Image = WRM.Properties.Resources.JazdciInfo3;
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Size = new System.Drawing.Size(231, 22);
            this.menuItem3.Text = "Zrušiť zmluvu";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // labZamestnanie
            this.labZamestnanie.BackColor = System.Drawing.Color.Transparent;
            this.labZamestnanie.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labZamestnanie.ForeColor = System.Drawing.Color.Gold;
            this.labZamestnanie.Location = new System.Drawing.Point(379, 324);
            this.labZamestnanie.Name = "labZamestnanie";
            this.labZamestnanie.Size = new System.Drawing.Size(364, 129);
            this.labZamestnanie.TabIndex = 23;
            this.labZamestnanie.Text = "...";
            this.labZamestnanie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // cbRok
            this.cbRok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(354, 280);
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(158, 23);
            this.cbRok.TabIndex = 24;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // labKalendar
            this.labKalendar.BackColor = System.Drawing.Color.Transparent;
            this.labKalendar.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labKalendar.ForeColor = System.Drawing.Color.Gold;
            this.labKalendar.Location = new System.Drawing.Point(591, 33);
            this.labKalendar.Name = "labKalendar";
            this.labKalendar.Size = new System.Drawing.Size(200, 15);
            this.labKalendar.TabIndex = 26;
            this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
            this.labKalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // labPeniaze
            this.labPeniaze.BackColor = System.Drawing.Color.Transparent;
            this.labPeniaze.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPeniaze.ForeColor = System.Drawing.Color.Gold;
            this.labPeniaze.Location = new System.Drawing.Point(465, 33);
            this.labPeniaze.Name = "labPeniaze";
            this.labPeniaze.Size = new System.Drawing.Size(120, 15);
            this.labPeniaze.TabIndex = 25;
            this.labPeniaze.Text = "2 876 564 321 €";
            this.labPeniaze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // labTB
            this.labTB.BackColor = System.Drawing.Color.Transparent;
            this.labTB.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labTB.ForeColor = System.Drawing.Color.Gold;
            this.labTB.Location = new System.Drawing.Point(244, 33);
            this.labTB.Name = "labTB";
            this.labTB.Size = new System.Drawing.Size(97, 15);
            this.labTB.TabIndex = 79;
            this.labTB.Text = "1000 TB";
            this.labTB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // picZamestnanie
            this.picZamestnanie.BackColor = System.Drawing.Color.DarkRed;
            this.picZamestnanie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picZamestnanie.Image = WRM.Properties.Resources.ZamestnanecScout;
            this.picZamestnanie.Location = new System.Drawing.Point(118, 335);
            this.picZamestnanie.Name = "picZamestnanie";
            this.picZamestnanie.Size = new System.Drawing.Size(240, 110);
            this.picZamestnanie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picZamestnanie.TabIndex = 80;
            this.picZamestnanie.TabStop = false;
            // id
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.Visible = false;
            // P
            this.P.HeaderText = "P";
            this.P.Name = "P";
            this.P.ReadOnly = true;
            this.P.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.P.Width = 45;
            // Nazov
            this.Nazov.HeaderText = "Meno";
            this.Nazov.Name = "Nazov";
            this.Nazov.ReadOnly = true;
            this.Nazov.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Nazov.Width = 180;
            // Vek
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Vek.DefaultCellStyle = dataGridViewCellStyle3;
            this.Vek.HeaderText = "Vek";
            this.Vek.Name = "Vek";
            this.Vek.ReadOnly = true;
            this.Vek.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Vek.Width = 40;
            // Zmluva
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Zmluva.DefaultCellStyle = dataGridViewCellStyle4;
            this.Zmluva.HeaderText = "Zmluva";
            this.Zmluva.Name = "Zmluva";
            this.Zmluva.ReadOnly = true;
            this.Zmluva.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Zmluva.Width = 80;
            // Plat
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Plat.DefaultCellStyle = dataGridViewCellStyle5;
            this.Plat.HeaderText = "Plat";
            this.Plat.Name = "Plat";
            this.Plat.ReadOnly = true;
            this.Plat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Plat.Width = 90;
            // ZamestnanciOkno
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = WRM.Properties.Resources.Jazdci;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.picZamestnanie);
            this.Controls.Add(this.labTB);
            this.Controls.Add(this.labKalendar);
            this.Controls.Add(this.labPeniaze);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labZamestnanie);
            this.Controls.Add(this.cbRok);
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
            this.Name = "ZamestnanciOkno";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PredZatvorenimOkna);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PoZatvoreniOkna);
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picZamestnanie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
