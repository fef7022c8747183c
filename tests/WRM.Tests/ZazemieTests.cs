/*
 * Drives the facilities screen through a fresh game. Each test opens it from the mail hub, picks a
 * grid row and opens its context menu, sets the answers for the message boxes in advance, clicks
 * upgrade or sell, and then reads the facility level, the team's money and the labels back from
 * the game data. The helpers walk from the current year's career to the team and on to its
 * facilities and finances records, so every check sees what the handlers wrote. An upgrade costs
 * 100 000 × series quality × next level, and a sale refunds half of 100 000 × series quality ×
 * current level.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The facilities screen (ZazemieOkno) – upgrade and sell.
    public class ZazemieTests
    {
        // New game with Sokol Racing (all four facilities at level 3, series quality 15), then the
        // facilities side button on the mail hub.
        static ZazemieOkno Otvor()
        {
            Hra.NovaHra();
            // The facilities form is read only after this click, so the click must come first.
            Hra.Volaj(Aplikacia.frmMail, "picT7_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            return Aplikacia.frmZazemie;
        }

        static DataGridView Mriezka(ZazemieOkno okno) { return Hra.Pole<DataGridView>(okno, "dataGridView"); }

        static ToolStripMenuItem Polozka(ZazemieOkno okno, string meno) { return Hra.Pole<ToolStripMenuItem>(okno, meno); }

        static void Menu(ZazemieOkno okno, int riadok)
        {
            // The current cell must be set before the opening handler runs, because that handler
            // reads the selected row to price the upgrade and sell items and to show or hide them.
            Mriezka(okno).CurrentCell = Mriezka(okno).Rows[riadok].Cells[0];
            Hra.Volaj(okno, "contextMenuStrip_Opening", okno, new CancelEventArgs());
        }

        /// <summary>
        /// This is the team of the career for the year in the first constants record. The two
        /// lookups below start from it on every call, so they always see the values a handler has
        /// just written.
        /// </summary>
        static Stajna Moja() { return Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna); }

        internal static Zazemie Zazemie() { return Informacie.VratZazemiePodlaPodmienky(Moja().zazemie); }

        static Financie Peniaze() { return Informacie.VratFinanciePodlaPodmienky(Moja().financie); }

        [Fact]
        public void FacilitiesScreenShowsFourRowsAndTheTextOfTheClickedOne()
        {
            ZazemieOkno okno = Otvor();
            DataGridView g = Mriezka(okno);
            Assert.Equal(4, g.Rows.Count);
            Assert.Equal("Testovací okruh", g.Rows[2].Cells[0].Value);
            // Level cells share one value object up to the facility's level: at level 3, columns 1
            // and 3 hold the same value and column 4 holds a different one.
            Assert.Same(g.Rows[2].Cells[1].Value, g.Rows[2].Cells[3].Value);
            Assert.NotSame(g.Rows[2].Cells[3].Value, g.Rows[2].Cells[4].Value);

            // Column 0 of row 2 is the name cell, and clicking it fills the description label.
            Hra.Volaj(okno, "dataGridView_CellMouseClick", g, new DataGridViewCellMouseEventArgs(0, 2, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            Assert.StartsWith("Vlastný testovací okruh", Hra.Pole<Label>(okno, "labZazemie").Text);
        }

        [Fact]
        public void UpgradeAfterConfirmationRaisesTheLevelAndPaysThePrice()
        {
            ZazemieOkno okno = Otvor();
            long pred = Peniaze().stav;
            Menu(okno, 1);
            // 100 000 × 15 × (3 + 1); selling would give 100 000 × 15 × 3 / 2.
            Assert.Equal("Vylepšiť (6 000 000 €)", Polozka(okno, "menuItem1").Text);
            Assert.Equal("Predať (2 250 000 €)", Polozka(okno, "menuItem2").Text);

            // Yes is the answer the upgrade confirmation will get.
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem1_Click");

            Assert.Equal(new[] { "Naozaj chcete vylepšiť toto zázemie za 6 000 000 €?" }, Hra.spravy);
            Assert.Equal(4, Zazemie().tunel);
            Assert.Equal(pred - 6000000, Peniaze().stav);
            Assert.Equal(Informacie.VratRetazecPenazi(pred - 6000000), Hra.Pole<Label>(okno, "labPeniaze").Text);
            DataGridViewRow r = Mriezka(okno).Rows[1];
            // After the rise to level 4, the shared value reaches column 4 and stops before column
            // 5.
            Assert.Same(r.Cells[1].Value, r.Cells[4].Value);
            Assert.NotSame(r.Cells[4].Value, r.Cells[5].Value);
        }

        [Fact]
        public void UpgradeWithoutEnoughMoneyIsRefusedAndNoChangesNothing()
        {
            ZazemieOkno okno = Otvor();
            Menu(okno, 3);
            Hra.PriSprave(DialogResult.No);
            Hra.Klikni(okno, "menuItem1_Click");
            // No leaves the computers at level 3. The next Yes upgrades them for 6 000 000 €,
            // which leaves less than that same price for the buildings.
            Assert.Equal(3, Zazemie().pc);

            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem1_Click");
            long pred = Peniaze().stav;
            Menu(okno, 0);
            Hra.PriSprave(DialogResult.Yes);
            // Two answers are set: Yes for the confirmation and OK for the notice that the team
            // cannot pay.
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(okno, "menuItem1_Click");

            Assert.True(pred < 6000000);
            Assert.Equal("Tím Sokol Racing nemá dostatok peňazí.", Hra.spravy[Hra.spravy.Count - 1]);
            Assert.Equal(3, Zazemie().budovy);
            Assert.Equal(pred, Peniaze().stav);
        }

        [Fact]
        public void SellingRefundsHalfAtOnceAndStopsAtLevelZero()
        {
            ZazemieOkno okno = Otvor();
            long pred = Peniaze().stav;
            // No keeps the level and the money.
            Menu(okno, 2);
            Hra.PriSprave(DialogResult.No);
            Hra.Klikni(okno, "menuItem2_Click");
            // Sentence 1419, with its #1# placeholder filled in, is the sale confirmation, and it
            // is shown once per attempt.
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(1419).Replace("#1#", "2 250 000 €") }, Hra.spravy);
            Assert.Equal(3, Zazemie().okruh);
            Assert.Equal(pred, Peniaze().stav);
            for (int i = 0; i < 3; i++)
            {
                Menu(okno, 2);
                Assert.True(Polozka(okno, "menuItem2").Available);
                Hra.PriSprave(DialogResult.Yes);
                Hra.Klikni(okno, "menuItem2_Click");
            }

            // There is one confirmation per sale and no other message: the rejected sale plus the
            // three accepted ones.
            Assert.Equal(4, Hra.spravy.Count);
            Assert.Equal(0, Zazemie().okruh);
            // 100 000 × 15 × (3 + 2 + 1) / 2.
            Assert.Equal(pred + 4500000, Peniaze().stav);
            Assert.Equal(Informacie.VratRetazecPenazi(pred + 4500000), Hra.Pole<Label>(okno, "labPeniaze").Text);
            Menu(okno, 2);
            // At level 0 selling is hidden while upgrading is still offered.
            Assert.False(Polozka(okno, "menuItem2").Available);
            Assert.True(Polozka(okno, "menuItem1").Available);
        }

        [Fact]
        public void UpgradeIsNoLongerOfferedAtLevelFive()
        {
            ZazemieOkno okno = Otvor();
            // The money for two upgrades comes from selling the computers.
            for (int i = 0; i < 3; i++)
            {
                Menu(okno, 3);
                Hra.PriSprave(DialogResult.Yes);
                Hra.Klikni(okno, "menuItem2_Click");
            }
            // The step from 3 to 4 costs 6 000 000 € and the step from 4 to 5 costs 7 500 000 €.
            for (int i = 0; i < 2; i++)
            {
                Menu(okno, 1);
                Hra.PriSprave(DialogResult.Yes);
                Hra.Klikni(okno, "menuItem1_Click");
            }

            Assert.Equal(5, Zazemie().tunel);
            Menu(okno, 1);
            Assert.False(Polozka(okno, "menuItem1").Available);
            Assert.True(Polozka(okno, "menuItem2").Available);
        }
    }
}
