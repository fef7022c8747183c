/*
 * Drives the drivers screen, the driver market and the contract dialogs of a newly started game
 * through the Hra helpers. It calls the forms' private handlers by reflection instead of clicking
 * them. Each test first queues the answer to any dialog (Hra.PriOkne, Hra.PriSprave) and only then
 * calls the handler that opens it, because a modal dialog keeps that call from returning until the
 * timer answers it. Contract dice are scripted by putting a Kocky into the dialog's private
 * generator. Outcomes are read back from the grids, the Informacie lookups, the money balance and
 * the mails, which SpravaZo matches against their templates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // Drivers screen (JazdciOkno), driver market (JazdciZoznam), contract dialog (JazdciZmluva) and
    // the read-only driver dialogs. New game: 2007, round 1 of 10, my team Sokol Racing holds
    // Matej Kordos (seat 1, 2007-2008) and Lukas Brennwald (seat 2, 2007 only); seat "T" is free.
    public class JazdciTests
    {
        // Dice for the contract dialog: its rolls come out in the order given.
        class Kocky : Random
        {
            readonly Queue<int> hody;
            public Kocky(params int[] hody) { this.hody = new Queue<int>(hody); }
            /// <summary>
            /// Only this overload is replaced, and both bounds are ignored, so a roll is used as
            /// given even outside the range asked for. Once the queue is empty, Dequeue throws
            /// InvalidOperationException, which fails the test instead of falling back to chance.
            /// Other Random methods keep their normal random behaviour.
            /// </summary>
            public override int Next(int od, int po) { return hody.Dequeue(); }
        }

        /// <summary>
        /// This is a property, not a cached field, so after a picT13 round change it reads the
        /// current aktualne_kolo and rok.
        /// </summary>
        static Konstanty K { get { return Aplikacia.db.konstanty[0]; } }

        /// <summary>
        /// seria is how many times the series arrow in Vyber is pressed, so 1 selects the second
        /// series; the team is always the first. The mail hub's picT2 handler gets a MouseEventArgs
        /// at (1,1) because those buttons test the click position, and the screen it opens is read
        /// back from Aplikacia.frmJazdci.
        /// </summary>
        static JazdciOkno Jazdci(int seria = 0)
        {
            Hra.NovaHra(seria);
            Hra.Volaj(Aplikacia.frmMail, "picT2_Click", Aplikacia.frmMail, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            return Aplikacia.frmJazdci;
        }

        /// <summary>
        /// JazdciOkno names its grid dataGridView1, while the market and the titles and statistics
        /// dialogs name theirs dataGridView.
        /// </summary>
        static DataGridView Mriezka(Form f)
        {
            return Hra.Pole<DataGridView>(f, f is JazdciOkno ? "dataGridView1" : "dataGridView");
        }

        // Right-click on a grid row: selects it and opens its context menu.
        static void Menu(Form f, int riadok)
        {
            DataGridView g = Mriezka(f);
            // Making column 1 of the row current selects that row.
            g.CurrentCell = g.Rows[riadok].Cells[1];
            // The Opening handler is called directly with a fresh CancelEventArgs, so the items
            // are switched on or off for the selected row without the menu ever being shown.
            Hra.Volaj(f, "contextMenuStrip_Opening", Hra.Pole<ContextMenuStrip>(f, "contextMenuStrip"), new CancelEventArgs());
        }

        static bool Polozka(Form f, string meno)
        {
            // Available is read rather than Visible, because a ToolStripItem reports Visible as
            // false while its menu is not on screen, and Menu never shows it.
            return Hra.Pole<ToolStripMenuItem>(f, meno).Available;
        }

        // Empty seat row on JazdciOkno (season index 0/1) → Hire → the market.
        static JazdciZoznam Trh(JazdciOkno okno, int sezona, int riadok)
        {
            // The season is chosen first, because changing cbRok refills the grid; only after that
            // does the row index stand for a seat of that season.
            Hra.Pole<ComboBox>(okno, "cbRok").SelectedIndex = sezona;
            Menu(okno, riadok);
            // menuItem4 is the hire item. Opening the market disposes JazdciOkno, so callers that
            // come back must use the new Aplikacia.frmJazdci.
            Hra.Klikni(okno, "menuItem4_Click");
            return Aplikacia.frmJazdciZoznam;
        }

        static int RiadokJazdca(Form f, int id)
        {
            // Column 0 holds the driver id, and an empty seat holds -1 there; the method returns
            // -1 when no row has the id.
            foreach (DataGridViewRow r in Mriezka(f).Rows) if ((int)r.Cells[0].Value == id) return r.Index;
            return -1;
        }

        // Fills the contract dialog with this salary (and clause) and confirms it with the given dice.
        static void Podpis(JazdciZmluva z, decimal plat, bool ukoncenie, params int[] hody)
        {
            // The clause and salary are set before the dice, and the dice before the OK click, so
            // the click finds the scripted generator already in place.
            Hra.Pole<CheckBox>(z, "chbUkoncenie").Checked = ukoncenie;
            Hra.Pole<NumericUpDown>(z, "numPlat").Value = plat;
            // generator is a private field of JazdciZmluva, reachable only by reflection; giving
            // each dialog a new Kocky means every call starts with its own queue.
            typeof(JazdciZmluva).GetField("generator", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(z, new Kocky(hody));
            Hra.Klikni(z, "picT1_Click");
        }

        // Offers a free driver the "T" seat of the current season with the top salary; the driver
        // says yes and answers next round. Returns the driver id; JazdciOkno is shown again.
        static int PonukniVolnemu(JazdciOkno okno, bool ukoncenie)
        {
            // Season index 0 and row 2 are the empty T seat of the current season.
            JazdciZoznam trh = Trh(okno, 0, 2);
            // Contract filter 2 leaves only drivers with no team, so the first row is a free
            // driver.
            Hra.Pole<ComboBox>(trh, "cbZmluva").SelectedIndex = 2;
            int id = (int)Mriezka(trh).Rows[0].Cells[0].Value;
            Menu(trh, 0);
            // The answer is queued before the hire click because the dialog is modal:
            // menuItem4_Click returns only after the timer has run Podpis and the dialog has
            // closed. numPlat.Maximum is the highest salary the dialog allows.
            Hra.PriOkne<JazdciZmluva>(z => Podpis(z, Hra.Pole<NumericUpDown>(z, "numPlat").Maximum, ukoncenie, 50, 50, 50, 1));
            Hra.Klikni(trh, "menuItem4_Click");
            return id;
        }

        // The mail written from this template (Texty\<sablona>.svk), found among all mails.
        static Novinka SpravaZo(string sablona)
        {
            // A new MailGenerator is loaded, so the templates are read without touching
            // Aplikacia.maily.
            MailGenerator m = new MailGenerator();
            m.NahrajDatabazu("Texty\\" + sablona + ".svk");
            // Each template text is cut at its placeholders (#, one digit, #), every piece is
            // escaped, and the pieces are joined with .* and anchored at both ends. For example,
            // "Vitaj #1#!" becomes ^Vitaj\ .*!$ and matches any mail filled in from it.
            List<Regex> vzory = Hra.Pole<List<MailGeneratorZaznam>>(m, "databaza")
                .Select(s => new Regex("^" + string.Join(".*", Regex.Split(s.text, "#\\d#").Select(Regex.Escape)) + "$")).ToList();
            // LastOrDefault takes the last matching mail in the list, and the assert turns a
            // missing mail into a test failure.
            Novinka n = Aplikacia.db.novinky.LastOrDefault(x => vzory.Any(v => v.IsMatch(x.text_novinky)));
            Assert.NotNull(n);
            return n;
        }

        static long Peniaze()
        {
            // The current year's career gives the player's team id, the team gives its finance
            // record, and stav is the balance.
            Stajna st = Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(K.rok).stajna);
            return Informacie.VratFinanciePodlaPodmienky(st.financie).stav;
        }

        // ---------- job 5: own drivers ----------

        [Fact]
        public void DriversScreenShowsContractedDriversPerSeason()
        {
            JazdciOkno okno = Jazdci();
            DataGridView g = Mriezka(okno);
            // Seats are listed as 1., 2. and T. Column 2 holds the full name and column 6 the
            // remaining contract length ("1 rok", "2 roky").
            Assert.Equal(new[] { "1.", "2.", "T" }, g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
            Assert.Equal("Matej Kordoš", g.Rows[0].Cells[2].Value);
            Assert.Equal("2 roky", g.Rows[0].Cells[6].Value);
            Assert.Equal("Lukas Brennwald", g.Rows[1].Cells[2].Value);
            Assert.Equal("1 rok", g.Rows[1].Cells[6].Value);
            // An empty seat shows -1 in the id column.
            Assert.Equal(-1, g.Rows[2].Cells[0].Value);

            // Index 1 is next season and the same grid object is refilled: Kordoš now has one year
            // left, and Brennwald's seat is empty because his contract covers 2007 only.
            Hra.Pole<ComboBox>(okno, "cbRok").SelectedIndex = 1;
            Assert.Equal("1 rok", g.Rows[0].Cells[6].Value);
            Assert.Equal(-1, g.Rows[1].Cells[0].Value);
        }

        [Fact]
        public void ContextMenuOffersDriverItemsOnFilledSeatAndHireOnEmptySeat()
        {
            JazdciOkno okno = Jazdci();
            // Row 0 is a filled seat (Kordoš) and row 2 is the empty T seat.
            Menu(okno, 0);
            Assert.True(Polozka(okno, "menuItem1") && Polozka(okno, "menuItem2") && Polozka(okno, "menuItem3") && Polozka(okno, "menuItem6"));
            // Hire (menuItem4) and extend (menuItem5) are off on Kordoš's row;
            // ExtendedContractIsAnsweredInTheNextRound shows extend switched on for Brennwald in
            // row 1.
            Assert.False(Polozka(okno, "menuItem4"));
            Assert.False(Polozka(okno, "menuItem5"));
            Menu(okno, 2);
            Assert.True(Polozka(okno, "menuItem4"));
            Assert.False(Polozka(okno, "menuItem1") || Polozka(okno, "menuItem6"));
        }

        [Fact]
        public void InfoTitlesAndStatisticsShowTheSelectedDriver()
        {
            JazdciOkno okno = Jazdci();
            Menu(okno, 0);
            string meno = null, stat = null; bool potencial = true; int tituly = -1; object rok = null, stajna = null;
            // Each dialog is answered from the timer: the callback copies what it needs into
            // locals and closes the dialog with picT1. The asserts run only after the clicks, so a
            // failure is raised in the test itself rather than inside a timer tick.
            Hra.PriOkne<JazdciInfo>(f => { meno = Hra.Pole<Label>(f, "labPriezvisko").Text; potencial = Hra.Pole<Label>(f, "labAtribut5").Visible; Hra.Klikni(f, "picT1_Click"); });
            Hra.Klikni(okno, "menuItem1_Click");
            Hra.PriOkne<JazdciTituly>(f => { stat = Hra.Pole<Label>(f, "labStat").Text; tituly = Mriezka(f).Rows.Count; Hra.Klikni(f, "picT1_Click"); });
            Hra.Klikni(okno, "menuItem2_Click");
            Hra.PriOkne<JazdciStatistiky>(f => { rok = Mriezka(f).Rows[0].Cells[0].Value; stajna = Mriezka(f).Rows[0].Cells[1].Value; Hra.Klikni(f, "picT1_Click"); });
            Hra.Klikni(okno, "menuItem3_Click");

            Assert.Equal("Kordoš", meno);
            Assert.False(potencial); // no scout in the team
            // The titles dialog's country label must equal the name of driver 1's country, looked
            // up by its id.
            Assert.Equal(Informacie.VratStatPodlaPodmienky(Informacie.VratJazdcaPodlaPodmienky(1).stat).meno, stat);
            Assert.Equal(0, tituly);
            // Row 0 of the statistics is the starting season 2007 with the player's team.
            Assert.Equal(2007, rok);
            Assert.Equal("Sokol Racing", stajna);
        }

        // ---------- job 6: driver market ----------

        [Fact]
        public void MarketFiltersByCountryAgeAndContract()
        {
            JazdciZoznam trh = Trh(Jazdci(), 0, 2);
            Assert.True(trh.Visible);
            // Opening the market shows it and disposes the drivers screen.
            Assert.True(Aplikacia.frmJazdci.IsDisposed);
            DataGridView g = Mriezka(trh);
            // With every filter on its first item, the grid lists every driver in the database.
            // Column 5 is the team name, and driver 1 is Kordoš of Sokol Racing.
            Assert.Equal(Aplikacia.db.jazdci.Count, g.Rows.Count);
            Assert.Equal("Sokol Racing", g.Rows[RiadokJazdca(trh, 1)].Cells[5].Value);

            Hra.Pole<ComboBox>(trh, "cbZmluva").SelectedIndex = 2;
            // Filter 2 leaves only rows whose team cell is a single space, the text used for no
            // team.
            Assert.All(g.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(" ", r.Cells[5].Value));
            Hra.Pole<ComboBox>(trh, "cbZmluva").SelectedIndex = 1;
            // Filter 1 leaves six contracts, each showing 1 rok left.
            Assert.Equal(6, g.Rows.Count);
            Assert.All(g.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("1 rok", r.Cells[6].Value));

            Hra.Pole<ComboBox>(trh, "cbZmluva").SelectedIndex = 0;
            ComboBox cbStat = Hra.Pole<ComboBox>(trh, "cbStat");
            cbStat.SelectedIndex = 1;
            Hra.Pole<ComboBox>(trh, "cbVekOd").SelectedIndex = 4;  // 18
            Hra.Pole<ComboBox>(trh, "cbVekDo").SelectedIndex = 6;  // 20
            // The non-empty check keeps Assert.All from passing on an empty grid.
            Assert.NotEqual(0, g.Rows.Count);
            Assert.All(g.Rows.Cast<DataGridViewRow>(), r =>
            {
                Jazdec j = Informacie.VratJazdcaPodlaPodmienky((int)r.Cells[0].Value);
                // Every row must match the chosen country and have an age from 18 to 20 inclusive.
                Assert.Equal((string)cbStat.SelectedItem, Informacie.VratStatPodlaPodmienky(j.stat).meno);
                Assert.InRange(j.vek, 18, 20);
            });
        }

        [Fact]
        public void NextSeasonEndingFilterListsContractsWhoseLastSeasonItIs()
        {
            // Season index 1 with row 1 is the seat Brennwald leaves empty next season.
            JazdciZoznam trh = Trh(Jazdci(), 1, 1);
            Hra.Pole<ComboBox>(trh, "cbZmluva").SelectedIndex = 1;
            DataGridView g = Mriezka(trh);
            Assert.Equal(6, g.Rows.Count);
            // In the next-season view, filter 1 again gives six rows, and each driver's contract
            // as seen from next year has dlzka 2.
            Assert.All(g.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(2, Informacie.VratZ1PodlaPodmienky1((int)r.Cells[0].Value, K.rok + 1).dlzka));
        }

        [Fact]
        public void PendingOfferHoldsTheSeat()
        {
            JazdciOkno okno = Jazdci();
            // After the offer, JazdciOkno comes back as a new instance, so okno is read again from
            // Aplikacia.frmJazdci.
            int id = PonukniVolnemu(okno, false);
            Jazdec j = Informacie.VratJazdcaPodlaPodmienky(id);
            okno = Aplikacia.frmJazdci;
            // Seat T is held by the pending offer, so a second hire there gives exactly one
            // message box: sentence 620, with #1# replaced by the offered driver's full name. The
            // drivers screen stays open instead of giving way to the market.
            Hra.PriSprave(DialogResult.OK);
            Menu(okno, 2);
            Hra.Klikni(okno, "menuItem4_Click");
            Assert.Equal(Aplikacia.jazyk.VratVetu(620).Replace("#1#", j.meno + " " + j.priezvisko), Hra.spravy.Single());
            Assert.Same(okno, Aplikacia.frmJazdci);
            Assert.False(okno.IsDisposed);
        }

        [Fact]
        public void NextRoundKeepsTheMarketContractFilter()
        {
            JazdciZoznam trh = Trh(Jazdci(), 0, 2);
            Hra.Pole<ComboBox>(trh, "cbZmluva").SelectedIndex = 2;
            // picT13 moves to the next round straight from the market window.
            Hra.Klikni(trh, "picT13_Click");
            Assert.Equal(2, K.aktualne_kolo);
            // In round 2 the grid still shows only drivers with no team.
            Assert.All(Mriezka(trh).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(" ", r.Cells[5].Value));
        }

        // ---------- job 7: offer a contract ----------

        [Fact]
        public void OfferedDriverSignsInTheNextRound()
        {
            JazdciOkno okno = Jazdci();
            int id = PonukniVolnemu(okno, false);
            Jazdec j = Informacie.VratJazdcaPodlaPodmienky(id);
            okno = Aplikacia.frmJazdci;
            Assert.True(okno.Visible);
            // No contract exists for this season until the round ends; the answer comes only with
            // picT13.
            Assert.Null(Informacie.VratZ1PodlaPodmienky1(id, K.rok));

            Hra.Klikni(okno, "picT13_Click");
            Z1 z = Informacie.VratZ1PodlaPodmienky1(id, K.rok);
            Assert.NotNull(z);
            // pozicia 3 is the T seat, which is row 2 of the grid.
            Assert.Equal(3, z.pozicia);
            Assert.Equal(j.meno + " " + j.priezvisko, Mriezka(okno).Rows[2].Cells[2].Value);
            // The signing mail, written from NovaZmluva1, names the driver.
            Assert.Contains(j.meno + " " + j.priezvisko, SpravaZo("NovaZmluva1").text_novinky);
        }

        [Fact]
        public void LowOfferIsRefusedInTheNextRound()
        {
            JazdciZoznam trh = Trh(Jazdci(), 0, 2);
            Hra.Pole<ComboBox>(trh, "cbZmluva").SelectedIndex = 2;
            int id = (int)Mriezka(trh).Rows[0].Cells[0].Value;
            Menu(trh, 0);
            int percent = -1;
            // Salary 50000 is set first so the progress bar shows its percentage for that offer,
            // which must be under 50; Podpis then signs with the rolls 50 and 1.
            Hra.PriOkne<JazdciZmluva>(z => { Hra.Pole<NumericUpDown>(z, "numPlat").Value = 50000; percent = Hra.Pole<ProgressBar>(z, "progressBar").Value; Podpis(z, 50000, false, 50, 1); });
            Hra.Klikni(trh, "menuItem4_Click");
            Assert.InRange(percent, 0, 49);

            // In the next round no contract appears, a mail from NovaZmluva2 is found, and seat T
            // still holds -1.
            Hra.Klikni(Aplikacia.frmJazdci, "picT13_Click");
            Assert.Null(Informacie.VratZ1PodlaPodmienky1(id, K.rok));
            SpravaZo("NovaZmluva2");
            Assert.Equal(-1, Mriezka(Aplikacia.frmJazdci).Rows[2].Cells[0].Value);
        }

        [Fact]
        public void DriverTooGoodForTheSeriesRefusesWithoutOffer()
        {
            // Series Formula Cadet (quality 8); Lukas Brennwald (40/80) is free next season.
            JazdciZoznam trh = Trh(Jazdci(1), 1, 1);
            // Brennwald is driver 2, and his row is found by id; hire is switched on for him.
            Menu(trh, RiadokJazdca(trh, 2));
            Assert.True(Polozka(trh, "menuItem4"));
            string text = null; bool plat = true;
            // The dialog opens but shows sentence 1112 in place of an offer and hides the salary
            // box. Closing it with picT1 leaves na_podpis empty and the market still on screen.
            Hra.PriOkne<JazdciZmluva>(z => { text = Hra.Pole<Label>(z, "labInfoText").Text; plat = Hra.Pole<NumericUpDown>(z, "numPlat").Visible; Hra.Klikni(z, "picT1_Click"); });
            Hra.Klikni(trh, "menuItem4_Click");
            Assert.Equal(Aplikacia.jazyk.VratVetu(1112), text);
            Assert.False(plat);
            Assert.Empty(Aplikacia.db.temp.na_podpis);
            Assert.True(trh.Visible);
        }

        [Fact]
        public void RetiringDriverCanBeOfferedOnlyOneYearOfTheCurrentSeason()
        {
            JazdciOkno okno = Jazdci();
            JazdciZoznam trh = Trh(okno, 0, 2);
            Hra.Pole<ComboBox>(trh, "cbZmluva").SelectedIndex = 2;
            Jazdec j = Informacie.VratJazdcaPodlaPodmienky((int)Mriezka(trh).Rows[0].Cells[0].Value);
            j.koniec = 1; // marked as retiring at season end, as SimulujKoniecKarierJazdcov does
            Menu(trh, 0);
            Assert.True(Polozka(trh, "menuItem4"));
            decimal dlzka = 0;
            // Only the length limit is read; Close dismisses the dialog without signing.
            Hra.PriOkne<JazdciZmluva>(z => { dlzka = Hra.Pole<NumericUpDown>(z, "numDlzka").Maximum; z.Close(); });
            Hra.Klikni(trh, "menuItem4_Click");
            // One season is the longest contract a retiring driver can be offered.
            Assert.Equal(1, dlzka);

            // picT2 leaves the market for the drivers screen, and the next-season market is opened
            // from there.
            Hra.Volaj(trh, "picT2_Click", trh, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            trh = Trh(Aplikacia.frmJazdci, 1, 1);
            Menu(trh, RiadokJazdca(trh, j.id));
            // In the next-season view the same driver cannot be hired at all.
            Assert.False(Polozka(trh, "menuItem4"));
        }

        // ---------- job 8: extend a contract ----------

        [Fact]
        public void ExtendedContractIsAnsweredInTheNextRound()
        {
            JazdciOkno okno = Jazdci();
            // Row 1 is Brennwald, and the extend item (menuItem5) is available on it.
            Menu(okno, 1);
            Assert.True(Polozka(okno, "menuItem5"));
            decimal dlzka = 0;
            // The length the dialog proposes is kept for the checks below. Podpis signs with the
            // highest salary and the same rolls 50, 50, 50, 1 as PonukniVolnemu.
            Hra.PriOkne<JazdciZmluva>(z => { dlzka = Hra.Pole<NumericUpDown>(z, "numDlzka").Value; Podpis(z, Hra.Pole<NumericUpDown>(z, "numPlat").Maximum, false, 50, 50, 50, 1); });
            Hra.Klikni(okno, "menuItem5_Click");
            Menu(okno, 1);
            Assert.False(Polozka(okno, "menuItem5")); // offer pending

            Hra.Klikni(okno, "picT13_Click");
            // Driver 2 is Brennwald. His contract as seen from next year has dlzka equal to 1 plus
            // the proposed length, and row 1 shows that number in roky.
            Z1 z1 = Informacie.VratZ1PodlaPodmienky1(2, K.rok + 1);
            Assert.NotNull(z1);
            Assert.Equal(1 + dlzka, z1.dlzka);
            Assert.Equal((1 + dlzka) + " roky", Mriezka(okno).Rows[1].Cells[6].Value);
            SpravaZo("PredlzenieZmluvy1");
        }

        // ---------- job 9: release a driver ----------

        [Fact]
        public void ReleasedDriverIsPaidOutAndLeaves()
        {
            // Released in the next-season view: the whole contract goes and both seasons are paid.
            JazdciOkno okno = Jazdci();
            // pred is read once, before both releases, so the second check counts both payouts.
            long pred = Peniaze();
            Hra.Pole<ComboBox>(okno, "cbRok").SelectedIndex = 1;
            Menu(okno, 0);
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem6_Click");
            // The confirmation is sentence 618 followed directly by the full name and a question
            // mark.
            Assert.Equal(Aplikacia.jazyk.VratVetu(618) + "Matej Kordoš?", Hra.spravy.Single());
            Assert.Null(Informacie.VratZ1PodlaPodmienky1(1, K.rok));
            // Kordoš has two seasons in this view at 750000 each, so the balance drops by 1500000.
            Assert.Equal(pred - 2 * 750000, Peniaze());
            // The money label on the screen is refreshed to the new balance.
            Assert.Equal(Informacie.VratRetazecPenazi(Peniaze()), Hra.Pole<Label>(okno, "labPeniaze").Text);
            Assert.Equal(-1, Mriezka(okno).Rows[0].Cells[0].Value);
            Assert.Contains("Matej Kordoš", SpravaZo("VyhodenieJazdca1").text_novinky);

            // In the current-season view a contract for this season only pays that season.
            Hra.Pole<ComboBox>(okno, "cbRok").SelectedIndex = 0;
            Menu(okno, 1);
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem6_Click");
            Assert.Null(Informacie.VratZ1PodlaPodmienky1(2, K.rok));
            // Brennwald's single season costs another 750000, making 3 × 750000 below pred in all.
            Assert.Equal(pred - 3 * 750000, Peniaze());
        }

        [Fact]
        public void AnsweringNoKeepsTheDriver()
        {
            JazdciOkno okno = Jazdci();
            long pred = Peniaze();
            Menu(okno, 0);
            // Answering No leaves the contract, the balance and the grid unchanged.
            Hra.PriSprave(DialogResult.No);
            Hra.Klikni(okno, "menuItem6_Click");
            Assert.NotNull(Informacie.VratZ1PodlaPodmienky1(1, K.rok));
            Assert.Equal(pred, Peniaze());
            Assert.Equal("Matej Kordoš", Mriezka(okno).Rows[0].Cells[2].Value);
        }

        [Fact]
        public void ReleaseWithEarlyTerminationClauseCostsNothing()
        {
            JazdciOkno okno = Jazdci();
            // The driver is offered seat T with the early-termination clause ticked.
            int id = PonukniVolnemu(okno, true);
            okno = Aplikacia.frmJazdci;
            Hra.Klikni(okno, "picT13_Click");
            // The balance is taken after the signing round, so that round's own costs are not
            // counted.
            long pred = Peniaze();
            // Row 2 is seat T, which now holds the new driver.
            Menu(okno, 2);
            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem6_Click");
            Assert.Null(Informacie.VratZ1PodlaPodmienky1(id, K.rok));
            // With the clause the release costs nothing, and its mail comes from VyhodenieJazdca2.
            Assert.Equal(pred, Peniaze());
            SpravaZo("VyhodenieJazdca2");
        }
    }
}
