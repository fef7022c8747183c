/*
 * Plays the round 3 race of the player's series. DoKolaSoZavodom builds cars and passes rounds 1
 * and 2; the next picT13 click opens JazdciNastavenie, then VyberTypuZavodu, then VysledkyZavodu,
 * each handled by a callback registered before that click. Refusal tests check that the 3309 and
 * 3310 messages appear, that no Nastavenie rows are stored and that the round stays at 3.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // A race round – line-up (JazdciNastavenie), race type, simulation, results.
    public class ZavodTests
    {
        /// <summary>
        /// Read again on every access, so it reflects the current constants record.
        /// </summary>
        static Konstanty K { get { return Aplikacia.db.konstanty[0]; } }

        // New game, the given number of cars built on the cars screen, rounds 1 and 2 passed:
        // the race round 3 is next. Returns the cars screen.
        static MonopostyOkno DoKolaSoZavodom(int monoposty)
        {
            Hra.NovaHra();
            Hra.Tlacidlo(Aplikacia.frmMail, "picT4");
            MonopostyOkno okno = Aplikacia.frmMonoposty;
            for (int i = 0; i < monoposty; i++)
            {
                // Each build asks for confirmation, so a Yes is registered before every build
                // click.
                Hra.PriSprave(DialogResult.Yes);
                Hra.Klikni(okno, "menuItem2_Click");
            }
            // Two clicks: round 1 to 2, then 2 to 3, stopping before the race.
            Hra.Klikni(okno, "picT13_Click");
            Hra.Klikni(okno, "picT13_Click");
            return okno;
        }

        // Puts driver and car (combo indices) into a seat of the line-up dialog.
        static void Miesto(JazdciNastavenie j, int miesto, int jazdec, int monopost)
        {
            // The seat is checked before the combos are set, so the selections land on that seat.
            Hra.Pole<RadioButton>(j, "rb" + miesto).Checked = true;
            Hra.Pole<ComboBox>(j, "cbJazdec").SelectedIndex = jazdec;
            Hra.Pole<ComboBox>(j, "cbMonopost").SelectedIndex = monopost;
        }

        // Runs the steps from the dialog's own loop, so that message boxes it opens get answered.
        static void VOkne(Form okno, Action kroky)
        {
            // BeginInvoke posts the steps to the form's message loop, so they run after the modal
            // dialog is shown; it needs the window handle to exist.
            okno.BeginInvoke(kroky);
        }

        static Stajna MojaStajna()
        {
            return Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(K.rok).stajna);
        }

        [Fact]
        public void RaceWithTwoSeatsIsSimulatedPaidAndShownInResults()
        {
            MonopostyOkno okno = DoKolaSoZavodom(2);
            Stajna stajna = MojaStajna();
            Financie financie = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
            long peniaze = financie.stav;
            long peniazePoZavode = 0;
            List<string> stajneVoVysledkoch = new List<string>();
            string zavod = null, kvalifikacia = null;
            Hra.PriOkne<JazdciNastavenie>(j =>
            {
                Miesto(j, 1, 0, 0);
                Miesto(j, 2, 1, 1);
                Hra.Klikni(j, "picT1_Click");
            });
            bool druhyTypSkryty = false;
            Hra.PriOkne<VyberTypuZavodu>(v =>
            {
                // Only the first race type is offered here.
                druhyTypSkryty = !Hra.Pole<RadioButton>(v, "rb2").Visible;
                VOkne(v, () => Hra.Klikni(v, "picT1_Click"));
            });
            Hra.PriOkne<VysledkyZavodu>(v =>
            {
                foreach (DataGridViewRow r in Hra.Pole<DataGridView>(v, "dataGridView").Rows)
                    stajneVoVysledkoch.Add((string)r.Cells[3].Value);
                zavod = Hra.Pole<Label>(v, "labZavod").Text;
                kvalifikacia = Hra.Pole<Label>(v, "labKvalifikacia").Text;
                // Read while the results are open, after the race has been paid.
                peniazePoZavode = financie.stav;
                Hra.Klikni(v, "picT1_Click");
            });
            Hra.Klikni(okno, "picT13_Click");

            Assert.True(druhyTypSkryty);
            List<Nastavenie> moje = Aplikacia.db.nastavenia.FindAll(n => n.stajna == stajna.id);
            Assert.Equal(2, moje.Count);
            // Three teams with two seats each: the AI line-ups race too.
            Assert.Equal(6, Aplikacia.db.nastavenia.Count);
            Assert.Equal(6, stajneVoVysledkoch.Count);
            Assert.Equal(2, stajneVoVysledkoch.FindAll(s => s == stajna.meno).Count);
            Assert.Equal("Autodróm Kamenný Vrch (Formula Aurora)", zavod);
            // Only the part of sentence 3511 before its first placeholder is fixed, so only that
            // prefix is compared.
            Assert.StartsWith(Aplikacia.jazyk.VratVetu(3511).Split('#')[0], kvalifikacia);
            foreach (Nastavenie n in moje)
            {
                // Statistics are looked up for year 2007, so this relies on the new game starting
                // in that year.
                Assert.Equal(1, Informacie.VratStatistikyPodlaPodmienky2(n.jazdec, 2007).zavody);
                int stav = Informacie.VratMonopostPodlaPodmienky(n.monopost).stav;
                // Each car comes out of one race worn to a stav between 50 and 85.
                Assert.InRange(stav, 50, 85);
            }
            // 20 000 for each point of the team (the drivers have no per-point bonus).
            Assert.Equal(20000L * Vypocty.VypocitajBodyStajne(stajna.id, 2007), peniazePoZavode - peniaze);
            // A finished race moves the game on to round 4.
            Assert.Equal(4, K.aktualne_kolo);
        }

        [Fact]
        public void TooFewOrIncompleteSeatsAreRefusedWith3309()
        {
            MonopostyOkno okno = DoKolaSoZavodom(1);
            Hra.PriOkne<JazdciNastavenie>(j => VOkne(j, () =>
            {
                Hra.PriSprave(DialogResult.OK);
                // With nothing chosen the confirm is refused; then with only a driver and no car
                // it is refused again.
                Hra.Klikni(j, "picT1_Click");
                Hra.Pole<ComboBox>(j, "cbJazdec").SelectedIndex = 0;
                Hra.PriSprave(DialogResult.OK);
                Hra.Klikni(j, "picT1_Click");
                j.Close();
            }));
            Hra.Klikni(okno, "picT13_Click");

            // Other messages are filtered out; only the two 3309 refusals may remain.
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(3309), Aplikacia.jazyk.VratVetu(3309) }, Hra.spravy.FindAll(s => s == Aplikacia.jazyk.VratVetu(3309) || s == Aplikacia.jazyk.VratVetu(3310)));
            Assert.Empty(Aplikacia.db.nastavenia);
            Assert.Equal(3, K.aktualne_kolo);
        }

        [Fact]
        public void SameDriverTwiceOrWornCarIsRefusedWith3310()
        {
            MonopostyOkno okno = DoKolaSoZavodom(2);
            Hra.PriOkne<JazdciNastavenie>(j => VOkne(j, () =>
            {
                Miesto(j, 1, 0, 0);
                // The same driver (index 0) in both seats must be refused with 3310.
                Miesto(j, 2, 0, 1);
                Hra.PriSprave(DialogResult.OK);
                Hra.Klikni(j, "picT1_Click");
                // Worn by earlier tests and races.
                Hra.Pole<List<Monopost>>(j, "monoposty")[1].stav = 49;
                Miesto(j, 2, 1, 1);
                Hra.PriSprave(DialogResult.OK);
                Hra.Klikni(j, "picT1_Click");
                j.Close();
            }));
            Hra.Klikni(okno, "picT13_Click");

            // Both refusals are 3310, none is 3309, and no line-up is stored.
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(3310), Aplikacia.jazyk.VratVetu(3310) }, Hra.spravy.FindAll(s => s == Aplikacia.jazyk.VratVetu(3309) || s == Aplikacia.jazyk.VratVetu(3310)));
            Assert.Empty(Aplikacia.db.nastavenia);
            Assert.Equal(3, K.aktualne_kolo);
        }

        [Fact]
        public void CancelledRaceTypeKeepsRoundAndOffersLastLineupAgain()
        {
            MonopostyOkno okno = DoKolaSoZavodom(1);
            Hra.PriOkne<JazdciNastavenie>(j =>
            {
                Miesto(j, 1, 0, 0);
                Hra.Klikni(j, "picT1_Click");
            });
            // Closing the race type dialog without a choice cancels the race.
            Hra.PriOkne<VyberTypuZavodu>(v => v.Close());
            Hra.Klikni(okno, "picT13_Click");
            Assert.Equal(3, K.aktualne_kolo);

            int jazdec = -1, monopost = -1;
            // The Yes answers sentence 3311, which offers the last line-up again.
            Hra.PriSprave(DialogResult.Yes);
            Hra.PriOkne<JazdciNastavenie>(j =>
            {
                jazdec = Hra.Pole<ComboBox>(j, "cbJazdec").SelectedIndex;
                monopost = Hra.Pole<ComboBox>(j, "cbMonopost").SelectedIndex;
                j.Close();
            });
            Hra.Klikni(okno, "picT13_Click");

            Assert.Contains(Aplikacia.jazyk.VratVetu(3311), Hra.spravy);
            // The dialog comes back with the earlier driver and car (index 0) already selected.
            Assert.Equal(0, jazdec);
            Assert.Equal(0, monopost);
            Assert.Equal(3, K.aktualne_kolo);
        }
    }
}
