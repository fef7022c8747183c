/*
 * These tests drive the calendar form by calling its event handlers by name through Hra, each
 * starting from a fresh game built by Kalendar(). PravyKlik selects a round's row and then runs
 * the menu-opening handler, so the menu items' Available flags match that round. Rezervuj first
 * registers a Hra.PriOkne callback and only then clicks menuItem2; the click opens the
 * TestovanieTrate dialog, and the queued callback chooses a track, reads the cost and confirms
 * while the dialog is open. Results are checked both in Aplikacia.db.kalendar and in column 4 of
 * the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The calendar screen (KalendarOkno): book a test on a track or the own circuit
    // (TestovanieTrate), cancel it, and the info dialog (TestovanieInfo).
    public class KalendarTests
    {
        /// <summary>
        /// A left click at (1,1) for the picture-box handlers, which take MouseEventArgs as their
        /// second argument.
        /// </summary>
        static MouseEventArgs Klik => new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);

        // New game, then the side button T8 of the mail hub.
        static KalendarOkno Kalendar()
        {
            Hra.NovaHra();
            // The sender is null, so the handler must not depend on it.
            Hra.Volaj(Aplikacia.frmMail, "picT8_Click", null, Klik);
            return Aplikacia.frmKalendar;
        }

        /// <summary>
        /// The current career is the one whose year equals konstanty[0].rok.
        /// </summary>
        static Kariera Moja => Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

        // A right click on round `kolo`: selects its row and opens the context menu.
        static void PravyKlik(KalendarOkno okno, int kolo)
        {
            DataGridView g = Hra.Pole<DataGridView>(okno, "dataGridView");
            // Rounds are numbered from 1, so round kolo is row kolo - 1. Setting CurrentCell also
            // selects that row.
            g.CurrentCell = g.Rows[kolo - 1].Cells[2];
            // The opening handler reads the current cell, so the cell has to be set before this
            // call.
            Hra.Volaj(okno, "contextMenuStrip_Opening", null, new CancelEventArgs());
        }

        /// <summary>
        /// Available returns the value the handler set, even while the menu is closed. Visible
        /// would return false for an item in a menu that is not shown.
        /// </summary>
        static bool Ponuka(KalendarOkno okno, string polozka) => Hra.Pole<ToolStripMenuItem>(okno, polozka).Available;

        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, so the assertions can compare
        /// plain strings.
        /// </summary>
        static string Akcia(KalendarOkno okno, int kolo) => Convert.ToString(Hra.Pole<DataGridView>(okno, "dataGridView").Rows[kolo - 1].Cells[4].Value);

        // Books a test in round `kolo` on the cbTrat entry chosen by `vyber`; returns the shown cost.
        static string Rezervuj(KalendarOkno okno, int kolo, Func<ComboBox, int> vyber)
        {
            PravyKlik(okno, kolo);
            string cena = null;
            // The callback runs while the modal dialog is open. It writes cena, which is returned
            // after the click at the end of the method.
            Hra.PriOkne<TestovanieTrate>(t =>
            {
                ComboBox cb = Hra.Pole<ComboBox>(t, "cbTrat");
                cb.SelectedIndex = vyber(cb);
                cena = Hra.Pole<Label>(t, "labPeniaze").Text;
                Hra.Klikni(t, "picT1_Click");
            });
            // This click opens the dialog, so the callback above must already be queued.
            Hra.Klikni(okno, "menuItem2_Click");
            return cena;
        }

        [Fact]
        public void BookingATrackTestAddsItToTheCalendarWithItsCost()
        {
            KalendarOkno okno = Kalendar();
            Assert.Equal(Aplikacia.jazyk.VratVetu(1304), Akcia(okno, 1));
            Assert.Equal(Aplikacia.jazyk.VratVetu(1305), Akcia(okno, 10));
            Assert.StartsWith(Aplikacia.jazyk.VratVetu(1303) + ", ", Akcia(okno, 3));

            PravyKlik(okno, 2);
            Assert.True(Ponuka(okno, "menuItem2"));
            Assert.False(Ponuka(okno, "menuItem3"));
            Assert.Equal(Aplikacia.jazyk.VratVetu(2605) + " (10 " + Aplikacia.jazyk.VratVetu(2608) + ")", Hra.Pole<ToolStripMenuItem>(okno, "menuItem2").Text);

            Trat trat = null;
            // The selector stores trate[0] as the expected track and picks index 0. The test
            // therefore assumes that the first cbTrat entry is the first track in the database.
            string cena = Rezervuj(okno, 2, cb => { trat = Aplikacia.db.trate[0]; return 0; });

            // A calendar entry with typ 2 is the booked test. Find returns the first match, and
            // only one booking exists here.
            Kalendar test = Aplikacia.db.kalendar.Find(k => k.typ == 2);
            Assert.Equal(2, test.poradie);
            Assert.Equal(Moja.seria, test.seria);
            Assert.Equal(trat.id, test.zavod);
            // testovanie_max × series quality % × (difficulty + services)/40 %.
            Seria seria = Informacie.VratSeriuPodlaPodmienky(Moja.seria);
            // Each step uses integer division in the same order as the expected formula. Example:
            // testovanie_max 100 000, kvalita 15 and narocnost + sluzby 20 give 100 000 × 75 / 100
            // = 75 000, then 75 000 × 50 / 100 = 37 500.
            long ocakavana = Aplikacia.db.ekonomika[0].testovanie_max * (seria.kvalita * 100 / 20) / 100 * ((trat.narocnost + trat.sluzby) * 100 / 40) / 100;
            Assert.Equal(Informacie.VratRetazecPenazi(ocakavana), cena);
            Assert.Equal(Aplikacia.jazyk.VratVetu(1306) + ", " + trat.meno + " (" + cena + ")", Akcia(okno, 2));
            // Hra.spravy collects the message boxes that were shown; a booking must show none.
            Assert.Empty(Hra.spravy);
        }

        [Fact]
        public void BookingTheOwnCircuitIsFree()
        {
            KalendarOkno okno = Kalendar();
            // The last cbTrat entry is the own circuit. It is stored with zavod -1 and costs
            // nothing.
            string cena = Rezervuj(okno, 2, cb => cb.Items.Count - 1);
            Assert.Equal(Informacie.VratRetazecPenazi(0), cena);
            Kalendar test = Aplikacia.db.kalendar.Find(k => k.typ == 2);
            Assert.Equal(-1, test.zavod);
            Assert.Equal(Aplikacia.jazyk.VratVetu(1306) + ", " + Aplikacia.jazyk.VratVetu(2705) + " (" + cena + ")", Akcia(okno, 2));
        }

        [Fact]
        public void CancellingAFutureTestFreesTheRound()
        {
            KalendarOkno okno = Kalendar();
            Rezervuj(okno, 2, cb => 0);
            PravyKlik(okno, 2);
            Assert.True(Ponuka(okno, "menuItem3"));
            Assert.False(Ponuka(okno, "menuItem2"));

            // PriSprave queues the answer to the next message box. Answering No must leave the
            // booking in place.
            Hra.PriSprave(DialogResult.No);
            Hra.Klikni(okno, "menuItem3_Click");
            Assert.Contains(Aplikacia.db.kalendar, k => k.typ == 2);

            Hra.PriSprave(DialogResult.Yes);
            Hra.Klikni(okno, "menuItem3_Click");
            // Both clicks asked the same question, once each.
            Assert.Equal(new[] { Aplikacia.jazyk.VratVetu(2609), Aplikacia.jazyk.VratVetu(2609) }, Hra.spravy);
            Assert.DoesNotContain(Aplikacia.db.kalendar, k => k.typ == 2);
            // A freed round shows a single space rather than an empty cell.
            Assert.Equal(" ", Akcia(okno, 2));
        }

        [Fact]
        public void PastRoundsCanNeitherBeBookedNorCancelled()
        {
            KalendarOkno okno = Kalendar();
            Rezervuj(okno, 2, cb => 0);
            // Round 1 is the current round, so only info is offered, even though round 2 is
            // booked.
            PravyKlik(okno, 1);
            Assert.True(Ponuka(okno, "menuItem1"));
            Assert.False(Ponuka(okno, "menuItem2"));
            Assert.False(Ponuka(okno, "menuItem3"));

            // picT13 moves the game forward by one round, as the next assertion checks.
            Hra.Klikni(okno, "picT13_Click");
            Assert.Equal(2, Aplikacia.db.konstanty[0].aktualne_kolo);
            // Once round 2 becomes current, its booking can no longer be cancelled.
            PravyKlik(okno, 2);
            Assert.True(Ponuka(okno, "menuItem1"));
            Assert.False(Ponuka(okno, "menuItem3"));
        }

        [Fact]
        public void InfoShowsTheTestingHelp()
        {
            KalendarOkno okno = Kalendar();
            // Round 3 already has a preset action (see the StartsWith check above), so no booking
            // is offered.
            PravyKlik(okno, 3);
            Assert.True(Ponuka(okno, "menuItem1"));
            Assert.False(Ponuka(okno, "menuItem2"));
            string text = null;
            Hra.PriOkne<TestovanieInfo>(i => { text = Hra.Pole<Label>(i, "labInfo").Text; Hra.Klikni(i, "picT1_Click"); });
            Hra.Klikni(okno, "menuItem1_Click");
            Assert.Equal(Aplikacia.jazyk.VratVetu(3801), text);
        }
    }
}
