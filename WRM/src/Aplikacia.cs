/*
 * Holds the game's shared state in static fields and starts the program. Main sets the name,
 * version and debug flag, creates the language, mail generator and graphics package, and loads
 * grafika.pak. It then runs the welcome window, and the other windows read these statics, such as
 * jazyk for their texts and meno and verzia for their titles. Main leaves db unset, so it has to
 * be filled before any window reads Aplikacia.db.
 */
using System;
using System.Windows.Forms;

namespace WRM
{
    // Stav zmluvy jazdca pre filter trhu jazdcov, v poradi poloziek cbZmluva (JazdciZoznam).
    public enum ZmluvaStav
    {
        Vsetky,
        Konciaca,
        Bez
    }

    static class Aplikacia
    {
        // Herna databaza, jazyk, grafika a generator mailov
        public static Databaza db;
        public static Jazyk jazyk;
        public static string typ_jazyka = "svk";
        public static Pakovac.Balicek grafika;
        public static MailGenerator maily;

        public static string meno, verzia;
        public static bool debug, hra_ukoncena;

        // Okna hry
        public static Uvitanie frmUvitanie;
        public static Intro frmIntro;
        public static HlavneMenu frmHlavneMenu;
        public static Vyber frmVyber;
        public static Mail frmMail;
        public static JazdciOkno frmJazdci;
        public static JazdciZoznam frmJazdciZoznam;
        public static ZamestnanciOkno frmZamestnanci;
        public static MonopostyOkno frmMonoposty;
        public static PrototypOkno frmPrototyp;
        public static SponzoriOkno frmSponzori;
        public static ZazemieOkno frmZazemie;
        public static KalendarOkno frmKalendar;
        public static TabulkyOkno frmTabulky;

        // Databaza novej hry
        public static string VratConnectionString()
        {
            // Data Source is a relative path, so the file is looked up under the current working
            // directory.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=Data\\wrm.sql";
        }

        [STAThread]
        static void Main()
        {
            // Both calls have to come before the first window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            meno = "WRM";
            verzia = "1.0";
            debug = false;

            jazyk = new Jazyk();
            maily = new MailGenerator();
            grafika = new Pakovac.Balicek();
            grafika.NahrajZoSuboru("grafika.pak");

            frmUvitanie = new Uvitanie();
            Application.Run(frmUvitanie);
        }
    }
}
