/*
 * Tests the game's screen navigation, saving, loading and quitting by calling the screens' private
 * click handlers through the Hra helpers. Each test starts from Hra.NovaHra or Hra.Priprav and
 * queues dialog answers with Hra.PriSprave and chosen paths with Hra.PriSubore. It then checks the
 * texts gathered in Hra.spravy and which forms are shown or disposed. Stlac and Menu find the next
 * screen by scanning Application.OpenForms for a visible form other than the clicked one, so they
 * depend on the old screen being hidden or disposed. Save files made through Subor are deleted in
 * Dispose, which xUnit calls once per test instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // Jobs 3, 23, 24, 25: the side and bottom buttons of the game screens, saving and loading,
    // the way back to the main menu and quitting.
    public class NavigaciaTests : IDisposable
    {
        /// <summary>
        /// Full paths of the save files this test creates. xUnit builds a new instance per test, so
        /// the list holds only the current test's files.
        /// </summary>
        readonly List<string> subory = new List<string>();

        /// <summary>
        /// Runs after each test. File.Delete does not throw for a missing file, so a test that
        /// never wrote its save still cleans up.
        /// </summary>
        public void Dispose()
        {
            foreach (string subor in subory) File.Delete(subor);
        }

        /// <summary>
        /// Expected screen type name after pressing side button n, indexed by n. Index 0 is null
        /// because the buttons start at 1, and button 1 leads back to the mail hub.
        /// </summary>
        static readonly string[] obrazovky = { null, "Mail", "JazdciOkno", "ZamestnanciOkno", "MonopostyOkno", "PrototypOkno", "SponzoriOkno", "ZazemieOkno", "KalendarOkno", "TabulkyOkno" };

        // Clicks side button picTn of a game screen inside its black mask; returns the screen shown then.
        internal static Form Stlac(Form okno, int n)
        {
            // The handler is called directly with the PictureBox as sender and a left click at (5,
            // 5).
            Hra.Volaj(okno, "picT" + n + "_Click", Hra.Pole<PictureBox>(okno, "picT" + n), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The first visible form other than okno counts as the new screen. Null means no other
            // form became visible.
            foreach (Form f in Application.OpenForms)
                if (f.Visible && f != okno) return f;
            return null;
        }

        // Calls a context-menu item handler of a screen; returns the screen shown then.
        static Form Menu(Form okno, string handler)
        {
            // Menu handlers take no mouse data, so Hra.Klikni is enough; the new screen is found
            // the same way as in Stlac.
            Hra.Klikni(okno, handler);
            foreach (Form f in Application.OpenForms)
                if (f.Visible && f != okno) return f;
            return null;
        }

        // Runs akcia on every game screen, from the mail hub through the nine side-button screens
        // to the three list screens (driver market, sponsors and suppliers for next season); returns
        // the last one.
        internal static Form PoObrazovkach(Action<Form> akcia)
        {
            // The action sees the mail hub first. For n from 2 to 9 it then sees each screen
            // reached by pressing button n on the previous one.
            Form okno = Aplikacia.frmMail;
            akcia(okno);
            for (int n = 2; n <= 9; n++) akcia(okno = Stlac(okno, n));
            // Button 2 returns to the drivers screen. cbRok must be set to next season and row 1
            // selected before menuItem4 opens the first list screen.
            okno = Stlac(okno, 2);
            Hra.Pole<ComboBox>(okno, "cbRok").SelectedIndex = 1;
            Hra.Pole<DataGridView>(okno, "dataGridView1").Rows[1].Selected = true;
            akcia(okno = Menu(okno, "menuItem4_Click"));
            // From each list screen, button 6 reaches the sponsors screen. A right MouseDown on
            // dataGridView2, then on dataGridView1, with next season chosen, makes menuItem2 open
            // the sponsors list and then the suppliers list.
            foreach (string zoznam in new[] { "dataGridView2", "dataGridView1" })
            {
                okno = Stlac(okno, 6);
                Hra.Pole<ComboBox>(okno, "cbRok").SelectedIndex = 1;
                Hra.Volaj(okno, zoznam + "_MouseDown", okno, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                akcia(okno = Menu(okno, "menuItem2_Click"));
            }
            return okno;
        }

        /// <summary>
        /// Resolves the name inside Saves to a full path and deletes any leftover file, so size
        /// checks see only this run's write. It also registers the path for Dispose.
        /// </summary>
        string Subor(string meno)
        {
            string subor = Path.GetFullPath(Path.Combine("Saves", meno));
            File.Delete(subor);
            subory.Add(subor);
            return subor;
        }

        [Fact]
        public void SideButtonsSwitchBetweenAllGameScreens()
        {
            Hra.NovaHra();
            Form okno = Aplikacia.frmMail;
            // Presses buttons 2 to 9 and then 1. Each step must dispose the old screen, and button
            // 1 must return the same frmMail instance, not a new one.
            foreach (int n in new[] { 2, 3, 4, 5, 6, 7, 8, 9, 1 })
            {
                Form nove = Stlac(okno, n);
                Assert.Equal(obrazovky[n], nove.GetType().Name);
                Assert.True(okno.IsDisposed);
                okno = nove;
            }
            Assert.Same(Aplikacia.frmMail, okno);
            Assert.Empty(Hra.spravy);
        }

        [Fact]
        public void MainMenuButtonLeavesTheGameWithoutAskingAndKeepsIt()
        {
            Hra.NovaHra();
            Databaza db = Aplikacia.db;
            Form okno = Stlac(Aplikacia.frmMail, 4);
            // picT10 goes to the main menu without a question. The same Databaza instance must
            // remain so the game is kept.
            Hra.Klikni(okno, "picT10_Click");
            Assert.True(Aplikacia.frmHlavneMenu.Visible);
            Assert.True(okno.IsDisposed);
            Assert.Same(db, Aplikacia.db);
            Assert.Empty(Hra.spravy);
        }

        [Fact]
        public void SaveWritesTheGameToTheChosenFileAndConfirms()
        {
            Hra.NovaHra();
            string subor = Subor("ulozenie.w07");
            // PriSubore gives the path the save dialog returns, and PriSprave the answer for the
            // confirmation box that follows.
            Hra.PriSubore(subor);
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(Aplikacia.frmMail, "picT11_Click");
            Assert.True(new FileInfo(subor).Length > 0);
            // Exactly one message, sentence 3201, confirms the save, and the hub stays shown.
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(3201) }, Hra.spravy);
            Assert.True(Aplikacia.frmMail.Visible);
        }

        [Fact]
        public void CancelledSaveWritesNothing()
        {
            Hra.NovaHra();
            // Counting all files in Saves before and after catches a write under any name.
            int pred = Directory.GetFiles("Saves").Length;
            Hra.PriSubore(null);
            Hra.Klikni(Aplikacia.frmMail, "picT11_Click");
            Assert.Equal(pred, Directory.GetFiles("Saves").Length);
            Assert.Empty(Hra.spravy);
        }

        [Fact]
        public void LoadOnAGameScreenRestoresTheSavedGameAndCountsTheLoad()
        {
            Hra.NovaHra();
            string subor = Subor("nahratie.w07");
            Hra.PriSubore(subor);
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(Aplikacia.frmMail, "picT11_Click");
            // The mail count is taken after saving, then the live list is emptied. A matching
            // count after loading can therefore only come from the file.
            int maily = Aplikacia.db.novinky.Count;
            Aplikacia.db.novinky.Clear();
            // Button 7 opens another screen, so the test checks that loading from it disposes that
            // screen and returns to the hub.
            Form okno = Stlac(Aplikacia.frmMail, 7);

            Hra.PriSubore(subor);
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(okno, "picT12_Click");
            Assert.True(okno.IsDisposed);
            Assert.True(Aplikacia.frmMail.Visible);
            Assert.Equal(maily, Aplikacia.db.novinky.Count);
            Assert.Equal(maily, Hra.Pole<DataGridView>(Aplikacia.frmMail, "dataGridView").Rows.Count);
            // spravy[0] is the save confirmation. spravy[1] is the load message, whose suffix
            // counts the loads.
            Assert.Equal(Aplikacia.jazyk.VratVetu(3202) + " (1x)", Hra.spravy[1]);
        }

        [Fact]
        public void LoadRefusesAFileWithATypeThatIsNotTheGamesAndKeepsTheGame()
        {
            Hra.NovaHra();
            string subor = Subor("cudzi.w07");
            // Writes a file holding an object of a type foreign to the game. NahrajZoSuboru must
            // report only that type's name and leave db.temp as the same instance.
            using (FileStream f = File.Create(subor)) new BinaryFormatter().Serialize(f, new Uri("http://localhost/"));
            Temp temp = Aplikacia.db.temp;
            Hra.PriSprave(DialogResult.OK);
            Aplikacia.db.NahrajZoSuboru(subor);
            Assert.Equal(new[] { "System.Uri" }, Hra.spravy);
            Assert.Same(temp, Aplikacia.db.temp);
        }

        [Fact]
        public void LoadFromTheMainMenuOpensTheSavedGame()
        {
            // The game is saved directly through UlozDoSuboru, and the team name is read before db
            // is dropped below.
            Hra.NovaHra(1, 1);
            string subor = Subor("menu.w07");
            Aplikacia.db.UlozDoSuboru(subor);
            string tim = Informacie.VratStajnuPodlaPodmienky1(Aplikacia.db.kariera[0].stajna).meno;

            // With db set to null and a fresh HlavneMenu shown, the menu starts with no game
            // loaded.
            Hra.Priprav();
            Aplikacia.db = null;
            Aplikacia.frmHlavneMenu = new HlavneMenu();
            Aplikacia.frmHlavneMenu.Show();
            Hra.PriSubore(subor);
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(Aplikacia.frmHlavneMenu, "picT2_Click");
            Assert.True(Aplikacia.frmHlavneMenu.IsDisposed);
            Assert.True(Aplikacia.frmMail.Visible);
            // Both user labels must come from the loaded save: the stored user name and a second
            // label ending with the saved team's name.
            Assert.Equal("Jozef Mrkvicka", Hra.Pole<Label>(Aplikacia.frmMail, "labUzivatel1").Text);
            Assert.EndsWith(", " + tim, Hra.Pole<Label>(Aplikacia.frmMail, "labUzivatel2").Text);
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(3202) + " (1x)" }, Hra.spravy);
        }

        [Fact]
        public void CancelledLoadFromTheMainMenuStaysInTheMenu()
        {
            Hra.Priprav();
            Aplikacia.db = null;
            Aplikacia.frmHlavneMenu = new HlavneMenu();
            Aplikacia.frmHlavneMenu.Show();
            Hra.PriSubore(null);
            Hra.Klikni(Aplikacia.frmHlavneMenu, "picT2_Click");
            Assert.True(Aplikacia.frmHlavneMenu.Visible);
            Assert.Empty(Hra.spravy);
        }

        [Fact]
        public void ClosingAGameScreenAsksAndNoKeepsIt()
        {
            Hra.NovaHra();
            // Answering No to the quit question must cancel the close, keep the hub visible and
            // leave hra_ukoncena false.
            Hra.PriSprave(DialogResult.No);
            Aplikacia.frmMail.Close();
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(1) + "WRM?" }, Hra.spravy);
            Assert.True(Aplikacia.frmMail.Visible);
            Assert.False(Aplikacia.hra_ukoncena);
        }

        [Fact]
        public void QuitInTheMainMenuAsksAndYesEndsTheGame()
        {
            Hra.NovaHra();
            Hra.Klikni(Aplikacia.frmMail, "picT10_Click");
            Hra.PriSprave(DialogResult.Yes);
            // picT5 in the main menu is wired to MouseClick, not Click, so it is called through
            // Volaj with mouse arguments. The Yes answer is queued only after the menu is reached.
            Hra.Volaj(Aplikacia.frmHlavneMenu, "picT5_MouseClick", Aplikacia.frmHlavneMenu, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(1) + "WRM?" }, Hra.spravy);
            Assert.True(Aplikacia.hra_ukoncena);
            Assert.True(Aplikacia.frmHlavneMenu.IsDisposed);
            // With Yes, every form is closed.
            Assert.Empty(Application.OpenForms);
            // Application.Exit posted a quit message; take it off the queue so that it does not end
            // the next modal loop of a later test.
            Application.DoEvents();
        }
    
        /// <summary>
        /// Each case passes a language code to Priprav and compares the update message literally
        /// with that language's text.
        /// </summary>
        [Theory]
        [InlineData("svk", "Aktualizácia bola vypnutá!")]
        [InlineData("cze", "Aktualizace byla vypnuta!")]
        public void UpdateButtonInTheMainMenuSaysUpdatesAreOff(string jazyk, string text)
        {
            Hra.Priprav(jazyk);
            Aplikacia.frmHlavneMenu = new HlavneMenu();
            Aplikacia.frmHlavneMenu.Show();
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(Aplikacia.frmHlavneMenu, "picT3_Click");
            Assert.Equal(new[] { text }, Hra.spravy);
            Assert.True(Aplikacia.frmHlavneMenu.Visible);
        }

        [Fact]
        public void CreditsButtonInTheMainMenuShowsTheCredits()
        {
            Hra.Priprav();
            Aplikacia.frmHlavneMenu = new HlavneMenu();
            Aplikacia.frmHlavneMenu.Show();
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(Aplikacia.frmHlavneMenu, "picT4_Click");
            // The credits arrive as one message box, and only its opening text is checked.
            Assert.StartsWith("Example Studio, 2007", Assert.Single(Hra.spravy));
            Assert.True(Aplikacia.frmHlavneMenu.Visible);
        }
    }
}
