    /*
     * Shows the start window where the player picks the interface language or quits. The
     * constructor loads the Slovak sentence file as the default. The Czech and Slovak buttons set
     * Aplikacia.typ_jazyka, reload Aplikacia.jazyk from Jazyk\<code>.jaz, open a new Intro, and
     * hide this window; the English button only shows a notice. Each image button swaps to its "b"
     * picture on mouse enter and back to "a" on leave. Closing asks for confirmation unless
     * Aplikacia.hra_ukoncena is already set, and sets the flag once the player confirms.
     */
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    namespace WRM
    {
        public class Uvitanie : Form
        {
            private IContainer components;
            private PictureBox picT1;
            private PictureBox picT2;
            private PictureBox picT3;
            private PictureBox picT4;

            // Uvolnenie prostriedkov
            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                    components.Dispose();
                base.Dispose(disposing);
            }

            // Rozmiestnenie ovladacich prvkov
            private void InitializeComponent()
            {
                ComponentResourceManager resources = new ComponentResourceManager(typeof(Uvitanie));
                picT1 = new PictureBox();
                picT2 = new PictureBox();
                picT3 = new PictureBox();
                picT4 = new PictureBox();
                ((ISupportInitialize)picT1).BeginInit();
                ((ISupportInitialize)picT2).BeginInit();
                ((ISupportInitialize)picT3).BeginInit();
                ((ISupportInitialize)picT4).BeginInit();
                SuspendLayout();

                // picT1
                picT1.Cursor = Cursors.Hand;
                picT1.Image = Properties.Resources.UvitanieT1a;
                picT1.Location = new Point(75, 112);
                picT1.Name = "picT1";
                picT1.Size = new Size(87, 26);
                picT1.SizeMode = PictureBoxSizeMode.AutoSize;
                picT1.TabIndex = 0;
                picT1.TabStop = false;
                picT1.MouseLeave += new EventHandler(picT1_MouseLeave);
                picT1.Click += new EventHandler(picT1_Click);
                picT1.MouseEnter += new EventHandler(picT1_MouseEnter);

                // picT2
                picT2.Cursor = Cursors.Hand;
                picT2.Image = Properties.Resources.UvitanieT2a;
                picT2.Location = new Point(75, 147);
                picT2.Name = "picT2";
                picT2.Size = new Size(91, 28);
                picT2.SizeMode = PictureBoxSizeMode.AutoSize;
                picT2.TabIndex = 1;
                picT2.TabStop = false;
                picT2.MouseLeave += new EventHandler(picT2_MouseLeave);
                picT2.Click += new EventHandler(picT2_Click);
                picT2.MouseEnter += new EventHandler(picT2_MouseEnter);

                // picT3
                picT3.Cursor = Cursors.Hand;
                picT3.Image = Properties.Resources.UvitanieT3a;
                picT3.Location = new Point(75, 185);
                picT3.Name = "picT3";
                picT3.Size = new Size(91, 28);
                picT3.SizeMode = PictureBoxSizeMode.AutoSize;
                picT3.TabIndex = 2;
                picT3.TabStop = false;
                picT3.MouseLeave += new EventHandler(picT3_MouseLeave);
                picT3.Click += new EventHandler(picT3_Click);
                picT3.MouseEnter += new EventHandler(picT3_MouseEnter);

                // picT4
                picT4.Cursor = Cursors.Hand;
                picT4.Image = Properties.Resources.UvitanieT4a;
                picT4.Location = new Point(77, 225);
                picT4.Name = "picT4";
                picT4.Size = new Size(80, 25);
                picT4.SizeMode = PictureBoxSizeMode.AutoSize;
                picT4.TabIndex = 3;
                picT4.TabStop = false;
                picT4.MouseLeave += new EventHandler(picT4_MouseLeave);
                picT4.Click += new EventHandler(picT4_Click);
                picT4.MouseEnter += new EventHandler(picT4_MouseEnter);

                // Uvitanie
                AutoScaleDimensions = new SizeF(6f, 13f);
                AutoScaleMode = AutoScaleMode.Font;
                BackgroundImage = Properties.Resources.Uvitanie;
                ClientSize = new Size(250, 300);
                Controls.Add(picT4);
                Controls.Add(picT3);
                Controls.Add(picT2);
                Controls.Add(picT1);
                DoubleBuffered = true;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Icon = (Icon)resources.GetObject("$this.Icon");
                MaximizeBox = false;
                MinimizeBox = false;
                Name = "Uvitanie";
                ShowIcon = false;
                StartPosition = FormStartPosition.CenterScreen;
                FormClosing += new FormClosingEventHandler(PredZatvorenimOkna);
                ((ISupportInitialize)picT1).EndInit();
                ((ISupportInitialize)picT2).EndInit();
                ((ISupportInitialize)picT3).EndInit();
                ((ISupportInitialize)picT4).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }

            //******************************************
            // Konstruktor formulara uvitania
            public Uvitanie()
            {
                // Inicializacia komponentov
                InitializeComponent();

                // Nastavenie titulku okna
                Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

                // Nastavenie defaultneho jazyka na svk.jaz
                Aplikacia.typ_jazyka = "svk";
                // Nahranie jazykovej databazy
                Aplikacia.jazyk.NahrajDatabazu("Jazyk\\" + Aplikacia.typ_jazyka + ".jaz");
            }

            // Spytaj sa ci naozaj chces zatvorit okno
            private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
            {
                // Ked hra nebola ukoncena, opyta sa ci ju naozaj chces opustit
                if (!Aplikacia.hra_ukoncena)
                {
                    // Ak stlacis nie, okno sa nezatvori
                    if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Cancelling FormClosing keeps the window open and leaves hra_ukoncena
                        // false, so the next close attempt asks again.
                        e.Cancel = true;
                        return;
                    }
                    // Hra bola skoncena spravne
                    Aplikacia.hra_ukoncena = true;
                }
            }

            // Zmena anglickej vlajky
            private void picT1_MouseEnter(object sender, System.EventArgs e)
            {
                picT1.Image = Properties.Resources.UvitanieT1b;
            }

            private void picT1_MouseLeave(object sender, System.EventArgs e)
            {
                picT1.Image = Properties.Resources.UvitanieT1a;
            }

            // Zmena ceskej vlajky
            private void picT2_MouseEnter(object sender, System.EventArgs e)
            {
                picT2.Image = Properties.Resources.UvitanieT2b;
            }

            private void picT2_MouseLeave(object sender, System.EventArgs e)
            {
                picT2.Image = Properties.Resources.UvitanieT2a;
            }

            // Zmena slovenskej vlajky
            private void picT3_MouseEnter(object sender, System.EventArgs e)
            {
                picT3.Image = Properties.Resources.UvitanieT3b;
            }

            private void picT3_MouseLeave(object sender, System.EventArgs e)
            {
                picT3.Image = Properties.Resources.UvitanieT3a;
            }

            // Zmena tlacidla koniec
            private void picT4_MouseEnter(object sender, System.EventArgs e)
            {
                picT4.Image = Properties.Resources.UvitanieT4b;
            }

            private void picT4_MouseLeave(object sender, System.EventArgs e)
            {
                picT4.Image = Properties.Resources.UvitanieT4a;
            }

            // Uzivatel chce zvolit anglictinu
            private void picT1_Click(object sender, System.EventArgs e)
            {
                // Only a notice is shown; typ_jazyka, the loaded sentences and the forms stay as
                // they were.
                MessageBox.Show("Anglický preklad nebol zatiaľ implementovaný!!!", Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Uzivatel chce zvolit cestinu
            private void picT2_Click(object sender, System.EventArgs e)
            {
                // Nahranie ceskej databazy
                Aplikacia.typ_jazyka = "cze";
                // The path is built from typ_jazyka, so the code must be set first. The new Intro
                // is created only after this load.
                Aplikacia.jazyk.NahrajDatabazu("Jazyk\\" + Aplikacia.typ_jazyka + ".jaz");

                // Zobrazime uvodne okno a skryjeme uvitanie
                Aplikacia.frmIntro = new Intro();
                Aplikacia.frmIntro.Show();

                // The window is only hidden, which does not raise FormClosing, so no confirmation
                // appears and the form stays alive behind Intro.
                Aplikacia.frmUvitanie.Hide();
            }

            // Uzivatel chce zvolit slovencinu
            private void picT3_Click(object sender, System.EventArgs e)
            {
                // Nahranie slovenskej databazy
                Aplikacia.typ_jazyka = "svk";
                Aplikacia.jazyk.NahrajDatabazu("Jazyk\\" + Aplikacia.typ_jazyka + ".jaz");

                // Zobrazime uvodne okno a skryjeme uvitanie
                Aplikacia.frmIntro = new Intro();
                Aplikacia.frmIntro.Show();

                Aplikacia.frmUvitanie.Hide();
            }

            // Uzivatel chce ukoncit hru
            private void picT4_Click(object sender, System.EventArgs e)
            {
                // Close raises FormClosing, so PredZatvorenimOkna may still ask and cancel the
                // exit.
                Close();
            }
        }
    }
