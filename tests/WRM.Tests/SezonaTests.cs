using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // Next round (T13), season end with the job-offer dialog, next season.
    public class SezonaTests
    {
        static Konstanty K { get { return Aplikacia.db.konstanty[0]; } }

        static Kariera Kariera(int rok) { return Aplikacia.db.kariera.Find(x => x.rok == rok); }

        // A side button of a game screen, clicked on its black hit-test mask.
        // New game, one car built, rounds 1 and 2 passed, the round-3 race run with one seat,
        // so the last round (10) is the current one. Returns the cars screen it plays from.
        static MonopostyOkno HrajDoPoslednehoKola()
        {
            Hra.NovaHra();
            Hra.Tlacidlo(Aplikacia.frmMail, "picT4");
            MonopostyOkno okno = Aplikacia.frmMonoposty;
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem2_Click");
            Hra.DoPoslednehoKola(okno);
            return okno;
        }

        // Season points for all drivers of a team, as if the race had gone that way.
        static void PridajBody(int stajna, int body)
        {
            foreach (Jazdec j in Informacie.VratJazdcovPodlaPodmenky2(2007, stajna))
                Informacie.VratStatistikyPodlaPodmienky2(j.id, 2007).body += body;
        }

        [Fact]
        public void PlayingWholeSeasonEndsWithJobOfferAndNextSeasonShowsChosenTeam()
        {
            MonopostyOkno okno = HrajDoPoslednehoKola();
            Assert.Equal(10, K.aktualne_kolo);
            Assert.Equal("10/10 (" + Aplikacia.jazyk.VratVetu(1305) + ") - 2007", Hra.Pole<Label>(okno, "labKalendar").Text);

            string vybrana = null;
            Hra.PriOkne<ZamestnanieOkno>(z =>
            {
                // The last shown offer, or the own team when there is none.
                RadioButton rb = Hra.Pole<RadioButton>(z, "rb1");
                foreach (string meno in new[] { "rb2", "rb3", "rb4", "rb5", "rb6" })
                    if (Hra.Pole<RadioButton>(z, meno).Visible) rb = Hra.Pole<RadioButton>(z, meno);
                rb.Checked = true;
                vybrana = rb.Text;
                Hra.Klikni(z, "picT1_Click");
            });
            Hra.Klikni(okno, "picT13_Click");

            Stajna stajna = Aplikacia.db.stajne.Find(s => s.meno == vybrana);
            Assert.Single(Aplikacia.db.kariera.FindAll(x => x.rok == 2008));
            Assert.Equal(stajna.id, Kariera(2008).stajna);
            Assert.Equal(stajna.seria, Kariera(2008).seria);
            Assert.Equal(2008, K.rok);
            Assert.Equal(1, K.aktualne_kolo);
            Assert.Empty(Aplikacia.db.monoposty.FindAll(m => m.stajna == stajna.id));
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(1709) }, Hra.spravy);
            Assert.Equal("1/10 (" + Aplikacia.jazyk.VratVetu(1304) + ") - 2008", Hra.Pole<Label>(okno, "labKalendar").Text);

            // Every game screen, one after the other through the side buttons, shows the team.
            string hlavicka = Aplikacia.jazyk.VratVetu(405) + ", " + stajna.meno;
            Assert.Equal(hlavicka, Hra.Pole<Label>(okno, "labUzivatel2").Text);
            Func<Form>[] obrazovky = {
                () => Aplikacia.frmMail, () => Aplikacia.frmJazdci, () => Aplikacia.frmZamestnanci,
                () => Aplikacia.frmMonoposty, () => Aplikacia.frmPrototyp, () => Aplikacia.frmSponzori,
                () => Aplikacia.frmZazemie, () => Aplikacia.frmKalendar, () => Aplikacia.frmTabulky };
            Form obrazovka = okno;
            for (int i = 0; i < 9; i++)
            {
                Hra.Tlacidlo(obrazovka, "picT" + (i + 1));
                obrazovka = obrazovky[i]();
                Assert.True(obrazovka.Visible);
                Assert.Equal(hlavicka, Hra.Pole<Label>(obrazovka, "labUzivatel2").Text);
            }
        }

        [Fact]
        public void TeamTiedWithTheLeaderIsPaidForFirstPlace()
        {
            // Nobody has points yet, so Bohemia Velocity (second in its series) shares first place.
            Hra.NovaHra(0, 1);
            Stajna moja = Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna);
            Assert.Equal(1, Informacie.VratStajnePodlaPodmienky(moja.seria).IndexOf(moja));
            Financie f = Informacie.VratFinanciePodlaPodmienky(moja.financie);
            int pred = f.stav;
            Simulacia.PeniazeZaVysledneUmiestnenie();
            Seria seria = Informacie.VratSeriuPodlaPodmienky(moja.seria);
            // First place of n teams earns n shares, the last place one.
            int stajni = Informacie.VratStajnePodlaPodmienky(moja.seria).Count;
            Assert.Equal(stajni * (Aplikacia.db.ekonomika[0].umiestnenie_miesto * seria.kvalita / 20), f.stav - pred);
        }

        [Fact]
        public void YearlyUpdateRaisesAttributesOfContractedDriversOnlyByChance()
        {
            Hra.NovaHra();
            List<Atributy> zmluvni = new List<Atributy>();
            foreach (Jazdec j in Aplikacia.db.jazdci)
                if (Informacie.VratZ1PodlaPodmienky1(j.id, K.rok) != null) zmluvni.Add(Informacie.VratAtributyPodlaPodmienky(j.id));
            foreach (Atributy a in zmluvni)
            {
                a.potencial = 10;
                a.rychlost = a.predbiehanie = a.spolahlivost = a.testovanie = 5;
            }
            Simulacia.PrepocitajAtributyAVek();
            // At potencial 10 each attribute rises with chance 1/10 and none falls.
            int zvysenych = 0;
            foreach (Atributy a in zmluvni) zvysenych += a.rychlost + a.predbiehanie + a.spolahlivost + a.testovanie - 20;
            Assert.NotEmpty(zmluvni);
            Assert.InRange(zvysenych, 0, 4 * zmluvni.Count - 1);
        }

        [Fact]
        public void BoardSatisfiedWhenTargetReachedAndClosedDialogKeepsTeam()
        {
            MonopostyOkno okno = HrajDoPoslednehoKola();
            int moja = Kariera(2007).stajna;
            PridajBody(moja, 100);
            // Own facilities all at level 5 leave no other team of the series above its average,
            // so the better half holds only the own team and there is no offer.
            Zazemie zazemie = ZazemieTests.Zazemie();
            zazemie.budovy = zazemie.tunel = zazemie.okruh = zazemie.pc = 5;
            int ciel = Aplikacia.db.temp.vedenie_umiestnenie;
            string text = null, ponuky = null;
            Hra.PriOkne<ZamestnanieOkno>(z => { text = Hra.Pole<Label>(z, "labText1").Text; ponuky = Hra.Pole<Label>(z, "labText3").Text; z.Close(); });
            Hra.Klikni(okno, "picT13_Click");

            Assert.Equal(Aplikacia.jazyk.VratVetu(721).Replace("#1#", "1").Replace("#2#", ciel.ToString()), text);
            Assert.Equal(Aplikacia.jazyk.VratVetu(725), ponuky);
            Assert.Single(Aplikacia.db.kariera.FindAll(x => x.rok == 2008));
            Assert.Equal(moja, Kariera(2008).stajna);
            Assert.Equal(2008, K.rok);
        }

        [Fact]
        public void BoardDissatisfiedWhenTargetMissedAndOffersComeFromWorseTeams()
        {
            MonopostyOkno okno = HrajDoPoslednehoKola();
            int moja = Kariera(2007).stajna;
            int i = 0;
            foreach (Stajna s in Informacie.VratStajnePodlaPodmienky(Kariera(2007).seria))
                if (s.id != moja) PridajBody(s.id, 100 + 10 * i++);
            int ciel = Aplikacia.db.temp.vedenie_umiestnenie;
            string text = null;
            List<string> ponuky = new List<string>();
            Hra.PriOkne<ZamestnanieOkno>(z =>
            {
                text = Hra.Pole<Label>(z, "labText1").Text;
                foreach (string meno in new[] { "rb2", "rb3", "rb4", "rb5", "rb6" })
                    if (Hra.Pole<RadioButton>(z, meno).Visible) ponuky.Add(Hra.Pole<RadioButton>(z, meno).Text);
                Hra.Pole<RadioButton>(z, "rb2").Checked = true;
                Hra.Klikni(z, "picT1_Click");
            });
            Hra.Klikni(okno, "picT13_Click");

            Assert.Equal(Aplikacia.jazyk.VratVetu(722).Replace("#1#", "3").Replace("#2#", ciel.ToString()), text);
            // Worse half of the own series (by facilities) and better half of the lower series.
            Assert.NotEmpty(ponuky);
            Assert.Subset(new HashSet<string> { "Nordhang Motorsport", "Scuderia Lontano" }, new HashSet<string>(ponuky));
            Stajna nova = Aplikacia.db.stajne.Find(s => s.meno == ponuky[0]);
            Assert.Equal(nova.id, Kariera(2008).stajna);
            Assert.Equal(nova.seria, Kariera(2008).seria);
        }
    }
}
