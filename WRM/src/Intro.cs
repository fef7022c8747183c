/*
 * Plays up to two intro videos one after another in videoPanel, then opens the main menu. The
 * constructor loads each video only if its file exists. timer_Tick, started on Load and firing
 * every 10 ms, moves the shared stav field through five steps: 0 starts the first video, 1 waits
 * for it, 2 starts the second, 3 waits for it, and 4 releases both and switches forms. A null
 * video makes its start step jump past its wait step.
 */
using System;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;

namespace WRM
{
    public partial class Intro : Form
    {
        private Video qs = null;
        private Video intro = null;
        private int stav = 0;

        public Intro()
        {
            InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            // Both loads share one try, so if the first Video constructor throws, the second is
            // never attempted and both later steps are skipped as null.
            try
            {
                // 1a. zvukova znacka BRAVEBEX
                if (System.IO.File.Exists("Video\\BRAVEBEX.wmv")) 
                {
                    qs = new Video("Video\\BRAVEBEX.wmv");
                }

                // 2. intro hry
                if (System.IO.File.Exists("Video\\Intro.wmv")) 
                {
                    intro = new Video("Video\\Intro.wmv");
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message + " (" + e1.Source + ")", Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            stav = 0;
        }
        private void Intro_Load(object sender, EventArgs e)
        {
            timer.Start(); // pred spustenim videa
        }

        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
        {
            // Prompts only while hra_ukoncena is false; once it is set, later close requests pass
            // without asking.
            if (!Aplikacia.hra_ukoncena)
            {
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                // rychlejsie ukoncovanie pri ukonceni programu cez [X]
                Aplikacia.hra_ukoncena = true;
                return;
            }
        }
        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
        {
            // Closing this form ends the whole application, not just this window.
            Application.Exit();
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            // 1a. zvukova znacka BRAVEBEX
            if (stav == 0) 
            {
                if (qs != null)
                {
                    // The video renders inside videoPanel, and the panel is then set back to
                    // 800x600, the form's client size.
                    qs.Owner = videoPanel;
                    videoPanel.Width = 800;
                    videoPanel.Height = 600;

                    qs.Play();
                    stav = 1;
                    return;
                }
                else
                {
                    stav = 2;
                    return;
                }
            }
            else if (stav == 1)
            {
                // Remaining seconds for the title, e.g. position 3.25 and duration 5.00 give |3.25
                // - 5.00| = 1.75, shown as "1.75s".
                double trvanie1 = Math.Abs(qs.CurrentPosition - qs.Duration);
                this.Text = this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ") " + trvanie1.ToString("0.00") + "s";

                // Playback counts as finished only when the position equals the duration exactly;
                // until then each tick stays in step 1 and refreshes the title.
                if (qs.CurrentPosition == qs.Duration)
                {
                    qs.Stop();

                    stav = 2;
                    return;
                }
            }

            // 2. Intro hry
            else if (stav == 2) 
            {
                if (intro != null)
                {
                    intro.Owner = videoPanel;
                    videoPanel.Width = 800;
                    videoPanel.Height = 600;

                    intro.Play();
                    stav = 3;
                    return;
                }
                else
                {
                    stav = 4;
                    return;
                }
            }
            else if (stav == 3)
            {
                double trvanie1 = Math.Abs(intro.CurrentPosition - intro.Duration);
                this.Text = this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ") " + trvanie1.ToString("0.00") + "s";

                if (intro.CurrentPosition == intro.Duration)
                {
                    intro.Stop();

                    stav = 4;
                    return;
                }
            }

            // 3. Spustenie HlavneMenu.cs
            else if (stav == 4)
            {
                // Either video is null when its file was missing or loading failed.
                if (qs != null)
                {
                    qs.Dispose();
                }
                if (intro != null)
                {
                    intro.Dispose();
                }

                // Stopping the timer keeps a later tick from running step 4 again and creating a
                // second main menu.
                this.timer.Stop();

                Aplikacia.frmHlavneMenu = new HlavneMenu();
                Aplikacia.frmHlavneMenu.Show();

                Aplikacia.frmIntro.Hide();
                Aplikacia.frmIntro.Dispose();
            }
        }
        private void Intro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape || e.KeyCode == Keys.Space)
            {
                // Skips any video still pending or playing; the next tick disposes both and opens
                // the main menu.
                this.stav = 4;
                return;
            }
        }
    }
}
