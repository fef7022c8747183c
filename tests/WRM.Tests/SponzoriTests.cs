/*
 * Tests the sponsors and suppliers screen by opening it from the mail hub, simulating right clicks
 * on its two grids and calling its menu handlers directly. dataGridView1 holds suppliers by part
 * type, and dataGridView2 holds sponsors with the title sponsor first. Setting cbRok to index 1
 * switches to next season, where empty slots offer a search. The search replaces the screen with
 * SponzoriZoznam or VyrobcoviaZoznam, and a Yes answer there adds a next-year contract and brings
 * back Aplikacia.frmSponzori. The sponsor lists show only sponsors with zaujem 3, so tests first
 * pass a round with T13 and then raise interest with ZaujemSponzorov.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // Jobs 13–15: the sponsors and suppliers screen (SponzoriOkno), its info dialogs, and signing a
    // sponsor (SponzoriZoznam) or a supplier (VyrobcoviaZoznam) for the next season.
    public class SponzoriTests
    {
        /// <summary>
        /// Expression-bodied, so each access builds a new left-click argument.
        /// </summary>
        static MouseEventArgs Klik => new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);

        // New game, then the side button T6 of the mail hub.
        static SponzoriOkno Sponzori()
        {
            Hra.NovaHra();
            Hra.Volaj(Aplikacia.frmMail, "picT6_Click", null, Klik);
            return Aplikacia.frmSponzori;
        }

        /// <summary>
        /// Reads the current year's career entry and its team on every access, so it follows
        /// changes made after the game starts.
        /// </summary>
        static Stajna MojaStajna => Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna);

        // A right click on a grid row: selects the row, records the grid (MouseDown) and opens the menu.
        // Under Mono a click need not move the keyboard focus (fokus false).
        static void PravyKlik(Form okno, string mriezka, int riadok, string mouseDown = null, bool fokus = true)
        {
            DataGridView g = Hra.Pole<DataGridView>(okno, mriezka);
            // Setting CurrentCell in column 1 selects the row before the handlers read it.
            g.CurrentCell = g.Rows[riadok].Cells[1];
            if (fokus) g.Focus();
            // MouseDown is optional because the list windows have a single grid and are called
            // without it.
            if (mouseDown != null) Hra.Volaj(okno, mouseDown, g, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
            // VyrobcoviaZoznam has no Opening handler: its menu shows both items as designed.
            if (okno.GetType().GetMethod("contextMenuStrip_Opening", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                Hra.Volaj(okno, "contextMenuStrip_Opening", Hra.Pole<ContextMenuStrip>(okno, "contextMenuStrip"), new CancelEventArgs());
        }

        /// <summary>
        /// Available is read rather than Visible, because Available shows the item's own setting
        /// even while its menu is closed.
        /// </summary>
        static bool Ponuka(Form okno, string polozka) => Hra.Pole<ToolStripMenuItem>(okno, polozka).Available;

        /// <summary>
        /// Convert.ToString turns a null cell value into an empty string, so empty slots compare as
        /// text.
        /// </summary>
        static string Bunka(Form okno, string mriezka, int riadok, int stlpec) =>
            Convert.ToString(Hra.Pole<DataGridView>(okno, mriezka).Rows[riadok].Cells[stlpec].Value);

        /// <summary>
        /// The menu handlers return nothing, so the window they opened is found among the visible
        /// open forms. Returns null when none is shown.
        /// </summary>
        static T Otvorene<T>() where T : Form
        {
            foreach (Form f in Application.OpenForms) if (f is T && f.Visible) return (T)f;
            return null;
        }

        // The sponsor of the list's first row; only interested sponsors (3) are listed.
        static Sponzor Zoznamu(SponzoriZoznam zoznam)
        {
            // Column 0 of the list grid holds the sponsor id as an int. An empty list has no row
            // 0, so callers use this only after raising interest.
            Sponzor s = Informacie.VratSponzoraPodlaPodmienky1((int)Hra.Pole<DataGridView>(zoznam, "dataGridView").Rows[0].Cells[0].Value);
            Assert.Equal(3, s.zaujem);
            return s;
        }

        /// <summary>
        /// Index 1 of cbRok is next season; the tests then read next season's rows from the grids.
        /// </summary>
        static void DalsiRok(Form okno) => Hra.Pole<ComboBox>(okno, "cbRok").SelectedIndex = 1;

        // Sponsor interest drifts by −1/0/+1 each round after round 1 (Simulacia, called from
        // KalendarMetody.VykonajVsetkyAkcie); the round's drift step is repeated until the sponsor is
        // interested (3), as it is after enough rounds.
        static void ZaujemSponzorov(params Sponzor[] sponzori)
        {
            // Repeats the drift step until every listed sponsor has zaujem 3, capped at a million
            // steps. The Assert then fails the test instead of letting it hang.
            Predicate<Sponzor> nema = s => s.zaujem != 3;
            for (int i = 0; i < 1000000 && Array.Exists(sponzori, nema); i++) Simulacia.VygenerujSponzorovPreUzivatelovuStajnu();
            Assert.False(Array.Exists(sponzori, nema));
        }

        [Fact]
        public void OverviewShowsSuppliersAndSponsorsWithTheirInfoDialogs()
        {
            SponzoriOkno okno = Sponzori();
            Stajna moja = MojaStajna;
            int rok = Aplikacia.db.konstanty[0].rok;
            // Supplier rows hold engine (M) in row 0 and PA in row 2; row 1 is the PN type checked
            // below.
            Assert.Equal(Informacie.VratMppPodlaPodmienky3(moja.id, "M", rok).meno, Bunka(okno, "dataGridView1", 0, 1));
            Assert.Equal(Informacie.VratMppPodlaPodmienky3(moja.id, "PA", rok).meno, Bunka(okno, "dataGridView1", 2, 1));
            Sponzor titulny = Informacie.VratSponzorovPodlaPodmienky3(moja.id, rok, true)[0];
            Assert.Equal(titulny.meno, Bunka(okno, "dataGridView2", 0, 2));
            // Column 5 shows the title sponsor's money, computed for the team's series and
            // formatted by VratRetazecPenazi.
            Assert.Equal(Informacie.VratRetazecPenazi(Vypocty.VypocitajPeniazeOdSponzora(titulny.id, moja.seria, true)), Bunka(okno, "dataGridView2", 0, 5));
            // The grid has one title row plus one row for each other sponsor.
            Assert.Equal(1 + Informacie.VratSponzorovPodlaPodmienky3(moja.id, rok, false).Count, Hra.Pole<DataGridView>(okno, "dataGridView2").Rows.Count);

            // Current season: details only.
            PravyKlik(okno, "dataGridView1", 1, "dataGridView1_MouseDown");
            // In the current season only Info is offered, because signing applies only to next
            // season.
            Assert.True(Ponuka(okno, "menuItem1"));
            Assert.False(Ponuka(okno, "menuItem2"));
            MPP pneu = Informacie.VratMppPodlaPodmienky3(moja.id, "PN", rok);
            string meno = null, typ = null; int riadkov = -1;
            // When the modal info window opens, this reads its labels and row count and then
            // closes it with its T1 button.
            Hra.PriOkne<MPPInfo>(i =>
            {
                meno = Hra.Pole<Label>(i, "labMeno").Text;
                typ = Hra.Pole<Label>(i, "labTyp").Text;
                riadkov = Hra.Pole<DataGridView>(i, "dataGridView").Rows.Count;
                Hra.Klikni(i, "picT1_Click");
            });
            Hra.Klikni(okno, "menuItem1_Click");
            Assert.Equal(pneu.meno, meno);
            Assert.Equal(Aplikacia.jazyk.VratVetu(3009), typ);
            // The info grid has one row for each z3 contract of that supplier in the current year.
            Assert.Equal(Aplikacia.db.z3.FindAll(z => z.mpp == pneu.id && z.rok == rok).Count, riadkov);

            // The supplier row pressed first, then the sponsor row: Info belongs to the sponsor row.
            PravyKlik(okno, "dataGridView1", 1, "dataGridView1_MouseDown");
            // fokus false leaves the keyboard focus on dataGridView1, so only the MouseDown can
            // decide which grid Info uses.
            PravyKlik(okno, "dataGridView2", 0, "dataGridView2_MouseDown", false);
            string info = null;
            Hra.PriOkne<SponzoriInfo>(i => { info = Hra.Pole<Label>(i, "labInfo").Text; Hra.Klikni(i, "picT1_Click"); });
            // If the supplier row were still used, an MPPInfo window would open; closing it keeps
            // the test from waiting on a modal window.
            Hra.PriOkne<MPPInfo>(i => i.Close());
            Hra.Klikni(okno, "menuItem1_Click");
            Assert.Equal(Aplikacia.jazyk.VratVetu(3101), info);
            Assert.Empty(Hra.spravy);
        }

        [Fact]
        public void CurrentSeasonWithoutTitleSponsorListsTheOtherSponsorsFromTheFirstRow()
        {
            Hra.NovaHra();
            Stajna moja = MojaStajna;
            int rok = Aplikacia.db.konstanty[0].rok;
            // Removes the team's typ 0 contract for this year, leaving it without a title sponsor.
            // The screen is opened only afterwards so its grid is built from the changed data.
            Aplikacia.db.z2.RemoveAll(z => z.stajna == moja.id && z.rok == rok && z.typ == 0);
            Sponzor[] ostatni = Informacie.VratSponzorovPodlaPodmienky3(moja.id, rok, false).ToArray();
            Assert.NotEmpty(ostatni);
            Hra.Volaj(Aplikacia.frmMail, "picT6_Click", null, Klik);
            SponzoriOkno okno = Aplikacia.frmSponzori;
            Assert.Equal(ostatni.Length, Hra.Pole<DataGridView>(okno, "dataGridView2").Rows.Count);
            // Row 0 then shows the other-sponsor label (sentence 1913) with one of the other
            // sponsors, so the rows count only the others.
            Assert.Equal(Aplikacia.jazyk.VratVetu(1913), Bunka(okno, "dataGridView2", 0, 1));
            Assert.Contains(Bunka(okno, "dataGridView2", 0, 2), Array.ConvertAll(ostatni, s => s.meno));
        }

        [Fact]
        public void NextSeasonShowsEmptySlotsThatOfferASearch()
        {
            SponzoriOkno okno = Sponzori();
            DalsiRok(okno);
            Zazemie z = Informacie.VratZazemiePodlaPodmienky(MojaStajna.zazemie);
            // Next season shows one title slot plus one other slot per building level, capped at
            // five. For example, buildings at level 3 give four rows.
            Assert.Equal(1 + Math.Min(z.budovy, 5), Hra.Pole<DataGridView>(okno, "dataGridView2").Rows.Count);
            Assert.Equal("", Bunka(okno, "dataGridView2", 0, 2));
            Assert.Equal("", Bunka(okno, "dataGridView1", 0, 1));

            PravyKlik(okno, "dataGridView2", 0, "dataGridView2_MouseDown");
            Assert.False(Ponuka(okno, "menuItem1"));
            // On an empty slot only the search item is offered. Its text follows the grid that got
            // the MouseDown: sentence 1916 for sponsors and 1915 for suppliers.
            Assert.True(Ponuka(okno, "menuItem2"));
            Assert.Equal(Aplikacia.jazyk.VratVetu(1916), Hra.Pole<ToolStripMenuItem>(okno, "menuItem2").Text);
            PravyKlik(okno, "dataGridView1", 0, "dataGridView1_MouseDown");
            Assert.Equal(Aplikacia.jazyk.VratVetu(1915), Hra.Pole<ToolStripMenuItem>(okno, "menuItem2").Text);
        }

        [Fact]
        public void SigningAnInterestedTitleSponsorFillsNextSeasonsTitleSlot()
        {
            SponzoriOkno okno = Sponzori();
            // T13 passes to the next round, since interest drifts only after round 1.
            Hra.Klikni(okno, "picT13_Click");
            Sponzor titulny = Aplikacia.db.sponzori.Find(s => s.hlavny == 1);
            ZaujemSponzorov(titulny);

            DalsiRok(okno);
            PravyKlik(okno, "dataGridView2", 0, "dataGridView2_MouseDown");
            // The search disposes the sponsors screen and shows SponzoriZoznam instead.
            Hra.Klikni(okno, "menuItem2_Click");
            Assert.True(okno.IsDisposed);
            SponzoriZoznam zoznam = Otvorene<SponzoriZoznam>();
            // The listed sponsor is read back from the grid and must be the title sponsor (hlavny
            // 1) with interest 3.
            titulny = Zoznamu(zoznam);
            Assert.Equal(1, titulny.hlavny);

            PravyKlik(zoznam, "dataGridView", 0);
            Assert.True(Ponuka(zoznam, "menuItem2"));
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(zoznam, "menuItem2_Click");

            // Expects one confirmation, sentence 2008 with the sponsor's name, and a typ 0
            // contract for next year.
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(2008).Replace("#1#", titulny.meno) }, Hra.spravy);
            int rok = Aplikacia.db.konstanty[0].rok;
            Z2 zmluva = Informacie.VratZ2PodlaPodmienky1(MojaStajna.id, titulny.id, rok + 1);
            Assert.Equal(0, zmluva.typ);
            Assert.True(zoznam.IsDisposed);
            // After signing, Aplikacia.frmSponzori is shown again, and its next-season title row
            // holds the new sponsor.
            DalsiRok(Aplikacia.frmSponzori);
            Assert.Equal(titulny.meno, Bunka(Aplikacia.frmSponzori, "dataGridView2", 0, 2));
        }

        [Fact]
        public void OnlySponsorsWithFullInterestAreListedAndSignWantsOne()
        {
            SponzoriOkno okno = Sponzori();
            DalsiRok(okno);
            PravyKlik(okno, "dataGridView2", 0, "dataGridView2_MouseDown");
            Hra.Klikni(okno, "menuItem2_Click");
            SponzoriZoznam zoznam = Otvorene<SponzoriZoznam>();
            // Round 1 of the season: nobody is interested yet.
            Assert.Empty(Hra.Pole<DataGridView>(zoznam, "dataGridView").Rows);
            // The Opening handler is called with a null sender on the empty list, and Sign must
            // stay hidden.
            Hra.Volaj(zoznam, "contextMenuStrip_Opening", null, new CancelEventArgs());
            Assert.False(Ponuka(zoznam, "menuItem2"));
        }

        [Fact]
        public void SecondSponsorInTheSameRoundIsRefused()
        {
            SponzoriOkno okno = Sponzori();
            Hra.Klikni(okno, "picT13_Click");
            Sponzor titulny = Aplikacia.db.sponzori.Find(s => s.hlavny == 1);
            // Takes the first sponsor returned by VratSponzorovBezZmluvy(1) as the second one to
            // make interested.
            Sponzor dalsi = Informacie.VratSponzorovBezZmluvy(1)[0];
            // The other-sponsor market offers regular sponsors, not drivers' sponsors.
            Assert.Equal(1, dalsi.normalny);
            ZaujemSponzorov(titulny, dalsi);
            DalsiRok(okno);
            PravyKlik(okno, "dataGridView2", 0, "dataGridView2_MouseDown");
            Hra.Klikni(okno, "menuItem2_Click");
            SponzoriZoznam zoznam = Otvorene<SponzoriZoznam>();
            PravyKlik(zoznam, "dataGridView", 0);
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(zoznam, "menuItem2_Click");

            // Other-sponsor slot (row 1) in the same round.
            okno = Aplikacia.frmSponzori;
            DalsiRok(okno);
            PravyKlik(okno, "dataGridView2", 1, "dataGridView2_MouseDown");
            Hra.Klikni(okno, "menuItem2_Click");
            zoznam = Otvorene<SponzoriZoznam>();
            Assert.Equal(1, Zoznamu(zoznam).normalny);
            PravyKlik(zoznam, "dataGridView", 0);
            int zmluv = Aplikacia.db.z2.Count;
            Hra.PriSprave(DialogResult.Yes);
            // Two answers are queued: Yes for the question and OK for the refusal message that
            // follows.
            Hra.PriSprave(DialogResult.OK);
            Hra.Klikni(zoznam, "menuItem2_Click");

            // The last message is the refusal (sentence 2009). No contract is added and the list
            // stays open.
            Assert.Equal(Aplikacia.jazyk.VratVetu(2009), Hra.spravy[Hra.spravy.Count - 1]);
            Assert.Equal(zmluv, Aplikacia.db.z2.Count);
            Assert.False(zoznam.IsDisposed);
        }

        [Fact]
        public void AnsweringNoSignsNoSponsor()
        {
            SponzoriOkno okno = Sponzori();
            Hra.Klikni(okno, "picT13_Click");
            Sponzor titulny = Aplikacia.db.sponzori.Find(s => s.hlavny == 1);
            ZaujemSponzorov(titulny);
            DalsiRok(okno);
            PravyKlik(okno, "dataGridView2", 0, "dataGridView2_MouseDown");
            Hra.Klikni(okno, "menuItem2_Click");
            SponzoriZoznam zoznam = Otvorene<SponzoriZoznam>();
            PravyKlik(zoznam, "dataGridView", 0);
            int zmluv = Aplikacia.db.z2.Count;
            Hra.PriSprave(DialogResult.No);
            Hra.Klikni(zoznam, "menuItem2_Click");
            Assert.Equal(zmluv, Aplikacia.db.z2.Count);
            // No must add no contract and leave temp.sponzor_podpisal false.
            Assert.False(Aplikacia.db.temp.sponzor_podpisal);
            Assert.False(zoznam.IsDisposed);
        }

        [Fact]
        public void SigningAnEngineSupplierFillsNextSeasonsEngineRow()
        {
            SponzoriOkno okno = Sponzori();
            Hra.Klikni(okno, "picT13_Click");
            DalsiRok(okno);
            // Row 0 of the supplier grid is the engine slot, and after T13 its search item is
            // offered for next season.
            PravyKlik(okno, "dataGridView1", 0, "dataGridView1_MouseDown");
            Assert.True(Ponuka(okno, "menuItem2"));
            Hra.Klikni(okno, "menuItem2_Click");
            VyrobcoviaZoznam zoznam = Otvorene<VyrobcoviaZoznam>();
            MPP motor = Aplikacia.db.mpp.Find(m => m.typ == "M");
            // The engine list's first row is the first engine (typ M) in db.mpp.
            Assert.Equal(motor.meno, Bunka(zoznam, "dataGridView", 0, 1));

            PravyKlik(zoznam, "dataGridView", 0);
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(zoznam, "menuItem2_Click");

            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(2107).Replace("#1#", motor.meno) }, Hra.spravy);
            int rok = Aplikacia.db.konstanty[0].rok;
            // The team's engine supplier for next year must now be that engine.
            Assert.Equal(motor.id, Informacie.VratMppPodlaPodmienky3(MojaStajna.id, "M", rok + 1).id);
            Assert.True(zoznam.IsDisposed);
            DalsiRok(Aplikacia.frmSponzori);
            Assert.Equal(motor.meno, Bunka(Aplikacia.frmSponzori, "dataGridView1", 0, 1));
        }

        [Fact]
        public void SupplierListIsEmptyInRoundOneAndSignDoesNothing()
        {
            SponzoriOkno okno = Sponzori();
            DalsiRok(okno);
            // Row 2 is the PA slot, and the list window keeps that type in its field typ.
            PravyKlik(okno, "dataGridView1", 2, "dataGridView1_MouseDown");
            Hra.Klikni(okno, "menuItem2_Click");
            VyrobcoviaZoznam zoznam = Otvorene<VyrobcoviaZoznam>();
            Assert.Equal("PA", Hra.Pole<string>(zoznam, "typ"));
            Assert.Empty(Hra.Pole<DataGridView>(zoznam, "dataGridView").Rows);
            int zmluv = Aplikacia.db.z3.Count;
            // Sign on the empty list must add no z3 contract and show no message.
            Hra.Klikni(zoznam, "menuItem2_Click");
            Assert.Equal(zmluv, Aplikacia.db.z3.Count);
            Assert.Empty(Hra.spravy);
        }
    }
}
