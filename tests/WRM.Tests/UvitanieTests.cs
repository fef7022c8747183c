/*
 * Tests the welcome screen's four buttons. Slovak and Czech switch the language and run the intro
 * into the main menu, English only reports that it is not implemented, and quit asks for
 * confirmation before ending the game.
 */
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    public class UvitanieTests
    {
        [Fact]
        public void SlovakGoesThroughIntroToMainMenu()
        {
            // The test starts in Czech so that the switch to Slovak can be seen. The intro is then
            // driven by pumping the message loop with DoEvents until the intro form is disposed.
            Hra.Priprav("cze");
            Aplikacia.frmUvitanie = new Uvitanie();
            Aplikacia.frmUvitanie.Show();
            Hra.Klikni(Aplikacia.frmUvitanie, "picT3_Click");
            Assert.Equal("svk", Aplikacia.typ_jazyka);
            Assert.False(Aplikacia.frmUvitanie.Visible);
            while (!Aplikacia.frmIntro.IsDisposed) Application.DoEvents();
            Assert.True(Aplikacia.frmHlavneMenu.Visible);
            Assert.StartsWith("Naozaj", Aplikacia.jazyk.VratVetu(1));
        }
    
        /// <summary>
        /// Creates and shows a new welcome screen as the application's one, for the tests that
        /// start from the default language.
        /// </summary>
        static void Uvitanie()
        {
            Aplikacia.frmUvitanie = new Uvitanie();
            Aplikacia.frmUvitanie.Show();
        }

        [Fact]
        public void EnglishShowsNotImplementedAndStaysOnTheWelcomeScreen()
        {
            Hra.Priprav();
            Uvitanie();
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(Aplikacia.frmUvitanie, "picT1_Click");
            // Only the message appears: the welcome screen stays open and the language keeps its
            // default.
            Assert.Equal(new[] { "Anglický preklad nebol zatiaľ implementovaný!!!" }, Hra.spravy);
            Assert.True(Aplikacia.frmUvitanie.Visible);
            Assert.Equal("svk", Aplikacia.typ_jazyka);
        }

        [Fact]
        public void CzechGoesThroughIntroToMainMenuWithCzechTexts()
        {
            Hra.Priprav();
            Uvitanie();
            Hra.Klikni(Aplikacia.frmUvitanie, "picT2_Click");
            Assert.Equal("cze", Aplikacia.typ_jazyka);
            Assert.False(Aplikacia.frmUvitanie.Visible);
            while (!Aplikacia.frmIntro.IsDisposed) Application.DoEvents();
            Assert.True(Aplikacia.frmHlavneMenu.Visible);
            Assert.StartsWith("Opravdu", Aplikacia.jazyk.VratVetu(1));
        }

        [Fact]
        public void QuitAsksAndYesClosesTheWelcomeScreen()
        {
            Hra.Priprav();
            Uvitanie();
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(Aplikacia.frmUvitanie, "picT4_Click");
            // The question is sentence 1 of the current language with the game name appended.
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(1) + "WRM?" }, Hra.spravy);
            Assert.True(Aplikacia.frmUvitanie.IsDisposed);
            Assert.True(Aplikacia.hra_ukoncena);
        }
    }
}
