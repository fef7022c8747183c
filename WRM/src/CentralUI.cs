/*
 * Static click handlers shared by the menu screens. T1 to T9 read the click position and check
 * that pixel in a mask bitmap. If it is opaque black, they create the next screen, store it in its
 * Aplikacia field, show it, then hide and dispose the calling form. T10 goes back to the main menu
 * without a mask check, and T11 and T12 save or load the game database through a .w07 file dialog.
 * T13 may advance the calendar and then refills the status labels. All of them work on the global
 * state held in Aplikacia, so Aplikacia.db must exist before T11 or T13 run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WRM
{
    // ENG - Main Menu UI
    // POL - UI z hlavneho menu
    static class CentralUI
    {
        /// <summary>
        /// e must be a MouseEventArgs or the cast throws. GetPixel throws for coordinates outside
        /// the mask, so the mask has to cover the whole clickable control. GetPixel returns an
        /// unnamed Color, whose Name is its ARGB hex string, so "ff000000" matches only fully
        /// opaque black.
        /// </summary>
        public static void T1_Click(EventArgs e, Bitmap maskaT1, Form okno)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                // Any other pixel, including black with alpha below ff, ignores the click and
                // leaves the current screen open.
                if (maskaT1.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    // The next screen is shown before okno is hidden and disposed, so a window
                    // stays visible during the switch. The caller must not touch okno after this
                    // returns.
                    Aplikacia.frmMail = new Mail();
                    Aplikacia.frmMail.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        public static void T2_Click(EventArgs e, Bitmap maskaT2, Form okno)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                if (maskaT2.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    Aplikacia.frmJazdci = new JazdciOkno();
                    Aplikacia.frmJazdci.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        public static void T3_Click(EventArgs e, Bitmap maskaT3, Form okno)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                if (maskaT3.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    Aplikacia.frmZamestnanci = new ZamestnanciOkno();
                    Aplikacia.frmZamestnanci.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        /// <summary>
        /// T4 to T9 follow the T1 pattern but pass stajna on to the new screen's constructor.
        /// </summary>
        public static void T4_Click(EventArgs e, Bitmap maskaT4, Form okno, int stajna)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                if (maskaT4.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    Aplikacia.frmMonoposty = new MonopostyOkno(stajna);
                    Aplikacia.frmMonoposty.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        public static void T5_Click(EventArgs e, Bitmap maskaT5, Form okno, int stajna)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                if (maskaT5.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    Aplikacia.frmPrototyp = new PrototypOkno(stajna);
                    Aplikacia.frmPrototyp.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        public static void T6_Click(EventArgs e, Bitmap maskaT6, Form okno, int stajna)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                if (maskaT6.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    Aplikacia.frmSponzori = new SponzoriOkno(stajna);
                    Aplikacia.frmSponzori.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        public static void T7_Click(EventArgs e, Bitmap maskaT7, Form okno, int stajna)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                if (maskaT7.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    Aplikacia.frmZazemie = new ZazemieOkno(stajna);
                    Aplikacia.frmZazemie.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        public static void T8_Click(EventArgs e, Bitmap maskaT8, Form okno, int stajna)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                if (maskaT8.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    Aplikacia.frmKalendar = new KalendarOkno(stajna);
                    Aplikacia.frmKalendar.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        public static void T9_Click(EventArgs e, Bitmap maskaT9, Form okno, int stajna)
        {
            MouseEventArgs me = (MouseEventArgs)e;

                if (maskaT9.GetPixel(me.X, me.Y).Name == "ff000000")
                {

                    Aplikacia.frmTabulky = new TabulkyOkno(stajna);
                    Aplikacia.frmTabulky.Show();
                    okno.Hide();
                    okno.Dispose();
                }
        }
        /// <summary>
        /// Switches back to the main menu on every call, with no mask test.
        /// </summary>
        public static void T10_Click(Form okno)
        {
            Aplikacia.frmHlavneMenu = new HlavneMenu();
            Aplikacia.frmHlavneMenu.Show();

            okno.Hide();
            okno.Dispose();
        }
        public static void T11_Click(Form okno)
        {
            // InitialDirectory is the relative "Saves" folder. RestoreDirectory puts the process
            // working directory back after the dialog closes, so later relative paths still
            // resolve the same way.
            SaveFileDialog loadFile = new SaveFileDialog();
            loadFile.Filter = "WRM Save (*.w07)|*.w07";
            loadFile.InitialDirectory = "Saves";
            loadFile.OverwritePrompt = true;
            loadFile.RestoreDirectory = true;
            loadFile.Title = Aplikacia.meno;

            // Cancelling the dialog writes nothing and shows no message.
            if (loadFile.ShowDialog() == DialogResult.OK)
            {
                Aplikacia.db.UlozDoSuboru(loadFile.FileName);
                // The confirmation text comes from the language table under key 3201.
                MessageBox.Show(Aplikacia.jazyk.VratVetu(3201), Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        public static void T12_Click(Form okno)
        {
            OpenFileDialog loadFile = new OpenFileDialog();
            loadFile.Filter = "WRM Save (*.w07)|*.w07";
            loadFile.InitialDirectory = "Saves";
            loadFile.Multiselect = false;
            loadFile.RestoreDirectory = true;
            loadFile.Title = Aplikacia.meno;
            // Creates an empty database first, so a save can be loaded even before any game
            // exists.
            if (Aplikacia.db == null) Aplikacia.db = new Databaza();
            if (loadFile.ShowDialog() == DialogResult.OK)
            {
                Aplikacia.db.NahrajZoSuboru(loadFile.FileName);
                // The load counter is raised and written straight back to the same file, so it
                // persists. A file holding 2 becomes 3 on disk and the message shows "(3x)". The
                // loaded data must contain at least one user.
                Aplikacia.db.uzivatelia[0].pocet_loadov = Aplikacia.db.uzivatelia[0].pocet_loadov + 1;
                Aplikacia.db.UlozDoSuboru(loadFile.FileName);

                Aplikacia.frmMail = new Mail();
                Aplikacia.frmMail.Show();

                okno.Hide();
                okno.Dispose();
                // The message appears after the switch to the Mail screen, so it shows over the
                // new window.
                MessageBox.Show(Aplikacia.jazyk.VratVetu(3202) + " (" + Aplikacia.db.uzivatelia[0].pocet_loadov + "x)", Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// If the race-testing check returns true, the round advances first. aktualne_kolo is then
        /// read after DalsieKolo, so the actions run for whatever round that call leaves set.
        /// </summary>
        public static void T13_Click(Label labUzivatel1, PictureBox picUzivatel, Label labUzivatel2, Label labPeniaze, Label labKalendar, Label labTB)
        {
            //kontrola testovania pocas zavodov
            if (KalendarMetody.VykonajTestovanieZavod())
            {
                KalendarMetody.DalsieKolo();
                KalendarMetody.VykonajVsetkyAkcie(Aplikacia.db.konstanty[0].aktualne_kolo);
            }

            labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
            Stat tmpS = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            picUzivatel.Image = tmpS.vlajka;

            // Lookup chain: current year to career, career to stable id, stable to finance id,
            // then to the finance account. Each lookup must find a record, because its fields are
            // read at once.
            Kariera tmpK = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            Stajna tmpSt = Informacie.VratStajnuPodlaPodmienky1(tmpK.stajna);
            labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + tmpSt.meno;
            labTB.Text = tmpSt.test_body + " " + Aplikacia.jazyk.VratVetu(406);
            Financie tmpF = Informacie.VratFinanciePodlaPodmienky(tmpSt.financie);
            // The balance stav is formatted as money text by VratRetazecPenazi.
            labPeniaze.Text = Informacie.VratRetazecPenazi(tmpF.stav);
            labKalendar.Text = KalendarMetody.VratKalendarText();
        }
    }
}
