using System.Drawing;
namespace WRM
{   // ENG - Series // POL - Seria
    [System.Serializable]
    public class Seria
    {
        public int id;
        public string meno;
        public Image fotka;
        public int min;
        public int max;
        public int kvalita;
    }
    // ENG - Stable // POL - Stajna
    [System.Serializable]
    public class Stajna
    {
        public int id;
        public string meno;
        public Image fotka;
        public Image fotka_mala;
        public int stat;
        public int seria;
        /// <summary>
        /// financie and zazemie are ids of Financie and Zazemie records. The status bar reaches the
        /// money through financie.
        /// </summary>
        public int financie; //id
        public int zazemie; //id
        /// <summary>
        /// Shown in the status bar, followed by phrase 406 from the language table.
        /// </summary>
        public int test_body;
    }
    // ENG - Driver // POL - Jazdec
    [System.Serializable]
    public class Jazdec
    {
        public int id;
        public string meno;
        public string priezvisko;
        public int vek;
        public Image fotka;
        public int stat; //id
        public int sponzor;
        public int koniec;
    }
    // ENG - State // POL - Stat
    [System.Serializable]
    public class Stat
    {
        public int id;
        public string meno;
        public Image vlajka;
        public string hl_mesto;
        public int kontinent; //id
        public int juniory;
    }
    // ENG - Continent // POL - Kontinent
    [System.Serializable]
    public class Kontinent
    {
        public int id;
        public string meno;
    }
    [System.Serializable]
    public class Novinka
    {
        public int id;
        public string nadpis;
        public Image typ;
        public string text_novinky;
    }
    // ENG - Career // POL - Kariera
    [System.Serializable]
    public class Kariera
    {
        public int id;
        public int rok;
        /// <summary>
        /// A team id. The status bar takes the Kariera record found for the current year and reads
        /// the team from it.
        /// </summary>
        public int stajna;
        public int seria;
    }
}
