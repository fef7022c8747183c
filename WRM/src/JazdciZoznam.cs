/*
 * Shows a grid of drivers for one target season and lets the user narrow it by country, age range
 * and contract state, open detail dialogs for the selected row, or offer a driver a contract. The
 * target season is the stored year constant plus the rok offset given to the constructor. Each
 * filter combo box stores its choice in a field and then reloads the whole grid through
 * NahrajJazdcov with all four current filters. The context menu's Opening handler decides whether
 * the contract item may be shown, and the hire handler can replace this form with the drivers
 * window. The side and bottom picture buttons only swap hover images and pass clicks to CentralUI.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace WRM
{
	public partial class JazdciZoznam : Form
	{
		/// <summary>
		/// Passed unchanged to the contract dialog, and compared against the pozicia of pending
		/// contracts when deciding whether the contract menu item is offered.
		/// </summary>
		private int pozicia;
		/// <summary>
		/// Offset in seasons added to konstanty[0].rok to get the season whose drivers and
		/// contracts are listed; a nonzero value also lets a driver's koniec field hide the
		/// contract item.
		/// </summary>
		private int rok;

		/// <summary>
		/// Holds the same List object as Aplikacia.db.staty, because a List assignment copies only
		/// the reference, so the name sort in the constructor reorders the shared list too. Combo
		/// index i maps to staty[i-1] because index 0 is a blank entry.
		/// </summary>
		private List<Stat> staty;
		/// <summary>
		/// Country id to filter by, or -1 while the blank combo entry is selected.
		/// </summary>
		private int filter_stat;
		/// <summary>
		/// Lower age bound, or -1 for none; set to combo index + 14, so index 1 gives 15.
		/// </summary>
		private int filter_vek_od;
		/// <summary>
		/// Upper age bound, or -1 for none; uses the same index + 14 mapping as the lower bound.
		/// </summary>
		private int filter_vek_do;
		/// <summary>
		/// Contract-state filter, kept in step with cbZmluva's selected index.
		/// </summary>
		private ZmluvaStav filter_zmluva;
		
		/// <summary>
		/// Hit masks for the nine side buttons: a mask pixel whose color name is ff000000 (opaque
		/// black) at the cursor position counts as being on the button. Each mask is also handed to
		/// the matching CentralUI click method.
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

		public JazdciZoznam(int rok, int pozicia)
		{
			InitializeComponent();
			
			// The window title is built from the application name and version.
			this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
			
			this.rok = rok;
			this.pozicia = pozicia;

			labObrazovka.Text = Aplikacia.jazyk.VratVetu(1201);
			// Column 0 is the hidden id column, so the localized headers start at column 1.
			dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(1202);
			dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(1203);
			dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(1204);
			dataGridView.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(1205);
			dataGridView.Columns[5].HeaderText = Aplikacia.jazyk.VratVetu(1206);
			dataGridView.Columns[6].HeaderText = Aplikacia.jazyk.VratVetu(1207);
			menuItem1.Text = Aplikacia.jazyk.VratVetu(1208);
			menuItem2.Text = Aplikacia.jazyk.VratVetu(1209);
			menuItem3.Text = Aplikacia.jazyk.VratVetu(1210);
			menuItem4.Text = Aplikacia.jazyk.VratVetu(1211);
			labText1.Text = Aplikacia.jazyk.VratVetu(1212);
			labText2.Text = Aplikacia.jazyk.VratVetu(1213);
			labText3.Text = Aplikacia.jazyk.VratVetu(1214);
			labText4.Text = Aplikacia.jazyk.VratVetu(1215);

			// All filters start unset, matching the blank or first entries the combo boxes start
			// on.
			filter_stat = -1;
			filter_vek_od = -1;
			filter_vek_do = -1;
			filter_zmluva = ZmluvaStav.Vsetky;

			maskaT1 = Properties.Resources.MenuHryT1c;
			maskaT2 = Properties.Resources.MenuHryT2c;
			maskaT3 = Properties.Resources.MenuHryT3c;
			maskaT4 = Properties.Resources.MenuHryT4c;
			maskaT5 = Properties.Resources.MenuHryT5c;
			maskaT6 = Properties.Resources.MenuHryT6c;
			maskaT7 = Properties.Resources.MenuHryT7c;
			maskaT8 = Properties.Resources.MenuHryT8c;
			maskaT9 = Properties.Resources.MenuHryT9c;
			
			// The country list is sorted by name before filling cbStat, so the combo order and the
			// staty indices stay aligned.
			staty = Aplikacia.db.staty;
			staty.Sort(Informacie.StatComparerMeno);
			// The blank entry at index 0 means "any country" and shifts every country by one
			// index.
			cbStat.Items.Add(" ");
			foreach(Stat stat in staty)
			{
				cbStat.Items.Add(stat.meno);
			}
			
			cbVekOd.Items.Add(" ");
			cbVekDo.Items.Add(" ");
			
			// Adds ages 15 through 50: i runs from 14 to 49 and adds i+1, so combo index k holds
			// age k+14 (index 1 is 15, index 36 is 50), which the age handlers rely on.
			for(int i=14;i<50;i++)
			{
				cbVekOd.Items.Add(i+1);
				cbVekDo.Items.Add(i+1);
			}
			
			// The three items must stay in this order, because cbZmluva_SelectedIndexChanged maps
			// index 0, 1 and any other index to Vsetky, Konciaca and Bez.
			cbZmluva.Items.Add(Aplikacia.jazyk.VratVetu(1216));
			cbZmluva.Items.Add(Aplikacia.jazyk.VratVetu(1217));
			cbZmluva.Items.Add(Aplikacia.jazyk.VratVetu(1218));
			
			// Changing the index from -1 to 0 raises cbZmluva_SelectedIndexChanged, which sets
			// Vsetky and loads the grid once before the explicit load below.
			cbZmluva.SelectedIndex = 0;
			
			// Chooses the bottom-bar images per language; any value other than "eng" or "cze"
			// falls to the last branch. Positions differ because each language's images have
			// different widths. The hover handlers for picT10–picT13 must use the same three-way
			// test.
			if(Aplikacia.typ_jazyka == "eng")
			{
				picLista.Image = WRM.Properties.Resources.MenuHryENGLista;
				
				picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
				picT10.Location = new Point(118,570);
				
				picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
				picT11.Location = new Point(272,570);
				
				picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
				picT12.Location = new Point(429,570);
				
				picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
				picT13.Location = new Point(589,570);
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picLista.Image = WRM.Properties.Resources.MenuHryCZELista;
				
				picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
				picT10.Location = new Point(118,568);
				
				picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
				picT11.Location = new Point(292,568);
				
				picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
				picT12.Location = new Point(452,568);

				picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
				picT13.Location = new Point(620,568);
			}
			else
			{
				picLista.Image = WRM.Properties.Resources.MenuHrySVKLista;
				
				picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
				picT10.Location = new Point(118,568);
				
				picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
				picT11.Location = new Point(298,568);
				
				picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
				picT12.Location = new Point(456,568);

				picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
				picT13.Location = new Point(627,568);
			}
			
			// The header always describes user 0, the career for the current stored year, and that
			// career's team.
			labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
			Stat stat_uzivatela = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
			picUzivatel.Image = stat_uzivatela.vlajka;
			
			Kariera kariera_uzivatela = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			Stajna stajna_uzivatela = Informacie.VratStajnuPodlaPodmienky1(kariera_uzivatela.stajna);
			labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + stajna_uzivatela.meno;
			labTB.Text = stajna_uzivatela.test_body + " " + Aplikacia.jazyk.VratVetu(406);
			
			Financie financie_uzivatela = Informacie.VratFinanciePodlaPodmienky(stajna_uzivatela.financie);
			labPeniaze.Text = Informacie.VratRetazecPenazi(financie_uzivatela.stav);
			labKalendar.Text = KalendarMetody.VratKalendarText();
			
			// First grid load uses all four filters in their unset state.
			NahrajJazdcov(filter_stat, filter_vek_od, filter_vek_do, ZmluvaStav.Vsetky);
		}
		
		#region Handlery
		/// <summary>
		/// Asks for confirmation only while Aplikacia.hra_ukoncena is false. Answering No cancels
		/// the close; answering Yes sets the flag, so later closes in the program skip the
		/// question.
		/// </summary>
		void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
		{
			if(!Aplikacia.hra_ukoncena)
			{
				if(MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
				Aplikacia.hra_ukoncena = true;
			}
		}
		
		/// <summary>
		/// Closing this form ends the whole application.
		/// </summary>
		void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
		{
			Application.Exit();
		}
		
		/// <summary>
		/// Moving over the form itself puts every side button back to its normal image. This undoes
		/// a hover highlight that the buttons' own MouseMove handlers cannot reset, since they have
		/// no MouseLeave handler. The comparisons test image references, not pixel content.
		/// </summary>
		void Mail_MouseMove(object sender, MouseEventArgs e)
		{
			if(picT1.Image != WRM.Properties.Resources.MenuHryT1a)
			{
				picT1.Image = WRM.Properties.Resources.MenuHryT1a;
			}
			if(picT2.Image != WRM.Properties.Resources.MenuHryT2a)
			{
				picT2.Image = WRM.Properties.Resources.MenuHryT2a;
			}
			if(picT3.Image != WRM.Properties.Resources.MenuHryT3a)
			{
				picT3.Image = WRM.Properties.Resources.MenuHryT3a;
			}
			if(picT4.Image != WRM.Properties.Resources.MenuHryT4a)
			{
				picT4.Image = WRM.Properties.Resources.MenuHryT4a;
			}
			if(picT5.Image != WRM.Properties.Resources.MenuHryT5a)
			{
				picT5.Image = WRM.Properties.Resources.MenuHryT5a;
			}
			if(picT6.Image != WRM.Properties.Resources.MenuHryT6a)
			{
				picT6.Image = WRM.Properties.Resources.MenuHryT6a;
			}
			if(picT7.Image != WRM.Properties.Resources.MenuHryT7a)
			{
				picT7.Image = WRM.Properties.Resources.MenuHryT7a;
			}
			if(picT8.Image != WRM.Properties.Resources.MenuHryT8a)
			{
				picT8.Image = WRM.Properties.Resources.MenuHryT8a;
			}
			if(picT9.Image != WRM.Properties.Resources.MenuHryT9a)
			{
				picT9.Image = WRM.Properties.Resources.MenuHryT9a;
			}
		}
		
		#region PictureBox - tlačidlo - MouseMove
		/// <summary>
		/// Hover test for side button 1. It does nothing while the left button is held, so the
		/// image does not change during a press or drag.
		/// </summary>
		void picT1_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}
			
			// e.X and e.Y are relative to the AutoSize picture box, so the mask is read at the
			// same coordinates and must cover the box's full area for GetPixel to stay in range.
			if(maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				// Inside the black mask area: highlighted image and hand cursor; each is set only
				// when it differs from the current value.
				if(picT1.Image != WRM.Properties.Resources.MenuHryT1b)
				{
					picT1.Image = WRM.Properties.Resources.MenuHryT1b;
				}
				if(picT1.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT1.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				// Outside the mask area: normal image and arrow cursor, so the transparent corners
				// of the box do not act as a button.
				if(picT1.Image != WRM.Properties.Resources.MenuHryT1a)
				{
					picT1.Image = WRM.Properties.Resources.MenuHryT1a;
				}
				if(picT1.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT1.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		
		/// <summary>
		/// Same hover logic as picT1_MouseMove, for button 2 and maskaT2.
		/// </summary>
		void picT2_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}
			
			if(maskaT2.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if(picT2.Image != WRM.Properties.Resources.MenuHryT2b)
				{
					picT2.Image = WRM.Properties.Resources.MenuHryT2b;
				}
				if(picT2.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT2.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				if(picT2.Image != WRM.Properties.Resources.MenuHryT2a)
				{
					picT2.Image = WRM.Properties.Resources.MenuHryT2a;
				}
				if(picT2.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT2.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		
		/// <summary>
		/// Same hover logic as picT1_MouseMove, for button 3 and maskaT3.
		/// </summary>
		void picT3_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}

			if(maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if(picT3.Image != WRM.Properties.Resources.MenuHryT3b)
				{
					picT3.Image = WRM.Properties.Resources.MenuHryT3b;
				}
				if(picT3.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT3.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				if(picT3.Image != WRM.Properties.Resources.MenuHryT3a)
				{
					picT3.Image = WRM.Properties.Resources.MenuHryT3a;
				}
				if(picT3.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT3.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		
		/// <summary>
		/// Same hover logic as picT1_MouseMove, for button 4 and maskaT4.
		/// </summary>
		void picT4_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}
			
			if(maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if(picT4.Image != WRM.Properties.Resources.MenuHryT4b)
				{
					picT4.Image = WRM.Properties.Resources.MenuHryT4b;
				}
				if(picT4.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT4.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				if(picT4.Image != WRM.Properties.Resources.MenuHryT4a)
				{
					picT4.Image = WRM.Properties.Resources.MenuHryT4a;
				}
				if(picT4.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT4.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		
		/// <summary>
		/// Same hover logic as picT1_MouseMove, for button 5 and maskaT5.
		/// </summary>
		void picT5_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}
			
			if(maskaT5.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if(picT5.Image != WRM.Properties.Resources.MenuHryT5b)
				{
					picT5.Image = WRM.Properties.Resources.MenuHryT5b;
				}
				if(picT5.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT5.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				if(picT5.Image != WRM.Properties.Resources.MenuHryT5a)
				{
					picT5.Image = WRM.Properties.Resources.MenuHryT5a;
				}
				if(picT5.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT5.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		
		/// <summary>
		/// Same hover logic as picT1_MouseMove, for button 6 and maskaT6.
		/// </summary>
		void picT6_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}
			
			if(maskaT6.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if(picT6.Image != WRM.Properties.Resources.MenuHryT6b)
				{
					picT6.Image = WRM.Properties.Resources.MenuHryT6b;
				}
				if(picT6.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT6.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				if(picT6.Image != WRM.Properties.Resources.MenuHryT6a)
				{
					picT6.Image = WRM.Properties.Resources.MenuHryT6a;
				}
				if(picT6.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT6.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		
		/// <summary>
		/// Same hover logic as picT1_MouseMove, for button 7 and maskaT7.
		/// </summary>
		void picT7_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}
			
			if(maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if(picT7.Image != WRM.Properties.Resources.MenuHryT7b)
				{
					picT7.Image = WRM.Properties.Resources.MenuHryT7b;
				}
				if(picT7.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT7.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				if(picT7.Image != WRM.Properties.Resources.MenuHryT7a)
				{
					picT7.Image = WRM.Properties.Resources.MenuHryT7a;
				}
				if(picT7.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT7.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		
		/// <summary>
		/// Same hover logic as picT1_MouseMove, for button 8 and maskaT8.
		/// </summary>
		void picT8_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}
			
			if(maskaT8.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if(picT8.Image != WRM.Properties.Resources.MenuHryT8b)
				{
					picT8.Image = WRM.Properties.Resources.MenuHryT8b;
				}
				if(picT8.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT8.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				if(picT8.Image != WRM.Properties.Resources.MenuHryT8a)
				{
					picT8.Image = WRM.Properties.Resources.MenuHryT8a;
				}
				if(picT8.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT8.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		
		/// <summary>
		/// Same hover logic as picT1_MouseMove, for button 9 and maskaT9.
		/// </summary>
		void picT9_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				return;
			}
			
			if(maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if(picT9.Image != WRM.Properties.Resources.MenuHryT9b)
				{
					picT9.Image = WRM.Properties.Resources.MenuHryT9b;
				}
				if(picT9.Cursor != System.Windows.Forms.Cursors.Hand)
				{
					picT9.Cursor = System.Windows.Forms.Cursors.Hand;
				}
			}
			else
			{
				if(picT9.Image != WRM.Properties.Resources.MenuHryT9a)
				{
					picT9.Image = WRM.Properties.Resources.MenuHryT9a;
				}
				if(picT9.Cursor != System.Windows.Forms.Cursors.Arrow)
				{
					picT9.Cursor = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		#endregion
		#region PictureBox - v paneli - MouseEnter
		/// <summary>
		/// The bottom-bar buttons are rectangular, so they use MouseEnter and MouseLeave instead of
		/// a mask. Each picks the "b" image for the current language with the same branches as the
		/// constructor.
		/// </summary>
		void picT10_MouseEnter(object sender, EventArgs e)
		{
			if(Aplikacia.typ_jazyka == "eng")
			{
				picT10.Image = WRM.Properties.Resources.MenuHryENGT10b;
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picT10.Image = WRM.Properties.Resources.MenuHryCZET10b;
			}
			else
			{
				picT10.Image = WRM.Properties.Resources.MenuHrySVKT10b;
			}
		}
		
		void picT11_MouseEnter(object sender, EventArgs e)
		{
			if(Aplikacia.typ_jazyka == "eng")
			{
				picT11.Image = WRM.Properties.Resources.MenuHryENGT11b;
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picT11.Image = WRM.Properties.Resources.MenuHryCZET11b;
			}
			else
			{
				picT11.Image = WRM.Properties.Resources.MenuHrySVKT11b;
			}
		}
		
		void picT12_MouseEnter(object sender, EventArgs e)
		{
			if(Aplikacia.typ_jazyka == "eng")
			{
				picT12.Image = WRM.Properties.Resources.MenuHryENGT12b;
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picT12.Image = WRM.Properties.Resources.MenuHryCZET12b;
			}
			else
			{
				picT12.Image = WRM.Properties.Resources.MenuHrySVKT12b;
			}
		}
		
		void picT13_MouseEnter(object sender, EventArgs e)
		{
			if(Aplikacia.typ_jazyka == "eng")
			{
				picT13.Image = WRM.Properties.Resources.MenuHryENGT13b;
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picT13.Image = WRM.Properties.Resources.MenuHryCZET13b;
			}
			else
			{
				picT13.Image = WRM.Properties.Resources.MenuHrySVKT13b;
			}
		}
		#endregion
		#region PictureBox - v paneli - MouseLeave
		/// <summary>
		/// Restores the "a" image that the constructor chose for the current language.
		/// </summary>
		void picT10_MouseLeave(object sender, EventArgs e)
		{
			if(Aplikacia.typ_jazyka == "eng")
			{
				picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
			}
			else
			{
				picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
			}
		}
		
		void picT11_MouseLeave(object sender, EventArgs e)
		{
			if(Aplikacia.typ_jazyka == "eng")
			{
				picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
			}
			else
			{
				picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
			}
		}
		
		void picT12_MouseLeave(object sender, EventArgs e)
		{
			if(Aplikacia.typ_jazyka == "eng")
			{
				picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
			}
			else
			{
				picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
			}
		}
		
		void picT13_MouseLeave(object sender, EventArgs e)
		{
			if(Aplikacia.typ_jazyka == "eng")
			{
				picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
			}
			else
			{
				picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
			}
		}
		#endregion
		
		/// <summary>
		/// The user's name label turns gold while hovered and back to black on leave; clicking it
		/// opens the career dialog.
		/// </summary>
		void labUzivatel1_MouseEnter(object sender, EventArgs e)
		{
			labUzivatel1.ForeColor = Color.Gold;
		}
		
		void labUzivatel1_MouseLeave(object sender, EventArgs e)
		{
			labUzivatel1.ForeColor = Color.Black;
		}

		#region PictureBox - tlačidlo - Click
		/// <summary>
		/// Passes the click event, the button's mask and this form to CentralUI.
		/// </summary>
		void picT1_Click(object sender, EventArgs e)
		{
			CentralUI.T1_Click(e, maskaT1, this);
		}
		
		void picT2_Click(object sender, EventArgs e)
		{
			CentralUI.T2_Click(e, maskaT2, this);
		}
		
		void picT3_Click(object sender, EventArgs e)
		{
			CentralUI.T3_Click(e, maskaT3, this);
		}
		
		/// <summary>
		/// Buttons 4–9 also need the team id from the user's career for the current stored year,
		/// which is looked up again on each click.
		/// </summary>
		void picT4_Click(object sender, EventArgs e)
		{
			Kariera kariera_uzivatela = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			
			CentralUI.T4_Click(e, maskaT4, this, kariera_uzivatela.stajna);
		}
		
		void picT5_Click(object sender, EventArgs e)
		{
			Kariera kariera_uzivatela = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			
			CentralUI.T5_Click(e, maskaT5, this, kariera_uzivatela.stajna);
		}
		
		void picT6_Click(object sender, EventArgs e)
		{
			Kariera kariera_uzivatela = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			
			CentralUI.T6_Click(e, maskaT6, this, kariera_uzivatela.stajna);
		}
		
		void picT7_Click(object sender, EventArgs e)
		{
			Kariera kariera_uzivatela = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			
			CentralUI.T7_Click(e, maskaT7, this, kariera_uzivatela.stajna);
		}
		
		void picT8_Click(object sender, EventArgs e)
		{
			Kariera kariera_uzivatela = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			
			CentralUI.T8_Click(e, maskaT8, this, kariera_uzivatela.stajna);
		}
		
		void picT9_Click(object sender, EventArgs e)
		{
			Kariera kariera_uzivatela = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			
			CentralUI.T9_Click(e, maskaT9, this, kariera_uzivatela.stajna);
		}

		void picT10_Click(object sender, EventArgs e)
		{
			CentralUI.T10_Click(this);
		}
		
		void picT11_Click(object sender, EventArgs e)
		{
			CentralUI.T11_Click(this);
		}

		void picT12_Click(object sender, EventArgs e)
		{
			CentralUI.T12_Click(this);
		}

		/// <summary>
		/// Refreshes the header labels through CentralUI, then rebuilds the grid with the filters
		/// already chosen.
		/// </summary>
		void picT13_Click(object sender, EventArgs e)
		{
			CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
			NahrajJazdcov(filter_stat, filter_vek_od, filter_vek_do, filter_zmluva);
		}
		#endregion

		void labUzivatel1_Click(object sender, EventArgs e)
		{
			KarieraInfo okno = new KarieraInfo();
			okno.ShowDialog();
		}
		
		/// <summary>
		/// Reads the driver id from the hidden column 0 of the single selected row; MultiSelect is
		/// off, and the Opening handler cancels the menu when no row is selected.
		/// </summary>
		void menuItem1_Click(object sender, EventArgs e)
		{
			int id = (int)dataGridView.SelectedRows[0].Cells[0].Value;
			
			JazdciInfo okno = new JazdciInfo(id);
			okno.ShowDialog();
		}
		
		void menuItem2_Click(object sender, EventArgs e)
		{
			int id = (int)dataGridView.SelectedRows[0].Cells[0].Value;
			
			JazdciTituly okno = new JazdciTituly(id);
			okno.ShowDialog();
		}
		
		void menuItem3_Click(object sender, EventArgs e)
		{
			int id = (int)dataGridView.SelectedRows[0].Cells[0].Value;
			
			JazdciStatistiky okno = new JazdciStatistiky(id);
			okno.ShowDialog();
		}
		
		/// <summary>
		/// Offers a contract for the target season and slot. If the dialog sets zavriet_okno, a new
		/// drivers window is created and shown, and the form held in Aplikacia.frmJazdciZoznam is
		/// hidden and disposed.
		/// </summary>
		void menuItem4_Click(object sender, EventArgs e)
		{
			int rok2 = Aplikacia.db.konstanty[0].rok + rok;
			int id = (int)dataGridView.SelectedRows[0].Cells[0].Value;
			
			JazdciZmluva okno = new JazdciZmluva(id, pozicia, false, rok2);
			okno.ShowDialog();
			if(okno.zavriet_okno)
			{
				Aplikacia.frmJazdci = new JazdciOkno();
				
				Aplikacia.frmJazdci.Show();
				Aplikacia.frmJazdciZoznam.Hide();
				Aplikacia.frmJazdciZoznam.Dispose();
			}
		}
		
		/// <summary>
		/// Rebuilds the grid: it clears all rows, asks Informacie for the drivers matching the
		/// season and the four filters, and appends one row per driver in list order, so row i
		/// matches jazdci[i].
		/// </summary>
		void NahrajJazdcov(int stat_id, int vek_od, int vek_do, ZmluvaStav zmluva)
		{
			int rok2 = Aplikacia.db.konstanty[0].rok + rok;
			
			dataGridView.Rows.Clear();
			
			List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky1(rok2, stat_id, vek_od, vek_do, zmluva);
			for(int i=0;i<jazdci.Count;i++)
			{
				// Each row first gets placeholder values: id -1, single spaces and the default.png
				// image in both image columns, all read from one new stream. The team and contract
				// cells keep their " " when no contract is found, and contextMenuStrip_Opening
				// checks for that space.
				MemoryStream mem_data = new MemoryStream(Aplikacia.grafika.VratData("default.png"));
				dataGridView.Rows.Add(-1, " ", " ", Image.FromStream(mem_data), Image.FromStream(mem_data), " ", " ");
			
				dataGridView.Rows[i].Cells[0].Value = jazdci[i].id;
				dataGridView.Rows[i].Cells[1].Value = jazdci[i].meno + " " + jazdci[i].priezvisko;
				dataGridView.Rows[i].Cells[2].Value = jazdci[i].vek;

				Stat stat = Informacie.VratStatPodlaPodmienky(jazdci[i].stat);
				dataGridView.Rows[i].Cells[3].Value = stat.vlajka;
				
				// The quality column shows a star image computed from the driver's quality, with
				// 80 passed as the first argument.
				dataGridView.Rows[i].Cells[4].Value = Vypocty.VypocitajHviezdy(80, Vypocty.VypocitajKvalituJazdca(jazdci[i].id));

				// Only a contract found for this driver in the target season fills the team and
				// remaining-length cells.
				Z1 zmluva1 = Informacie.VratZ1PodlaPodmienky1(jazdci[i].id, rok2);
				if(zmluva1 != null)
				{
					// Seasons left = start + dlzka - target season; for example, start 2010,
					// length 3 and target 2011 give 2.
					int dlzka_do_konca = zmluva1.start + zmluva1.dlzka - rok2;
				
					// Picks the unit text by count: 615 for exactly 1, 616 for 2 to 4, and 617 for
					// everything else, including 0, 5 or more, and negative values.
					int id_text2 = 617;
					if(dlzka_do_konca == 1)
					{
						id_text2 = 615;
					}
					else if(dlzka_do_konca > 1 && dlzka_do_konca < 5)
					{
						id_text2 = 616;
					}
					
					Stajna stajna1 = Informacie.VratStajnuPodlaPodmienky1(zmluva1.stajna);
					
					dataGridView.Rows[i].Cells[5].Value = stajna1.meno;
					dataGridView.Rows[i].Cells[6].Value = dlzka_do_konca + " " + Aplikacia.jazyk.VratVetu(id_text2);
				}
			}
		}

		/// <summary>
		/// Cancels the menu when no row is selected. Otherwise, only the first check can make the
		/// contract item and its separator visible; every later check can only hide them, so any
		/// single rule is enough to hide them.
		/// </summary>
		void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(dataGridView.SelectedRows.Count == 0)
			{
				e.Cancel = true;
				return;
			}
			
			// A team name in column 5 means the driver already has a contract for the target
			// season, so the contract item is hidden.
			if(dataGridView.SelectedRows[0].Cells[5].Value.ToString() != " ")
			{
				menuItem4.Visible = false;
				stripSeparator1.Visible = false;
			}
			else
			{
				menuItem4.Visible = true;
				stripSeparator1.Visible = true;
			}
			
			Jazdec jazdec1 = Informacie.VratJazdcaPodlaPodmienky((int)dataGridView.SelectedRows[0].Cells[0].Value);
			// A driver with koniec above 0 cannot be offered a contract for a future season (rok
			// nonzero); the current season is not affected by this rule.
			if(jazdec1.koniec > 0 && rok != 0)
			{
				menuItem4.Visible = false;
				stripSeparator1.Visible = false;
			}
			
			// Pending contracts whose kolo_vyjadrenia is -1 are skipped. Among the others, an
			// extension for this driver, or a new contract for this driver that starts in the
			// target season for a different pozicia, hides the contract item.
			foreach(Z1 zmluva1 in Aplikacia.db.temp.na_podpis)
			{
				if(zmluva1.kolo_vyjadrenia != -1)
				{
					if(zmluva1.jazdec == jazdec1.id && zmluva1.predlzenie)
					{
						menuItem4.Visible = false;
						stripSeparator1.Visible = false;
					}
					else if(zmluva1.jazdec == jazdec1.id && !zmluva1.predlzenie && zmluva1.start == Aplikacia.db.konstanty[0].rok + rok && zmluva1.pozicia != pozicia)
					{
						menuItem4.Visible = false;
						stripSeparator1.Visible = false;
					}
				}
			}
		}
		
		/// <summary>
		/// Index 0 is the blank entry (0-1 == -1) and clears the flag and filter; any other index k
		/// uses staty[k-1], so index 3 picks staty[2].
		/// </summary>
		void cbStat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbStat.SelectedIndex-1 != -1)
			{
				picStat.Image = staty[cbStat.SelectedIndex-1].vlajka;
				filter_stat = staty[cbStat.SelectedIndex-1].id;
			}
			else
			{
				picStat.Image = null;
				filter_stat = -1;
			}
			
			NahrajJazdcov(filter_stat, filter_vek_od, filter_vek_do, filter_zmluva);
		}
		
		/// <summary>
		/// Index 0, or -1 when nothing is selected, clears the bound; otherwise index + 14 gives
		/// the age, so index 5 means 19.
		/// </summary>
		void cbVekOd_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbVekOd.SelectedIndex < 1)
			{
				filter_vek_od = -1;
			}
			else
			{
				filter_vek_od = cbVekOd.SelectedIndex + 14;
			}
			
			NahrajJazdcov(filter_stat, filter_vek_od, filter_vek_do, filter_zmluva);
		}
		
		/// <summary>
		/// Same mapping as the lower bound. The two bounds are not checked against each other, so a
		/// lower bound above the upper bound is passed on as it is.
		/// </summary>
		void cbVekDo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbVekDo.SelectedIndex < 1)
			{
				filter_vek_do = -1;
			}
			else
			{
				filter_vek_do = cbVekDo.SelectedIndex + 14;
			}
			
			NahrajJazdcov(filter_stat, filter_vek_od, filter_vek_do, filter_zmluva);
		}
		
		/// <summary>
		/// Index 1 selects Konciaca; index 2, and any other index including -1, selects Bez.
		/// </summary>
		void cbZmluva_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbZmluva.SelectedIndex == 0)
			{
				filter_zmluva = ZmluvaStav.Vsetky;
			}
			else if(cbZmluva.SelectedIndex == 1)
			{
				filter_zmluva = ZmluvaStav.Konciaca;
			}
			else
			{
				filter_zmluva = ZmluvaStav.Bez;
			}
			
			NahrajJazdcov(filter_stat, filter_vek_od, filter_vek_do, filter_zmluva);
		}
		#endregion
	}
}
