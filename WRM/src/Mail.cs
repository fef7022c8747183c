/*
 * Builds the mail box screen from shared game state and lets the user read and delete news items.
 * The constructor fills the header with the user's name, flag, team name, test points, money and
 * calendar text, picks the language-specific bottom bar images, and then calls NahrajNovinky to
 * load the grid. NahrajNovinky and dataGridView_CellMouseClick share the grid and labTextMailu:
 * the grid holds the id in a hidden first column, and clicks use it to show or delete an item,
 * after which the grid is rebuilt from Aplikacia.db.novinky. Tiles 2–9 change their image and
 * cursor on hover through black-pixel masks, tiles 10–13 through enter and leave events, and
 * clicks are handed on to CentralUI with this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WRM
{
    public partial class Mail : Form
    {
        /// <summary>
        /// Everything here reads shared state, so Aplikacia.db.uzivatelia and
        /// Aplikacia.db.konstanty must each have an element at index 0, and the lookups below must
        /// find a career, a team and a finance record, before the form can be built.
        /// </summary>
        public Mail()
        {
            // Must run first, because every later line sets properties on controls that this call
            // creates.
            InitializeComponent();

            Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            // Tile 1 gets its "b" image here and has no click or mouse handlers wired, so it keeps
            // this image while the form is open.
            picT1.Image = global::WRM.Properties.Resources.MenuHryT1b;
            // Each mask is a bitmap for one tile; the MouseMove handlers read one pixel from it at
            // the cursor position to decide whether the cursor is over the clickable shape.
            maskaT1 = global::WRM.Properties.Resources.MenuHryT1c;
            maskaT2 = global::WRM.Properties.Resources.MenuHryT2c;
            maskaT3 = global::WRM.Properties.Resources.MenuHryT3c;
            maskaT4 = global::WRM.Properties.Resources.MenuHryT4c;
            maskaT5 = global::WRM.Properties.Resources.MenuHryT5c;
            maskaT6 = global::WRM.Properties.Resources.MenuHryT6c;
            maskaT7 = global::WRM.Properties.Resources.MenuHryT7c;
            maskaT8 = global::WRM.Properties.Resources.MenuHryT8c;
            maskaT9 = global::WRM.Properties.Resources.MenuHryT9c;

            // Any value other than "eng" or "cze", including null, falls through to the Slovak
            // images; the x positions differ per language so the buttons line up with their own
            // bar image.
            if (Aplikacia.typ_jazyka == "eng")
            {
                picLista.Image = global::WRM.Properties.Resources.MenuHryENGLista;
                picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10a;
                picT10.Location = new System.Drawing.Point(118, 570);
                picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11a;
                picT11.Location = new System.Drawing.Point(272, 570);
                picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12a;
                picT12.Location = new System.Drawing.Point(429, 570);
                picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13a;
                picT13.Location = new System.Drawing.Point(589, 570);
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picLista.Image = global::WRM.Properties.Resources.MenuHryCZELista;
                picT10.Image = global::WRM.Properties.Resources.MenuHryCZET10a;
                picT10.Location = new System.Drawing.Point(118, 568);
                picT11.Image = global::WRM.Properties.Resources.MenuHryCZET11a;
                picT11.Location = new System.Drawing.Point(292, 568);
                picT12.Image = global::WRM.Properties.Resources.MenuHryCZET12a;
                picT12.Location = new System.Drawing.Point(452, 568);
                picT13.Image = global::WRM.Properties.Resources.MenuHryCZET13a;
                picT13.Location = new System.Drawing.Point(620, 568);
            }
            else
            {
                picLista.Image = global::WRM.Properties.Resources.MenuHrySVKLista;
                picT10.Image = global::WRM.Properties.Resources.MenuHrySVKT10a;
                picT10.Location = new System.Drawing.Point(118, 568);
                picT11.Image = global::WRM.Properties.Resources.MenuHrySVKT11a;
                picT11.Location = new System.Drawing.Point(298, 568);
                picT12.Image = global::WRM.Properties.Resources.MenuHrySVKT12a;
                picT12.Location = new System.Drawing.Point(456, 568);
                picT13.Image = global::WRM.Properties.Resources.MenuHrySVKT13a;
                picT13.Location = new System.Drawing.Point(627, 568);
            }

            //Preklad
            labObrazovka.Text = Aplikacia.jazyk.VratVetu(501);
            // Columns are addressed by index: 0 is the hidden id, 1 Typ, 2 Nazov, 3 Zmazat; column
            // 0 keeps its designer header because it is not visible.
            dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(502);
            dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(503);
            dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(504);

            // Index 0 is taken as the current user; the name label also works as a link to the
            // career dialog.
            labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
            Stat s1 = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            picUzivatel.Image = s1.vlajka;

            // The career for the year stored in the first constants record gives the team id, and
            // the team in turn gives its finance record, so each lookup depends on the one before
            // it.
            Kariera k1 = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna st1 = Informacie.VratStajnuPodlaPodmienky1(k1.stajna);
            labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + st1.meno;
            // Test points are written as the number followed by the translated unit word, with one
            // space between them.
            labTB.Text = st1.test_body + " " + Aplikacia.jazyk.VratVetu(406);
            Financie f = Informacie.VratFinanciePodlaPodmienky(st1.financie);
            labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
            labKalendar.Text = KalendarMetody.VratKalendarText();

            // Loads the grid last, after the header labels are set, so the first item's text ends
            // up in labTextMailu.
            NahrajNovinky();
        }

        /// <summary>
        /// Asks the user to confirm before the window closes, unless the shared flag says the game
        /// is already ending.
        /// </summary>
        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
        {
            if (!Aplikacia.hra_ukoncena)
            {
                // The question is sentence 1 followed by the application name and a question mark,
                // and the application name is also the title.
                DialogResult vysledok = MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (vysledok == DialogResult.No)
                {
                    // Setting Cancel keeps the window open, so PoZatvoreniOkna does not run and
                    // the application keeps going.
                    e.Cancel = true;
                }
                else
                {
                    // Once the flag is set, this handler lets every later close through without
                    // asking again.
                    Aplikacia.hra_ukoncena = true;
                }
            }
        }

        /// <summary>
        /// Closing this window ends the whole application rather than returning to another screen;
        /// Application.Exit also closes any other open forms.
        /// </summary>
        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Raised only when the mouse moves over the bare form and not over a child control, so
        /// leaving a tile onto the background puts tiles 2–9 back to their plain "a" images.
        /// </summary>
        private void Mail_MouseMove(object sender, MouseEventArgs e)
        {
            if (picT2.Image != global::WRM.Properties.Resources.MenuHryT2a)
            {
                picT2.Image = global::WRM.Properties.Resources.MenuHryT2a;
            }
            if (picT3.Image != global::WRM.Properties.Resources.MenuHryT3a)
            {
                picT3.Image = global::WRM.Properties.Resources.MenuHryT3a;
            }
            if (picT4.Image != global::WRM.Properties.Resources.MenuHryT4a)
            {
                picT4.Image = global::WRM.Properties.Resources.MenuHryT4a;
            }
            if (picT5.Image != global::WRM.Properties.Resources.MenuHryT5a)
            {
                picT5.Image = global::WRM.Properties.Resources.MenuHryT5a;
            }
            if (picT6.Image != global::WRM.Properties.Resources.MenuHryT6a)
            {
                picT6.Image = global::WRM.Properties.Resources.MenuHryT6a;
            }
            if (picT7.Image != global::WRM.Properties.Resources.MenuHryT7a)
            {
                picT7.Image = global::WRM.Properties.Resources.MenuHryT7a;
            }
            if (picT8.Image != global::WRM.Properties.Resources.MenuHryT8a)
            {
                picT8.Image = global::WRM.Properties.Resources.MenuHryT8a;
            }
            if (picT9.Image != global::WRM.Properties.Resources.MenuHryT9a)
            {
                picT9.Image = global::WRM.Properties.Resources.MenuHryT9a;
            }
        }

        /// <summary>
        /// Hover for tile 2: the control is rectangular, so the mask decides whether the cursor is
        /// over the visible shape.
        /// </summary>
        private void picT2_MouseMove(object sender, MouseEventArgs e)
        {
            //Ak je kurzor nad daným tlačidlom
            if (e.Button != MouseButtons.Left)
            {
                // Skipped while the left button is held, so the hover state stays as it was during
                // a press. GetPixel needs e.X and e.Y inside the mask, so each mask must be at
                // least as large as its PictureBox. For a colour that is not a named one,
                // Color.Name is its ARGB value in hex, so "ff000000" matches only opaque black
                // pixels, which mark the hot area.
                if (maskaT2.GetPixel(e.X, e.Y).Name == "ff000000")
                {
                    if (picT2.Image != global::WRM.Properties.Resources.MenuHryT2b)
                    {
                        // Over the shape: show the "b" image and a hand cursor; the checks before
                        // each assignment skip the change when the value is already the target.
                        picT2.Image = global::WRM.Properties.Resources.MenuHryT2b;
                    }
                    if (this.picT2.Cursor != System.Windows.Forms.Cursors.Hand)
                    {
                        this.picT2.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                }
                else
                {
                    // Outside the shape but still inside the box: back to the "a" image and arrow
                    // cursor, so the corners of the rectangle do not act as a button.
                    if (picT2.Image != global::WRM.Properties.Resources.MenuHryT2a)
                    {
                        picT2.Image = global::WRM.Properties.Resources.MenuHryT2a;
                    }
                    if (this.picT2.Cursor != System.Windows.Forms.Cursors.Arrow)
                    {
                        this.picT2.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Same hover rule as tile 2, using maskaT3 and the T3 images.
        /// </summary>
        private void picT3_MouseMove(object sender, MouseEventArgs e)
        {
            //Ak je kurzor nad daným tlačidlom
            if (e.Button != MouseButtons.Left)
            {
                if (maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
                {
                    if (picT3.Image != global::WRM.Properties.Resources.MenuHryT3b)
                    {
                        picT3.Image = global::WRM.Properties.Resources.MenuHryT3b;
                    }
                    if (this.picT3.Cursor != System.Windows.Forms.Cursors.Hand)
                    {
                        this.picT3.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                }
                else
                {
                    if (picT3.Image != global::WRM.Properties.Resources.MenuHryT3a)
                    {
                        picT3.Image = global::WRM.Properties.Resources.MenuHryT3a;
                    }
                    if (this.picT3.Cursor != System.Windows.Forms.Cursors.Arrow)
                    {
                        this.picT3.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Same hover rule as tile 2, using maskaT4 and the T4 images.
        /// </summary>
        private void picT4_MouseMove(object sender, MouseEventArgs e)
        {
            //Ak je kurzor nad daným tlačidlom
            if (e.Button != MouseButtons.Left)
            {
                if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
                {
                    if (picT4.Image != global::WRM.Properties.Resources.MenuHryT4b)
                    {
                        picT4.Image = global::WRM.Properties.Resources.MenuHryT4b;
                    }
                    if (this.picT4.Cursor != System.Windows.Forms.Cursors.Hand)
                    {
                        this.picT4.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                }
                else
                {
                    if (picT4.Image != global::WRM.Properties.Resources.MenuHryT4a)
                    {
                        picT4.Image = global::WRM.Properties.Resources.MenuHryT4a;
                    }
                    if (this.picT4.Cursor != System.Windows.Forms.Cursors.Arrow)
                    {
                        this.picT4.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Same hover rule as tile 2, using maskaT5 and the T5 images.
        /// </summary>
        private void picT5_MouseMove(object sender, MouseEventArgs e)
        {
            //Ak je kurzor nad daným tlačidlom
            if (e.Button != MouseButtons.Left)
            {
                if (maskaT5.GetPixel(e.X, e.Y).Name == "ff000000")
                {
                    if (picT5.Image != global::WRM.Properties.Resources.MenuHryT5b)
                    {
                        picT5.Image = global::WRM.Properties.Resources.MenuHryT5b;
                    }
                    if (this.picT5.Cursor != System.Windows.Forms.Cursors.Hand)
                    {
                        this.picT5.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                }
                else
                {
                    if (picT5.Image != global::WRM.Properties.Resources.MenuHryT5a)
                    {
                        picT5.Image = global::WRM.Properties.Resources.MenuHryT5a;
                    }
                    if (this.picT5.Cursor != System.Windows.Forms.Cursors.Arrow)
                    {
                        this.picT5.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Same hover rule as tile 2, using maskaT6 and the T6 images.
        /// </summary>
        private void picT6_MouseMove(object sender, MouseEventArgs e)
        {
            //Ak je kurzor nad daným tlačidlom
            if (e.Button != MouseButtons.Left)
            {
                if (maskaT6.GetPixel(e.X, e.Y).Name == "ff000000")
                {
                    if (picT6.Image != global::WRM.Properties.Resources.MenuHryT6b)
                    {
                        picT6.Image = global::WRM.Properties.Resources.MenuHryT6b;
                    }
                    if (this.picT6.Cursor != System.Windows.Forms.Cursors.Hand)
                    {
                        this.picT6.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                }
                else
                {
                    if (picT6.Image != global::WRM.Properties.Resources.MenuHryT6a)
                    {
                        picT6.Image = global::WRM.Properties.Resources.MenuHryT6a;
                    }
                    if (this.picT6.Cursor != System.Windows.Forms.Cursors.Arrow)
                    {
                        this.picT6.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Same hover rule as tile 2, using maskaT7 and the T7 images.
        /// </summary>
        private void picT7_MouseMove(object sender, MouseEventArgs e)
        {
            //Ak je kurzor nad daným tlačidlom
            if (e.Button != MouseButtons.Left)
            {
                if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
                {
                    if (picT7.Image != global::WRM.Properties.Resources.MenuHryT7b)
                    {
                        picT7.Image = global::WRM.Properties.Resources.MenuHryT7b;
                    }
                    if (this.picT7.Cursor != System.Windows.Forms.Cursors.Hand)
                    {
                        this.picT7.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                }
                else
                {
                    if (picT7.Image != global::WRM.Properties.Resources.MenuHryT7a)
                    {
                        picT7.Image = global::WRM.Properties.Resources.MenuHryT7a;
                    }
                    if (this.picT7.Cursor != System.Windows.Forms.Cursors.Arrow)
                    {
                        this.picT7.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Same hover rule as tile 2, using maskaT8 and the T8 images.
        /// </summary>
        private void picT8_MouseMove(object sender, MouseEventArgs e)
        {
            //Ak je kurzor nad daným tlačidlom
            if (e.Button != MouseButtons.Left)
            {
                if (maskaT8.GetPixel(e.X, e.Y).Name == "ff000000")
                {
                    if (picT8.Image != global::WRM.Properties.Resources.MenuHryT8b)
                    {
                        picT8.Image = global::WRM.Properties.Resources.MenuHryT8b;
                    }
                    if (this.picT8.Cursor != System.Windows.Forms.Cursors.Hand)
                    {
                        this.picT8.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                }
                else
                {
                    if (picT8.Image != global::WRM.Properties.Resources.MenuHryT8a)
                    {
                        picT8.Image = global::WRM.Properties.Resources.MenuHryT8a;
                    }
                    if (this.picT8.Cursor != System.Windows.Forms.Cursors.Arrow)
                    {
                        this.picT8.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Same hover rule as tile 2, using maskaT9 and the T9 images.
        /// </summary>
        private void picT9_MouseMove(object sender, MouseEventArgs e)
        {
            //Ak je kurzor nad daným tlačidlom
            if (e.Button != MouseButtons.Left)
            {
                if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
                {
                    if (picT9.Image != global::WRM.Properties.Resources.MenuHryT9b)
                    {
                        picT9.Image = global::WRM.Properties.Resources.MenuHryT9b;
                    }
                    if (this.picT9.Cursor != System.Windows.Forms.Cursors.Hand)
                    {
                        this.picT9.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                }
                else
                {
                    if (picT9.Image != global::WRM.Properties.Resources.MenuHryT9a)
                    {
                        picT9.Image = global::WRM.Properties.Resources.MenuHryT9a;
                    }
                    if (this.picT9.Cursor != System.Windows.Forms.Cursors.Arrow)
                    {
                        this.picT9.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// Bottom bar buttons are rectangular text images, so plain enter and leave events are
        /// enough; each one swaps between the "a" and "b" image of the current language, chosen the
        /// same way as in the constructor.
        /// </summary>
        private void picT10_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT10.Image = global::WRM.Properties.Resources.MenuHryCZET10b;
            }
            else
            {
                picT10.Image = global::WRM.Properties.Resources.MenuHrySVKT10b;
            }
        }

        /// <summary>
        /// Restores the plain image; it must choose the language the same way as the constructor,
        /// or the button would switch to another language's image.
        /// </summary>
        private void picT10_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT10.Image = global::WRM.Properties.Resources.MenuHryCZET10a;
            }
            else
            {
                picT10.Image = global::WRM.Properties.Resources.MenuHrySVKT10a;
            }
        }

        /// <summary>
        /// Highlight image for button 11, chosen by language like button 10.
        /// </summary>
        private void picT11_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT11.Image = global::WRM.Properties.Resources.MenuHryCZET11b;
            }
            else
            {
                picT11.Image = global::WRM.Properties.Resources.MenuHrySVKT11b;
            }
        }

        /// <summary>
        /// Plain image for button 11, chosen by language like button 10.
        /// </summary>
        private void picT11_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT11.Image = global::WRM.Properties.Resources.MenuHryCZET11a;
            }
            else
            {
                picT11.Image = global::WRM.Properties.Resources.MenuHrySVKT11a;
            }
        }

        /// <summary>
        /// Highlight image for button 12, chosen by language like button 10.
        /// </summary>
        private void picT12_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT12.Image = global::WRM.Properties.Resources.MenuHryCZET12b;
            }
            else
            {
                picT12.Image = global::WRM.Properties.Resources.MenuHrySVKT12b;
            }
        }

        /// <summary>
        /// Plain image for button 12, chosen by language like button 10.
        /// </summary>
        private void picT12_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT12.Image = global::WRM.Properties.Resources.MenuHryCZET12a;
            }
            else
            {
                picT12.Image = global::WRM.Properties.Resources.MenuHrySVKT12a;
            }
        }

        /// <summary>
        /// Highlight image for button 13, chosen by language like button 10.
        /// </summary>
        private void picT13_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT13.Image = global::WRM.Properties.Resources.MenuHryCZET13b;
            }
            else
            {
                picT13.Image = global::WRM.Properties.Resources.MenuHrySVKT13b;
            }
        }

        /// <summary>
        /// Plain image for button 13, chosen by language like button 10.
        /// </summary>
        private void picT13_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT13.Image = global::WRM.Properties.Resources.MenuHryCZET13a;
            }
            else
            {
                picT13.Image = global::WRM.Properties.Resources.MenuHrySVKT13a;
            }
        }

        /// <summary>
        /// The name label turns gold on hover as a link cue, and the leave handler below restores
        /// the black set in the designer.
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
        /// Rebuilds the grid from scratch and, if there is at least one item, shows the first
        /// item's text in labTextMailu.
        /// </summary>
        private void NahrajNovinky()
        {
            // This is the same list object as the shared database list, not a copy, so the sort
            // below reorders Aplikacia.db.novinky itself for every other user of it.
            List<Novinka> novinkyList = Aplikacia.db.novinky;
            novinkyList.Sort(Informacie.NovinkyComparerID);

            int prvyRiadok = 0;
            // Clearing first makes repeated calls, after a delete or after tile 13, replace the
            // rows instead of adding them again.
            dataGridView.Rows.Clear();
            foreach (Novinka n in novinkyList)
            {
                // Values go in column order: id into the hidden column that click handling reads
                // back, type, title, and the translated delete label as the text of the button
                // cell.
                dataGridView.Rows.Add(n.id, n.typ, n.nadpis, Aplikacia.jazyk.VratVetu(504));
                // Only the first row, the first item in the sorted order, sets the text; with an
                // empty list the label is left unchanged, which is why the delete path clears it
                // beforehand.
                if (prvyRiadok == 0)
                {
                    labTextMailu.Text = n.text_novinky;
                }
                prvyRiadok++;
            }
        }

        /// <summary>
        /// Handles every mouse click on a grid cell; clicks on the button column delete the item,
        /// and clicks anywhere else in the row show its text.
        /// </summary>
        private void dataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index of -1 is a column header click, which has no row and no id to read.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The id is read back from the hidden column 0, where NahrajNovinky stored n.id, so
            // the cast holds only while that value is an Int32.
            Int32 id = (Int32)dataGridView.Rows[e.RowIndex].Cells[0].Value;
            // Column 3 is the Zmazat button column. After the delete the label is emptied and the
            // grid reloaded, which then shows the text of the new first item, or nothing if no
            // items are left.
            if (e.ColumnIndex == 3)
            {
                Informacie.ZmazNovinkuPodlaPodmienky(id);
                labTextMailu.Text = "";
                NahrajNovinky();
            }
            else
            {
                // The text is fetched again by id instead of being kept in the grid, which shows
                // no column for it.
                Novinka n = Informacie.VratNovinkuPodlaPodmienky(id);
                labTextMailu.Text = n.text_novinky;
            }
        }

        /// <summary>
        /// Opens the career details modally; ShowDialog does not return until that dialog is
        /// closed.
        /// </summary>
        private void labUzivatel1_Click(object sender, EventArgs e)
        {
            KarieraInfo karieraInfo = new KarieraInfo();
            karieraInfo.ShowDialog();
        }

        /// <summary>
        /// Hands the click to CentralUI together with the tile's mask and this form; tiles 2 and 3
        /// pass no team.
        /// </summary>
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
            // Tiles 4–9 look up the current year's career on each click and also pass its team id
            // to CentralUI.
            Kariera k1 = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T4_Click(e, maskaT4, this, k1.stajna);
        }

        /// <summary>
        /// Same as tile 4: current career's team id, mask T5 and this form.
        /// </summary>
        private void picT5_Click(object sender, EventArgs e)
        {
            Kariera k1 = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T5_Click(e, maskaT5, this, k1.stajna);
        }

        /// <summary>
        /// Same as tile 4: current career's team id, mask T6 and this form.
        /// </summary>
        private void picT6_Click(object sender, EventArgs e)
        {
            Kariera k1 = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T6_Click(e, maskaT6, this, k1.stajna);
        }

        /// <summary>
        /// Same as tile 4: current career's team id, mask T7 and this form.
        /// </summary>
        private void picT7_Click(object sender, EventArgs e)
        {
            Kariera k1 = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T7_Click(e, maskaT7, this, k1.stajna);
        }

        /// <summary>
        /// Same as tile 4: current career's team id, mask T8 and this form.
        /// </summary>
        private void picT8_Click(object sender, EventArgs e)
        {
            Kariera k1 = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T8_Click(e, maskaT8, this, k1.stajna);
        }

        /// <summary>
        /// Same as tile 4: current career's team id, mask T9 and this form.
        /// </summary>
        private void picT9_Click(object sender, EventArgs e)
        {
            Kariera k1 = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T9_Click(e, maskaT9, this, k1.stajna);
        }

        /// <summary>
        /// Bottom bar buttons 10–12 pass only this form to CentralUI.
        /// </summary>
        private void picT10_Click(object sender, EventArgs e)
        {
            CentralUI.T10_Click(this);
        }

        /// <summary>
        /// Passes only this form to CentralUI for button 11.
        /// </summary>
        private void picT11_Click(object sender, EventArgs e)
        {
            CentralUI.T11_Click(this);
        }

        /// <summary>
        /// Passes only this form to CentralUI for button 12.
        /// </summary>
        private void picT12_Click(object sender, EventArgs e)
        {
            CentralUI.T12_Click(this);
        }

        private void picT13_Click(object sender, EventArgs e)
        {
            // Button 13 passes the header controls that the constructor filled, so CentralUI can
            // update them in place. The grid is then reloaded so it shows the news list as it is
            // after that call.
            CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
            NahrajNovinky();
        }
    }
}
