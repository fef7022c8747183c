/*
 * Books a test in round 2 of the calendar, runs the test dialog and checks its effect on test
 * points, money, car wear and the round counter. NaplanujTest builds one car, selects calendar row
 * 1, chooses a track or the last combo item in TestovanieTrate, confirms, and moves on to round 2.
 * Each test registers its TestovanieNastavenie callback before the picT13 click that opens it, and
 * recomputes the expected numbers from the driver's testovanie attribute scaled by 20.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // A test session on a booked test round (TestovanieNastavenie).
    public class TestovanieTests
    {
        /// <summary>
        /// Read again on every access, so it always reflects the current constants record.
        /// </summary>
        static Konstanty K { get { return Aplikacia.db.konstanty[0]; } }

        // New game, one car built on the cars screen, then a test booked for round 2 in the
        // calendar (the track, or the own circuit as the last item). Returns the calendar screen.
        static KalendarOkno NaplanujTest(bool vlastnyOkruh)
        {
            Hra.NovaHra();
            Hra.Tlacidlo(Aplikacia.frmMail, "picT4");
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(Aplikacia.frmMonoposty, "menuItem2_Click");
            Hra.Tlacidlo(Aplikacia.frmMonoposty, "picT8");
            KalendarOkno okno = Aplikacia.frmKalendar;
            // Row 1 is the second calendar row, round 2; round 1 is already the current one.
            Hra.Pole<DataGridView>(okno, "dataGridView").Rows[1].Selected = true;
            Hra.PriOkne<TestovanieTrate>(t =>
            {
                ComboBox cb = Hra.Pole<ComboBox>(t, "cbTrat");
                // The own circuit is the last combo item, so its index is Count - 1; index 0 is
                // the first track.
                cb.SelectedIndex = vlastnyOkruh ? cb.Items.Count - 1 : 0;
                Hra.Klikni(t, "picT1_Click");
            });
            Hra.Klikni(okno, "menuItem2_Click");
            // Moves from round 1 to round 2 and stops just before the booked test.
            Hra.Klikni(okno, "picT13_Click");
            return okno;
        }

        static Stajna MojaStajna()
        {
            return Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(K.rok).stajna);
        }

        static Monopost MojMonopost()
        {
            // The team's first car; with one car built it is the only one.
            return Aplikacia.db.monoposty.Find(m => m.stajna == MojaStajna().id);
        }

        [Fact]
        public void TestOnTrackEarnsTestPointsChargesCostAndWearsCar()
        {
            KalendarOkno okno = NaplanujTest(false);
            Assert.Equal(2, K.aktualne_kolo);
            Kalendar test = Informacie.VratKalendarPodlaPodmienky2(MojaStajna().seria, 2);
            // Booking turns round 2 into a test round, marked by typ 2.
            Assert.Equal(2, test.typ);
            Stajna stajna = MojaStajna();
            // The test reads stav of this same object after the run, so it relies on the game
            // updating this record in place.
            Financie financie = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
            int tb = stajna.test_body;
            long peniaze = financie.stav;
            string vysledok = null;
            long peniazePoTeste = 0;
            Jazdec jazdec = null;
            Hra.PriOkne<TestovanieNastavenie>(t =>
            {
                Hra.Pole<ComboBox>(t, "cbJazdec").SelectedIndex = 0;
                Hra.Pole<ComboBox>(t, "cbMonopost").SelectedIndex = 0;
                jazdec = Hra.Pole<System.Collections.Generic.List<Jazdec>>(t, "jazdci")[0];
                // The first confirm runs the test and fills labVysledok; the second confirm leaves
                // the dialog.
                Hra.Klikni(t, "picT1_Click");
                vysledok = Hra.Pole<Label>(t, "labVysledok").Text;
                peniazePoTeste = financie.stav;
                Hra.Klikni(t, "picT1_Click");
            });
            Hra.Klikni(okno, "picT13_Click");

            // Track 10+10 of 40 = 50 % of TB_max 100, times the driver's testing skill of 20.
            int ziskane = (int)(50 * Informacie.VratAtributyPodlaPodmienky(jazdec.id).testovanie / 20.0);
            // Sentence 2806 with #1# replaced by the track name and #2# by the points earned.
            Assert.Equal(Aplikacia.jazyk.VratVetu(2806).Replace("#1#", "Autodróm Kamenný Vrch").Replace("#2#", ziskane.ToString()), vysledok);
            Assert.Equal(tb + ziskane, stajna.test_body);
            // testovanie_max 200 000 × series quality 15/20 × track 50 %.
            Assert.Equal(75000, peniaze - peniazePoTeste);
            // The new car started at 100 (as the last test shows) and one test leaves it at 75.
            Assert.Equal(75, MojMonopost().stav);
            Assert.Equal(3, K.aktualne_kolo);
            // The calendar screen's test point label is refreshed with the new total followed by
            // sentence 406.
            Assert.Equal(stajna.test_body + " " + Aplikacia.jazyk.VratVetu(406), Hra.Pole<Label>(okno, "labTB").Text);
        }

        [Fact]
        public void TestOnOwnCircuitIsFreeAndScaledByCircuitLevel()
        {
            KalendarOkno okno = NaplanujTest(true);
            // A test on the own circuit is stored with zavod -1 instead of a track.
            Assert.Equal(-1, Informacie.VratKalendarPodlaPodmienky2(MojaStajna().seria, 2).zavod);
            Stajna stajna = MojaStajna();
            Financie financie = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
            int tb = stajna.test_body;
            long peniaze = financie.stav;
            string vysledok = null;
            long peniazePoTeste = 0;
            Jazdec jazdec = null;
            Hra.PriOkne<TestovanieNastavenie>(t =>
            {
                Hra.Pole<ComboBox>(t, "cbJazdec").SelectedIndex = 0;
                Hra.Pole<ComboBox>(t, "cbMonopost").SelectedIndex = 0;
                jazdec = Hra.Pole<System.Collections.Generic.List<Jazdec>>(t, "jazdci")[0];
                Hra.Klikni(t, "picT1_Click");
                vysledok = Hra.Pole<Label>(t, "labVysledok").Text;
                peniazePoTeste = financie.stav;
                Hra.Klikni(t, "picT1_Click");
            });
            Hra.Klikni(okno, "picT13_Click");

            // Circuit level okruh of 6 (% of TB_max 100), times the driver's testing skill of 20.
            int okruh = (int)Vypocty.VypocitajPercenta(6, Informacie.VratZazemiePodlaPodmienky(stajna.zazemie).okruh);
            int ziskane = (int)(okruh * Informacie.VratAtributyPodlaPodmienky(jazdec.id).testovanie / 20.0);
            // On the own circuit sentence 2705 takes the place of the track name.
            Assert.Equal(Aplikacia.jazyk.VratVetu(2806).Replace("#1#", Aplikacia.jazyk.VratVetu(2705)).Replace("#2#", ziskane.ToString()), vysledok);
            Assert.Equal(tb + ziskane, stajna.test_body);
            // The own circuit costs nothing: the money is the same before and after the run.
            Assert.Equal(peniaze, peniazePoTeste);
            Assert.Equal(3, K.aktualne_kolo);
        }

        [Fact]
        public void WornCarIsRefusedAndRoundDoesNotAdvance()
        {
            KalendarOkno okno = NaplanujTest(false);
            // Worn by earlier tests and races.
            MojMonopost().stav = 40;
            int tb = MojaStajna().test_body;
            string vysledok = null;
            DialogResult vysledokOkna = DialogResult.None;
            Hra.PriOkne<TestovanieNastavenie>(t =>
            {
                Hra.Pole<ComboBox>(t, "cbJazdec").SelectedIndex = 0;
                Hra.Pole<ComboBox>(t, "cbMonopost").SelectedIndex = 0;
                Hra.Klikni(t, "picT1_Click");
                vysledok = Hra.Pole<Label>(t, "labVysledok").Text;
                Hra.Klikni(t, "picT1_Click");
                // Read after the second confirm; a refused test closes the dialog with Cancel.
                vysledokOkna = t.DialogResult;
            });
            Hra.Klikni(okno, "picT13_Click");

            Assert.Equal(Aplikacia.jazyk.VratVetu(2805), vysledok);
            Assert.Equal(DialogResult.Cancel, vysledokOkna);
            // A refused test leaves the round, the test points and the car's wear unchanged.
            Assert.Equal(2, K.aktualne_kolo);
            Assert.Equal(tb, MojaStajna().test_body);
            Assert.Equal(40, MojMonopost().stav);
        }

        [Fact]
        public void ConfirmWithoutCarDoesNothingAndClosingKeepsRound()
        {
            KalendarOkno okno = NaplanujTest(false);
            bool otvorene = false, vysledokViditelny = true;
            Hra.PriOkne<TestovanieNastavenie>(t =>
            {
                Hra.Pole<ComboBox>(t, "cbJazdec").SelectedIndex = 0;
                // Only a driver is chosen; without a car the confirm does nothing, so the dialog
                // stays open and the result stays hidden.
                Hra.Klikni(t, "picT1_Click");
                otvorene = t.Visible;
                vysledokViditelny = Hra.Pole<Label>(t, "labVysledok").Visible;
                // Closing the dialog directly, with no confirm, must not move the round on.
                t.Close();
            });
            Hra.Klikni(okno, "picT13_Click");

            Assert.True(otvorene);
            Assert.False(vysledokViditelny);
            Assert.Equal(2, K.aktualne_kolo);
            // The car is not worn when no test took place.
            Assert.Equal(100, MojMonopost().stav);
        }
    }
}
