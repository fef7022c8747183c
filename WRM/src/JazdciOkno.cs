/*
 * Shows the player's team drivers for the current season or the next one in a grid, and lets the
 * user open driver dialogs, extend or cancel contracts, or go hire a driver for an empty slot. The
 * constructor localizes the texts, fills the header labels from Aplikacia.db, and puts the current
 * year and the next into cbRok; NahrajJazdcov then rebuilds the grid for whichever year is
 * selected. Each grid row's hidden id cell tells contextMenuStrip_Opening whether the row holds a
 * driver (id > 0) or an empty slot (-1), and this decides which menu items appear. Row index + 1
 * is treated everywhere as the contract position (pozicia), so the grid filler and the contract
 * handlers must keep that mapping. The left icon menu and the bottom buttons pass their clicks on
 * to CentralUI, and all game state is read from and written to the shared Aplikacia globals.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections.Generic;

namespace WRM
{
	public class JazdciOkno : System.Windows.Forms.Form
	{
		// premenne

		Bitmap maskaT1;
		Bitmap maskaT2;
		Bitmap maskaT3;
		Bitmap maskaT4;
		Bitmap maskaT5;
		Bitmap maskaT6;
		Bitmap maskaT7;
		Bitmap maskaT8;
		Bitmap maskaT9;

		/// <summary>
		/// Owns contextMenuStrip (it is created with this container), so Dispose releases the menu
		/// through it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PictureBox picT1;
		private PictureBox picT2;
		private PictureBox picT3;
		private PictureBox picT4;
		private PictureBox picT5;
		private PictureBox picT6;
		private PictureBox picT7;
		private PictureBox picT8;
		private PictureBox picT9;
		private PictureBox picLista;
		private PictureBox picT10;
		private PictureBox picT11;
		private PictureBox picT12;
		private PictureBox picT13;
		private Label labObrazovka;
		private PictureBox picUzivatel;
		private Label labUzivatel1;
		private Label labUzivatel2;
		/// <summary>
		/// Columns by index: 0 hidden driver id (-1 for an empty slot), 1 position label, 2 full
		/// name, 3 age, 4 flag image, 5 quality stars image, 6 remaining contract text, 7 salary
		/// text; handlers read cells by these indexes.
		/// </summary>
		private DataGridView dataGridView1;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuItem2;
		private ToolStripMenuItem menuItem3;
		private ToolStripSeparator stripSeparator1;
		private ToolStripMenuItem menuItem4;
		private ToolStripMenuItem menuItem5;
		private ToolStripMenuItem menuItem6;
		private ToolStripMenuItem menuItem1;
		/// <summary>
		/// Holds two boxed ints, the current season and the next; every (int) cast of its items
		/// depends on that, and the selected item picks which season NahrajJazdcov shows.
		/// </summary>
		private ComboBox cbRok;
		private Label labKalendar;
		private Label labPeniaze;
		private Label labTB;
		private DataGridViewTextBoxColumn id;
		private DataGridViewTextBoxColumn P;
		private DataGridViewTextBoxColumn Nazov;
		private DataGridViewTextBoxColumn Vek;
		private DataGridViewImageColumn Stat;
		private DataGridViewImageColumn Kvalita;
		private DataGridViewTextBoxColumn Zmluva;
		private DataGridViewTextBoxColumn Plat;
		private Label labJazdec;
		private PictureBox picJazdec;

		// metody

		public JazdciOkno()
		{
			// Must run first, because every following line uses controls that it creates.
			InitializeComponent();
			this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

			// picT2 gets its 'b' image here and has no MouseMove or Click handler wired, so it
			// keeps this look while the other icons react to the mouse.
			picT2.Image = Properties.Resources.MenuHryT2b;

			// Column 0 (hidden id) keeps its designer header; columns 1 to 7 take localized
			// sentences by number.
			this.dataGridView1.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(601);
			this.dataGridView1.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(602);
			this.dataGridView1.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(603);
			this.dataGridView1.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(604);
			this.dataGridView1.Columns[5].HeaderText = Aplikacia.jazyk.VratVetu(605);
			this.dataGridView1.Columns[6].HeaderText = Aplikacia.jazyk.VratVetu(606);
            this.dataGridView1.Columns[7].HeaderText = Aplikacia.jazyk.VratVetu(607);

			this.labJazdec.Text = Aplikacia.jazyk.VratVetu(608);
			this.menuItem1.Text = Aplikacia.jazyk.VratVetu(609);
			this.menuItem2.Text = Aplikacia.jazyk.VratVetu(610);
			this.menuItem3.Text = Aplikacia.jazyk.VratVetu(611);
			this.menuItem4.Text = Aplikacia.jazyk.VratVetu(612);
			this.menuItem5.Text = Aplikacia.jazyk.VratVetu(613);
			this.menuItem6.Text = Aplikacia.jazyk.VratVetu(614);

			this.labObrazovka.Text = Aplikacia.jazyk.VratVetu(619);

			// Hit-test masks for the left icons; the MouseMove handlers read their pixels, and the
			// Click handlers pass them on to CentralUI.
			maskaT1 = Properties.Resources.MenuHryT1c;
			maskaT2 = Properties.Resources.MenuHryT2c;
			maskaT3 = Properties.Resources.MenuHryT3c;
			maskaT4 = Properties.Resources.MenuHryT4c;
			maskaT5 = Properties.Resources.MenuHryT5c;
			maskaT6 = Properties.Resources.MenuHryT6c;
			maskaT7 = Properties.Resources.MenuHryT7c;
			maskaT8 = Properties.Resources.MenuHryT8c;
			maskaT9 = Properties.Resources.MenuHryT9c;

			// "eng" and "cze" each have their own bottom bar images and x positions (y 570 for
			// eng, 568 otherwise); any other language value falls back to the SVK set. The Enter
			// and Leave handlers below repeat the same three-way choice.
			if (Aplikacia.typ_jazyka == "eng")
			{
				picLista.Image = Properties.Resources.MenuHryENGLista;
				picT10.Image = Properties.Resources.MenuHryENGT10a;
				picT10.Location = new Point(118, 570);
				picT11.Image = Properties.Resources.MenuHryENGT11a;
				picT11.Location = new Point(272, 570);
				picT12.Image = Properties.Resources.MenuHryENGT12a;
				picT12.Location = new Point(429, 570);
				picT13.Image = Properties.Resources.MenuHryENGT13a;
				picT13.Location = new Point(589, 570);
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				picLista.Image = Properties.Resources.MenuHryCZELista;
				picT10.Image = Properties.Resources.MenuHryCZET10a;
				picT10.Location = new Point(118, 568);
				picT11.Image = Properties.Resources.MenuHryCZET11a;
				picT11.Location = new Point(292, 568);
				picT12.Image = Properties.Resources.MenuHryCZET12a;
				picT12.Location = new Point(452, 568);
				picT13.Image = Properties.Resources.MenuHryCZET13a;
				picT13.Location = new Point(620, 568);
			}
			else
			{
				picLista.Image = Properties.Resources.MenuHrySVKLista;
				picT10.Image = Properties.Resources.MenuHrySVKT10a;
				picT10.Location = new Point(118, 568);
				picT11.Image = Properties.Resources.MenuHrySVKT11a;
				picT11.Location = new Point(298, 568);
				picT12.Image = Properties.Resources.MenuHrySVKT12a;
				picT12.Location = new Point(456, 568);
				picT13.Image = Properties.Resources.MenuHrySVKT13a;
				picT13.Location = new Point(627, 568);
			}

			// uzivatel
			this.labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
			// Only the first user record is used, for both the name label and the flag.
			Stat stat = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
			this.picUzivatel.Image = stat.vlajka;

			// manazer
			Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			Stajna moja_stajna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
			this.labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + moja_stajna.meno;
			this.labTB.Text = moja_stajna.test_body + " " + Aplikacia.jazyk.VratVetu(406);
			Financie financie = Informacie.VratFinanciePodlaPodmienky(moja_stajna.financie);
			this.labPeniaze.Text = Informacie.VratRetazecPenazi(financie.stav);

			// kalendar
			this.labKalendar.Text = KalendarMetody.VratKalendarText();

			// rok
			int rok = Aplikacia.db.konstanty[0].rok;
			// Setting SelectedIndex from -1 to 0 raises SelectedIndexChanged, whose handler runs
			// NahrajJazdcov too.
			this.cbRok.Items.Add(rok);
			this.cbRok.Items.Add(rok + 1);
			this.cbRok.SelectedIndex = 0;

			// nahraj jazdcov
			this.NahrajJazdcov();
		}

		// udalosti


		// --------------------- //
		//        FORM           //
		// --------------------- //

		private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
		{
			// Closing this window ends the whole application.
			Application.Exit();
		}

		private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
		{
            // The question is asked only while hra_ukoncena is false; answering Yes sets it, so
            // any later FormClosing that checks the flag skips the question.
            if (!Aplikacia.hra_ukoncena)
			{
				if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					// Answering No cancels the close and keeps the window open.
					e.Cancel = true;
					return;
				}
				else
				{
					Aplikacia.hra_ukoncena = true;
				}
			}
		}



		// --------------------- //
		//     MENU HRY          //
		// --------------------- //

		private void Mail_MouseMove(object sender, MouseEventArgs e)
		{
			// Fires when the mouse is over the form background, outside every icon, so T1 and T3
			// to T9 are reset to their normal 'a' images; T2 is left out and keeps its 'b' image.
			if (this.picT1.Image != Properties.Resources.MenuHryT1a)
			{
                this.picT1.Image = Properties.Resources.MenuHryT1a;
			}
            if (this.picT3.Image != Properties.Resources.MenuHryT3a)
            {
                this.picT3.Image = Properties.Resources.MenuHryT3a;
            }
            if (this.picT4.Image != Properties.Resources.MenuHryT4a)
			{
                this.picT4.Image = Properties.Resources.MenuHryT4a;
			}
			if (this.picT5.Image != Properties.Resources.MenuHryT5a)
			{
                this.picT5.Image = Properties.Resources.MenuHryT5a;
			}
			if (this.picT6.Image != Properties.Resources.MenuHryT6a)
			{
                this.picT6.Image = Properties.Resources.MenuHryT6a;
			}
			if (this.picT7.Image != Properties.Resources.MenuHryT7a)
			{
                this.picT7.Image = Properties.Resources.MenuHryT7a;
			}
			if (this.picT8.Image != Properties.Resources.MenuHryT8a)
			{
                this.picT8.Image = Properties.Resources.MenuHryT8a;
			}
			if (this.picT9.Image != Properties.Resources.MenuHryT9a)
			{
                this.picT9.Image = Properties.Resources.MenuHryT9a;
			}
		}
			
		/// <summary>
		/// Drag moves with the left button held are ignored. e.X and e.Y are relative to the
		/// picture box, and GetPixel throws if they fall outside the mask, so each mask must be at
		/// least as large as its AutoSize picture box.
		/// </summary>
		private void picT1_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				return;
			}

			// A mask pixel that is opaque black (Name "ff000000") counts as a hit and gets the
			// hover 'b' image and a hand cursor; any other pixel restores the 'a' image and the
			// arrow. This lets the icon react only over its drawn shape, not its whole rectangle.
			if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (this.picT1.Image != Properties.Resources.MenuHryT1b)
				{
					this.picT1.Image = Properties.Resources.MenuHryT1b;
				}
				if (this.picT1.Cursor != Cursors.Hand)
				{
					this.picT1.Cursor = Cursors.Hand;
				}
			}
			else
			{
				if (this.picT1.Image != Properties.Resources.MenuHryT1a)
				{
					this.picT1.Image = Properties.Resources.MenuHryT1a;
				}
				if (this.picT1.Cursor != Cursors.Arrow)
				{
					this.picT1.Cursor = Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Same hover logic as picT1_MouseMove, using maskaT3 and the T3 images.
		/// </summary>
		private void picT3_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				return;
			}

			if (maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
			{
                if (this.picT3.Image != Properties.Resources.MenuHryT3b)
				{
                    this.picT3.Image = Properties.Resources.MenuHryT3b;
				}
                if (this.picT3.Cursor != Cursors.Hand)
				{
                    this.picT3.Cursor = Cursors.Hand;
				}
			}
			else
			{
                if (this.picT3.Image != Properties.Resources.MenuHryT3a)
				{
                    this.picT3.Image = Properties.Resources.MenuHryT3a;
				}
                if (this.picT3.Cursor != Cursors.Arrow)
				{
                    this.picT3.Cursor = Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Same hover logic, using maskaT4 and the T4 images.
		/// </summary>
		private void picT4_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				return;
			}

			if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
			{
                if (this.picT4.Image != Properties.Resources.MenuHryT4b)
				{
                    this.picT4.Image = Properties.Resources.MenuHryT4b;
				}
                if (this.picT4.Cursor != Cursors.Hand)
				{
                    this.picT4.Cursor = Cursors.Hand;
				}
			}
			else
			{
                if (this.picT4.Image != Properties.Resources.MenuHryT4a)
				{
                    this.picT4.Image = Properties.Resources.MenuHryT4a;
				}
                if (this.picT4.Cursor != Cursors.Arrow)
				{
                    this.picT4.Cursor = Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Same hover logic, using maskaT5 and the T5 images.
		/// </summary>
		private void picT5_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				return;
			}

			if (maskaT5.GetPixel(e.X, e.Y).Name == "ff000000")
			{
                if (this.picT5.Image != Properties.Resources.MenuHryT5b)
				{
                    this.picT5.Image = Properties.Resources.MenuHryT5b;
				}
                if (this.picT5.Cursor != Cursors.Hand)
				{
                    this.picT5.Cursor = Cursors.Hand;
				}
			}
			else
			{
                if (this.picT5.Image != Properties.Resources.MenuHryT5a)
				{
                    this.picT5.Image = Properties.Resources.MenuHryT5a;
				}
                if (this.picT5.Cursor != Cursors.Arrow)
				{
                    this.picT5.Cursor = Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Same hover logic, using maskaT6 and the T6 images.
		/// </summary>
		private void picT6_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				return;
			}

			if (maskaT6.GetPixel(e.X, e.Y).Name == "ff000000")
			{
                if (this.picT6.Image != Properties.Resources.MenuHryT6b)
				{
                    this.picT6.Image = Properties.Resources.MenuHryT6b;
				}
                if (this.picT6.Cursor != Cursors.Hand)
				{
                    this.picT6.Cursor = Cursors.Hand;
				}
			}
			else
			{
                if (this.picT6.Image != Properties.Resources.MenuHryT6a)
				{
                    this.picT6.Image = Properties.Resources.MenuHryT6a;
				}
                if (this.picT6.Cursor != Cursors.Arrow)
				{
                    this.picT6.Cursor = Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Same hover logic, using maskaT7 and the T7 images.
		/// </summary>
		private void picT7_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				return;
			}

			if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
			{
                if (this.picT7.Image != Properties.Resources.MenuHryT7b)
				{
                    this.picT7.Image = Properties.Resources.MenuHryT7b;
				}
                if (this.picT7.Cursor != Cursors.Hand)
				{
                    this.picT7.Cursor = Cursors.Hand;
				}
			}
			else
			{
                if (this.picT7.Image != Properties.Resources.MenuHryT7a)
				{
                    this.picT7.Image = Properties.Resources.MenuHryT7a;
				}
                if (this.picT7.Cursor != Cursors.Arrow)
				{
                    this.picT7.Cursor = Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Same hover logic, using maskaT8 and the T8 images.
		/// </summary>
		private void picT8_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				return;
			}

			if (maskaT8.GetPixel(e.X, e.Y).Name == "ff000000")
			{
                if (this.picT8.Image != Properties.Resources.MenuHryT8b)
				{
                    this.picT8.Image = Properties.Resources.MenuHryT8b;
				}
                if (this.picT8.Cursor != Cursors.Hand)
				{
                    this.picT8.Cursor = Cursors.Hand;
				}
			}
			else
			{
                if (this.picT8.Image != Properties.Resources.MenuHryT8a)
				{
                    this.picT8.Image = Properties.Resources.MenuHryT8a;
				}
                if (this.picT8.Cursor != Cursors.Arrow)
				{
                    this.picT8.Cursor = Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Same hover logic, using maskaT9 and the T9 images.
		/// </summary>
		private void picT9_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				return;
			}

			if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
			{
                if (this.picT9.Image != Properties.Resources.MenuHryT9b)
				{
                    this.picT9.Image = Properties.Resources.MenuHryT9b;
				}
                if (this.picT9.Cursor != Cursors.Hand)
				{
                    this.picT9.Cursor = Cursors.Hand;
				}
			}
			else
			{
                if (this.picT9.Image != Properties.Resources.MenuHryT9a)
				{
                    this.picT9.Image = Properties.Resources.MenuHryT9a;
				}
                if (this.picT9.Cursor != Cursors.Arrow)
				{
                    this.picT9.Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// The bottom buttons swap to their 'b' image on enter and back to 'a' on leave, picking
		/// the language set the same way the constructor does; their hand cursor is set in
		/// InitializeComponent.
		/// </summary>
		private void picT10_MouseEnter(object sender, System.EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng")
			{
				this.picT10.Image = Properties.Resources.MenuHryENGT10b;
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				this.picT10.Image = Properties.Resources.MenuHryCZET10b;
			}
			else
			{
				this.picT10.Image = Properties.Resources.MenuHrySVKT10b;
			}
		}
		private void picT10_MouseLeave(object sender, System.EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng")
			{
				this.picT10.Image = Properties.Resources.MenuHryENGT10a;
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				this.picT10.Image = Properties.Resources.MenuHryCZET10a;
			}
			else
			{
				this.picT10.Image = Properties.Resources.MenuHrySVKT10a;
			}
		}
		private void picT11_MouseEnter(object sender, System.EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng")
			{
				this.picT11.Image = Properties.Resources.MenuHryENGT11b;
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				this.picT11.Image = Properties.Resources.MenuHryCZET11b;
			}
			else
			{
				this.picT11.Image = Properties.Resources.MenuHrySVKT11b;
			}
		}
		private void picT11_MouseLeave(object sender, System.EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng")
			{
				this.picT11.Image = Properties.Resources.MenuHryENGT11a;
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				this.picT11.Image = Properties.Resources.MenuHryCZET11a;
			}
			else
			{
				this.picT11.Image = Properties.Resources.MenuHrySVKT11a;
			}
		}
		private void picT12_MouseEnter(object sender, System.EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng")
			{
				this.picT12.Image = Properties.Resources.MenuHryENGT12b;
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				this.picT12.Image = Properties.Resources.MenuHryCZET12b;
			}
			else
			{
				this.picT12.Image = Properties.Resources.MenuHrySVKT12b;
			}
		}
		private void picT12_MouseLeave(object sender, System.EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng")
			{
				this.picT12.Image = Properties.Resources.MenuHryENGT12a;
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				this.picT12.Image = Properties.Resources.MenuHryCZET12a;
			}
			else
			{
				this.picT12.Image = Properties.Resources.MenuHrySVKT12a;
			}
		}
		private void picT13_MouseEnter(object sender, System.EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng")
			{
				this.picT13.Image = Properties.Resources.MenuHryENGT13b;
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				this.picT13.Image = Properties.Resources.MenuHryCZET13b;
			}
			else
			{
				this.picT13.Image = Properties.Resources.MenuHrySVKT13b;
			}
		}
		private void picT13_MouseLeave(object sender, System.EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng")
			{
				this.picT13.Image = Properties.Resources.MenuHryENGT13a;
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				this.picT13.Image = Properties.Resources.MenuHryCZET13a;
			}
			else
			{
				this.picT13.Image = Properties.Resources.MenuHrySVKT13a;
			}
		}

		/// <summary>
		/// Hover highlight for the user name; leaving restores black, which is the designer color.
		/// </summary>
		private void labUzivatel1_MouseEnter(object sender, System.EventArgs e)
		{
			this.labUzivatel1.ForeColor = Color.Gold;
		}
		private void labUzivatel1_MouseLeave(object sender, System.EventArgs e)
		{
			this.labUzivatel1.ForeColor = Color.Black;
		}

        /// <summary>
        /// Passes the click args and the mask on to CentralUI together with this form.
        /// </summary>
        private void picT1_Click(object sender, EventArgs e)
        {
			CentralUI.T1_Click(e, maskaT1, this);
        }
        private void picT3_Click(object sender, EventArgs e)
        {
			CentralUI.T3_Click(e, maskaT3, this);
        }
        /// <summary>
        /// T4 to T9 also need the player's team id, which is looked up again from the current-year
        /// career on every click.
        /// </summary>
        private void picT4_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The bottom buttons T10 to T12 only pass this form to CentralUI.
        /// </summary>
        private void picT10_Click(object sender, EventArgs e)
        {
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
            // CentralUI.T13_Click receives the header labels so it can refill them. The year list
            // is then rebuilt from konstanty[0].rok as read after that call, so the grid follows
            // whatever year it holds at that point.
            CentralUI.T13_Click(this.labUzivatel1, this.picUzivatel, this.labUzivatel2, this.labPeniaze, this.labKalendar, this.labTB);
			// rok
			int rok = Aplikacia.db.konstanty[0].rok;
			// Clearing the items first keeps the list at exactly two entries; setting
			// SelectedIndex again raises SelectedIndexChanged.
			this.cbRok.Items.Clear();
			this.cbRok.Items.Add(rok);
			this.cbRok.Items.Add(rok + 1);
			this.cbRok.SelectedIndex = 0;
			// nahraj jazdcov
			this.NahrajJazdcov();
        }

        private void labUzivatel1_Click(object sender, EventArgs e)
        {
            KarieraInfo frmKarieraInfo = new KarieraInfo();
            // Modal dialog: this form waits until KarieraInfo is closed.
            frmKarieraInfo.ShowDialog();
        }

		private void menuItem1_Click(object sender, EventArgs e)
		{
			// Cells[0] holds the driver id. Menu items 1 to 3 are visible only for rows whose id
			// is greater than 0 (see contextMenuStrip_Opening).
			int id_jazdca = (int)this.dataGridView1.SelectedRows[0].Cells[0].Value;
			JazdciInfo frmJazdciInfo = new JazdciInfo(id_jazdca);
			frmJazdciInfo.ShowDialog();
		}

		private void menuItem2_Click(object sender, EventArgs e)
		{
			int id_jazdca = (int)this.dataGridView1.SelectedRows[0].Cells[0].Value;
			JazdciTituly frmJazdciTituly = new JazdciTituly(id_jazdca);
			frmJazdciTituly.ShowDialog();
		}

		private void menuItem3_Click(object sender, EventArgs e)
		{
			int id_jazdca = (int)this.dataGridView1.SelectedRows[0].Cells[0].Value;
			JazdciStatistiky frmJazdciStatistiky = new JazdciStatistiky(id_jazdca);
			frmJazdciStatistiky.ShowDialog();
		}

        private void menuItem5_Click(object sender, EventArgs e)
        {
			// klikol som na predlzenie zmluvy
			int id_jazdca = (int)this.dataGridView1.SelectedRows[0].Cells[0].Value;
			// Row index + 1 is the contract position, matching NahrajJazdcov, which puts a driver
			// at Rows[pozicia - 1]. For example, the third row (index 2) is position 3.
			int miesto_na_pase = this.dataGridView1.SelectedRows[0].Index + 1;
			JazdciZmluva frmJazdciZmluva = new JazdciZmluva(id_jazdca, miesto_na_pase, true, -1);
			frmJazdciZmluva.ShowDialog();
			// The grid is reloaded after the modal dialog closes, so any contract change made
			// there is shown.
			this.NahrajJazdcov();
		}

        private void menuItem6_Click(object sender, EventArgs e)
        {
			int id_jazdca = (int)this.dataGridView1.SelectedRows[0].Cells[0].Value;
			string nazov = (string)this.dataGridView1.SelectedRows[0].Cells[2].Value;
			// The contract is cancelled as of the season selected in cbRok, not always the current
			// one.
			int start = (int)this.cbRok.Items[this.cbRok.SelectedIndex];

			// Answering No leaves everything unchanged.
			if (MessageBox.Show(Aplikacia.jazyk.VratVetu(618) + nazov + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			Simulacia.ZrusZmluvuSJazdcom(id_jazdca, start);

			// Finances are read again after the cancellation so that the money label matches the
			// stored balance.
			Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			Stajna moja_stajna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
			Financie financie = Informacie.VratFinanciePodlaPodmienky(moja_stajna.financie);

			// vypis informacie o financiach
			this.labPeniaze.Text = Informacie.VratRetazecPenazi(financie.stav);
			// znovu nahraj pasovake
			this.NahrajJazdcov();
		}

        private void menuItem4_Click(object sender, EventArgs e)
        {
			// stlacil som pole s vlajkou: - prazdny jazdec
			int zmena = (int)this.cbRok.Items[this.cbRok.SelectedIndex] - Aplikacia.db.konstanty[0].rok;
			int miesto_na_pase = this.dataGridView1.SelectedRows[0].Index + 1;
			int start = (int)this.cbRok.Items[this.cbRok.SelectedIndex];

			// For the next season, a slot is blocked if a pending offer (kolo_vyjadrenia != -1)
			// exists for that position and season, or for that position with a different start
			// whose contract still runs past next season. For example, with the current year 2010,
			// a pending offer starting 2010 with dlzka 2 gives rozdiel 2 > 1 and blocks the 2011
			// slot, while dlzka 1 gives rozdiel 1 and lets it through.
			if (start != Aplikacia.db.konstanty[0].rok)
			{
				foreach (Z1 zmluva in Aplikacia.db.temp.na_podpis)
				{
					if (zmluva.kolo_vyjadrenia != -1)
					{
						if (zmluva.start == start && zmluva.pozicia == miesto_na_pase)
						{
							Jazdec jazdec_pre_voidbox = Informacie.VratJazdcaPodlaPodmienky(zmluva.jazdec);
							// The localized message's #1# placeholder is replaced with the
							// blocking driver's full name; the handler then stops at the first
							// match.
							string info = Aplikacia.jazyk.VratVetu(620).Replace("#1#", jazdec_pre_voidbox.meno + " " + jazdec_pre_voidbox.priezvisko);
							MessageBox.Show(info, Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						}
						else if (zmluva.start != start && zmluva.pozicia == miesto_na_pase)
						{
							int rozdiel = zmluva.start + zmluva.dlzka - Aplikacia.db.konstanty[0].rok;
							if (rozdiel > 1)
							{
								Jazdec jazdec_pre_voidbox = Informacie.VratJazdcaPodlaPodmienky(zmluva.jazdec);
								string info = Aplikacia.jazyk.VratVetu(620).Replace("#1#", jazdec_pre_voidbox.meno + " " + jazdec_pre_voidbox.priezvisko);
								MessageBox.Show(info, Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
								return;
							}
						}
					}
				}
			}
			else
			{
				// For the current season, only a pending offer for the same season and position
				// blocks the slot.
				foreach (Z1 zmluva in Aplikacia.db.temp.na_podpis)
				{
					if (zmluva.kolo_vyjadrenia != -1)
					{
						if (zmluva.start == start && zmluva.pozicia == miesto_na_pase)
						{
							Jazdec jazdec_pre_voidbox = Informacie.VratJazdcaPodlaPodmienky(zmluva.jazdec);
							string info = Aplikacia.jazyk.VratVetu(620).Replace("#1#", jazdec_pre_voidbox.meno + " " + jazdec_pre_voidbox.priezvisko);
							MessageBox.Show(info, Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						}
					}
				}
			}

			// Hiring is also refused when the current round equals kalendar_max, the same
			// condition that hides contract extension.
			if (Aplikacia.db.konstanty[0].aktualne_kolo == Aplikacia.db.konstanty[0].kalendar_max)
			{
				MessageBox.Show(Aplikacia.jazyk.VratVetu(621), Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// Opens the driver list with the season offset and target position, then hides and
			// disposes the form held in Aplikacia.frmJazdci.
			Aplikacia.frmJazdciZoznam = new JazdciZoznam(zmena, miesto_na_pase);
			Aplikacia.frmJazdciZoznam.Show();
			Aplikacia.frmJazdci.Hide();
			Aplikacia.frmJazdci.Dispose();

		}



		// --------------------- //
		//     FUNKCIE           //
		// --------------------- //

		private void NahrajJazdcov()
		{
			// The rows come from the season selected in cbRok, but the career (team and series) is
			// always taken from the current year.
			int rok = (int)this.cbRok.Items[this.cbRok.SelectedIndex];
			Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Seria seria = Informacie.VratSeriuPodlaPodmienky(kariera.seria);

			// vymaz
			this.dataGridView1.Rows.Clear();

			// zaloz prazdny jazdec bitmapu
			MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("default.png"));

			// vytvor prazdne
			for (int i = 0; i < seria.max; i++)
			{
				// Builds seria.max numbered empty rows plus one extra row labelled "T", each with
				// id -1. For example, with seria.max = 2 the rows are "1.", "2." and "T", and a
				// contract with pozicia 3 lands on the T row.
				this.dataGridView1.Rows.Add(-1, (i + 1).ToString() + ".", " ", " ", Image.FromStream(ms), Image.FromStream(ms), " ", " ");
			}
			this.dataGridView1.Rows.Add(-1, "T", " ", " ", Image.FromStream(ms), Image.FromStream(ms), " ", " ");

			// vytvor jazdcov
			List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky2(rok, kariera.stajna);
			for (int i = 0; i < jazdci.Count; i++)
			{
				Z1 zmluva = Informacie.VratZ1PodlaPodmienky1(jazdci[i].id, rok);
				// rozdiel is the number of contract years left from the shown season: 1 selects
				// sentence 615, 2 to 4 select 616, and anything else (5 or more, or 0 or less)
				// selects 617. For example, start 2010, dlzka 3 and rok 2011 give 2, shown as "2 "
				// plus sentence 616.
				int rozdiel = zmluva.start + zmluva.dlzka - rok;
				int _rozdiel;
				if (rozdiel == 1)
				{
					_rozdiel = 615;
				}
				else if ((rozdiel > 1) && (rozdiel < 5))
				{
					_rozdiel = 616;
				}
				else
				{
					_rozdiel = 617;
				}

				// Writing the real id over -1 is what makes the context menu treat the row as a
				// driver.
				this.dataGridView1.Rows[zmluva.pozicia - 1].Cells[0].Value = jazdci[i].id;
				this.dataGridView1.Rows[zmluva.pozicia - 1].Cells[2].Value = jazdci[i].meno + " " + jazdci[i].priezvisko;
				this.dataGridView1.Rows[zmluva.pozicia - 1].Cells[3].Value = jazdci[i].vek;

				Stat stat = Informacie.VratStatPodlaPodmienky(jazdci[i].stat);
				this.dataGridView1.Rows[zmluva.pozicia - 1].Cells[4].Value = stat.vlajka;

				// hodnota 80 (maximum atributu)
				this.dataGridView1.Rows[zmluva.pozicia - 1].Cells[5].Value = Vypocty.VypocitajHviezdy(80, Vypocty.VypocitajKvalituJazdca(jazdci[i].id));
				this.dataGridView1.Rows[zmluva.pozicia - 1].Cells[6].Value = rozdiel.ToString() + " " + Aplikacia.jazyk.VratVetu(_rozdiel);
                this.dataGridView1.Rows[zmluva.pozicia - 1].Cells[7].Value = Informacie.VratRetazecPenazi(zmluva.plat);
			}
		}

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The selected row's hidden id decides the menu: a driver (id > 0) gets info, titles,
			// statistics and cancel, while an empty slot gets only the hire item.
			int id_jazdca = (int)this.dataGridView1.SelectedRows[0].Cells[0].Value;
			Jazdec jazdec = Informacie.VratJazdcaPodlaPodmienky(id_jazdca);
			int rok = Aplikacia.db.konstanty[0].rok;

			if (id_jazdca > 0)
			{
                this.menuItem1.Visible = true;
				this.menuItem2.Visible = true;
				this.menuItem3.Visible = true;
				this.stripSeparator1.Visible = true;
				this.menuItem4.Visible = false;
                this.menuItem6.Visible = true;

                // Extension is offered only if all of these hold: the current-year contract ends
                // after this season (start + dlzka - rok == 1; for example, with rok 2010, start
                // 2009 and dlzka 2 give 1), jazdec.koniec is 0, there is no contract yet for rok +
                // 1, there is no pending offer at this row's position, and the last round has not
                // been reached.
                Z1 pas = Informacie.VratZ1PodlaPodmienky1(id_jazdca, rok);
				// pri povoleni predlzit zmluvu - over si trebaju chce predlzit na 1 rok a ci uz nebol na podpis, 
				// tak to tam kurva nimoze dat 2 krat!! (kvoli o to ti islo)
				if ((pas != null) && ((pas.start + pas.dlzka - rok) == 1) && (jazdec.koniec == 0))
				{
                    Z1 pas2 = Informacie.VratZ1PodlaPodmienky1(id_jazdca, rok + 1);
					if (pas2 == null)
					{
						this.menuItem5.Visible = true;
						foreach (Z1 temp in Aplikacia.db.temp.na_podpis)
						{
							// Any pending offer at the same position hides the item, whatever its
							// season; later entries in the loop can only keep it hidden.
							if ((temp.kolo_vyjadrenia != -1) && (temp.pozicia == this.dataGridView1.SelectedRows[0].Index + 1))
							{
								this.menuItem5.Visible = false;
							}
						}

						if (Aplikacia.db.konstanty[0].aktualne_kolo == Aplikacia.db.konstanty[0].kalendar_max)
						{
							this.menuItem5.Visible = false;
						}
					}
					else
					{
						this.menuItem5.Visible = false;
					}
				}
				else
				{
					this.menuItem5.Visible = false;
				}


			}
			else
			{
				this.menuItem1.Visible = false;
				this.menuItem2.Visible = false;
				this.menuItem3.Visible = false;
				this.stripSeparator1.Visible = false;
				this.menuItem4.Visible = true;
				this.menuItem5.Visible = false;
				this.menuItem6.Visible = false;
			}
		}

		/// <summary>
		/// Every change of season rebuilds the grid for the newly selected year.
		/// </summary>
		private void cbRok_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.NahrajJazdcov();
		}

		/// <summary>
		/// Releases the components container, and with it the context menu, before the base form
		/// disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out all controls and wires every event handler used above; picT2 gets
		/// no handlers, and the form's own MouseMove goes to Mail_MouseMove. The design-time texts
		/// and bottom bar images are replaced by the constructor, and the column order set here is
		/// the one the cell indexes rely on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle stylHlavicky = new DataGridViewCellStyle();
			DataGridViewCellStyle stylRiadkov = new DataGridViewCellStyle();
			DataGridViewCellStyle stylVek = new DataGridViewCellStyle();
			DataGridViewCellStyle stylPlat = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JazdciOkno));
			this.picT1 = new PictureBox();
			this.picT2 = new PictureBox();
			this.picT3 = new PictureBox();
			this.picT4 = new PictureBox();
			this.picT5 = new PictureBox();
			this.picT6 = new PictureBox();
			this.picT7 = new PictureBox();
			this.picT8 = new PictureBox();
			this.picT9 = new PictureBox();
			this.picLista = new PictureBox();
			this.picT10 = new PictureBox();
			this.picT11 = new PictureBox();
			this.picT12 = new PictureBox();
			this.picT13 = new PictureBox();
			this.labObrazovka = new Label();
			this.picUzivatel = new PictureBox();
			this.labUzivatel1 = new Label();
			this.labUzivatel2 = new Label();
			this.dataGridView1 = new DataGridView();
			this.id = new DataGridViewTextBoxColumn();
			this.P = new DataGridViewTextBoxColumn();
			this.Nazov = new DataGridViewTextBoxColumn();
			this.Vek = new DataGridViewTextBoxColumn();
			this.Stat = new DataGridViewImageColumn();
			this.Kvalita = new DataGridViewImageColumn();
			this.Zmluva = new DataGridViewTextBoxColumn();
			this.Plat = new DataGridViewTextBoxColumn();
			this.contextMenuStrip = new ContextMenuStrip(this.components);
			this.menuItem1 = new ToolStripMenuItem();
			this.menuItem2 = new ToolStripMenuItem();
			this.menuItem3 = new ToolStripMenuItem();
			this.stripSeparator1 = new ToolStripSeparator();
			this.menuItem4 = new ToolStripMenuItem();
			this.menuItem5 = new ToolStripMenuItem();
			this.menuItem6 = new ToolStripMenuItem();
			this.cbRok = new ComboBox();
			this.labKalendar = new Label();
			this.labPeniaze = new Label();
			this.labTB = new Label();
			this.labJazdec = new Label();
			this.picJazdec = new PictureBox();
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
			((System.ComponentModel.ISupportInitialize)(this.picJazdec)).BeginInit();
			this.SuspendLayout();
			// 
			// picT1
			// 
			this.picT1.Image = Properties.Resources.MenuHryT1a;
			this.picT1.Location = new Point(9, 62);
			this.picT1.Name = "picT1";
			this.picT1.Size = new Size(48, 40);
			this.picT1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT1.TabIndex = 0;
			this.picT1.TabStop = false;
			this.picT1.Click += new EventHandler(this.picT1_Click);
			this.picT1.MouseMove += new MouseEventHandler(this.picT1_MouseMove);
			// 
			// picT2
			// 
			this.picT2.Image = Properties.Resources.MenuHryT2a;
			this.picT2.Location = new Point(9, 109);
			this.picT2.Name = "picT2";
			this.picT2.Size = new Size(49, 46);
			this.picT2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT2.TabIndex = 1;
			this.picT2.TabStop = false;
			// 
			// picT3
			// 
			this.picT3.Image = Properties.Resources.MenuHryT3a;
			this.picT3.Location = new Point(9, 163);
			this.picT3.Name = "picT3";
			this.picT3.Size = new Size(52, 53);
			this.picT3.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT3.TabIndex = 2;
			this.picT3.TabStop = false;
			this.picT3.Click += new EventHandler(this.picT3_Click);
			this.picT3.MouseMove += new MouseEventHandler(this.picT3_MouseMove);
			// 
			// picT4
			// 
			this.picT4.Image = Properties.Resources.MenuHryT4a;
			this.picT4.Location = new Point(2, 224);
			this.picT4.Name = "picT4";
			this.picT4.Size = new Size(63, 49);
			this.picT4.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT4.TabIndex = 3;
			this.picT4.TabStop = false;
			this.picT4.Click += new EventHandler(this.picT4_Click);
			this.picT4.MouseMove += new MouseEventHandler(this.picT4_MouseMove);
			// 
			// picT5
			// 
			this.picT5.Image = Properties.Resources.MenuHryT5a;
			this.picT5.Location = new Point(7, 279);
			this.picT5.Name = "picT5";
			this.picT5.Size = new Size(52, 52);
			this.picT5.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT5.TabIndex = 4;
			this.picT5.TabStop = false;
			this.picT5.Click += new EventHandler(this.picT5_Click);
			this.picT5.MouseMove += new MouseEventHandler(this.picT5_MouseMove);
			// 
			// picT6
			// 
			this.picT6.Image = Properties.Resources.MenuHryT6a;
			this.picT6.Location = new Point(9, 340);
			this.picT6.Name = "picT6";
			this.picT6.Size = new Size(52, 53);
			this.picT6.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT6.TabIndex = 5;
			this.picT6.TabStop = false;
			this.picT6.Click += new EventHandler(this.picT6_Click);
			this.picT6.MouseMove += new MouseEventHandler(this.picT6_MouseMove);
			// 
			// picT7
			// 
			this.picT7.Image = Properties.Resources.MenuHryT7a;
			this.picT7.Location = new Point(10, 401);
			this.picT7.Name = "picT7";
			this.picT7.Size = new Size(49, 52);
			this.picT7.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT7.TabIndex = 6;
			this.picT7.TabStop = false;
			this.picT7.Click += new EventHandler(this.picT7_Click);
			this.picT7.MouseMove += new MouseEventHandler(this.picT7_MouseMove);
			// 
			// picT8
			// 
			this.picT8.Image = Properties.Resources.MenuHryT8a;
			this.picT8.Location = new Point(10, 460);
			this.picT8.Name = "picT8";
			this.picT8.Size = new Size(48, 48);
			this.picT8.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT8.TabIndex = 7;
			this.picT8.TabStop = false;
			this.picT8.Click += new EventHandler(this.picT8_Click);
			this.picT8.MouseMove += new MouseEventHandler(this.picT8_MouseMove);
			// 
			// picT9
			// 
			this.picT9.Image = Properties.Resources.MenuHryT9a;
			this.picT9.Location = new Point(9, 513);
			this.picT9.Name = "picT9";
			this.picT9.Size = new Size(49, 45);
			this.picT9.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT9.TabIndex = 8;
			this.picT9.TabStop = false;
			this.picT9.Click += new EventHandler(this.picT9_Click);
			this.picT9.MouseMove += new MouseEventHandler(this.picT9_MouseMove);
			// 
			// picLista
			// 
			this.picLista.Image = Properties.Resources.MenuHryENGLista;
			this.picLista.Location = new Point(0, 568);
			this.picLista.Name = "picLista";
			this.picLista.Size = new Size(800, 32);
			this.picLista.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picLista.TabIndex = 9;
			this.picLista.TabStop = false;
			// 
			// picT10
			// 
			this.picT10.Cursor = Cursors.Hand;
			this.picT10.Image = Properties.Resources.MenuHryENGT10a;
			this.picT10.Location = new Point(118, 570);
			this.picT10.Name = "picT10";
			this.picT10.Size = new Size(113, 25);
			this.picT10.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT10.TabIndex = 10;
			this.picT10.TabStop = false;
			this.picT10.MouseLeave += new EventHandler(this.picT10_MouseLeave);
			this.picT10.Click += new EventHandler(this.picT10_Click);
			this.picT10.MouseEnter += new EventHandler(this.picT10_MouseEnter);
			// 
			// picT11
			// 
			this.picT11.Cursor = Cursors.Hand;
			this.picT11.Image = Properties.Resources.MenuHryENGT11a;
			this.picT11.Location = new Point(272, 570);
			this.picT11.Name = "picT11";
			this.picT11.Size = new Size(117, 24);
			this.picT11.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT11.TabIndex = 11;
			this.picT11.TabStop = false;
			this.picT11.MouseLeave += new EventHandler(this.picT11_MouseLeave);
			this.picT11.Click += new EventHandler(this.picT11_Click);
			this.picT11.MouseEnter += new EventHandler(this.picT11_MouseEnter);
			// 
			// picT12
			// 
			this.picT12.Cursor = Cursors.Hand;
			this.picT12.Image = Properties.Resources.MenuHryENGT12a;
			this.picT12.Location = new Point(429, 570);
			this.picT12.Name = "picT12";
			this.picT12.Size = new Size(120, 24);
			this.picT12.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT12.TabIndex = 12;
			this.picT12.TabStop = false;
			this.picT12.MouseLeave += new EventHandler(this.picT12_MouseLeave);
			this.picT12.Click += new EventHandler(this.picT12_Click);
			this.picT12.MouseEnter += new EventHandler(this.picT12_MouseEnter);
			// 
			// picT13
			// 
			this.picT13.Cursor = Cursors.Hand;
			this.picT13.Image = Properties.Resources.MenuHryENGT13a;
			this.picT13.Location = new Point(589, 570);
			this.picT13.Name = "picT13";
			this.picT13.Size = new Size(103, 24);
			this.picT13.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT13.TabIndex = 13;
			this.picT13.TabStop = false;
			this.picT13.MouseLeave += new EventHandler(this.picT13_MouseLeave);
			this.picT13.Click += new EventHandler(this.picT13_Click);
			this.picT13.MouseEnter += new EventHandler(this.picT13_MouseEnter);
			// 
			// labObrazovka
			// 
			this.labObrazovka.BackColor = Color.Transparent;
			this.labObrazovka.Font = new Font("Arial Black", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.labObrazovka.ForeColor = Color.Black;
			this.labObrazovka.Location = new Point(520, 4);
			this.labObrazovka.Name = "labObrazovka";
			this.labObrazovka.Size = new Size(276, 30);
			this.labObrazovka.TabIndex = 15;
			this.labObrazovka.Text = "Mail Box";
			this.labObrazovka.TextAlign = ContentAlignment.MiddleRight;
			// 
			// picUzivatel
			// 
			this.picUzivatel.BackColor = Color.Transparent;
			this.picUzivatel.Location = new Point(16, 35);
			this.picUzivatel.Name = "picUzivatel";
			this.picUzivatel.Size = new Size(18, 12);
			this.picUzivatel.TabIndex = 16;
			this.picUzivatel.TabStop = false;
			// 
			// labUzivatel1
			// 
			this.labUzivatel1.AutoSize = true;
			this.labUzivatel1.BackColor = Color.Transparent;
			this.labUzivatel1.Cursor = Cursors.Hand;
			this.labUzivatel1.Font = new Font("Arial Black", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.labUzivatel1.ForeColor = Color.Black;
			this.labUzivatel1.Location = new Point(10, 4);
			this.labUzivatel1.Name = "labUzivatel1";
			this.labUzivatel1.Size = new Size(170, 30);
			this.labUzivatel1.TabIndex = 17;
			this.labUzivatel1.Text = "Martin Hruska";
			this.labUzivatel1.TextAlign = ContentAlignment.MiddleLeft;
			this.labUzivatel1.MouseLeave += new EventHandler(this.labUzivatel1_MouseLeave);
			this.labUzivatel1.Click += new EventHandler(this.labUzivatel1_Click);
			this.labUzivatel1.MouseEnter += new EventHandler(this.labUzivatel1_MouseEnter);
			// 
			// labUzivatel2
			// 
			this.labUzivatel2.BackColor = Color.Transparent;
			this.labUzivatel2.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.labUzivatel2.ForeColor = Color.Black;
			this.labUzivatel2.Location = new Point(38, 33);
			this.labUzivatel2.Name = "labUzivatel2";
			this.labUzivatel2.Size = new Size(200, 15);
			this.labUzivatel2.TabIndex = 18;
			this.labUzivatel2.Text = "Manažér, Ferrari";
			this.labUzivatel2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BackgroundColor = Color.DarkRed;
			this.dataGridView1.BorderStyle = BorderStyle.None;
			stylHlavicky.Alignment = DataGridViewContentAlignment.MiddleCenter;
			stylHlavicky.BackColor = SystemColors.Control;
			stylHlavicky.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			stylHlavicky.ForeColor = SystemColors.WindowText;
			stylHlavicky.SelectionBackColor = SystemColors.Highlight;
			stylHlavicky.SelectionForeColor = SystemColors.HighlightText;
			stylHlavicky.WrapMode = DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = stylHlavicky;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
				this.id,
				this.P,
				this.Nazov,
				this.Vek,
				this.Stat,
				this.Kvalita,
				this.Zmluva,
				this.Plat});
			this.dataGridView1.ContextMenuStrip = this.contextMenuStrip;
			this.dataGridView1.Cursor = Cursors.Hand;
			this.dataGridView1.GridColor = Color.Black;
			this.dataGridView1.Location = new Point(107, 120);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			stylRiadkov.BackColor = Color.DarkRed;
			stylRiadkov.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			stylRiadkov.ForeColor = Color.Gold;
			stylRiadkov.SelectionBackColor = Color.Gold;
			stylRiadkov.SelectionForeColor = Color.Black;
			this.dataGridView1.RowsDefaultCellStyle = stylRiadkov;
			this.dataGridView1.ScrollBars = ScrollBars.Vertical;
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new Size(654, 137);
			this.dataGridView1.TabIndex = 22;
			// 
			// id
			// 
			this.id.HeaderText = "id";
			this.id.Name = "id";
			this.id.ReadOnly = true;
			this.id.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.id.Visible = false;
			// 
			// P
			// 
			this.P.HeaderText = "P";
			this.P.Name = "P";
			this.P.ReadOnly = true;
			this.P.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.P.Width = 25;
			// 
			// Nazov
			// 
			this.Nazov.HeaderText = "Meno";
			this.Nazov.Name = "Nazov";
			this.Nazov.ReadOnly = true;
			this.Nazov.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Nazov.Width = 200;
			// 
			// Vek
			// 
			stylVek.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Vek.DefaultCellStyle = stylVek;
			this.Vek.HeaderText = "Vek";
			this.Vek.Name = "Vek";
			this.Vek.ReadOnly = true;
			this.Vek.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Vek.Width = 40;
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
			// Zmluva
			// 
			this.Zmluva.HeaderText = "Zmluva";
			this.Zmluva.Name = "Zmluva";
			this.Zmluva.ReadOnly = true;
			this.Zmluva.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Zmluva.Width = 80;
			// 
			// Plat
			// 
			stylPlat.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Plat.DefaultCellStyle = stylPlat;
			this.Plat.HeaderText = "Plat";
			this.Plat.Name = "Plat";
			this.Plat.ReadOnly = true;
			this.Plat.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Plat.Width = 90;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.BackColor = Color.DarkRed;
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.menuItem1,
				this.menuItem2,
				this.menuItem3,
				this.stripSeparator1,
				this.menuItem4,
				this.menuItem5,
				this.menuItem6});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new Size(192, 142);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// menuItem1
			// 
			this.menuItem1.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.menuItem1.ForeColor = Color.Gold;
			this.menuItem1.Image = Properties.Resources.JazdciInfo6;
			this.menuItem1.Name = "menuItem1";
			this.menuItem1.Size = new Size(191, 22);
			this.menuItem1.Text = "Informácie";
			this.menuItem1.Click += new EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.menuItem2.ForeColor = Color.Gold;
			this.menuItem2.Image = Properties.Resources.JazdciInfo5;
			this.menuItem2.Name = "menuItem2";
			this.menuItem2.Size = new Size(191, 22);
			this.menuItem2.Text = "Tituly";
			this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.menuItem3.ForeColor = Color.Gold;
			this.menuItem3.Image = Properties.Resources.JazdciInfo4;
			this.menuItem3.Name = "menuItem3";
			this.menuItem3.Size = new Size(191, 22);
			this.menuItem3.Text = "Štatistiky";
			this.menuItem3.Click += new EventHandler(this.menuItem3_Click);
			// 
			// stripSeparator1
			// 
			this.stripSeparator1.Name = "stripSeparator1";
			this.stripSeparator1.Size = new Size(188, 6);
			// 
			// menuItem4
			// 
			this.menuItem4.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.menuItem4.ForeColor = Color.Gold;
			this.menuItem4.Image = Properties.Resources.JazdciInfo2;
			this.menuItem4.Name = "menuItem4";
			this.menuItem4.Size = new Size(191, 22);
			this.menuItem4.Text = "Angažovať jazdca";
			this.menuItem4.Click += new EventHandler(this.menuItem4_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.menuItem5.ForeColor = Color.Gold;
			this.menuItem5.Image = Properties.Resources.JazdciInfo1;
			this.menuItem5.Name = "menuItem5";
			this.menuItem5.Size = new Size(191, 22);
			this.menuItem5.Text = "Predĺžiť zmluvu";
			this.menuItem5.Click += new EventHandler(this.menuItem5_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.menuItem6.ForeColor = Color.Gold;
			this.menuItem6.Image = Properties.Resources.JazdciInfo3;
			this.menuItem6.Name = "menuItem6";
			this.menuItem6.Size = new Size(191, 22);
			this.menuItem6.Text = "Zrušiť zmluvu";
			this.menuItem6.Click += new EventHandler(this.menuItem6_Click);
			// 
			// cbRok
			// 
			this.cbRok.Cursor = Cursors.Hand;
			this.cbRok.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbRok.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.cbRok.FormattingEnabled = true;
			this.cbRok.Location = new Point(354, 280);
			this.cbRok.Name = "cbRok";
			this.cbRok.Size = new Size(158, 23);
			this.cbRok.TabIndex = 24;
			this.cbRok.SelectedIndexChanged += new EventHandler(this.cbRok_SelectedIndexChanged);
			// 
			// labKalendar
			// 
			this.labKalendar.BackColor = Color.Transparent;
			this.labKalendar.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.labKalendar.ForeColor = Color.Gold;
			this.labKalendar.Location = new Point(591, 33);
			this.labKalendar.Name = "labKalendar";
			this.labKalendar.Size = new Size(200, 15);
			this.labKalendar.TabIndex = 26;
			this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
			this.labKalendar.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labPeniaze
			// 
			this.labPeniaze.BackColor = Color.Transparent;
			this.labPeniaze.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.labPeniaze.ForeColor = Color.Gold;
			this.labPeniaze.Location = new Point(465, 33);
			this.labPeniaze.Name = "labPeniaze";
			this.labPeniaze.Size = new Size(120, 15);
			this.labPeniaze.TabIndex = 25;
			this.labPeniaze.Text = "2 876 564 321 €";
			this.labPeniaze.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labTB
			// 
			this.labTB.BackColor = Color.Transparent;
			this.labTB.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.labTB.ForeColor = Color.Gold;
			this.labTB.Location = new Point(244, 33);
			this.labTB.Name = "labTB";
			this.labTB.Size = new Size(97, 15);
			this.labTB.TabIndex = 79;
			this.labTB.Text = "1000 TB";
			this.labTB.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// labJazdec
			// 
			this.labJazdec.BackColor = Color.Transparent;
			this.labJazdec.Font = new Font("Arial Black", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.labJazdec.ForeColor = Color.Gold;
			this.labJazdec.Location = new Point(379, 324);
			this.labJazdec.Name = "labJazdec";
			this.labJazdec.Size = new Size(364, 129);
			this.labJazdec.TabIndex = 80;
			this.labJazdec.Text = "...";
			this.labJazdec.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// picJazdec
			// 
			this.picJazdec.BackColor = Color.DarkRed;
			this.picJazdec.BorderStyle = BorderStyle.FixedSingle;
			this.picJazdec.Image = Properties.Resources.JazdciVolant;
			this.picJazdec.Location = new Point(118, 335);
			this.picJazdec.Name = "picJazdec";
			this.picJazdec.Size = new Size(240, 110);
			this.picJazdec.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picJazdec.TabIndex = 81;
			this.picJazdec.TabStop = false;
			// 
			// JazdciOkno
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.Jazdci;
			this.ClientSize = new Size(800, 600);
			this.Controls.Add(this.picJazdec);
			this.Controls.Add(this.labJazdec);
			this.Controls.Add(this.labTB);
			this.Controls.Add(this.labKalendar);
			this.Controls.Add(this.labPeniaze);
			this.Controls.Add(this.dataGridView1);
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
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "JazdciOkno";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.FormClosed += new FormClosedEventHandler(this.PoZatvoreniOkna);
			this.FormClosing += new FormClosingEventHandler(this.PredZatvorenimOkna);
			this.MouseMove += new MouseEventHandler(this.Mail_MouseMove);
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
			((System.ComponentModel.ISupportInitialize)(this.picJazdec)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
