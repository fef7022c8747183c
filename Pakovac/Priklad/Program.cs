using System;
using System.IO;
using Pakovac;

namespace Priklad
{
    // Zabali zlozku do balicka a vypise jeho zaznamy: Priklad.exe <zlozka> <balicek>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Priklad.exe <zlozka> <balicek>");
                return 1;
            }

            Balicek balicek = new Balicek();
            balicek.NahrajZlozku(args[0]);
            balicek.UlozDoSuboru(args[1]);

            // Balicek sa nahra zo suboru a kazdy subor zlozky sa v nom najde podla mena.
            Balicek nahrany = new Balicek();
            nahrany.NahrajZoSuboru(args[1]);
            Console.WriteLine(args[1] + ": " + nahrany.PocetZaznamov());
            foreach (string subor in Directory.GetFiles(args[0], "*", SearchOption.AllDirectories))
            {
                string meno = Path.GetFileName(subor);
                byte[] data = nahrany.VratData(meno);
                Console.WriteLine("  " + meno + " " + (data == null ? "-" : data.Length + " B"));
            }
            return 0;
        }
    }
}
