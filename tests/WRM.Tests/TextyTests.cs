/*
 * Checks the text layer: language files loaded by Jazyk, three-line mail templates read by
 * MailGenerator, and the name files used for generated people. The first test walks every screen
 * with NavigaciaTests.PoObrazovkach, opens context menus and the career dialog, gathers every
 * visible string and scans them all for the language-error marker or an unreplaced #n#
 * placeholder. Parser tests write their own lines into a temporary file; xUnit builds a new
 * instance for each test, so every test gets its own file, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    // The texts the game shows: language files (Jazyk), mail templates (MailGenerator) and the
    // name files of new drivers and staff (Mena).
    public class TextyTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, which the tests overwrite.
        /// </summary>
        readonly string subor = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(subor);
        }

        /// <summary>
        /// Matches either the marker that VratVetu returns for an unknown id or a placeholder such
        /// as #3# that was left unfilled.
        /// </summary>
        static readonly Regex chyba = new Regex(@"\(LANGUAGE FILE ERROR\)|#\d+#");

        // Every text a window shows: title, controls, grid headers and cells, combo items, menu items.
        static void Zbieraj(Form okno, List<string> texty)
        {
            texty.Add(okno.Text);
            // Reads every instance field declared on the form's own type, so designer controls are
            // found even when nested in panels; ToolStripItem is not a Control and is handled
            // before the continue.
            foreach (FieldInfo pole in okno.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                object hodnota = pole.GetValue(okno);
                if (hodnota is ToolStripItem polozka) texty.Add(polozka.Text);
                if (!(hodnota is Control prvok)) continue;
                texty.Add(prvok.Text);
                if (prvok is ComboBox zoznam) foreach (object o in zoznam.Items) texty.Add(o.ToString());
                if (!(prvok is DataGridView mriezka)) continue;
                foreach (DataGridViewColumn stlpec in mriezka.Columns) texty.Add(stlpec.HeaderText);
                foreach (DataGridViewRow riadok in mriezka.Rows)
                    foreach (DataGridViewCell bunka in riadok.Cells)
                        if (bunka.Value is string text) texty.Add(text);
            }
        }

        [Theory]
        [InlineData("svk")]
        [InlineData("cze")]
        public void NoScreenMenuMailOrMessageShowsALanguageErrorOrAnUnfilledPlaceholder(string jazyk)
        {
            Hra.NovaHra(jazyk: jazyk);
            List<string> texty = new List<string>();
            Form posledne = NavigaciaTests.PoObrazovkach(okno =>
            {
                // Runs the context menu opening handler first where the window has one, so the
                // menu items it sets up are collected.
                if (okno.GetType().GetMethod("contextMenuStrip_Opening", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                    Hra.Volaj(okno, "contextMenuStrip_Opening", okno, new CancelEventArgs());
                // Registered before the labUzivatel1 click that opens KarieraInfo; its texts are
                // collected and it is closed at once.
                Hra.PriOkne<KarieraInfo>(k => { Zbieraj(k, texty); k.Close(); });
                Hra.Klikni(okno, "labUzivatel1_Click");
                Zbieraj(okno, texty);
            });
            // From the last screen picT10 leads back to the main menu, whose texts are collected
            // as well.
            Hra.Klikni(posledne, "picT10_Click");
            Zbieraj(Aplikacia.frmHlavneMenu, texty);
            // The mails generated during the walk are checked too, title and body.
            foreach (Novinka n in Aplikacia.db.novinky) { texty.Add(n.nadpis); texty.Add(n.text_novinky); }
            texty.AddRange(Hra.spravy);

            Assert.Empty(texty.FindAll(t => t != null && chyba.IsMatch(t)));
            // Guards against a walk that collected too little to prove anything.
            Assert.True(texty.Count > 300);
        }

        [Fact]
        public void LanguageLineIsIdSpaceColonSpaceTextAndCommentBlankOrColonlessLinesAreSkipped()
        {
            // A line that breaks the load shows its error, and the answer keeps the test going.
            Hra.Priprav();
            // The OK answer is registered before loading, so the error shown for the colonless
            // line does not block the test.
            Hra.PriSprave(DialogResult.OK);
            // A comment line, a blank line, a valid line, a line without a separator, and a text
            // that itself holds a colon, which must survive whole.
            File.WriteAllLines(subor, new[] { "// 7 : komentár", "", "7 : Ahoj svet", "bez dvojbodky", "1234 : Čas: 10 s" });
            Jazyk jazyk = new Jazyk();
            // The load still reports success after skipping the bad lines.
            Assert.True(jazyk.NahrajDatabazu(subor));
            Assert.Equal("Ahoj svet", jazyk.VratVetu(7));
            Assert.Equal("Čas: 10 s", jazyk.VratVetu(1234));
        }

        [Fact]
        public void FirstLineOfARepeatedIdWins()
        {
            // Id 5 appears twice; the first line's text is the one kept.
            File.WriteAllLines(subor, new[] { "5 : prvý", "5 : druhý" });
            Jazyk jazyk = new Jazyk();
            jazyk.NahrajDatabazu(subor);
            Assert.Equal("prvý", jazyk.VratVetu(5));
        }

        [Fact]
        public void AnIdMissingFromTheLanguageFileShowsTheLanguageFileError()
        {
            Hra.Priprav("cze");
            // An unknown id returns the marker followed by one space.
            Assert.Equal("(LANGUAGE FILE ERROR) ", Aplikacia.jazyk.VratVetu(99999));
        }

        [Fact]
        public void SlovakAndCzechFilesDefineTheSameIds()
        {
            List<int> Idcka(string jazyk)
            {
                Hra.Priprav(jazyk);
                // The ids in file order; comparing the lists demands the same order, not only the
                // same set.
                return Hra.Pole<List<JazykZaznam>>(Aplikacia.jazyk, "databaza").ConvertAll(z => z.id);
            }
            List<int> svk = Idcka("svk");
            Assert.Equal(svk, Idcka("cze"));
            // No id is repeated within a file.
            Assert.Equal(svk.Count, new HashSet<int>(svk).Count);
        }

        [Fact]
        public void MailTemplateRecordsAreThreeLinesAndValuesFillTheNumberedPlaceholders()
        {
            // The blank line after the last separator starts no record.
            File.WriteAllLines(subor, new[] { "Prvý #1#", "Text #1# a #2#", "", "Druhý #2#", "#2#, #1#", "", "" });
            Hra.Priprav();
            // A fresh database, so novinky holds only the mails generated below.
            Aplikacia.db = new Databaza();
            Assert.True(Aplikacia.maily.NahrajDatabazu(subor));
            // Thirty generations are expected to use both records; the distinct count of 2 shows
            // no other text was produced.
            for (int i = 0; i < 30; i++) Aplikacia.maily.GenerujMail(null, "A", "B");
            List<string> maily = Aplikacia.db.novinky.ConvertAll(n => n.nadpis + "/" + n.text_novinky);
            Assert.Contains("Prvý A/Text A a B", maily);
            Assert.Contains("Druhý B/B, A", maily);
            Assert.Equal(2, new HashSet<string>(maily).Count);
        }

        [Fact]
        public void EveryMailTemplateHasTheSameRecordsAndPlaceholdersInBothLanguages()
        {
            Hra.Priprav();
            Regex miesto = new Regex(@"#\d+#");
            List<string> Zaznamy(string subor)
            {
                Assert.True(Aplikacia.maily.NahrajDatabazu(subor));
                return Hra.Pole<List<MailGeneratorZaznam>>(Aplikacia.maily, "databaza").ConvertAll(z =>
                {
                    Assert.False(string.IsNullOrWhiteSpace(z.nadpis) || string.IsNullOrWhiteSpace(z.text), subor);
                    string p = "";
                    // A record's signature is its distinct placeholders in order of first
                    // appearance, so "Druhý #2#" + "#2#, #1#" gives "#2##1#".
                    foreach (Match m in miesto.Matches(z.nadpis + z.text)) if (!p.Contains(m.Value)) p += m.Value;
                    return p;
                });
            }
            string[] sablony = Directory.GetFiles("Texty", "*.svk");
            // Paths are relative to the working directory, where exactly 22 Slovak templates are
            // expected.
            Assert.Equal(22, sablony.Length);
            foreach (string svk in sablony)
            {
                List<string> slovensky = Zaznamy(svk);
                Assert.NotEmpty(slovensky);
                // The Czech template has the same name with the cze extension and must give the
                // same signatures in the same order.
                Assert.Equal(slovensky, Zaznamy(Path.ChangeExtension(svk, "cze")));
            }
        }

        [Fact]
        public void WelcomeMailOfAYoungManagerIsFilledWithHisData()
        {
            Hra.NovaHra(vek: 16);
            Novinka uvitanie = Aplikacia.db.novinky.Find(n => n.id == 1);
            string tim = Informacie.VratStajnuPodlaPodmienky1(Aplikacia.db.kariera[0].stajna).meno;
            // The game is prepared again so the template file can be loaded after the new game.
            Hra.Priprav();
            Aplikacia.maily.NahrajDatabazu("Texty/NovyManazer1.svk");
            // The team name is put into #4# so the titles can be compared with the welcome mail's
            // finished title.
            List<string> nadpisy = Hra.Pole<List<MailGeneratorZaznam>>(Aplikacia.maily, "databaza").ConvertAll(z => z.nadpis.Replace("#4#", tim));
            Assert.Contains(uvitanie.nadpis, nadpisy);
            foreach (string udaj in new[] { "Jozef", "Mrkvicka", "16", tim }) Assert.Contains(udaj, uvitanie.text_novinky);
            // No # left means every placeholder in the body was filled.
            Assert.DoesNotContain("#", uvitanie.text_novinky);
        }

        [Fact]
        public void RoundOneNamesNewJuniorsAndStaffCandidatesFromTheNameFiles()
        {
            Hra.Priprav();
            Aplikacia.db = new Databaza();
            // Loads the base database alone to count its drivers; anything past that count after
            // NovaHra was added by round 1.
            Aplikacia.db.NahrajDatabazu(new Label(), new ProgressBar());
            int zDatabazy = Aplikacia.db.jazdci.Count;
            Hra.NovaHra();

            // Drivers appended after the loaded ones are the new juniors.
            List<string[]> ludia = Aplikacia.db.jazdci.GetRange(zDatabazy, Aplikacia.db.jazdci.Count - zDatabazy).ConvertAll(j => new[] { j.meno, j.priezvisko });
            Assert.NotEmpty(ludia);
            Temp t = Aplikacia.db.temp;
            foreach (List<Zamestnanec> kandidati in new[] { t.lekari, t.mechanici, t.meteorologovia, t.scouti })
            {
                Assert.NotEmpty(kandidati);
                ludia.AddRange(kandidati.ConvertAll(z => new[] { z.meno, z.priezvisko }));
            }
            // First names must come from 00a.men and surnames from 00b.men.
            string[] mena = File.ReadAllLines("Mena/00a.men"), priezviska = File.ReadAllLines("Mena/00b.men");
            foreach (string[] clovek in ludia)
            {
                Assert.Contains(clovek[0], mena);
                Assert.Contains(clovek[1], priezviska);
            }
        }
    }
}
