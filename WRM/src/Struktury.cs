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
    //PLAYER
    [System.Serializable] // ENG - Management Account // POL - Management Account
    public class Uzivatel
    {
        public int id;
        public string meno;
        public string priezvisko;
        public int vek;
        /// <summary>
        /// Id of a Stat record, resolved to get the flag shown in the status bar.
        /// </summary>
        public int stat;//id
        /// <summary>
        /// The main menu reads only uzivatelia[0]. This count rises by one on every load and is
        /// saved back to the file at once.
        /// </summary>
        public int pocet_loadov;
    }

    [System.Serializable] // ENG - Constants of game // POL - Konstanty hry
    public class Konstanty
    {
        public int id;
        public string verzia_db;
        /// <summary>
        /// rok selects the Kariera record that gives the player's team.
        /// </summary>
        public int rok;
        /// <summary>
        /// VykonajVsetkyAkcie receives this value after DalsieKolo has advanced it.
        /// </summary>
        public int aktualne_kolo;
        public int kalendar_max;
        public int kalendar_testov;
        public int TB_minus; //test body
        public int TB_max;
        public int TB_bonus;
    }
    [System.Serializable] // ENG - Sponsorship account // POL - Financny ucet
    public class Financie
    {
        public int id;
        public int plus;
        public int minus;
        /// <summary>
        /// stav is the balance formatted into the status bar's money text. As an int it holds at
        /// most 2,147,483,647.
        /// </summary>
        public int stav;
    }
    [System.Serializable] // ENG - Contract with driver // POL - Zmluva s jazdcom
    public class Z1
    {
        public int id;
        public int stajna;
        public int jazdec;
        public int pozicia;
        //contract
        public int start;
        public int dlzka;
        //money
        public int plat;
        public int za_bod;
        public int dom_a_auto;
        //extras
        public int predcasne_ukoncenie;
        public bool predlzenie;
        public int stara_zmluva;
        public bool suhlasi;
        public int kolo_vyjadrenia;
    }
    [System.Serializable] // ENG - Master contractual sponsor // POL - Master contractual sponsor
    public class Sponzor
    {
        public int id;
        public string meno;
        /// <summary>
        /// Image fields are serialized with their record, so pictures are stored in the data
        /// alongside the numbers.
        /// </summary>
        public Image fotka;
        public int stat; //id
        public int kvalita;
        public int hlavny;
        public int normalny;
        public int jazdecky;
        public int zaujem;
    }
    [System.Serializable] // ENG - Driver skills // POL - Zrucnosti jazdca
    public class Atributy
    {
        public int id;
        public int jazdec;
        public int rychlost;
        public int predbiehanie;
        public int spolahlivost;
        public int testovanie;
        public int potencial;
    }
    [System.Serializable] // ENG - Statistics // POL - Statistika
    public class Statistiky
    {
        public int id;
        public int jazdec;
        public int rok;
        public int seria;
        public int stajna;
        public int kvalifikacie;
        public int zavody;
        public int vyhry;
        public int body;
        public int umiestnenie;
    }
    [System.Serializable] // ENG - Calendar // POL - Kalendar
    public class Kalendar
    {
        public int id;
        public int seria;
        public int typ;
        public int zavod;
        public int poradie;
    }
    [System.Serializable] // ENG - Area // POL - Zazemie
    public class Zazemie
    {
        public int id;
        public int budovy;
        public int tunel;
        public int okruh;
        public int pc;
    }
    [System.Serializable] // ENG - Economy // POL - Ekonomika
    public class Ekonomika
    {
        public int id;
        public int jazdci_max_plat;
        public int zamestnanci_max_plat;
        public int tv_prava_za_bod;
        public int zazemie_budovy_za_bod;
        public int zazemie_tunel_za_bod;
        public int zazemie_okruh_za_bod;
        public int zazemie_pc_za_bod;
        public int monopost_novy_max;
        public int monopost_oprava_max;
        public int sponzor_hlavny_max;
        public int sponzor_normalny_max;
        public int sponzor_jazdecky_max;
        public int testovanie_max;
        public int umiestnenie_miesto;
       
    }
    [System.Serializable] // ENG - Prototype // POL - Prototyp
    public class Prototyp
    {
        public int id;
        public int stajna;
        public int rok;
        public int dizajn;
        public int prevodovka;
        public int kridlo1;
        public int kridlo2;
        public int podvozok;
        public int zavesenie;
    }
    [System.Serializable] // ENG - Monopost // POL - Monopost
    public class Monopost
    {
        public int id;
        public string meno;
        public int stajna;
        public int prototyp;
        public int stav;
        public int nastavenie1;
        public int nastavenie2;
    }
    [System.Serializable] // ENG - Manufacturing Status // POL - Vyrobca - zmluva
    public class Z2
    {
        public int id;
        public int stajna;
        public int sponzor;
        public int typ;
        public int rok;
    }
    [System.Serializable] // ENG - List manufacturers // POL - Zoznam vyrobcov
    public class MPP
    {
        public int id;
        public string meno;
        public Image fotka;
        public int stat; //id
        public string typ;
        public int kvalita;
        public int zaujem;
        public int pom;
    }
    [System.Serializable] // ENG - Restrictions // POL - Obmedzenia
    public class Obmedzenia
    {
        public int id;
        public int mpp;
        public int seria;
        public int pocet;
    }
    [System.Serializable] // ENG - Contract with manufacturer // POL - Zmluva s vyrobcom
    public class Z3
    {
        public int id;
        public int stajna;
        public int mpp;
        /// <summary>
        /// typ is a string here, as in MPP, while Z2.typ is an int.
        /// </summary>
        public string typ;
        public int rok;
    }
    [System.Serializable] // ENG - Workgroup // POL - Zamestnanie
    public class Zamestnanie
    {
        public int id;
        public string nazov;
        public string skratka;
        public string text;
    }
    [System.Serializable] // ENG - Employee // POL - Zamestnanec
    public class Zamestnanec
    {
        public int id;
        public string meno;
        public string priezvisko;
        public int vek;
        public int stat; //id
        public int zamestanie;
        public int kvalita;
        public int potencial;
        public int koniec;
    }
    [System.Serializable] // ENG - Contract with employee // POL - Zmluva so zamestnancom
    public class Z4
    {
        public int id;
        public int stajna;
        public int zamestnanec;
        public int start;
        public int dlzka;
        public int plat;
    }
    [System.Serializable] // ENG - Track // POL - Okruh
    public class Trat
    {
        public int id;
        public string meno;
        public Image fotka;
        public int narocnost;
        public int sluzby;
        public int dazd;
        public int stat; //id
    }
    [System.Serializable] // ENG - Race // POL - Zavod
    public class Zavod
    {
        public int id;
        public int trat;
        public int kola;
        public int rekord1;
        public int rekord2;
        public int kridlo1;
        public int kridlo2;
        public int pocasie;
    }
    [System.Serializable] // ENG - Race setting // POL - Nastavenie pretekov
    public class Nastavenie
    {
        public int id;
        public int stajna;
        public int jazdec;
        public int monopost;
        public int palivo;
        public int pneumatiky;
    }
    [System.Serializable] // ENG - Tires // POL - Pneumatiky
    public class Pneumatiky
    {
        public int id;
        public string nazov;
        public Image fotka;
    }
    [System.Serializable] // ENG - Weather // POL - Pocasie
    public class Pocasie
    {
        public int id;
        public string nazov;
        public Image fotka;
        public int plus;
        public int minus;
    }
    [System.Serializable] // ENG - Coefficient // POL - Koeficienty
    public class Koeficienty
    {
        public int id;
        public int pocasie;
        public int pneumatiky;
        public int spomalenie;
    }
    [System.Serializable] // ENG - Scoring // POL - Bodovanie
    public class Bodovanie
    {
        public int id;
        public int seria;
        public int miesto;
        public int body;
    }
    [System.Serializable] // ENG - Story list // POL - Historia vitazstiev
    public class Historia
    {
        public int id;
        public int rok;
        public int seria;
        /// <summary>
        /// Team and driver are kept as text, not ids, so an entry does not depend on the record it
        /// names still existing.
        /// </summary>
        public string stajna; //meno
        public string jazdec; //priezvisko
    }
}
