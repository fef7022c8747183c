/*
 * Checks the way into a new game: the full run from the main menu to the mail hub, stepping
 * through series and teams in Vyber, the loader's progress display and the empty-name check in
 * Udaje. The last two tests build a Databaza directly and load it with throwaway controls, without
 * going through the menu.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    public class NovaHraTests
    {
        [Fact]
        public void NewGameLoadsTheDatabaseAndReachesTheMailHubWithTheWelcomeMail()
        {
            // Second series, third team and a 16-year-old player; no message box may appear along
            // the way.
            Hra.NovaHra(1, 2, 16);
            Assert.True(Aplikacia.frmMail.Visible);
            Assert.Empty(Hra.spravy);
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Assert.Equal("Jozef", Aplikacia.db.uzivatelia[0].meno);
            Assert.Equal(Aplikacia.db.serie[1].id, kariera.seria);
            // The chosen series has three teams, and the welcome mail contains both the player's
            // name and 16.
            Assert.Equal(3, Informacie.VratStajnePodlaPodmienky(kariera.seria).Count);
            Assert.Contains(Aplikacia.db.novinky, n => n.text_novinky.Contains("Jozef") && n.text_novinky.Contains("16"));
            // Language-id columns are translated at load, picture columns come from the package.
            Assert.Equal("Slovensko", Informacie.VratStatPodlaPodmienky(1).meno);
            Assert.Equal("Lek", Aplikacia.db.zamestanie[0].skratka);
            Assert.NotNull(Aplikacia.db.stajne[0].fotka);
        }

        [Fact]
        public void VyberStepsThroughBothSeriesAndTheirTeams()
        {
            Hra.Priprav();
            Aplikacia.frmHlavneMenu = new HlavneMenu();
            Aplikacia.frmHlavneMenu.Show();
            Hra.Klikni(Aplikacia.frmHlavneMenu, "picT1_Click");
            Vyber vyber = Aplikacia.frmVyber;
            MouseEventArgs klik = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            List<string> videne = new List<string>();
            for (int s = 0; s < 2; s++)
            {
                for (int t = 0; t < 3; t++)
                {
                    videne.Add(Hra.Pole<Label>(vyber, "labSeria").Text + "/" + Hra.Pole<Label>(vyber, "labStajna").Text);
                    // Each step must show a team picture and a quality picture; null is passed as
                    // the sender of the arrow handlers.
                    Assert.NotNull(Hra.Pole<PictureBox>(vyber, "picStajna").Image);
                    Assert.NotNull(Hra.Pole<PictureBox>(vyber, "picKvalita2").Image);
                    // picVpravo2 steps to the next team, and picVpravo1, after three team steps,
                    // moves to the next series.
                    Hra.Volaj(vyber, "picVpravo2_Click", null, klik);
                }
                Assert.NotNull(Hra.Pole<PictureBox>(vyber, "picSeria").Image);
                Hra.Volaj(vyber, "picVpravo1_Click", null, klik);
            }
            // Both series with all their teams, the better series first; the arrows wrap around.
            Assert.Equal(6, videne.Distinct().Count());
            Assert.StartsWith(Aplikacia.db.serie[0].meno, videne[0]);
            Assert.True(Aplikacia.db.serie[0].kvalita > Aplikacia.db.serie[1].kvalita);
            Assert.Equal(videne[0], Hra.Pole<Label>(vyber, "labSeria").Text + "/" + Hra.Pole<Label>(vyber, "labStajna").Text);
            Assert.Empty(Hra.spravy);
        }

        [Fact]
        public void LoaderShowsFullProgress()
        {
            Hra.Priprav();
            Aplikacia.db = new Databaza();
            Label info = new Label();
            ProgressBar stav = new ProgressBar();
            Aplikacia.db.NahrajDatabazu(info, stav);
            // Loading into a bare Label and ProgressBar ends at 100%, and six scoring rows are
            // loaded.
            Assert.Equal("100%", info.Text);
            Assert.Equal(100, stav.Value);
            Assert.Equal(6, Aplikacia.db.bodovanie.Count);
        }

        [Fact]
        public void UdajeWithAnEmptyNameOnlyPutsTheCursorBack()
        {
            Hra.Priprav();
            Aplikacia.db = new Databaza();
            Aplikacia.db.NahrajDatabazu(new Label(), new ProgressBar());
            // Udaje is opened on its own with the first series and team, and only the surname is
            // filled in.
            Udaje udaje = new Udaje(Aplikacia.db.serie[0], Aplikacia.db.stajne[0]);
            udaje.Show();
            Hra.Pole<TextBox>(udaje, "tbPriezvisko").Text = "Mrkvicka";
            Hra.Klikni(udaje, "picT1_Click");
            // OK with an empty first name only focuses tbMeno again: no player is created and no
            // message box appears.
            Assert.True(Hra.Pole<TextBox>(udaje, "tbMeno").Focused);
            Assert.Empty(Aplikacia.db.uzivatelia);
            Assert.Empty(Hra.spravy);
            // The form is disposed here, and the next Priprav closes any window still open.
            udaje.Dispose();
        }
    }
}
