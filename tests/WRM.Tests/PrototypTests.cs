using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The prototype screen (PrototypOkno) – buy part levels with test points, SuciastkaInfo.
    public class PrototypTests
    {
        // New game with Sokol Racing (all parts at level 5, next year's prototype at 0, 60 TB from
        // the season bonus), then the prototype side button on the mail hub.
        static PrototypOkno Otvor()
        {
            Hra.NovaHra();
            Hra.Volaj(Aplikacia.frmMail, "picT5_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            return Aplikacia.frmPrototyp;
        }

        static DataGridView Mriezka(PrototypOkno okno) { return Hra.Pole<DataGridView>(okno, "dataGridView"); }

        static Stajna Moja() { return Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna); }

        // The team's prototype: state 0 = this season's, 1 = next season's.
        static Prototyp Prototyp(int rok) { return Informacie.VratPrototypyPodlaPodmienky(Moja().id).Find(p => p.rok == rok); }

        static bool Ponuka(PrototypOkno okno, int riadok)
        {
            Mriezka(okno).CurrentCell = Mriezka(okno).Rows[riadok].Cells[0];
            Hra.Volaj(okno, "contextMenuStrip_Opening", okno, new CancelEventArgs());
            return Hra.Pole<ToolStripMenuItem>(okno, "menuItem2").Available;
        }

        static void Kup(PrototypOkno okno, int riadok)
        {
            Mriezka(okno).CurrentCell = Mriezka(okno).Rows[riadok].Cells[0];
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem2_Click");
        }

        // Cells 1..10 of a part row show the level picture up to the level and the empty one after;
        // for a part at level 1 or more this counts the cells that show the same picture as cell 1.
        static int Uroven(PrototypOkno okno, int riadok)
        {
            DataGridViewRow r = Mriezka(okno).Rows[riadok];
            int n = 0;
            while (n < 10 && r.Cells[n + 1].Value == r.Cells[1].Value) n++;
            return n;
        }

        [Fact]
        public void BuyingAPartLevelRaisesItAndCostsTestPoints()
        {
            PrototypOkno okno = Otvor();
            Assert.Equal(60, Moja().test_body);
            Assert.Equal(6, Mriezka(okno).Rows.Count);
            Assert.Equal("Predné krídlo", Mriezka(okno).Rows[2].Cells[0].Value);
            Assert.Equal(5, Uroven(okno, 2));
            Assert.True(Ponuka(okno, 2));
            Assert.Equal("Pridať Kvalitu (10 TB)", Hra.Pole<ToolStripMenuItem>(okno, "menuItem2").Text);

            Kup(okno, 2);

            Assert.Equal(new[] { "Naozaj chcete použiť testovacie body na zvýšenie kvality vybranej súčiastky?" }, Hra.spravy);
            Assert.Equal(6, Prototyp(0).kridlo1);
            Assert.Equal(5, Prototyp(0).kridlo2);
            Assert.Equal(50, Moja().test_body);
            Assert.Equal("50 TB", Hra.Pole<Label>(okno, "labTB").Text);
            Assert.Equal(6, Uroven(okno, 2));
        }

        [Fact]
        public void NextSeasonSelectedBuysForNextYearsPrototype()
        {
            PrototypOkno okno = Otvor();
            Hra.Pole<ComboBox>(okno, "cbRok").SelectedIndex = 1;
            // Next year's prototype starts at level 0: one picture in all ten cells.
            Assert.Equal(10, Uroven(okno, 5));

            Kup(okno, 5);

            Assert.Equal(1, Prototyp(1).zavesenie);
            Assert.Equal(5, Prototyp(0).zavesenie);
            Assert.Equal(1, Uroven(okno, 5));
        }

        [Fact]
        public void DecliningTheConfirmationChangesNothing()
        {
            PrototypOkno okno = Otvor();
            Mriezka(okno).CurrentCell = Mriezka(okno).Rows[0].Cells[0];
            Hra.PriSprave(DialogResult.No);
            Hra.Klikni(okno, "menuItem2_Click");
            Assert.Equal(5, Prototyp(0).dizajn);
            Assert.Equal(60, Moja().test_body);
        }

        [Fact]
        public void UpgradeIsOfferedOnlyBelowLevelTenAndWithTenTestPoints()
        {
            PrototypOkno okno = Otvor();
            for (int i = 0; i < 5; i++) Kup(okno, 0);
            Assert.Equal(10, Prototyp(0).dizajn);
            Assert.Equal(10, Uroven(okno, 0));
            Assert.False(Ponuka(okno, 0));
            Assert.True(Ponuka(okno, 1));

            Kup(okno, 1);
            Assert.Equal(0, Moja().test_body);
            Assert.False(Ponuka(okno, 1));
        }

        [Fact]
        public void InfoShowsThePartHelpText()
        {
            PrototypOkno okno = Otvor();
            string text = null;
            Hra.PriOkne<SuciastkaInfo>(f =>
            {
                text = Hra.Pole<Label>(f, "labInfo").Text;
                Hra.Klikni(f, "picT1_Click");
            });
            Hra.Klikni(okno, "menuItem1_Click");
            Assert.StartsWith("Každá súčiastka prototypu má desať stupňov kvality.", text);
        }
    }
}
