/*
 * Exercises the staff screen's grid and its context menu. The grid has one row per position;
 * contextMenuStrip_Opening reads the current row and sets which of menuItem1 (hire), menuItem2
 * (extend) and menuItem3 (dismiss) are Available, and each item's handler opens ZamestnanciNovy or
 * a Yes/No confirmation. Najmi is the shared step that hires the first doctor candidate; the
 * extend and dismiss tests then check db.z4, db.zamestnanci and the grid row.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The staff screen (ZamestnanciOkno) – view, hire from candidates (ZamestnanciNovy),
    // extend and dismiss.
    public class ZamestnanciTests
    {
        // New game with Sokol Racing (buildings level 3), then the staff side button on the mail hub.
        static ZamestnanciOkno Otvor()
        {
            Hra.NovaHra();
            Hra.Volaj(Aplikacia.frmMail, "picT3_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            return Aplikacia.frmZamestnanci;
        }

        static DataGridView Mriezka(ZamestnanciOkno okno) { return Hra.Pole<DataGridView>(okno, "dataGridView1"); }

        static void Menu(ZamestnanciOkno okno, int riadok)
        {
            // The opening handler works on the current row, so CurrentCell is set before the
            // handler is invoked.
            Mriezka(okno).CurrentCell = Mriezka(okno).Rows[riadok].Cells[1];
            Hra.Volaj(okno, "contextMenuStrip_Opening", okno, new CancelEventArgs());
        }

        /// <summary>
        /// Available instead of Visible, because Visible stays false for an item whose menu is not
        /// on screen.
        /// </summary>
        static bool Ponuka(ZamestnanciOkno okno, string polozka) { return Hra.Pole<ToolStripMenuItem>(okno, polozka).Available; }

        static int MojaStajna() { return Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna; }

        // Hires the first candidate for the doctor position (row 0) through the hire dialog.
        static Zamestnanec Najmi(ZamestnanciOkno okno)
        {
            // Captured before hiring, because a hired candidate is taken out of temp.lekari.
            Zamestnanec kandidat = Aplikacia.db.temp.lekari[0];
            Menu(okno, 0);
            Hra.PriOkne<ZamestnanciNovy>(f =>
            {
                // rb1 selects the first candidate offered.
                Hra.Pole<RadioButton>(f, "rb1").Checked = true;
                Hra.Klikni(f, "picT1_Click");
            });
            // menuItem1_Click opens ZamestnanciNovy, whose callback was registered just above.
            Hra.Klikni(okno, "menuItem1_Click");
            return kandidat;
        }

        [Fact]
        public void StaffScreenShowsOneRowPerPositionAndTheTextOfTheClickedOne()
        {
            ZamestnanciOkno okno = Otvor();
            int rok = Aplikacia.db.konstanty[0].rok;
            ComboBox cbRok = Hra.Pole<ComboBox>(okno, "cbRok");
            // The year combo offers the current year and the next one.
            Assert.Equal(new object[] { rok, rok + 1 }, new object[] { cbRok.Items[0], cbRok.Items[1] });
            DataGridView g = Mriezka(okno);
            Assert.Equal(4, g.Rows.Count);
            Assert.Equal("Mech", g.Rows[1].Cells[1].Value);
            // A position with nobody in it shows id -1 and its name in column 1.
            Assert.Equal(-1, g.Rows[1].Cells[0].Value);

            g.CurrentCell = g.Rows[3].Cells[1];
            // The handler is called with column 1 and row 3, the same cell set as current above.
            Hra.Volaj(okno, "dataGridView1_CellMouseClick", g, new DataGridViewCellMouseEventArgs(1, 3, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            Assert.Equal(Aplikacia.db.zamestanie[3].text, Hra.Pole<Label>(okno, "labZamestnanie").Text);
            Assert.StartsWith("Skaut", Aplikacia.db.zamestanie[3].text);
        }

        [Fact]
        public void HiringACandidateGivesAOneYearContractAndTakesHimFromThePool()
        {
            ZamestnanciOkno okno = Otvor();
            Menu(okno, 0);
            Assert.True(Ponuka(okno, "menuItem1"));
            Assert.False(Ponuka(okno, "menuItem2"));
            Assert.False(Ponuka(okno, "menuItem3"));

            Zamestnanec kandidat = Najmi(okno);

            // The candidate pool had 5 doctors; hiring one leaves 4.
            Assert.Equal(4, Aplikacia.db.temp.lekari.Count);
            Assert.Contains(kandidat, Aplikacia.db.zamestnanci);
            // Contract for the team, position 1 and the current year.
            Z4 zmluva = Informacie.VratZ4PodlaPodmienky(MojaStajna(), 1, Aplikacia.db.konstanty[0].rok);
            Assert.Equal(kandidat.id, zmluva.zamestnanec);
            Assert.Equal(Aplikacia.db.konstanty[0].rok, zmluva.start);
            Assert.Equal(1, zmluva.dlzka);
            // 400 000 max pay × series 15/20 (75 %) × candidate quality/20.
            Assert.Equal(300000 * kandidat.kvalita * 5 / 100, zmluva.plat);
            // Hiring asks no confirmation, so no message was shown.
            Assert.Empty(Hra.spravy);
            DataGridViewRow riadok = Mriezka(okno).Rows[0];
            Assert.Equal(kandidat.id, riadok.Cells[0].Value);
            Assert.Equal(kandidat.meno + " " + kandidat.priezvisko, riadok.Cells[2].Value);
            // Column 6 shows the contract length as text and column 7 the pay as formatted money.
            Assert.Equal("1 rok", riadok.Cells[6].Value);
            Assert.Equal(Informacie.VratRetazecPenazi(zmluva.plat), riadok.Cells[7].Value);
        }

        [Fact]
        public void HireDialogOffersAsManyCandidatesAsBuildingLevelsAndNobodyHiresNoOne()
        {
            ZamestnanciOkno okno = Otvor();
            Menu(okno, 1);
            bool tretiViditelny = false, piatyViditelny = true;
            string treti = null, stvrty = null;
            Hra.PriOkne<ZamestnanciNovy>(f =>
            {
                // Buildings level 3 offers three candidates (rb1–rb3), then rb4 for nobody, while
                // rb5 stays hidden.
                tretiViditelny = Hra.Pole<RadioButton>(f, "rb3").Visible;
                treti = Hra.Pole<RadioButton>(f, "rb3").Text;
                stvrty = Hra.Pole<RadioButton>(f, "rb4").Text;
                piatyViditelny = Hra.Pole<RadioButton>(f, "rb5").Visible;
                Hra.Pole<RadioButton>(f, "rb4").Checked = true;
                // Choosing nobody and confirming must change nothing.
                Hra.Klikni(f, "picT1_Click");
            });
            Hra.Klikni(okno, "menuItem1_Click");

            Assert.True(tretiViditelny);
            Assert.Equal(Aplikacia.db.temp.mechanici[2].meno + " " + Aplikacia.db.temp.mechanici[2].priezvisko, treti);
            Assert.Equal("Nikto", stvrty);
            Assert.False(piatyViditelny);
            // No contract is made, the pool keeps all 5 mechanics, and the row stays empty.
            Assert.Equal(5, Aplikacia.db.temp.mechanici.Count);
            Assert.Empty(Aplikacia.db.z4);
            Assert.Equal(-1, Mriezka(okno).Rows[1].Cells[0].Value);
        }

        [Fact]
        public void ExtendingAfterConfirmationAddsASeasonAndIsThenNoLongerOffered()
        {
            ZamestnanciOkno okno = Otvor();
            Zamestnanec z = Najmi(okno);
            Menu(okno, 0);
            // Once filled, the row offers extend and dismiss instead of hire.
            Assert.False(Ponuka(okno, "menuItem1"));
            Assert.True(Ponuka(okno, "menuItem2"));
            Assert.True(Ponuka(okno, "menuItem3"));

            // Registered before the click so the confirmation it raises is answered Yes.
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem2_Click");

            Assert.Equal(new[] { "Naozaj chcete predĺžiť zmluvu so zamestnancom " + z.meno + " " + z.priezvisko + "?" }, Hra.spravy);
            // The one-year contract grows to two seasons, shown as "2 roky".
            Assert.Equal(2, Aplikacia.db.z4[0].dlzka);
            Assert.Equal("2 roky", Mriezka(okno).Rows[0].Cells[6].Value);
            Menu(okno, 0);
            // A contract can be extended only once.
            Assert.False(Ponuka(okno, "menuItem2"));
        }

        [Fact]
        public void DismissingAfterConfirmationRemovesContractAndEmployeeAndNoKeepsThem()
        {
            ZamestnanciOkno okno = Otvor();
            Zamestnanec z = Najmi(okno);
            // Money before dismissal, to prove dismissing costs nothing.
            long peniaze = Informacie.VratFinanciePodlaPodmienky(Informacie.VratStajnuPodlaPodmienky1(MojaStajna()).financie).stav;

            // No keeps both the contract and its length.
            Hra.PriSprave(DialogResult.No);
            Hra.Klikni(okno, "menuItem3_Click");
            Assert.Single(Aplikacia.db.z4);
            Assert.Equal(1, Aplikacia.db.z4[0].dlzka);

            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem3_Click");

            // Index 1, because the first message was the prompt answered No.
            Assert.Equal("Naozaj chcete zrušiť zmluvu so zamestnancom " + z.meno + " " + z.priezvisko + "?", Hra.spravy[1]);
            Assert.Empty(Aplikacia.db.z4);
            Assert.DoesNotContain(z, Aplikacia.db.zamestnanci);
            Assert.Equal(peniaze, Informacie.VratFinanciePodlaPodmienky(Informacie.VratStajnuPodlaPodmienky1(MojaStajna()).financie).stav);
            Assert.Equal(-1, Mriezka(okno).Rows[0].Cells[0].Value);
            // The row returns to its empty state: id -1 and no name.
            Assert.Equal("", Mriezka(okno).Rows[0].Cells[2].Value);
        }
    }
}
