/*
 * These tests check that the manager's name label in the header opens the KarieraInfo dialog, and
 * what that dialog shows. NavigaciaTests.PoObrazovkach hands each game screen to a callback. For
 * each screen a PriOkne handler is queued before the label click; the handler records the screen
 * and closes the dialog. The second test puts an older season in front of the current one in
 * db.kariera and expects the grid to list the newest year first anyway.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The career dialog opened by the manager's name in the header of every game screen.
    public class KarieraInfoTests
    {
        [Fact]
        public void ManagersNameOnEveryGameScreenOpensTheCareer()
        {
            Hra.NovaHra();
            List<string> obrazovky = new List<string>();
            NavigaciaTests.PoObrazovkach(okno =>
            {
                // Names are added in the order the screens are visited, so the expected array also
                // fixes the order in which PoObrazovkach walks the screens.
                Hra.PriOkne<KarieraInfo>(k => { obrazovky.Add(okno.GetType().Name); k.Close(); });
                Hra.Klikni(okno, "labUzivatel1_Click");
                // The screen must still be visible after the dialog closes.
                Assert.True(okno.Visible);
            });
            Assert.Equal(new[] { "Mail", "JazdciOkno", "ZamestnanciOkno", "MonopostyOkno", "PrototypOkno", "SponzoriOkno", "ZazemieOkno", "KalendarOkno", "TabulkyOkno", "JazdciZoznam", "SponzoriZoznam", "VyrobcoviaZoznam" }, obrazovky);
        }

        [Fact]
        public void CareerShowsTheManagerAndHisSeasonsNewestFirst()
        {
            // The third argument is the manager's age, checked later as "30".
            Hra.NovaHra(1, 1, 30);
            Kariera teraz = Aplikacia.db.kariera[0];
            Stajna tim = Informacie.VratStajnuPodlaPodmienky1(teraz.stajna);
            Stajna iny = Aplikacia.db.stajne.Find(s => s.id != tim.id);
            // An earlier season ahead of the current one in the list, as a loaded older career has.
            Aplikacia.db.kariera.Insert(0, new Kariera { id = 2, rok = teraz.rok - 1, stajna = iny.id, seria = iny.seria });

            Dictionary<string, string> texty = new Dictionary<string, string>();
            List<string> riadky = new List<string>();
            Hra.PriOkne<KarieraInfo>(k =>
            {
                foreach (string meno in new[] { "labMeno", "labVek", "labStat", "labStajna", "labText1", "labText2", "labText3" })
                    texty[meno] = Hra.Pole<Label>(k, meno).Text;
                DataGridView mriezka = Hra.Pole<DataGridView>(k, "dataGridView");
                // The first entry holds the column headers and the following entries the rows,
                // each joined with '|'.
                riadky.Add(mriezka.Columns[0].HeaderText + "|" + mriezka.Columns[1].HeaderText + "|" + mriezka.Columns[2].HeaderText);
                foreach (DataGridViewRow r in mriezka.Rows) riadky.Add(r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value);
                k.Close();
            });
            Hra.Klikni(Aplikacia.frmMail, "labUzivatel1_Click");

            Assert.Equal("Jozef Mrkvicka", texty["labMeno"]);
            Assert.Equal("30", texty["labVek"]);
            Assert.Equal(Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat).meno, texty["labStat"]);
            Assert.Equal(tim.meno, texty["labStajna"]);
            Assert.Equal(new[] { "Vek:", "Štát:", "Stajňa:" }, new[] { texty["labText1"], texty["labText2"], texty["labText3"] });
            Assert.Equal(new[]
            {
                "Rok|Stajňa|Séria",
                teraz.rok + "|" + tim.meno + "|" + Informacie.VratSeriuPodlaPodmienky(teraz.seria).meno,
                (teraz.rok - 1) + "|" + iny.meno + "|" + Informacie.VratSeriuPodlaPodmienky(iny.seria).meno
            }, riadky);
        }
    }
}
