/*
 * These tests cover the cars screen of a new game whose team has no cars. Otvor opens the screen
 * from the mail hub. Postav queues a Yes answer and then clicks build, because every build, repair
 * or scrap first asks for confirmation in a modal message box. Money is read from the team's
 * Financie record, and the grid shows the id in column 0, the name in column 2 and the condition
 * in column 4. The debt test relies on a rule: a build that would make money negative is refused
 * once the team has more than series minimum 1 + 1 cars.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The cars screen (MonopostyOkno) – build, repair, scrap, rename, info (MonopostyInfo).
    public class MonopostyTests
    {
        // Formula Aurora (quality 15 of 20): a new car costs 1 000 000 × 75 % = 750 000.
        const int Cena = 750000;

        // New game with Sokol Racing (no cars), then the cars side button on the mail hub.
        static MonopostyOkno Otvor()
        {
            Hra.NovaHra();
            // The sender is null, so the handler must not depend on it.
            Hra.Volaj(Aplikacia.frmMail, "picT4_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            return Aplikacia.frmMonoposty;
        }

        static DataGridView Mriezka(MonopostyOkno okno) { return Hra.Pole<DataGridView>(okno, "dataGridView"); }

        static ToolStripMenuItem Polozka(MonopostyOkno okno, string meno) { return Hra.Pole<ToolStripMenuItem>(okno, meno); }

        /// <summary>
        /// The menu handler sets each item's Available flag and text from the current grid state,
        /// so it is run again after every change to a car.
        /// </summary>
        static void Menu(MonopostyOkno okno) { Hra.Volaj(okno, "contextMenuStrip_Opening", okno, new CancelEventArgs()); }

        /// <summary>
        /// The team is found through the career for the current year in konstanty[0].rok.
        /// </summary>
        static Stajna Moja() { return Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna); }

        static Financie Peniaze() { return Informacie.VratFinanciePodlaPodmienky(Moja().financie); }

        static void Postav(MonopostyOkno okno)
        {
            // The answer has to be queued before the click, because the click blocks on the
            // message box.
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem2_Click");
        }

        [Fact]
        public void BuildingAfterConfirmationAddsACarAtFullConditionAndPaysForIt()
        {
            MonopostyOkno okno = Otvor();
            long pred = Peniaze().stav;
            Assert.Equal(0, Mriezka(okno).Rows.Count);
            Menu(okno);
            // The price is grouped by thousands with spaces, as in VratRetazecPenazi.
            Assert.Equal("Postaviť monopost (750 000 €)", Polozka(okno, "menuItem2").Text);
            Assert.False(Polozka(okno, "menuItem3").Available);
            Assert.False(Polozka(okno, "menuItem4").Available);

            Hra.PriSprave(DialogResult.No);
            Hra.Klikni(okno, "menuItem2_Click");
            // Answering No must build nothing.
            Assert.Empty(Informacie.VratMonopostyPodlaPodmienky(Moja().id));

            Postav(okno);

            // One question was asked for the No attempt and one for the Yes attempt.
            Assert.Equal(new[] { "Naozaj chcete postaviť nový monopost?", "Naozaj chcete postaviť nový monopost?" }, Hra.spravy);
            Monopost m = Assert.Single(Informacie.VratMonopostyPodlaPodmienky(Moja().id));
            // A new car's name is the team name followed by its id.
            Assert.Equal("Sokol Racing " + m.id, m.meno);
            Assert.Equal(100, m.stav);
            Assert.Equal(0, Informacie.VratPrototypyPodlaPodmienky(Moja().id).Find(p => p.id == m.prototyp).rok);
            Assert.Equal(pred - Cena, Peniaze().stav);
            Assert.Equal(Informacie.VratRetazecPenazi(pred - Cena), Hra.Pole<Label>(okno, "labPeniaze").Text);
            Assert.Equal(1, Mriezka(okno).Rows.Count);
            DataGridViewRow riadok = Mriezka(okno).Rows[0];
            Assert.Equal(m.id, riadok.Cells[0].Value);
            Assert.Equal(m.meno, riadok.Cells[2].Value);
            Assert.Equal("100 %", riadok.Cells[4].Value);
        }

        [Fact]
        public void BuildingWithoutMoneyGoesIntoDebtOnlyUpToSeriesMinimumPlusOneCars()
        {
            MonopostyOkno okno = Otvor();
            // As many cars as the money pays for, then one more is refused: money would go
            // negative and the team has more than series min 1 + 1 cars.
            int pocet = (int)(Peniaze().stav / Cena);
            long zvysok = Peniaze().stav - pocet * Cena;
            for (int i = 0; i < pocet; i++) Postav(okno);
            Hra.PriSprave(DialogResult.Yes);
            // Two answers are queued: Yes for the confirmation and OK for the refusal message that
            // follows.
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(okno, "menuItem2_Click");
            Assert.Equal("Tím Sokol Racing nemá dostatok peňazí na stavbu nového monopostu.", Hra.spravy[Hra.spravy.Count - 1]);
            Assert.Equal(pocet, Mriezka(okno).Rows.Count);
            // The refused build must not take any money.
            Assert.Equal(zvysok, Peniaze().stav);

            // Scrapped down to 2 cars, a third one is built into debt.
            for (int i = 0; i < pocet - 2; i++)
            {
                // Each scrap needs its own Yes. Removing pocet - 2 cars leaves two.
                Hra.PriSprave(DialogResult.Yes);
                Hra.Klikni(okno, "menuItem4_Click");
            }
            // With two cars the team is within the limit, so this build may take the money
            // negative.
            Postav(okno);
            Assert.Equal(3, Mriezka(okno).Rows.Count);
            Assert.Equal(Informacie.VratRetazecPenazi(zvysok - Cena), Hra.Pole<Label>(okno, "labPeniaze").Text);
            Assert.Equal(zvysok - Cena, Peniaze().stav);
        }

        [Fact]
        public void MoneyIsGroupedByThreeDigitsAndTheMinusSignStaysInFront()
        {
            // The minus sign comes before the grouped digits.
            Assert.Equal("-390 000 €", Informacie.VratRetazecPenazi(-390000));
            Assert.Equal("-1 140 000 €", Informacie.VratRetazecPenazi(-1140000));
            Assert.Equal("0 €", Informacie.VratRetazecPenazi(0));
            Assert.Equal("123 456 €", Informacie.VratRetazecPenazi(123456));
        }

        [Fact]
        public void RepairAfterConfirmationRestoresConditionForThePriceOfTheMissingPercent()
        {
            MonopostyOkno okno = Otvor();
            Postav(okno);
            Menu(okno);
            Assert.False(Polozka(okno, "menuItem3").Available);
            // Wear as after a test or race.
            Monopost m = Informacie.VratMonopostyPodlaPodmienky(Moja().id)[0];
            // The condition is changed directly on the database object, and the menu is then
            // reopened so its text uses the new value.
            m.stav = 70;
            long pred = Peniaze().stav;
            Menu(okno);
            // 400 000 × 75 % × (100 − 70) % = 90 000.
            Assert.Equal("Opraviť monopost (90 000 €)", Polozka(okno, "menuItem3").Text);

            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem3_Click");

            Assert.Equal("Naozaj chcete opraviť tento monopost?", Hra.spravy[Hra.spravy.Count - 1]);
            // The same Monopost object is repaired in place.
            Assert.Equal(100, m.stav);
            Assert.Equal(pred - 90000, Peniaze().stav);
            Assert.Equal("100 %", Mriezka(okno).Rows[0].Cells[4].Value);
        }

        [Fact]
        public void ScrappingAfterConfirmationRemovesTheCarWithoutRefund()
        {
            MonopostyOkno okno = Otvor();
            Postav(okno);
            Postav(okno);
            long pred = Peniaze().stav;
            Monopost prvy = Informacie.VratMonopostyPodlaPodmienky(Moja().id)[0];
            // Selecting row 0 makes the scrap target the first car. This assumes row 0 shows list
            // entry 0.
            Mriezka(okno).CurrentCell = Mriezka(okno).Rows[0].Cells[2];

            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem4_Click");

            Assert.Equal("Naozaj chcete zničiť tento monopost? Nedostanete zaň žiadne peniaze.", Hra.spravy[Hra.spravy.Count - 1]);
            Assert.DoesNotContain(prvy, Aplikacia.db.monoposty);
            Assert.Single(Informacie.VratMonopostyPodlaPodmienky(Moja().id));
            // The money stays the same, so scrapping gives no refund.
            Assert.Equal(pred, Peniaze().stav);
            Assert.Equal(1, Mriezka(okno).Rows.Count);
            Assert.NotEqual(prvy.id, Mriezka(okno).Rows[0].Cells[0].Value);
        }

        [Fact]
        public void EditingTheNameCellRenamesTheCar()
        {
            MonopostyOkno okno = Otvor();
            Postav(okno);
            DataGridView g = Mriezka(okno);
            g.CurrentCell = g.Rows[0].Cells[2];
            // BeginEdit(true) selects the cell text, the editing control's text is replaced, and
            // EndEdit commits it. The handler then writes the new name back to the Monopost.
            g.BeginEdit(true);
            g.EditingControl.Text = "Sokol Strela";
            g.EndEdit();

            Assert.Equal("Sokol Strela", Informacie.VratMonopostyPodlaPodmienky(Moja().id)[0].meno);
        }

        [Fact]
        public void InfoShowsTheCarHelpText()
        {
            MonopostyOkno okno = Otvor();
            string text = null;
            Hra.PriOkne<MonopostyInfo>(f =>
            {
                text = Hra.Pole<Label>(f, "labInfo").Text;
                Hra.Klikni(f, "picT1_Click");
            });
            Hra.Klikni(okno, "menuItem1_Click");
            // Only the start of the help text is compared.
            Assert.StartsWith("Kvalita monopostu závisí od prototypu", text);
        }
    }
}
