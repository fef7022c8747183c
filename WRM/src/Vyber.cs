/*
 * Lets the player step through the series and, for the chosen series, its stables, showing each
 * one's name, picture and a rating image. The upper arrows (picVlavo1, picVpravo1) change
 * serie_index and reload the stable list; the lower arrows change only stajne_index. Both wrap at
 * the ends and then call NahrajObrazkyATexty to refresh the display. Arrow clicks count only where
 * a mask bitmap has an opaque black pixel, so only the drawn arrow shape acts as a button. picT1
 * returns to the main menu and picT2 opens a modal dialog for the current pair; closing the window
 * asks for confirmation and then ends the application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WRM.Properties;

namespace WRM
{
    public partial class Vyber : Form
    {
        /// <summary>
        /// Hit-test masks for the four arrows, kept apart from the displayed images so the shown
        /// picture can switch between normal and pressed while the mask stays the same; mouse X and
        /// Y, relative to the picture box, are used directly as mask pixel coordinates.
        /// </summary>
        Bitmap maskaVlavo1;
        Bitmap maskaVlavo2;
        Bitmap maskaVpravo1;
        Bitmap maskaVpravo2;

        /// <summary>
        /// The same list object as Aplikacia.db.serie (see NahrajSerie), not a separate copy.
        /// </summary>
        public List<Seria> serie;   // zoznam, v ktorom su ulozene serie
        /// <summary>
        /// Rebuilt by NahrajStajne each time the series changes, so its length can differ between
        /// series.
        /// </summary>
        public List<Stajna> stajne; // zoznam, v ktorom su ulozene stajne, ktore ma hrac k dispozicii

        /// <summary>
        /// Kept in 0..serie.Count-1 by the wrap-around in the upper arrow click handlers.
        /// </summary>
        public int serie_index; // ukazuje na serie patriacu ku hracovi
        /// <summary>
        /// Kept in 0..stajne.Count-1; reset to 0 whenever the series changes because the new stable
        /// list may be shorter.
        /// </summary>
        public int stajne_index; // ukazuje na stajnu patriacu ku hracovi

        public Vyber()
        {
            InitializeComponent();

            // Window title is the application name followed by its version in parentheses.
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            maskaVlavo1 = Resources.VyberVlavo1c;
            maskaVlavo2 = Resources.VyberVlavo2c;
            maskaVpravo1 = Resources.VyberVpravo1c;
            maskaVpravo2 = Resources.VyberVpravo2c;

            // Any language code other than "eng" or "cze" falls through to the Slovak images,
            // whose positions match the designer defaults.
            if (Aplikacia.typ_jazyka == "eng")
            {
                picLista.Image = Resources.VyberENGLista;
                picT1.Image = Resources.VyberENGT1a;
                picT1.Location = new Point(243, 466);
                picT2.Image = Resources.VyberENGT2a;
                picT2.Location = new Point(505, 466);
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picLista.Image = Resources.VyberCZELista;
                picT1.Image = Resources.VyberCZET1a;
                picT1.Location = new Point(218, 464);
                picT2.Image = Resources.VyberCZET2a;
                picT2.Location = new Point(464, 465);
            }
            else
            {
                picLista.Image = Resources.VyberSVKLista;
                picT1.Image = Resources.VyberSVKT1a;
                picT1.Location = new Point(215, 464);
                picT2.Image = Resources.VyberSVKT2a;
                picT2.Location = new Point(464, 465);
            }

            // nastavenie hodnot na zaciatok
            serie_index = stajne_index = 0;

            // nahranie do zoznamov
            NahrajSerie();
            // NahrajSerie must run first, since NahrajStajne reads serie[serie_index], and
            // NahrajObrazkyATexty needs both lists filled.
            NahrajStajne();

            // nahranie obrazkov a textov
            NahrajObrazkyATexty();
        }

        /// <summary>
        /// Only while Aplikacia.hra_ukoncena is false does closing ask the user; answering No
        /// cancels the close and leaves the flag unchanged.
        /// </summary>
        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
        {
            if (Aplikacia.hra_ukoncena == false)
            {
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                // Setting the flag means any later pass through this handler closes without asking
                // again.
                Aplikacia.hra_ukoncena = true;
            }
        }

        /// <summary>
        /// Closing this window ends the whole application, not just this form.
        /// </summary>
        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void picVlavo1_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the pressed image only when the press lands on an opaque black mask pixel; a
            // press elsewhere in the box leaves the normal image.
            if (maskaVlavo1.GetPixel(e.X, e.Y).Name == "ff000000")
                picVlavo1.Image = Resources.VyberVlavo1b;
        }

        private void picVlavo1_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the normal image unconditionally, so releasing anywhere clears a pressed
            // state.
            picVlavo1.Image = Resources.VyberVlavo1a;
        }

        private void picVlavo1_MouseMove(object sender, MouseEventArgs e)
        {
            if (maskaVlavo1.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                // The cursor is reassigned only when it differs, so repeated move events over the
                // same region do not set it again.
                if (picVlavo1.Cursor != Cursors.Hand)
                    picVlavo1.Cursor = Cursors.Hand;
            }
            else
            {
                if (picVlavo1.Cursor != Cursors.Arrow)
                    picVlavo1.Cursor = Cursors.Arrow;
            }
        }

        private void picVlavo2_MouseDown(object sender, MouseEventArgs e)
        {
            if (maskaVlavo2.GetPixel(e.X, e.Y).Name == "ff000000")
                picVlavo2.Image = Resources.VyberVlavo2b;
        }

        private void picVlavo2_MouseUp(object sender, MouseEventArgs e)
        {
            picVlavo2.Image = Resources.VyberVlavo2a;
        }

        private void picVlavo2_MouseMove(object sender, MouseEventArgs e)
        {
            if (maskaVlavo2.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picVlavo2.Cursor != Cursors.Hand)
                    picVlavo2.Cursor = Cursors.Hand;
            }
            else
            {
                if (picVlavo2.Cursor != Cursors.Arrow)
                    picVlavo2.Cursor = Cursors.Arrow;
            }
        }

        private void picVpravo1_MouseDown(object sender, MouseEventArgs e)
        {
            if (maskaVpravo1.GetPixel(e.X, e.Y).Name == "ff000000")
                picVpravo1.Image = Resources.VyberVpravo1b;
        }

        private void picVpravo1_MouseUp(object sender, MouseEventArgs e)
        {
            picVpravo1.Image = Resources.VyberVpravo1a;
        }

        private void picVpravo1_MouseMove(object sender, MouseEventArgs e)
        {
            if (maskaVpravo1.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picVpravo1.Cursor != Cursors.Hand)
                    picVpravo1.Cursor = Cursors.Hand;
            }
            else
            {
                if (picVpravo1.Cursor != Cursors.Arrow)
                    picVpravo1.Cursor = Cursors.Arrow;
            }
        }

        private void picVpravo2_MouseDown(object sender, MouseEventArgs e)
        {
            if (maskaVpravo2.GetPixel(e.X, e.Y).Name == "ff000000")
                picVpravo2.Image = Resources.VyberVpravo2b;
        }

        private void picVpravo2_MouseUp(object sender, MouseEventArgs e)
        {
            picVpravo2.Image = Resources.VyberVpravo2a;
        }

        private void picVpravo2_MouseMove(object sender, MouseEventArgs e)
        {
            if (maskaVpravo2.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picVpravo2.Cursor != Cursors.Hand)
                    picVpravo2.Cursor = Cursors.Hand;
            }
            else
            {
                if (picVpravo2.Cursor != Cursors.Arrow)
                    picVpravo2.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Hover swaps in the language's highlighted image; the same three-way language check as in
        /// the constructor keeps the pair consistent.
        /// </summary>
        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT1.Image = Resources.VyberENGT1b;
            else if (Aplikacia.typ_jazyka == "cze")
                picT1.Image = Resources.VyberCZET1b;
            else
                picT1.Image = Resources.VyberSVKT1b;
        }

        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT1.Image = Resources.VyberENGT1a;
            else if (Aplikacia.typ_jazyka == "cze")
                picT1.Image = Resources.VyberCZET1a;
            else
                picT1.Image = Resources.VyberSVKT1a;
        }

        private void picT2_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT2.Image = Resources.VyberENGT2b;
            else if (Aplikacia.typ_jazyka == "cze")
                picT2.Image = Resources.VyberCZET2b;
            else
                picT2.Image = Resources.VyberSVKT2b;
        }

        private void picT2_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT2.Image = Resources.VyberENGT2a;
            else if (Aplikacia.typ_jazyka == "cze")
                picT2.Image = Resources.VyberCZET2a;
            else
                picT2.Image = Resources.VyberSVKT2a;
        }

        private void picVlavo1_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            // Click arrives as MouseEventArgs for mouse clicks, which gives the position to test
            // against the mask.
            if (maskaVlavo1.GetPixel(me.X, me.Y).Name == "ff000000")
            {

                serie_index--;
                stajne_index = 0;

                // Wrap-around: with 3 series, going left from index 0 gives -1, which becomes 2.
                if (serie_index < 0)
                    serie_index = serie.Count - 1;

                // The stable list depends on the series, so it is rebuilt before the display is
                // refreshed.
                NahrajStajne();
                NahrajObrazkyATexty();
            }
        }

        private void picVpravo1_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            if (maskaVpravo1.GetPixel(me.X, me.Y).Name == "ff000000")
            {
                serie_index++;
                stajne_index = 0;

                // Wrap-around: with 3 series, going right from index 2 gives 3, which is past
                // Count-1 and becomes 0.
                if (serie_index > serie.Count - 1)
                    serie_index = 0;

                NahrajStajne();
                NahrajObrazkyATexty();
            }
        }

        private void picVlavo2_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            if (maskaVlavo2.GetPixel(me.X, me.Y).Name == "ff000000")
            {
                stajne_index--;
                if (stajne_index < 0)
                    stajne_index = stajne.Count - 1;

                // Only the stable changes here, so the current stable list is kept and only the
                // display is refreshed.
                NahrajObrazkyATexty();
            }
        }

        private void picVpravo2_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            if (maskaVpravo2.GetPixel(me.X, me.Y).Name == "ff000000")
            {
                stajne_index++;
                if (stajne_index > stajne.Count - 1)
                    stajne_index = 0;

                NahrajObrazkyATexty();
            }
        }

        /* --------------------------------------------------------------------- */
        /* dalsie veci ---+----------------------------------------------------- */

        private void picT1_MouseClick(object sender, MouseEventArgs e)
        {
            // The new main menu is created and shown before the form stored in Aplikacia.frmVyber
            // is hidden and disposed.
            Aplikacia.frmHlavneMenu = new HlavneMenu();
            Aplikacia.frmHlavneMenu.Show();

            Aplikacia.frmVyber.Hide();
            Aplikacia.frmVyber.Dispose();
        }

        private void picT2_Click(object sender, EventArgs e)
        {
            // Passes the currently selected series and stable to a modal dialog; this form is
            // blocked until the dialog closes.
            Udaje dlg = new Udaje(serie[serie_index], stajne[stajne_index]);
            dlg.ShowDialog();
        }

        /* --------------------------------------------------------------------- */
        /* metody --------------------------------------------------------------- */

        /// <summary>
        /// Nahra obrazky a texty
        /// </summary>
        private void NahrajObrazkyATexty()
        {
            labSeria.Text = serie[serie_index].meno;
            picSeria.Image = serie[serie_index].fotka;
            // The series rating uses a fixed first argument of 20, while the stable rating below
            // computes its own.
            picKvalita1.Image = Vypocty.VypocitajHviezdy(20, serie[serie_index].kvalita);

            labStajna.Text = stajne[stajne_index].meno;
            picStajna.Image = stajne[stajne_index].fotka;

            // First argument for the stable rating: five times the sum of the four per-point
            // values in the first economy record, e.g. values 1, 2, 3 and 4 give 5*1+5*2+5*3+5*4 =
            // 50.
            int plne = 5 * Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod +
                5 * Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod + 
                5 * Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod +
                5 * Aplikacia.db.ekonomika[0].zazemie_pc_za_bod;
            picKvalita2.Image = Vypocty.VypocitajHviezdy(plne, Vypocty.VypocitajKvalituStajne(stajne[stajne_index].id));
        }

        /// <summary>
        /// Nahra serie do zoznamu
        /// </summary>
        private void NahrajSerie()
        {
            // Assigns the database's own list, so the in-place Sort below also reorders
            // Aplikacia.db.serie.
            serie = Aplikacia.db.serie;
            serie.Sort(Informacie.SeriaComparerKvalita);
        }

        /// <summary>
        /// Nahra stajne do zoznamu
        /// </summary>
        private void NahrajStajne()
        {
            // Fetches the stables for the current series id and sorts them, so index 0 is the
            // first stable in comparer order.
            stajne = Informacie.VratStajnePodlaPodmienky(serie[serie_index].id);
            stajne.Sort(Informacie.StajnaComparerKvalita);
        }
    }
}
