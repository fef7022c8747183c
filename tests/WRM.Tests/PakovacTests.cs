/*
 * Tests the package container Balicek: packing a folder tree, saving to a file and loading it
 * back, looking entries up by name, deleting entries, and refusing a file that holds another
 * serialized type. The file tests write into the system temp folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Pakovac;
using Xunit;

namespace WRM.Tests
{
    public class PakovacTests
    {
        /// <summary>
        /// Each call deletes any earlier copy of the temp folder with its contents before
        /// rebuilding it, so entry counts never include files from a previous run. It holds a.png
        /// at the top and b.png one level down in pod.
        /// </summary>
        static string Zlozka()
        {
            string zlozka = Path.Combine(Path.GetTempPath(), "pakovac_test");
            if (Directory.Exists(zlozka)) Directory.Delete(zlozka, true);
            Directory.CreateDirectory(Path.Combine(zlozka, "pod"));
            File.WriteAllBytes(Path.Combine(zlozka, "a.png"), new byte[] { 1, 2 });
            File.WriteAllBytes(Path.Combine(zlozka, "pod", "b.png"), new byte[] { 3 });
            return zlozka;
        }

        [Fact]
        public void PacksFolderTreeSavesAndLoadsEntriesByFileName()
        {
            string zlozka = Zlozka();
            Balicek balicek = new Balicek();
            balicek.NahrajZlozku(zlozka);
            balicek.UlozDoSuboru(Path.Combine(zlozka, "..", "test.pak"));

            Balicek nahrany = new Balicek();
            nahrany.NahrajZoSuboru(Path.Combine(zlozka, "..", "test.pak"));
            Assert.Equal(2, nahrany.PocetZaznamov());
            Assert.Equal(new byte[] { 1, 2 }, nahrany.VratData("a.png"));
            Assert.Equal(new byte[] { 3 }, nahrany.VratData("b.png"));
            // Entries are keyed by the bare file name: the subfolder path is dropped, so looking
            // up the path form finds nothing.
            Assert.Null(nahrany.VratData("pod/b.png"));
        }

        [Fact]
        public void DeleteRemovesOnlyTheFirstEntryOfThatName()
        {
            Balicek balicek = new Balicek();
            balicek.PridajZaznam(new Zaznam("x", new byte[] { 1 }));
            balicek.PridajZaznam(new Zaznam("x", new byte[] { 2 }));
            // Two entries may share a name. Deleting removes only the first one, so the second
            // entry's data is returned afterwards.
            Assert.True(balicek.ZmazZaznam("x"));
            Assert.Equal(new byte[] { 2 }, balicek.VratData("x"));
            Assert.False(balicek.ZmazZaznam("y"));
            balicek.ZmazVsetkyZaznamy();
            Assert.Equal(0, balicek.PocetZaznamov());
        }

        [Fact]
        public void LoadingAnotherTypeIsRefusedAndKeepsTheEntries()
        {
            Hra.Priprav();
            string subor = Path.Combine(Path.GetTempPath(), "cudzi.pak");
            // A BinaryFormatter file that holds a list of strings instead of a package.
            using (FileStream fs = File.Create(subor))
                new BinaryFormatter().Serialize(fs, new List<string> { "a" });
            Balicek balicek = new Balicek();
            balicek.PridajZaznam(new Zaznam("a.png", new byte[] { 1 }));

            // OK answers the message box that the refused load shows. The entry added before the
            // load must still be there afterwards.
            Hra.PriSprave(DialogResult.OK);
            balicek.NahrajZoSuboru(subor);
            Assert.Contains("not allowed", Assert.Single(Hra.spravy));
            Assert.Equal(1, balicek.PocetZaznamov());
        }
    }
}
