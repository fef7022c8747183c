/*
 * Drives the standings screen through the game's own click handlers and checks what its grids and
 * the history dialog show against values recomputed from Aplikacia.db. Each test starts from
 * Hra.NovaHra, moves rounds on with picT13_Click, selects a series with NastavSeriu and then
 * compares the team grid (dataGridView1) and the driver grid (dataGridView2) with Informacie and
 * Vypocty results for the same year. The history test plays two whole seasons first, so that two
 * champion rows exist to be ordered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The standings screen (TabulkyOkno) of each series and the series history dialog
    // (HistoriaInfo).
    public class TabulkyTests
    {
        /// <summary>
        /// A new left single click each time it is read; handlers that take MouseEventArgs are
        /// invoked with it through Hra.Volaj.
        /// </summary>
        static MouseEventArgs Klik => new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);

        /// <summary>
        /// Evaluated on every read, so after a season changes it returns the career of the new
        /// current year.
        /// </summary>
        static Kariera Moja => Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

        /// <summary>
        /// Collects one column's raw cell values in row order; they stay boxed, so callers cast
        /// them to int or string as the column holds.
        /// </summary>
        static List<object> Stlpec(Form okno, string mriezka, int stlpec)
        {
            List<object> hodnoty = new List<object>();
            foreach (DataGridViewRow r in Hra.Pole<DataGridView>(okno, mriezka).Rows) hodnoty.Add(r.Cells[stlpec].Value);
            return hodnoty;
        }

        static void NastavSeriu(TabulkyOkno okno, int seria)
        {
            // Selects by position in db.serie, so the combo items must be in db.serie order, which
            // the first test checks; an unknown id gives FindIndex -1, which clears the selection.
            Hra.Pole<ComboBox>(okno, "cbSeria").SelectedIndex = Aplikacia.db.serie.FindIndex(s => s.id == seria);
        }

        // From round 1 on the standings screen: build a car (MonopostyOkno), come back (T9), and go on
        // with T13 through the player's race in round 3 (line-up, quick simulation, results) to the
        // last round, where the season's champions are written.
        static TabulkyOkno OdohrajSezonu(Form odkial)
        {
            Hra.Volaj(odkial, "picT4_Click", null, Klik);
            // The Yes answer is registered before the click that raises the build confirmation,
            // and exactly one car is built.
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(Aplikacia.frmMonoposty, "menuItem2_Click");
            Hra.Volaj(Aplikacia.frmMonoposty, "picT9_Click", null, Klik);
            TabulkyOkno okno = Aplikacia.frmTabulky;
            // Moves on round by round; the assert proves it stopped exactly at kalendar_max, the
            // round where champions are written.
            Hra.DoPoslednehoKola(okno);
            Assert.Equal(Aplikacia.db.konstanty[0].kalendar_max, Aplikacia.db.konstanty[0].aktualne_kolo);
            return okno;
        }

        [Fact]
        public void StandingsListTeamsAndDriversOfTheChosenSeriesByPoints()
        {
            Hra.NovaHra();
            Hra.Volaj(Aplikacia.frmMail, "picT9_Click", null, Klik);
            TabulkyOkno okno = Aplikacia.frmTabulky;
            List<string> serie = Aplikacia.db.serie.ConvertAll(s => s.meno);
            // The combo must list the series names in db.serie order, which NastavSeriu relies on.
            Assert.Equal(serie, Hra.Pole<ComboBox>(okno, "cbSeria").Items.Cast<string>().ToList());
            // Two rounds on: the other series races in round 3 (AI), the player's not yet.
            Hra.Klikni(okno, "picT13_Click");
            Hra.Klikni(okno, "picT13_Click");
            int rok = Aplikacia.db.konstanty[0].rok;
            // Any series other than the player's; its round 3 is raced by the AI during the two
            // clicks above.
            Seria ina = Aplikacia.db.serie.Find(s => s.id != Moja.seria);
            NastavSeriu(okno, ina.id);

            List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(ina.id);
            // Column 0 holds the position, column 2 the team name and column 3 the points.
            List<object> mena = Stlpec(okno, "dataGridView1", 2), body = Stlpec(okno, "dataGridView1", 3);
            Assert.Equal(stajne.Count, mena.Count);
            Assert.Equal("1.", Stlpec(okno, "dataGridView1", 0)[0]);
            for (int i = 0; i < mena.Count; i++)
            {
                // Rows are matched to teams by name, so the lookup needs team names that are
                // unique within the series.
                Stajna s = stajne.Find(x => x.meno == (string)mena[i]);
                Assert.Equal(Vypocty.VypocitajBodyStajne(s.id, rok), (int)body[i]);
                // Points must not rise down the table; ties are allowed.
                if (i > 0) Assert.True((int)body[i - 1] >= (int)body[i]);
            }
            // Guards against a table that is sorted only because every team has zero points.
            Assert.True((int)body[0] > 0);

            List<object> jazdci = Stlpec(okno, "dataGridView2", 2), bodyJ = Stlpec(okno, "dataGridView2", 3);
            int pocet = 0;
            // Driver rows are expected for every driver of every team of this series in this year.
            foreach (Stajna s in stajne) pocet += Informacie.VratJazdcovPodlaPodmenky2(rok, s.id).Count;
            Assert.Equal(pocet, jazdci.Count);
            // Driver rows show first name and surname joined by one space, and column 1 holds the
            // driver's team name.
            Jazdec prvy = Aplikacia.db.jazdci.Find(j => j.meno + " " + j.priezvisko == (string)jazdci[0]);
            Assert.Equal(Informacie.VratStatistikyPodlaPodmienky2(prvy.id, rok).body, (int)bodyJ[0]);
            Assert.Equal(Informacie.VratStajnuPodlaPodmienky2(prvy.id).meno, Stlpec(okno, "dataGridView2", 1)[0]);
            for (int i = 1; i < bodyJ.Count; i++) Assert.True((int)bodyJ[i - 1] >= (int)bodyJ[i]);

            // The player's series has not raced yet.
            NastavSeriu(okno, Moja.seria);
            // No race of the player's series has been run, so every team still has 0 points while
            // all teams are listed.
            Assert.All(Stlpec(okno, "dataGridView1", 3), b => Assert.Equal(0, (int)b));
            Assert.Equal(Informacie.VratStajnePodlaPodmienky(Moja.seria).Count, Stlpec(okno, "dataGridView1", 2).Count);
        }

        [Fact]
        public void HistoryShowsTheChampionsOfTheChosenSeriesNewestFirst()
        {
            Hra.NovaHra();
            TabulkyOkno okno = OdohrajSezonu(Aplikacia.frmMail);
            // Registered before the picT13 click that changes the season, so the window it opens
            // is answered with picT1.
            Hra.PriOkne<ZamestnanieOkno>(z => Hra.Klikni(z, "picT1_Click"));
            Hra.Klikni(okno, "picT13_Click");
            okno = OdohrajSezonu(okno);
            int rok = Aplikacia.db.konstanty[0].rok;
            Seria ina = Aplikacia.db.serie.Find(s => s.id != Moja.seria);
            NastavSeriu(okno, ina.id);

            // Captured inside the callback, because the dialog is closed with picT1 before control
            // returns to the test.
            string seria = null; List<object> roky = null, stajne = null, jazdci = null;
            Hra.PriOkne<HistoriaInfo>(h =>
            {
                seria = Hra.Pole<Label>(h, "labSeria").Text;
                roky = Stlpec(h, "dataGridView", 0); stajne = Stlpec(h, "dataGridView", 1); jazdci = Stlpec(h, "dataGridView", 2);
                Hra.Klikni(h, "picT1_Click");
            });
            Hra.Klikni(okno, "menuItem1_Click");

            Assert.Equal(ina.meno, seria);
            // Two seasons played give exactly two rows, newest first: this year, then the year
            // before.
            Assert.Equal(new List<object> { rok, rok - 1 }, roky);
            List<Historia> zapisane = Aplikacia.db.historia.FindAll(h => h.seria == ina.id);
            Historia posledna = zapisane.Find(h => h.rok == rok);
            Assert.Equal(posledna.stajna, stajne[0]);
            Assert.Equal(posledna.jazdec, jazdci[0]);
            Assert.Equal(zapisane.Find(h => h.rok == rok - 1).stajna, stajne[1]);
            // The champion of the last season is the leader of the team table.
            Assert.Equal(posledna.stajna, Stlpec(okno, "dataGridView1", 2)[0]);
        }
    }
}
