/*
 * Shows one team's facility levels in a four-row grid, lets the player upgrade or sell a level
 * through the grid's context menu, and hosts the shared game menu. The constructor localises the
 * menu strip, the column headers and the menu items, fills the header labels from the current
 * year's career record and then calls NahrajZazemie. NahrajZazemie reads the Zazemie record of the
 * team in stajna_id and marks columns 1 to 5 by level. Before the context menu shows, its Opening
 * handler prices the selected row and hides items that do not apply. The item handlers recompute
 * that price, ask for confirmation, change the level and balance, and call NahrajZazemie again to
 * redraw. The picture buttons swap images on hover using pixel masks and pass clicks to CentralUI.
 * Closing asks for confirmation unless the game is already marked as ended, and a closed form
 * exits the application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Pakovac;
using System.IO;
using Microsoft.DirectX.AudioVideoPlayback;

namespace WRM
{
	/// <summary>
	/// Okno zazemia stajne
	/// </summary>
	public partial class ZazemieOkno : Form
	{
		#region Zmienne

		// globalne premenne
		private Bitmap maskaT1, maskaT2, maskaT3, maskaT4, maskaT5, maskaT6, maskaT7, maskaT8, maskaT9;
		/// <summary>
		/// Id of the team whose facilities are listed; NahrajZazemie, contextMenuStrip_Opening and
		/// both menu item handlers look the team up by it, while the header labels take their team
		/// from the current year's career record instead.
		/// </summary>
		private int stajna_id;

		#endregion

		#region Konstruktor a destruktor

		/// <summary>
		/// Zakladny konstruktor okna
		/// </summary>
		public ZazemieOkno(int stajna_id)
		{
			// nacitanie komponentov pre toto okno
			InitializeComponent();

			// zadanie nazvu okna
			this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

			// nastavenie obrazku obrazovky
			picT7.Image = WRM.Properties.Resources.MenuHryT7b;

			// nahrajem masky menu
			maskaT1 = WRM.Properties.Resources.MenuHryT1c;
			// The c bitmaps are hit masks: each MouseMove handler reads the pixel under the cursor
			// and treats opaque black (Name "ff000000") as the clickable part of the button; the
			// same mask is passed to the matching CentralUI click call.
			maskaT2 = WRM.Properties.Resources.MenuHryT2c;
			maskaT3 = WRM.Properties.Resources.MenuHryT3c;
			maskaT4 = WRM.Properties.Resources.MenuHryT4c;
			maskaT5 = WRM.Properties.Resources.MenuHryT5c;
			maskaT6 = WRM.Properties.Resources.MenuHryT6c;
			maskaT7 = WRM.Properties.Resources.MenuHryT7c;
			maskaT8 = WRM.Properties.Resources.MenuHryT8c;
			maskaT9 = WRM.Properties.Resources.MenuHryT9c;

            // nastavenie premennych
			this.stajna_id = stajna_id;

			// aktualizacia jazyka
			if (Aplikacia.typ_jazyka == "eng")
			{
                // Each language branch picks its own strip and button images and moves the four
                // bottom buttons to x positions that go with that image set; the eng positions
                // repeat the designer's, and the other two sets also move y to 568.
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
            else if (Aplikacia.typ_jazyka == "cze")
			{
                // Czech set, with wider gaps between the buttons than the English one.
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
			else
			{
                // Any language code other than "eng" or "cze" falls through to the Slovak image
                // set; the hover handlers for T10 to T13 apply the same three-way rule, so the two
                // stay in step.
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
            // VratVetu returns a localised sentence by number; 1401 to 1406 label the six columns
            // in grid order, the name column first and S1 to S5 after it.
            labObrazovka.Text = Aplikacia.jazyk.VratVetu(1400);
            dataGridView.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(1401);
            dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(1402);
            dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(1403);
            dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(1404);
            dataGridView.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(1405);
            dataGridView.Columns[5].HeaderText = Aplikacia.jazyk.VratVetu(1406);
            menuItem1.Text = Aplikacia.jazyk.VratVetu(1416);
            menuItem2.Text = Aplikacia.jazyk.VratVetu(1417);

            // nastavenie vychodziek
            labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
            // The flag next to the user name comes from the country of the first user record.
            Stat s = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            picUzivatel.Image = s.vlajka;
            // The current year's career record, found by konstanty[0].rok, gives the team whose
            // name, test points and money appear in the header; this lookup can point to a
            // different team than stajna_id.
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
            labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + stajna.meno;
            labTB.Text = stajna.test_body + " " + Aplikacia.jazyk.VratVetu(406);
            Financie f = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
            // Balance text is formatted by VratRetazecPenazi; the upgrade and sell handlers
            // rewrite this label after every change.
            labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
            labKalendar.Text = KalendarMetody.VratKalendarText();
            // Fills the grid and also sets the preview image, description and flag; the lines
            // after it set the same three values a second time.
            NahrajZazemie();
            // Image.FromStream needs its stream for as long as the image is used, so the
            // MemoryStream is left open here and in the other image loads.
            MemoryStream memory = new MemoryStream(Aplikacia.grafika.VratData("budova.png"));
		    picZazemie.Image = Image.FromStream(memory);
            labZazemie.Text = Aplikacia.jazyk.VratVetu(1412);
            // Repeats the career and team lookup to get the country flag shown over the building
            // preview.
            Kariera karieraEQ = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			Stajna stajnaEQ = Informacie.VratStajnuPodlaPodmienky1(karieraEQ.stajna);
			Stat stat = Informacie.VratStatPodlaPodmienky(stajnaEQ.stat);
			picStajnaStat.Visible = true;
			picStajnaStat.Image = stat.vlajka;
		}

		/// <summary>
		/// predtym ako sa okno zatvori
		/// </summary>
		private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
		{
            // The question is asked only while the game is not yet marked as ended, so a later
            // FormClosing with the flag set closes without asking.
            if (!Aplikacia.hra_ukoncena)
            {
                // Sentence 1 is joined with the application name and a question mark; answering No
                // cancels the close and leaves the flag unchanged.
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                // Set only after Yes, so a refused close can be asked again on the next try.
                Aplikacia.hra_ukoncena = true;
            }
		}

		/// <summary>
		/// po zatvoreni okna
		/// </summary>
		private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
		{
			// ukoncenie aplikacie
			Application.Exit();
		}

		#endregion

		#region Metody

		/// <summary>
		/// The form's own MouseMove fires only while the cursor is over the background, not over a
		/// child control, so moving off a button onto the form resets every hover image to its a
		/// version. T7 is left out because the constructor gives it the b image for good and it has
		/// no hover handler.
		/// </summary>
		private void Mail_MouseMove(object sender, MouseEventArgs e)
		{
            if (picT1.Image != WRM.Properties.Resources.MenuHryT1a) picT1.Image = WRM.Properties.Resources.MenuHryT1a;
            if (picT2.Image != WRM.Properties.Resources.MenuHryT2a) picT2.Image = WRM.Properties.Resources.MenuHryT2a;
            if (picT3.Image != WRM.Properties.Resources.MenuHryT3a) picT3.Image = WRM.Properties.Resources.MenuHryT3a;
            if (picT4.Image != WRM.Properties.Resources.MenuHryT4a) picT4.Image = WRM.Properties.Resources.MenuHryT4a;
            if (picT5.Image != WRM.Properties.Resources.MenuHryT5a) picT5.Image = WRM.Properties.Resources.MenuHryT5a;
            if (picT6.Image != WRM.Properties.Resources.MenuHryT6a) picT6.Image = WRM.Properties.Resources.MenuHryT6a;
            if (picT8.Image != WRM.Properties.Resources.MenuHryT8a) picT8.Image = WRM.Properties.Resources.MenuHryT8a;
            if (picT9.Image != WRM.Properties.Resources.MenuHryT9a) picT9.Image = WRM.Properties.Resources.MenuHryT9a;
		}

		/// <summary>
		/// efekt pre tlacidlo
		/// </summary>
		private void picT1_MouseMove(object sender, MouseEventArgs e)
		{
			// While the left button is held the highlight is left as it is.
			if (e.Button == MouseButtons.Left) return;

            // GetPixel needs e.X and e.Y inside the mask, so each mask must be at least as large
            // as its AutoSize picture box, which takes the size of the a image.
            if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                // Inside the mask: highlighted b image and hand cursor; each assignment is guarded
                // by a comparison with the current value.
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1b)
                    picT1.Image = WRM.Properties.Resources.MenuHryT1b;
                if (picT1.Cursor != Cursors.Hand)
                    picT1.Cursor = Cursors.Hand;
            }
            else
            {
                // Outside the mask (transparent or coloured pixels of the rectangle) the button
                // shows its a image and the arrow cursor, so only the drawn shape reacts.
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1a)
                    picT1.Image = WRM.Properties.Resources.MenuHryT1a;
               if (picT1.Cursor != Cursors.Arrow)
                    picT1.Cursor = Cursors.Arrow; 
            }
		}

		/// <summary>
		/// efekt pre tlacidlo
		/// </summary>
		private void picT2_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;

            // Same hit test as picT1_MouseMove, with maskaT2 and the T2 images.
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
		
		/// <summary>
		/// efekt pre tlacidlo
		/// </summary>
		private void picT3_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;

            // Same hit test with maskaT3 and the T3 images.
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
		
		/// <summary>
		/// efekt pre tlacidlo
		/// </summary>
		private void picT4_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;

            // Same hit test with maskaT4 and the T4 images.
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
		
		/// <summary>
		/// efekt pre tlacidlo
		/// </summary>
		private void picT5_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;

            // Same hit test with maskaT5 and the T5 images.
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

		/// <summary>
		/// efekt pre tlacidlo
		/// </summary>
		private void picT6_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;

            // Same hit test with maskaT6 and the T6 images.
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

		/// <summary>
		/// efekt pre tlacidlo
		/// </summary>
		private void picT8_MouseMove(object sender, MouseEventArgs e)
		{
            if (e.Button == MouseButtons.Left) return;

            // Same hit test with maskaT8 and the T8 images; T7 has no handler of its own.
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
		/// efekt pre tlacidlo
		/// </summary>
		private void picT9_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;

            // Same hit test with maskaT9 and the T9 images.
            if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT9.Image != WRM.Properties.Resources.MenuHryT9b)
                    picT9.Image = WRM.Properties.Resources.MenuHryT9b;
                if (picT9.Cursor != Cursors.Hand)
                    picT9.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT9.Image != WRM.Properties.Resources.MenuHryT9a)
                    picT9.Image = WRM.Properties.Resources.MenuHryT9a;
                if (picT9.Cursor != Cursors.Arrow)
                    picT9.Cursor = Cursors.Arrow;
            }
		}

		/// <summary>
		/// tlacidlo za mysou
		/// </summary>
		private void picT10_MouseEnter(Object sender, EventArgs e)
		{
			// The bottom buttons use whole-rectangle enter and leave events instead of a mask: b
			// image on enter, a image on leave, from the language set chosen as in the
			// constructor.
			if (Aplikacia.typ_jazyka == "eng") picT10.Image = WRM.Properties.Resources.MenuHryENGT10b;
            else if (Aplikacia.typ_jazyka == "cze") picT10.Image = WRM.Properties.Resources.MenuHryCZET10b;
            else picT10.Image = WRM.Properties.Resources.MenuHrySVKT10b;
		}
		
		/// <summary>
		/// tlacidlo pred mysou
		/// </summary>
		private void picT10_MouseLeave(object sender, EventArgs e)
		{
			// Restores the a image of the same language set that the enter handler swapped out.
			if (Aplikacia.typ_jazyka == "eng") picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
            else if (Aplikacia.typ_jazyka == "cze") picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
            else picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
		}
		
		/// <summary>
		/// tlacidlo za mysou
		/// </summary>
		private void picT11_MouseEnter(Object sender, EventArgs e)
		{
			// Same enter rule for T11.
			if (Aplikacia.typ_jazyka == "eng") picT11.Image = WRM.Properties.Resources.MenuHryENGT11b;
            else if (Aplikacia.typ_jazyka == "cze") picT11.Image = WRM.Properties.Resources.MenuHryCZET11b;
            else picT11.Image = WRM.Properties.Resources.MenuHrySVKT11b;
		}
		
		/// <summary>
		/// tlacidlo pred mysou
		/// </summary>
		private void picT11_MouseLeave(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
            else if (Aplikacia.typ_jazyka == "cze") picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
            else picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
		}
		
		/// <summary>
		/// tlacidlo za mysou
		/// </summary>
		private void picT12_MouseEnter(Object sender, EventArgs e)
		{
			// Same enter rule for T12.
			if (Aplikacia.typ_jazyka == "eng") picT12.Image = WRM.Properties.Resources.MenuHryENGT12b;
            else if (Aplikacia.typ_jazyka == "cze") picT12.Image = WRM.Properties.Resources.MenuHryCZET12b;
            else picT12.Image = WRM.Properties.Resources.MenuHrySVKT12b;
		}
		
		/// <summary>
		/// tlacidlo pred mysou
		/// </summary>
		private void picT12_MouseLeave(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
            else if (Aplikacia.typ_jazyka == "cze") picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
            else picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
		}
		
		/// <summary>
		/// tlacidlo za mysou
		/// </summary>
		private void picT13_MouseEnter(Object sender, EventArgs e)
		{
			// Same enter rule for T13.
			if (Aplikacia.typ_jazyka == "eng") picT13.Image = WRM.Properties.Resources.MenuHryENGT13b;
            else if (Aplikacia.typ_jazyka == "cze") picT13.Image = WRM.Properties.Resources.MenuHryCZET13b;
            else picT13.Image = WRM.Properties.Resources.MenuHrySVKT13b;
		}
		
		/// <summary>
		/// tlacidlo pred mysou
		/// </summary>
		private void picT13_MouseLeave(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
            else if (Aplikacia.typ_jazyka == "cze") picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
            else picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
		}

		/// <summary>
		/// za mysou
		/// </summary>
		private void labUzivatel1_MouseEnter(object sender, EventArgs e)
		{
			// Gold while hovered and black otherwise, marking the name as clickable; a click opens
			// the career dialog.
			labUzivatel1.ForeColor = Color.Gold;
		}
		
		/// <summary>
		/// pred mysou
		/// </summary>
		private void labUzivatel1_MouseLeave(object sender, EventArgs e)
		{
			labUzivatel1.ForeColor = Color.Black;
		}

		/// <summary>
		/// nahra do tabulky urovne zazemia stajne a zobrazi aktualne info
		/// </summary>
		private void NahrajZazemie()
		{
			// The team comes from stajna_id and the levels from its Zazemie record: budovy, tunel,
			// okruh and pc.
			Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
			Zazemie z = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);
			// Two images are loaded once per call and shared by all cells: default.png for an
			// unreached level and 1.png for a reached one.
			MemoryStream memory = new MemoryStream(Aplikacia.grafika.VratData("default.png"));
			Image tmpD = Image.FromStream(memory);
			memory = new MemoryStream(Aplikacia.grafika.VratData("1.png"));
			Image tmpI = Image.FromStream(memory);
			// Rows are cleared first because this method runs again after every upgrade or sale;
			// the four rows are always added in the order budovy, tunel, okruh, pc, and every
			// other handler maps row index 0 to 3 to that order.
			dataGridView.Rows.Clear();
            dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1408), tmpD, tmpD, tmpD, tmpD, tmpD);
            dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1409), tmpD, tmpD, tmpD, tmpD, tmpD);
            dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1410), tmpD, tmpD, tmpD, tmpD, tmpD);
            dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1411), tmpD, tmpD, tmpD, tmpD, tmpD);
            // Column j (1 to 5) gets the filled image when the level is at least j; for example,
            // budovy 3 fills columns 1, 2 and 3 and leaves 4 and 5 default, level 0 fills none,
            // and any level above 5 looks the same as 5.
            for (int j = 1; j < 6; j++)
            {
                if (z.budovy >= j) dataGridView.Rows[0].Cells[j].Value = tmpI;
                if (z.tunel >= j) dataGridView.Rows[1].Cells[j].Value = tmpI;
                if (z.okruh >= j) dataGridView.Rows[2].Cells[j].Value = tmpI;
                if (z.pc >= j) dataGridView.Rows[3].Cells[j].Value = tmpI;
            }
			// After a refresh the preview goes back to the building view of row 0, including the
			// team's flag, whatever row was shown before.
			memory = new MemoryStream(Aplikacia.grafika.VratData("budova.png"));
		    picZazemie.Image = Image.FromStream(memory);
            labZazemie.Text = Aplikacia.jazyk.VratVetu(1412);
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			Stajna stajnaEQ = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
			Stat stat = Informacie.VratStatPodlaPodmienky(stajnaEQ.stat);
			picStajnaStat.Visible = true;
			picStajnaStat.Image = stat.vlajka;
		}

		/// <summary>
		/// Metoda spustena pri kliknuti na bunku, zobrazi obrazok a popis zazemia
		/// </summary>
		private void dataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A click on the column header row gives RowIndex -1 and is ignored.
			if (e.RowIndex < 0) return;

			// The flag is hidden first and only the building row shows it again, so it never stays
			// over the tunnel, circuit or computer image.
			picStajnaStat.Visible = false;
			MemoryStream memory;
            if (e.RowIndex == 0)
            {
                memory = new MemoryStream(Aplikacia.grafika.VratData("budova.png"));
                labZazemie.Text = Aplikacia.jazyk.VratVetu(1412);
                Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
                Stajna stajnaEQ = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
                Stat stat = Informacie.VratStatPodlaPodmienky(stajnaEQ.stat);
                picStajnaStat.Visible = true;
                picStajnaStat.Image = stat.vlajka;
            }
            else if (e.RowIndex == 1)
            {
                // Rows 1 to 3 each pair an image file with a description sentence, 1413 to 1415 in
                // row order.
                memory = new MemoryStream(Aplikacia.grafika.VratData("tunel.png"));
                labZazemie.Text = Aplikacia.jazyk.VratVetu(1413);
            }
            else if (e.RowIndex == 2)
            {
                memory = new MemoryStream(Aplikacia.grafika.VratData("okruh.png"));
                labZazemie.Text = Aplikacia.jazyk.VratVetu(1414);
            }
			else if (e.RowIndex == 3)
			{
				memory = new MemoryStream(Aplikacia.grafika.VratData("pc.png"));
                labZazemie.Text = Aplikacia.jazyk.VratVetu(1415);
			}
			else
			{
				// Any other row index shows the default image and the text "...".
				memory = new MemoryStream(Aplikacia.grafika.VratData("default.png"));
                labZazemie.Text = "...";
			}
			picZazemie.Image = Image.FromStream(memory);
		}

		/// <summary>
		/// Zobrazenie kontextoveho menu
		/// </summary>
		private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			// The row comes from the current selection, not from the cell under the cursor; with
			// MultiSelect off and full-row selection, SelectedRows holds at most one row.
			int row = dataGridView.SelectedRows[0].Index;
			Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
			Seria s = Informacie.VratSeriuPodlaPodmienky(stajna.seria);
			Zazemie z = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);
			// Both items are made visible again on every opening because an earlier opening may
			// have hidden one.
			menuItem1.Visible = true;
			menuItem2.Visible = true;
			if (row == 0)
			{
				// Upgrade price is rate times series quality times the next level; sale value is
				// half of rate times quality times the current level, with integer division.
				// Example: rate 1000, kvalita 2, budovy 2 gives upgrade 1000*2*3 = 6000 and sale
				// 1000*2*2/2 = 2000.
				int price = Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod * s.kvalita * (z.budovy + 1);
                menuItem1.Text = Aplikacia.jazyk.VratVetu(1416) + " (" + Informacie.VratRetazecPenazi(price) + ")";
				int price1 = Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod * s.kvalita * (z.budovy) / 2;
                menuItem2.Text = Aplikacia.jazyk.VratVetu(1417) + " (" + Informacie.VratRetazecPenazi(price1) + ")";
				// Nothing to sell at level 0 and no upgrade past level 5; these hidden items are
				// what keep every level between 0 and 5, since the click handlers do not check it.
				if (z.budovy == 0) menuItem2.Visible = false;
                if (z.budovy == 5) menuItem1.Visible = false;
			}
            else if (row == 1)
			{
				// Same pricing and limits for the tunel level, with its own rate.
				int price = Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod * s.kvalita * (z.tunel + 1);
                menuItem1.Text = Aplikacia.jazyk.VratVetu(1416) + " (" + Informacie.VratRetazecPenazi(price) + ")";
				int price1 = Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod * s.kvalita * (z.tunel) / 2;
                menuItem2.Text = Aplikacia.jazyk.VratVetu(1417) + " (" + Informacie.VratRetazecPenazi(price1) + ")";
				if (z.tunel == 0) menuItem2.Visible = false;
                if (z.tunel == 5) menuItem1.Visible = false;
			}
            else if (row == 2)
			{
				// Same pricing and limits for the okruh level.
				int price = Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod * s.kvalita * (z.okruh + 1);
                menuItem1.Text = Aplikacia.jazyk.VratVetu(1416) + " (" + Informacie.VratRetazecPenazi(price) + ")";
				int price1 = Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod * s.kvalita * (z.okruh) / 2;
                menuItem2.Text = Aplikacia.jazyk.VratVetu(1417) + " (" + Informacie.VratRetazecPenazi(price1) + ")";
				if (z.okruh == 0) menuItem2.Visible = false;
                if (z.okruh == 5) menuItem1.Visible = false;
			}
            else if (row == 3)
			{
				// Same pricing and limits for the pc level; for any row outside 0 to 3 the item
				// texts keep their last values.
				int price = Aplikacia.db.ekonomika[0].zazemie_pc_za_bod * s.kvalita * (z.pc + 1);
                menuItem1.Text = Aplikacia.jazyk.VratVetu(1416) + " (" + Informacie.VratRetazecPenazi(price) + ")";
				int price1 = Aplikacia.db.ekonomika[0].zazemie_pc_za_bod * s.kvalita * (z.pc) / 2;
                menuItem2.Text = Aplikacia.jazyk.VratVetu(1417) + " (" + Informacie.VratRetazecPenazi(price1) + ")";
				if (z.pc == 0) menuItem2.Visible = false;
                if (z.pc == 5) menuItem1.Visible = false;
			}
		}

		/// <summary>
		/// vylepsi
		/// </summary>
		private void menuItem1_Click(object sender, EventArgs e)
		{
			// Upgrade handler: it recomputes the same price the Opening handler showed, from the
			// same selected row and the same team.
			int row = dataGridView.SelectedRows[0].Index;
			Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
			Seria s = Informacie.VratSeriuPodlaPodmienky(stajna.seria);
			Zazemie z = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);
			Financie f = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
            // Sentence 1418 holds the placeholder #1#, which is replaced by the formatted price
            // before the question is shown.
            string text = Aplikacia.jazyk.VratVetu(1418);
			if (row == 0)
			{
				int price = Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod * s.kvalita * (z.budovy + 1);
                text = text.Replace("#1#", Informacie.VratRetazecPenazi(price));
                if (MessageBox.Show(text, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The purchase is refused only when the balance would drop below zero; a
					// balance equal to the price is accepted and leaves 0.
					if ((f.stav - price) < 0)
					{
                        MessageBox.Show(Aplikacia.jazyk.VratVetu(1420).Replace("#1#", stajna.meno), Aplikacia.meno, 
							MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					// The level rises before the grid is redrawn, so NahrajZazemie already shows
					// the new column filled; the balance label is then rewritten from the same
					// Financie object.
					z.budovy++;
					f.stav -= price;
					NahrajZazemie();
					labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
				}
			}
            else if (row == 1)
			{
				// Same confirm, funds check and update for the tunel level.
				int price = Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod * s.kvalita * (z.tunel + 1);
                text = text.Replace("#1#", Informacie.VratRetazecPenazi(price));
                if (MessageBox.Show(text, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if ((f.stav - price) < 0)
					{
                        MessageBox.Show(Aplikacia.jazyk.VratVetu(1420).Replace("#1#", stajna.meno), Aplikacia.meno, 
							MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					z.tunel++;
					f.stav -= price;
					NahrajZazemie();
					labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
				}
			}
            else if (row == 2)
			{
				// Same confirm, funds check and update for the okruh level.
				int price = Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod * s.kvalita * (z.okruh + 1);
                text = text.Replace("#1#", Informacie.VratRetazecPenazi(price));
                if (MessageBox.Show(text, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if ((f.stav - price) < 0)
					{
                        MessageBox.Show(Aplikacia.jazyk.VratVetu(1420).Replace("#1#", stajna.meno), Aplikacia.meno, 
							MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					z.okruh++;
					f.stav -= price;
					NahrajZazemie();
					labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
				}
			}
            else if (row == 3)
			{
				// Same confirm, funds check and update for the pc level.
				int price = Aplikacia.db.ekonomika[0].zazemie_pc_za_bod * s.kvalita * (z.pc + 1);
                text = text.Replace("#1#", Informacie.VratRetazecPenazi(price));
                if (MessageBox.Show(text, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if ((f.stav - price) < 0)
					{
                        MessageBox.Show(Aplikacia.jazyk.VratVetu(1420).Replace("#1#", stajna.meno), Aplikacia.meno, 
							MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					z.pc++;
					f.stav -= price;
					NahrajZazemie();
					labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
				}
			}
		}

		/// <summary>
		/// zbori
		/// </summary>
		private void menuItem2_Click(object sender, EventArgs e)
		{
			// Sell handler: the amount credited is the halved sale value shown in the menu, and
			// the level-0 case is excluded only by the hidden menu item.
			int row = dataGridView.SelectedRows[0].Index;
			Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
			Seria s = Informacie.VratSeriuPodlaPodmienky(stajna.seria);
			Zazemie z = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);
			Financie f = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
            // Sentence 1419 carries the #1# placeholder for the amount credited.
            string text = Aplikacia.jazyk.VratVetu(1419);
			if (row == 0)
			{
				int price = Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod * s.kvalita * (z.budovy) / 2;
                text = text.Replace("#1#", Informacie.VratRetazecPenazi(price));
                // Any answer other than Yes leaves the level and balance unchanged.
                if (MessageBox.Show(text, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // The level drops, the sale value is added to the balance, and the grid and
                // balance label are redrawn in that order.
                z.budovy--;
                f.stav += price;
                NahrajZazemie();
				labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
				// Only a sale of the building level calls ZrusNeplatneBuduceZmluvyZoSponzormi; the
				// other three rows do not.
				Simulacia.ZrusNeplatneBuduceZmluvyZoSponzormi();
			}
            else if (row == 1)
			{
				int price = Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod * s.kvalita * (z.tunel) / 2;
                text = text.Replace("#1#", Informacie.VratRetazecPenazi(price));
                if (MessageBox.Show(text, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
				// Same sale steps for the tunel level.
				z.tunel--;
				f.stav += price;
				NahrajZazemie();
				labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
			}
            else if (row == 2)
			{
				int price = Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod * s.kvalita * (z.okruh) / 2;
                text = text.Replace("#1#", Informacie.VratRetazecPenazi(price));
                if (MessageBox.Show(text, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
				// Same sale steps for the okruh level.
				z.okruh--;
				f.stav += price;
				NahrajZazemie();
				labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
			}
            else if (row == 3)
			{
				int price = Aplikacia.db.ekonomika[0].zazemie_pc_za_bod * s.kvalita * (z.pc) / 2;
                text = text.Replace("#1#", Informacie.VratRetazecPenazi(price));
                if (MessageBox.Show(text, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
				// Same sale steps for the pc level.
				z.pc--;
				f.stav += price;
				NahrajZazemie();
				labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
			}
		}
		#endregion

		#region Eventy

		/// <summary>
		/// Uzivatel
		/// </summary>
		private void labUzivatel1_Click(object sender, EventArgs e)
		{
			// Opens KarieraInfo modally; this form waits until it closes.
			KarieraInfo kariera = new KarieraInfo();
			kariera.ShowDialog();
		}

		/// <summary>
		/// menu
		/// </summary>
		private void picT1_Click(object sender, EventArgs e)
		{
			// Passes the click arguments, the same mask used for hover and this form to CentralUI.
			CentralUI.T1_Click(e, maskaT1, this);
		}

		/// <summary>
		/// menu
		/// </summary>
		private void picT2_Click(object sender, EventArgs e)
		{
			CentralUI.T2_Click(e, maskaT2, this);
		}
		
		/// <summary>
		/// menu
		/// </summary>
		private void picT3_Click(object sender, EventArgs e)
		{
			CentralUI.T3_Click(e, maskaT3, this);
		}
		
		/// <summary>
		/// menu
		/// </summary>
		private void picT4_Click(object sender, EventArgs e)
		{
            // T4 to T9 also pass the team of the current year's career record, looked up again on
            // every click rather than taken from stajna_id.
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T4_Click(e, maskaT4, this, kariera.stajna); 
		}
		
		/// <summary>
		/// menu
		/// </summary>
		private void picT5_Click(object sender, EventArgs e)
		{
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T5_Click(e, maskaT5, this, kariera.stajna); 
		}

		/// <summary>
		/// menu
		/// </summary>
		private void picT6_Click(object sender, EventArgs e)
		{
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T6_Click(e, maskaT6, this, kariera.stajna); 
		}

		/// <summary>
		/// menu
		/// </summary>
		private void picT8_Click(object sender, EventArgs e)
		{
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T8_Click(e, maskaT8, this, kariera.stajna); 
		}

		/// <summary>
		/// menu
		/// </summary>
		private void picT9_Click(object sender, EventArgs e)
		{
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T9_Click(e, maskaT9, this, kariera.stajna); 
		}
		
		/// <summary>
		/// menu
		/// </summary>
		private void picT10_Click(object sender, EventArgs e)
		{
			// T10 to T12 pass only this form.
			CentralUI.T10_Click(this);
		}
		
		/// <summary>
		/// menu
		/// </summary>
		private void picT11_Click(object sender, EventArgs e)
		{
			CentralUI.T11_Click(this);
		}
		
		/// <summary>
		/// menu
		/// </summary>
		private void picT12_Click(object sender, EventArgs e)
		{
			CentralUI.T12_Click(this);
		}
		
		/// <summary>
		/// menu
		/// </summary>
		private void picT13_Click(object sender, EventArgs e)
		{
			// T13 receives the header labels and the user flag box instead of the form, so
			// whatever it changes lands directly in those controls.
			CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
		}

		#endregion
	}
}
