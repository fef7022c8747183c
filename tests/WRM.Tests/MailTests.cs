/*
 * These tests cover the mail grid on frmMail through its dataGridView_CellMouseClick handler,
 * using made-up click arguments. A click in column 2 shows that mail's text in labTextMailu, and a
 * click in column 3 deletes the mail. The tests check that db.novinky, the grid rows and the shown
 * text stay in step.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The mail hub's grid of news; a click shows a mail's text, the delete column removes it.
    public class MailTests
    {
        static DataGridView Mriezka()
        {
            return Hra.Pole<DataGridView>(Aplikacia.frmMail, "dataGridView");
        }

        static string Text()
        {
            return Hra.Pole<Label>(Aplikacia.frmMail, "labTextMailu").Text;
        }

        static void KlikniBunku(int riadok, int stlpec)
        {
            // DataGridViewCellMouseEventArgs takes the column before the row, so the arguments are
            // swapped here. A row of -1 is the header.
            Hra.Volaj(Aplikacia.frmMail, "dataGridView_CellMouseClick", Mriezka(), new DataGridViewCellMouseEventArgs(stlpec, riadok, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
        }

        [Fact]
        public void ClickingAMailShowsItsTextAndTheDeleteColumnRemovesIt()
        {
            Hra.NovaHra();
            int pocet = Aplikacia.db.novinky.Count;
            Novinka druha = Aplikacia.db.novinky[1];
            // Right after a new game the first mail's text is already shown.
            Assert.Equal(Aplikacia.db.novinky[0].text_novinky, Text());

            KlikniBunku(1, 2);
            Assert.Equal(druha.text_novinky, Text());
            // Grid row 1 holds novinky[1], so the grid follows the order of the list.
            Assert.Equal(druha.nadpis, Mriezka().Rows[1].Cells[2].Value);

            KlikniBunku(1, 3);
            Assert.Equal(pocet - 1, Aplikacia.db.novinky.Count);
            Assert.DoesNotContain(druha, Aplikacia.db.novinky);
            Assert.Equal(pocet - 1, Mriezka().Rows.Count);
            // After a deletion the text falls back to the first remaining mail.
            Assert.Equal(Aplikacia.db.novinky[0].text_novinky, Text());
            Assert.Empty(Hra.spravy);
        }

        [Fact]
        public void MailsAreListedNewestFirstWithADeleteCaption()
        {
            Hra.NovaHra();
            int pocet = Mriezka().Rows.Count;
            for (int i = 0; i < pocet; i++)
            {
                // Column 0 counts down from the row count, so the top row carries the highest
                // number.
                Assert.Equal(pocet - i, Mriezka().Rows[i].Cells[0].Value);
                Assert.Equal(Aplikacia.jazyk.VratVetu(504), Mriezka().Rows[i].Cells[3].Value);
            }
        }

        [Fact]
        public void DeletingTheLastMailClearsTheText()
        {
            Hra.NovaHra();
            while (Aplikacia.db.novinky.Count > 0) KlikniBunku(0, 3);
            Assert.Empty(Mriezka().Rows);
            Assert.Equal("", Text());
        }

        [Fact]
        public void ClickOnTheHeaderIsIgnored()
        {
            Hra.NovaHra();
            int pocet = Aplikacia.db.novinky.Count;
            // Row -1 is the header, and a click there must delete nothing.
            KlikniBunku(-1, 3);
            Assert.Equal(pocet, Aplikacia.db.novinky.Count);
        }

        [Fact]
        public void AMailArrivingAfterADeleteGetsItsOwnId()
        {
            Hra.NovaHra();
            // Deleting the last mail leaves a gap in the ids before a new mail is created.
            KlikniBunku(Aplikacia.db.novinky.Count - 1, 3);
            Form jazdci = NavigaciaTests.Stlac(Aplikacia.frmMail, 2);
            Hra.PriSprave(DialogResult.Yes);
            // The Yes answer is queued before the click. The test expects this action to add a
            // mail, which then appears at row 0.
            Hra.Klikni(jazdci, "menuItem6_Click");
            NavigaciaTests.Stlac(jazdci, 1);

            List<int> idcka = new List<int>();
            foreach (Novinka n in Aplikacia.db.novinky)
            {
                // Every id must be distinct, including the new mail's id after the gap.
                Assert.DoesNotContain(n.id, idcka);
                idcka.Add(n.id);
            }
            Novinka nova = Aplikacia.db.novinky.Find(n => n.nadpis == (string)Mriezka().Rows[0].Cells[2].Value);
            KlikniBunku(0, 2);
            Assert.Equal(nova.text_novinky, Text());
        }
    }
}
