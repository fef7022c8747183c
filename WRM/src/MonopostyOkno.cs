/*
 * Shows one team's racing cars (monoposty) in a grid and lets the player build, repair, rename and
 * destroy them against the team's money, inside the game's common screen frame. The constructor
 * fills the header from the first user, the current year's career and its team, then calls
 * NahrajMonoposty, which every change calls again to rebuild the grid from Aplikacia.db. Each grid
 * row keeps the car id in hidden column 0, and the context menu and edit handlers map a row back
 * to its Monopost by that id. Icons T1 to T9 light up only where a matching mask bitmap has a
 * black pixel. Clicks on the frame's icons and bottom buttons are handed to CentralUI. Closing the
 * form asks for confirmation unless the game is already marked ended, and then exits the
 * application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WRM.Properties;

namespace WRM {
    
    public class MonopostyOkno : Form {
        
        /// <summary>
        /// Team whose cars the grid lists and whose finances building and repairing charge; it
        /// comes from the constructor and can differ from the team the header finds through the
        /// current career.
        /// </summary>
        private int stajna_id;
        /// <summary>
        /// Hit-test masks for icons T1 to T9, taken from the "c" resources. A mask is read at the
        /// pointer's own coordinates, so it must be at least as large as its icon image. There is
        /// no mask for T4 because that icon has no hover or click handling.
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
        /// Designer container that owns the context menu, so the menu is released in Dispose.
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
        /// <summary>
        /// Hidden key column 0: it holds Monopost.id, which every handler casts back to int to look
        /// up the car.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewImageColumn Obrazok;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazov;
        private System.Windows.Forms.DataGridViewImageColumn Kvalita;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stav;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator stripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.Label labTB;

        /// <summary>
        /// Controls must exist before any property below is set, which is why InitializeComponent
        /// runs first. T4 is switched to its "b" image once and keeps it, since no handler ever
        /// changes it.
        /// </summary>
        public MonopostyOkno(int stajna_id) {
            this.InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            this.stajna_id = stajna_id;
            this.picT4.Image = Resources.MenuHryT4b;
            this.maskaT1 = Resources.MenuHryT1c;
            this.maskaT2 = Resources.MenuHryT2c;
            this.maskaT3 = Resources.MenuHryT3c;
            this.maskaT4 = Resources.MenuHryT4c;
            this.maskaT5 = Resources.MenuHryT5c;
            this.maskaT6 = Resources.MenuHryT6c;
            this.maskaT7 = Resources.MenuHryT7c;
            this.maskaT8 = Resources.MenuHryT8c;
            this.maskaT9 = Resources.MenuHryT9c;
            // Any language code other than "eng" or "cze" falls through to the SVK images. Each
            // language sets its own images and x positions for the four bottom-bar buttons.
            if(Aplikacia.typ_jazyka == "eng") {
                this.picLista.Image = Resources.MenuHryENGLista;
                this.picT10.Image = Resources.MenuHryENGT10a;
                this.picT10.Location = new Point(0x76, 570);
                this.picT11.Image = Resources.MenuHryENGT11a;
                this.picT11.Location = new Point(0x110, 570);
                this.picT12.Image = Resources.MenuHryENGT12a;
                this.picT12.Location = new Point(0x1ad, 570);
                this.picT13.Image = Resources.MenuHryENGT13a;
                this.picT13.Location = new Point(0x24d, 570);
            } else if(Aplikacia.typ_jazyka == "cze") {
                this.picLista.Image = Resources.MenuHryCZELista;
                this.picT10.Image = Resources.MenuHryCZET10a;
                this.picT10.Location = new Point(0x76, 0x238);
                this.picT11.Image = Resources.MenuHryCZET11a;
                this.picT11.Location = new Point(0x124, 0x238);
                this.picT12.Image = Resources.MenuHryCZET12a;
                this.picT12.Location = new Point(0x1c4, 0x238);
                this.picT13.Image = Resources.MenuHryCZET13a;
                this.picT13.Location = new Point(0x26c, 0x238);
            }
            else {
                this.picLista.Image = Resources.MenuHrySVKLista;
                this.picT10.Image = Resources.MenuHrySVKT10a;
                this.picT10.Location = new Point(0x76, 0x238);
                this.picT11.Image = Resources.MenuHrySVKT11a;
                this.picT11.Location = new Point(0x12a, 0x238);
                this.picT12.Image = Resources.MenuHrySVKT12a;
                this.picT12.Location = new Point(0x1c8, 0x238);
                this.picT13.Image = Resources.MenuHrySVKT13a;
                this.picT13.Location = new Point(0x273, 0x238);
            }
            this.labObrazovka.Text = Aplikacia.jazyk.VratVetu(1700);
            this.dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(1701); //Monopost
            this.dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(1702); //Názov
            this.dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(1703); //Kvalita
            this.dataGridView.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(1704); //Stav
            this.menuItem1.Text = Aplikacia.jazyk.VratVetu(1705); //Informácie
            this.menuItem2.Text = Aplikacia.jazyk.VratVetu(1706); //Postaviť monopost
            this.menuItem3.Text = Aplikacia.jazyk.VratVetu(1707); //Opraviť monopost
            this.menuItem4.Text = Aplikacia.jazyk.VratVetu(1708); //Zničiť monopost
            // The header always describes user 0 and the team held by that user's career for the
            // current year, konstanty[0].rok.
            this.labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
            Stat statMin = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            this.picUzivatel.Image = statMin.vlajka;
            Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna stajnaMin = Informacie.VratStajnuPodlaPodmienky1(karieraMin.stajna);
            this.labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) /* "Manažér" */ + ", " + stajnaMin.meno;
            this.labTB.Text = stajnaMin.test_body + " " + Aplikacia.jazyk.VratVetu(406); //TB
            Financie financieMin = Informacie.VratFinanciePodlaPodmienky(stajnaMin.financie);
            this.labPeniaze.Text = Informacie.VratRetazecPenazi(financieMin.stav);
            this.labKalendar.Text = KalendarMetody.VratKalendarText();
            // The grid is filled last, after the header, from the stajna_id stored above.
            this.NahrajMonoposty();
        }
        
        /// <summary>
        /// Runs before the form closes. If the game is not yet marked ended, the player is asked;
        /// answering No cancels the close. Yes sets hra_ukoncena, so any later close of this form
        /// skips the question.
        /// </summary>
        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e) {
            if(Aplikacia.hra_ukoncena == false) {
                if(MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    e.Cancel = true;
                    return;
                }
                else Aplikacia.hra_ukoncena = true;
            }
        }
        
        /// <summary>
        /// Closing this form ends the whole application, not just this screen.
        /// </summary>
        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e) {
            Application.Exit();
        }
        
        /// <summary>
        /// Moving over the form itself, outside any icon, puts icons T1 to T9 back to their "a"
        /// image. T4 is left alone so it keeps the image set in the constructor. Each assignment is
        /// guarded, so a reset happens only when the image differs.
        /// </summary>
        private void Mail_MouseMove(object sender, MouseEventArgs e) {
            if(this.picT1.Image != Resources.MenuHryT1a) this.picT1.Image = Resources.MenuHryT1a;
            if(this.picT2.Image != Resources.MenuHryT2a) this.picT2.Image = Resources.MenuHryT2a;
            if(this.picT3.Image != Resources.MenuHryT3a) this.picT3.Image = Resources.MenuHryT3a;
            if(this.picT5.Image != Resources.MenuHryT5a) this.picT5.Image = Resources.MenuHryT5a;
            if(this.picT6.Image != Resources.MenuHryT6a) this.picT6.Image = Resources.MenuHryT6a;
            if(this.picT7.Image != Resources.MenuHryT7a) this.picT7.Image = Resources.MenuHryT7a;
            if(this.picT8.Image != Resources.MenuHryT8a) this.picT8.Image = Resources.MenuHryT8a;
            if(this.picT9.Image != Resources.MenuHryT9a) this.picT9.Image = Resources.MenuHryT9a;
        }
        
        /// <summary>
        /// Hover test for T1. While the left button is held the handler returns at once, so the
        /// icon keeps its state during a press. The mask pixel under the pointer is read:
        /// Color.Name gives "ff000000" for opaque black, which marks the hot area and shows the "b"
        /// image with a hand cursor. Any other colour restores the "a" image and the arrow cursor.
        /// T2 to T9 repeat this pattern with their own mask and images.
        /// </summary>
        private void picT1_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) return;
            string pointer = maskaT1.GetPixel(e.X, e.Y).Name;
            if(pointer == "ff000000") {
                if(this.picT1.Image != Resources.MenuHryT1b) this.picT1.Image = Resources.MenuHryT1b;
                if(this.picT1.Cursor != Cursors.Hand) this.picT1.Cursor = Cursors.Hand;
            }
            else {
                if(this.picT1.Image != Resources.MenuHryT1a) this.picT1.Image = Resources.MenuHryT1a;
                if(this.picT1.Cursor != Cursors.Arrow) this.picT1.Cursor = Cursors.Arrow;
            }    
        }
        
        private void picT2_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) return;
            string pointer = maskaT2.GetPixel(e.X, e.Y).Name;
            if(pointer == "ff000000") {
                if(this.picT2.Image != Resources.MenuHryT2b) this.picT2.Image = Resources.MenuHryT2b;
                if(this.picT2.Cursor != Cursors.Hand) this.picT2.Cursor = Cursors.Hand;
            }
            else {
                if(this.picT2.Image != Resources.MenuHryT2a) this.picT2.Image = Resources.MenuHryT2a;
                if(this.picT2.Cursor != Cursors.Arrow) this.picT2.Cursor = Cursors.Arrow;
            }
        }
        
        private void picT3_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) return;
            string pointer = maskaT3.GetPixel(e.X, e.Y).Name;
            if(pointer == "ff000000") {
                if(this.picT3.Image != Resources.MenuHryT3b) this.picT3.Image = Resources.MenuHryT3b;
                if(this.picT3.Cursor != Cursors.Hand) this.picT3.Cursor = Cursors.Hand;
            }
            else {
                if(this.picT3.Image != Resources.MenuHryT3a) this.picT3.Image = Resources.MenuHryT3a;
                if(this.picT3.Cursor != Cursors.Arrow) this.picT3.Cursor = Cursors.Arrow;
            }
        }
        
        private void picT5_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) return;
            string pointer = maskaT5.GetPixel(e.X, e.Y).Name;
            if(pointer == "ff000000") {
                if(this.picT5.Image != Resources.MenuHryT5b) this.picT5.Image = Resources.MenuHryT5b;
                if(this.picT5.Cursor != Cursors.Hand) this.picT5.Cursor = Cursors.Hand;
            }
            else {
                if(this.picT5.Image != Resources.MenuHryT5a) this.picT5.Image = Resources.MenuHryT5a;
                if(this.picT5.Cursor != Cursors.Arrow) this.picT5.Cursor = Cursors.Arrow;
            }
        }
        
        private void picT6_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) return;
            string pointer = maskaT6.GetPixel(e.X, e.Y).Name;
            if(pointer == "ff000000") {
                if(this.picT6.Image != Resources.MenuHryT6b) this.picT6.Image = Resources.MenuHryT6b;
                if(this.picT6.Cursor != Cursors.Hand) this.picT6.Cursor = Cursors.Hand;
            }
            else {
                if(this.picT6.Image != Resources.MenuHryT6a) this.picT6.Image = Resources.MenuHryT6a;
                if(this.picT6.Cursor != Cursors.Arrow) this.picT6.Cursor = Cursors.Arrow;
            }    
        }
        
        private void picT7_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) return;
            string pointer = maskaT7.GetPixel(e.X, e.Y).Name;
            if(pointer == "ff000000") {
                if(this.picT7.Image != Resources.MenuHryT7b) this.picT7.Image = Resources.MenuHryT7b;
                if(this.picT7.Cursor != Cursors.Hand) this.picT7.Cursor = Cursors.Hand;
            }
            else {
                if(this.picT7.Image != Resources.MenuHryT7a) this.picT7.Image = Resources.MenuHryT7a;
                if(this.picT7.Cursor != Cursors.Arrow) this.picT7.Cursor = Cursors.Arrow;
            } 
        }
        
        private void picT8_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) return;
            string pointer = maskaT8.GetPixel(e.X, e.Y).Name;
            if(pointer == "ff000000") {
                if(this.picT8.Image != Resources.MenuHryT8b) this.picT8.Image = Resources.MenuHryT8b;
                if(this.picT8.Cursor != Cursors.Hand) this.picT8.Cursor = Cursors.Hand;
            }
            else {
                if(this.picT8.Image != Resources.MenuHryT8a) this.picT8.Image = Resources.MenuHryT8a;
                if(this.picT8.Cursor != Cursors.Arrow) this.picT8.Cursor = Cursors.Arrow;
            }    
        }
        
        private void picT9_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) return;
            string pointer = maskaT9.GetPixel(e.X, e.Y).Name;
            if(pointer == "ff000000") {
                if(this.picT9.Image != Resources.MenuHryT9b) this.picT9.Image = Resources.MenuHryT9b;
                if(this.picT9.Cursor != Cursors.Hand) this.picT9.Cursor = Cursors.Hand;
            }
            else {
                if(this.picT9.Image != Resources.MenuHryT9a) this.picT9.Image = Resources.MenuHryT9a;
                if(this.picT9.Cursor != Cursors.Arrow) this.picT9.Cursor = Cursors.Arrow;
            }     
        }
        
        /// <summary>
        /// The bottom buttons swap whole images on enter and leave instead of using masks. The
        /// language test matches the constructor, including the SVK fallback.
        /// </summary>
        private void picT10_MouseEnter(object sender, EventArgs e) {
            if(Aplikacia.typ_jazyka == "eng") this.picT10.Image = Resources.MenuHryENGT10b;
            else if(Aplikacia.typ_jazyka == "cze") this.picT10.Image = Resources.MenuHryCZET10b;
            else this.picT10.Image = Resources.MenuHrySVKT10b;
        }
        
        private void picT10_MouseLeave(object sender, EventArgs e) {
            if(Aplikacia.typ_jazyka == "eng") this.picT10.Image = Resources.MenuHryENGT10a;
            else if(Aplikacia.typ_jazyka == "cze") this.picT10.Image = Resources.MenuHryCZET10a;
            else this.picT10.Image = Resources.MenuHrySVKT10a;
        }
        
        private void picT11_MouseEnter(object sender, EventArgs e) {
            if(Aplikacia.typ_jazyka == "eng") this.picT11.Image = Resources.MenuHryENGT11b;
            else if(Aplikacia.typ_jazyka == "cze") this.picT11.Image = Resources.MenuHryCZET11b;
            else this.picT11.Image = Resources.MenuHrySVKT11b;
        }
        
        private void picT11_MouseLeave(object sender, EventArgs e) {
            if(Aplikacia.typ_jazyka == "eng") this.picT11.Image = Resources.MenuHryENGT11a;
            else if(Aplikacia.typ_jazyka == "cze") this.picT11.Image = Resources.MenuHryCZET11a;
            else this.picT11.Image = Resources.MenuHrySVKT11a;
        }
        
        private void picT12_MouseEnter(object sender, EventArgs e) {
            if(Aplikacia.typ_jazyka == "eng") this.picT12.Image = Resources.MenuHryENGT12b;
            else if(Aplikacia.typ_jazyka == "cze") this.picT12.Image = Resources.MenuHryCZET12b;
            else this.picT12.Image = Resources.MenuHrySVKT12b;
        }
        
        private void picT12_MouseLeave(object sender, EventArgs e) {
            if(Aplikacia.typ_jazyka == "eng") this.picT12.Image = Resources.MenuHryENGT12a;
            else if(Aplikacia.typ_jazyka == "cze") this.picT12.Image = Resources.MenuHryCZET12a;
            else this.picT12.Image = Resources.MenuHrySVKT12a;
        }
        
        private void picT13_MouseEnter(object sender, EventArgs e) {
            if(Aplikacia.typ_jazyka == "eng") this.picT13.Image = Resources.MenuHryENGT13b;
            else if(Aplikacia.typ_jazyka == "cze") this.picT13.Image = Resources.MenuHryCZET13b;
            else this.picT13.Image = Resources.MenuHrySVKT13b;
        }
        
        private void picT13_MouseLeave(object sender, EventArgs e) {
            if(Aplikacia.typ_jazyka == "eng") this.picT13.Image = Resources.MenuHryENGT13a;
            else if(Aplikacia.typ_jazyka == "cze") this.picT13.Image = Resources.MenuHryCZET13a;
            else this.picT13.Image = Resources.MenuHrySVKT13a;
        }
        
        /// <summary>
        /// The name label turns gold while hovered and back to black when the pointer leaves;
        /// clicking it opens KarieraInfo.
        /// </summary>
        private void labUzivatel1_MouseEnter(object sender, EventArgs e) {
            this.labUzivatel1.ForeColor = Color.Gold;
        }
        
        private void labUzivatel1_MouseLeave(object sender, EventArgs e) {
            this.labUzivatel1.ForeColor = Color.Black;
        }
        
        /// <summary>
        /// Rebuilds the grid from scratch: it clears all rows, then adds one row per car of
        /// stajna_id. The cells are the id, the team's small photo (shared by every row), the name,
        /// a star image and the condition as a percent string. Quality comes only from the team and
        /// the current year, so all rows show the same stars. The 120.0 passed for the stars equals
        /// the Kvalita column width.
        /// </summary>
        private void NahrajMonoposty() {
            Stajna st = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
            List<Monopost> m = Informacie.VratMonopostyPodlaPodmienky(stajna_id);
            this.dataGridView.Rows.Clear();
            int kvalita;
            foreach(Monopost p in m) {
                kvalita = Vypocty.VypocitajKvalituMonopostu(stajna_id, Aplikacia.db.konstanty[0].rok);
                // The argument order must match the column order: id, Obrazok, Nazov, Kvalita,
                // Stav.
                this.dataGridView.Rows.Add(p.id, st.fotka_mala, p.meno, Vypocty.VypocitajHviezdy(120.0, kvalita), p.stav.ToString() + " %");
            }
        }
        
        /// <summary>
        /// After any cell edit, the text of the name cell (column 2) is copied into the car found
        /// by the row's id. This is how renames reach Aplikacia.db. If no car matches the id, the
        /// edit stays in the grid only.
        /// </summary>
        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            Monopost pomMonopost = Informacie.VratMonopostPodlaPodmienky((int)(this.dataGridView.Rows[e.RowIndex].Cells[0].Value));
            if(pomMonopost != null) pomMonopost.meno = this.dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
        }
        
        /// <summary>
        /// Recomputes the menu each time it opens. The build price is derived from the current
        /// series quality through p and applied to monopost_novy_max, so the label always shows
        /// today's price. Item visibility is reset every time because it persists from the previous
        /// opening.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Seria seriaMin = Informacie.VratSeriuPodlaPodmienky(karieraMin.seria);
            int p = (int)Vypocty.VypocitajPercenta(20, seriaMin.kvalita);
            int cena = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].monopost_novy_max, p);
            this.menuItem2.Text = Aplikacia.jazyk.VratVetu(1706) + " (" + Informacie.VratRetazecPenazi(cena) + ")";
            // With no cars, only "build" stays visible, because info, repair and destroy all need
            // a selected row.
            if(this.dataGridView.Rows.Count == 0) {
                this.menuItem1.Visible = false;
                this.stripSeparator1.Visible = false;
                this.menuItem3.Visible = false;
                this.menuItem4.Visible = false;
                return;
            }
            else {
                this.menuItem1.Visible = true;
                this.stripSeparator1.Visible = true;
                this.menuItem3.Visible = true;
                this.menuItem4.Visible = true;
            }
            // FullRowSelect together with MultiSelect false leaves at most one selected row, and
            // its hidden id identifies the car.
            Monopost m = Informacie.VratMonopostPodlaPodmienky((int)(this.dataGridView.SelectedRows[0].Cells[0].Value));
            // A car at full condition has nothing to repair, so the repair item is hidden and its
            // price is not computed.
            if(m.stav == 100) {
                this.menuItem3.Visible = false;
                return;
            }
            //Výpočet ceny
            int z = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].monopost_oprava_max, p);
            // The repair price is (100 - stav) percent of the series-scaled repair maximum z. For
            // example, stav 60 passes 40 as the percent. menuItem3_Click must use the same formula
            // so the charge matches the label.
            cena = (int)Vypocty.VypocitajHodnotuZPercent(z, 100 - m.stav);
            this.menuItem3.Text = Aplikacia.jazyk.VratVetu(1707) + " (" + Informacie.VratRetazecPenazi(cena) + ")";
        }
        
        /// <summary>
        /// Opens the career dialog modally; this form waits until it closes.
        /// </summary>
        private void labUzivatel1_Click(object sender, EventArgs e) {
            KarieraInfo ki = new KarieraInfo();
            ki.ShowDialog();
        }
        
        private void picT1_Click(object sender, EventArgs e) {
            CentralUI.T1_Click(e, this.maskaT1, this);
        }
        
        private void picT2_Click(object sender, EventArgs e) {
            CentralUI.T2_Click(e, this.maskaT2, this);
        }
        
        private void picT3_Click(object sender, EventArgs e) {
            CentralUI.T3_Click(e, this.maskaT3, this);
        }
        
        /// <summary>
        /// T5 to T9 also pass the team id from the current year's career, unlike T1 to T3. Each
        /// click handler hands its own mask to CentralUI together with the click arguments.
        /// </summary>
        private void picT5_Click(object sender, EventArgs e) {
            Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T5_Click(e, this.maskaT5, this, karieraMin.stajna);
        }
        
        private void picT6_Click(object sender, EventArgs e) {
            Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T6_Click(e, this.maskaT6, this, karieraMin.stajna);
        }
        
        private void picT7_Click(object sender, EventArgs e) {
            Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T7_Click(e, this.maskaT7, this, karieraMin.stajna);
        }
        
        private void picT8_Click(object sender, EventArgs e) {
            Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T8_Click(e, this.maskaT8, this, karieraMin.stajna);
        }
        
        private void picT9_Click(object sender, EventArgs e) {
            Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T9_Click(e, this.maskaT9, this, karieraMin.stajna);
        }
        
        private void picT10_Click(object sender, EventArgs e) {
            CentralUI.T10_Click(this);
        }
        
        private void picT11_Click(object sender, EventArgs e) {
            CentralUI.T11_Click(this);
        }
        
        private void picT12_Click(object sender, EventArgs e) {
            CentralUI.T12_Click(this);
        }
        
        /// <summary>
        /// T13 gives CentralUI the header controls to update, then reloads the grid so it shows the
        /// data as it stands after that call.
        /// </summary>
        private void picT13_Click(object sender, EventArgs e) {
            CentralUI.T13_Click(this.labUzivatel1, this.picUzivatel, this.labUzivatel2, this.labPeniaze, this.labKalendar, this.labTB);
            NahrajMonoposty();
        }
        
        private void menuItem1_Click(object sender, EventArgs e) {
            MonopostyInfo mi = new MonopostyInfo();
            mi.ShowDialog();
        }
        
        /// <summary>
        /// Builds a new car after confirmation. The car takes the first prototype after sorting
        /// with PrototypComparerRok, so the team needs at least one prototype. Its id is the
        /// largest existing id plus one, its name is the team name followed by that id, and it
        /// starts at condition 100.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e) {
            if(MessageBox.Show(Aplikacia.jazyk.VratVetu(1709), Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
                Seria seriaMin = Informacie.VratSeriuPodlaPodmienky(karieraMin.seria);
                Stajna stajnaMin = Informacie.VratStajnuPodlaPodmienky1(this.stajna_id);
                Financie financieMin = Informacie.VratFinanciePodlaPodmienky(stajnaMin.financie);
                List<Prototyp> prototypy = Informacie.VratPrototypyPodlaPodmienky(this.stajna_id);
                prototypy.Sort(new Comparison<Prototyp>(Informacie.PrototypComparerRok));
                List<Monopost> monoposty = Informacie.VratMonopostyPodlaPodmienky(this.stajna_id);
                Monopost m = new Monopost();
                m.id = Informacie.VratMaximalneIdMonopostov() + 1;
                m.meno = stajnaMin.meno + " " + m.id.ToString();
                m.stajna = this.stajna_id;
                m.prototyp = prototypy[0].id;
                m.stav = 100;
                // Same price formula as contextMenuStrip_Opening, so the charged amount equals the
                // price shown in the menu.
                int p = (int)Vypocty.VypocitajPercenta(20, seriaMin.kvalita);
                int cena = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].monopost_novy_max, p);
                // The build is refused only when the money would go below zero and the team
                // already has more than min + 1 cars. The list was read before the new car is
                // added. For example, with min 2 and three cars, 3 > 3 is false, so the build goes
                // ahead and the balance may turn negative.
                if((financieMin.stav - cena) < 0 && monoposty.Count > seriaMin.min + 1) {
                    MessageBox.Show(Aplikacia.jazyk.VratVetu(1712).Replace("#1#", stajnaMin.meno), Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The car is stored, the price is deducted, the money label is refreshed and the
                // grid is rebuilt so the new row appears.
                Aplikacia.db.monoposty.Add(m);
                financieMin.stav -= cena;
                this.labPeniaze.Text = Informacie.VratRetazecPenazi(financieMin.stav);
                this.NahrajMonoposty();
            }
        }
        
        /// <summary>
        /// Repairs the selected car after confirmation. The cost is computed from the old condition
        /// before stav is set to 100, so changing this order would make the cost zero. The cost is
        /// deducted from the finances of stajna_id.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e) {
            if(MessageBox.Show(Aplikacia.jazyk.VratVetu(1710), Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                Kariera karieraMin = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
                Seria seriaMin = Informacie.VratSeriuPodlaPodmienky(karieraMin.seria);
                Monopost m = Informacie.VratMonopostPodlaPodmienky((int)(this.dataGridView.SelectedRows[0].Cells[0].Value));
                int p = (int)Vypocty.VypocitajPercenta(20, seriaMin.kvalita);
                int newMax = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].monopost_oprava_max, p);
                int cena = (int)Vypocty.VypocitajHodnotuZPercent(newMax, 100 - m.stav);
                m.stav = 100;
                Stajna st = Informacie.VratStajnuPodlaPodmienky1(this.stajna_id);
                Financie f = Informacie.VratFinanciePodlaPodmienky(st.financie);
                f.stav -= cena;
                this.labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
                this.NahrajMonoposty();
            }
        }
        
        /// <summary>
        /// Destroys the selected car after confirmation by removing it from the global list; the
        /// team's money is not changed. The grid is then rebuilt.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e) {
            if(MessageBox.Show(Aplikacia.jazyk.VratVetu(1711), Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                Monopost m = Informacie.VratMonopostPodlaPodmienky((int)(this.dataGridView.SelectedRows[0].Cells[0].Value));
                Aplikacia.db.monoposty.Remove(m);
                this.NahrajMonoposty();
            }
        }
        
        /// <summary>
        /// Disposes the designer container, and with it the context menu, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout: it creates and places all controls and wires their events. The sample
        /// texts and English images set here are replaced by the constructor. The grid's context
        /// menu, its CellEndEdit handler and the form's close and mouse-move handlers are all
        /// attached here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonopostyOkno));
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
            this.Obrazok = new System.Windows.Forms.DataGridViewImageColumn();
            this.Nazov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kvalita = new System.Windows.Forms.DataGridViewImageColumn();
            this.Stav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.picT10.Click += new System.EventHandler(this.picT10_Click);
            this.picT10.MouseEnter += new System.EventHandler(this.picT10_MouseEnter);
            this.picT10.MouseLeave += new System.EventHandler(this.picT10_MouseLeave);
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
            this.picT11.Click += new System.EventHandler(this.picT11_Click);
            this.picT11.MouseEnter += new System.EventHandler(this.picT11_MouseEnter);
            this.picT11.MouseLeave += new System.EventHandler(this.picT11_MouseLeave);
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
            this.picT12.Click += new System.EventHandler(this.picT12_Click);
            this.picT12.MouseEnter += new System.EventHandler(this.picT12_MouseEnter);
            this.picT12.MouseLeave += new System.EventHandler(this.picT12_MouseLeave);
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
            this.picT13.Click += new System.EventHandler(this.picT13_Click);
            this.picT13.MouseEnter += new System.EventHandler(this.picT13_MouseEnter);
            this.picT13.MouseLeave += new System.EventHandler(this.picT13_MouseLeave);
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
            this.labUzivatel1.Text = "John Sample";
            this.labUzivatel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labUzivatel1.Click += new System.EventHandler(this.labUzivatel1_Click);
            this.labUzivatel1.MouseEnter += new System.EventHandler(this.labUzivatel1_MouseEnter);
            this.labUzivatel1.MouseLeave += new System.EventHandler(this.labUzivatel1_MouseLeave);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Obrazok,
            this.Nazov,
            this.Kvalita,
            this.Stav});
            this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridView.GridColor = System.Drawing.Color.Black;
            this.dataGridView.Location = new System.Drawing.Point(109, 121);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(654, 335);
            this.dataGridView.TabIndex = 19;
            this.dataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.Visible = false;
            // 
            // Obrazok
            // 
            this.Obrazok.HeaderText = "Monopost";
            this.Obrazok.Name = "Obrazok";
            // 
            // Nazov
            // 
            this.Nazov.HeaderText = "Názov";
            this.Nazov.Name = "Nazov";
            this.Nazov.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Nazov.Width = 300;
            // 
            // Kvalita
            // 
            this.Kvalita.HeaderText = "Kvalita";
            this.Kvalita.Name = "Kvalita";
            this.Kvalita.Width = 120;
            // 
            // Stav
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Stav.DefaultCellStyle = dataGridViewCellStyle3;
            this.Stav.HeaderText = "Stav";
            this.Stav.Name = "Stav";
            this.Stav.ReadOnly = true;
            this.Stav.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Stav.Width = 70;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.BackColor = System.Drawing.Color.DarkRed;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.stripSeparator1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(200, 98);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItem1
            // 
            this.menuItem1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem1.ForeColor = System.Drawing.Color.Gold;
            this.menuItem1.Image = global::WRM.Properties.Resources.JazdciInfo6;
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(199, 22);
            this.menuItem1.Text = "Informácie";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // stripSeparator1
            // 
            this.stripSeparator1.Name = "stripSeparator1";
            this.stripSeparator1.Size = new System.Drawing.Size(196, 6);
            // 
            // menuItem2
            // 
            this.menuItem2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem2.ForeColor = System.Drawing.Color.Gold;
            this.menuItem2.Image = global::WRM.Properties.Resources.JazdciInfo2;
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Size = new System.Drawing.Size(199, 22);
            this.menuItem2.Text = "Postaviť monopost";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem3.ForeColor = System.Drawing.Color.Gold;
            this.menuItem3.Image = global::WRM.Properties.Resources.JazdciInfo7;
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Size = new System.Drawing.Size(199, 22);
            this.menuItem3.Text = "Opraviť monopost";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem4.ForeColor = System.Drawing.Color.Gold;
            this.menuItem4.Image = global::WRM.Properties.Resources.JazdciInfo3;
            this.menuItem4.Name = "menuItem4";
            this.menuItem4.Size = new System.Drawing.Size(199, 22);
            this.menuItem4.Text = "Zničiť monopost";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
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
            // MonopostyOkno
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
            this.Name = "MonopostyOkno";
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
