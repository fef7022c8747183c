/*
 * Holds the game's data as one public list per table plus a Temp object, fills the lists from an
 * OLE DB database or from a saved-game file, and writes them back to such a file. NahrajDatabazu
 * opens one connection and runs 34 table loaders in a fixed order, updating a progress bar and a
 * label after each; every loader reads its table's rows by column position into new records and
 * appends them. UlozDoSuboru writes Temp and the lists with BinaryFormatter in one order, and
 * NahrajZoSuboru reads them back in that same order, passing each type name through
 * BinderUlozenejHry. If loading from the file fails, it puts the previous field values back; all
 * three public methods report errors in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;

using System.Data;
using System.Data.OleDb;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace WRM
{
    /// <summary>
    /// All state lives in public fields. The restore step in NahrajZoSuboru depends on this,
    /// because it copies back only the fields that typeof(Databaza).GetFields() returns, and those
    /// are the public ones.
    /// </summary>
    public class Databaza
    {   
        /// <summary>
        /// Is written first to the save file and read first from it. Its position in UlozDoSuboru
        /// and NahrajZoSuboru must stay the same in both, or every later Deserialize call gets the
        /// wrong object.
        /// </summary>
        public Temp temp;
        
        /// <summary>
        /// Each list below is filled by one loader from one table, and it is serialized in the
        /// order the fields are declared here. A new list needs a matching entry in the
        /// constructor, in NahrajDatabazu, in UlozDoSuboru and in NahrajZoSuboru, always at the
        /// same position in the last two.
        /// </summary>
        public List<Seria> serie;
        public List<Stajna> stajne;
        public List<Jazdec> jazdci;
        public List<Stat> staty;
        public List<Uzivatel> uzivatelia;
        public List<Kontinent> kontinenty;
        public List<Novinka> novinky;
        public List<Kariera> kariera;
        public List<Konstanty> konstanty;
        public List<Financie> financie;
        public List<Z1> z1;
        public List<Sponzor> sponzori;
        public List<Atributy> atributy;
        public List<Statistiky> statistiky;
        public List<Kalendar> kalendar;
        public List<Zazemie> zazemie;
        public List<Ekonomika> ekonomika;
        public List<Prototyp> prototypy;
        public List<Monopost> monoposty;
        public List<Z2> z2;
        public List<MPP> mpp;
        public List<Obmedzenia> obmedzenia;
        public List<Z3> z3;
        public List<Zamestnanie> zamestanie;
        public List<Z4> z4;
        public List<Zamestnanec> zamestnanci;
        public List<Trat> trate;
        public List<Zavod> zavody;
        public List<Nastavenie> nastavenia;
        public List<Pneumatiky> pneumatiky;
        public List<Pocasie> pocasie;
        public List<Koeficienty> koeficienty;
        public List<Bodovanie> bodovanie;
        public List<Historia> historia;
        
        /// <summary>
        /// Creates every list empty, not null. This lets the loaders call Add straight away, and it
        /// means saving before any load writes 34 empty lists that NahrajZoSuboru can read back.
        /// </summary>
        public Databaza()
        {
            temp = new Temp();
            temp.sponzor_podpisal = false;

            serie = new List<Seria>();
            stajne = new List<Stajna>();
            jazdci = new List<Jazdec>();
            staty = new List<Stat>();
            uzivatelia = new List<Uzivatel>();
            kontinenty = new List<Kontinent>();
            novinky = new List<Novinka>();
            kariera = new List<Kariera>();
            konstanty = new List<Konstanty>();
            financie = new List<Financie>();
            z1 = new List<Z1>();
            sponzori = new List<Sponzor>();
            atributy = new List<Atributy>();
            statistiky = new List<Statistiky>();
            kalendar = new List<Kalendar>();
            zazemie = new List<Zazemie>();
            ekonomika = new List<Ekonomika>();
            prototypy = new List<Prototyp>();
            monoposty = new List<Monopost>();
            z2 = new List<Z2>();
            mpp = new List<MPP>();
            obmedzenia = new List<Obmedzenia>();
            z3 = new List<Z3>();
            zamestanie = new List<Zamestnanie>();
            z4 = new List<Z4>();
            zamestnanci = new List<Zamestnanec>();
            trate = new List<Trat>();
            zavody = new List<Zavod>();
            nastavenia = new List<Nastavenie>();
            pneumatiky = new List<Pneumatiky>();
            pocasie = new List<Pocasie>();
            koeficienty = new List<Koeficienty>();
            bodovanie = new List<Bodovanie>();
            historia = new List<Historia>();
        }

        /// <summary>
        /// Sets the pattern that every loader follows. SELECT * is read by column position, so the
        /// table's column order must match these indexes. GetInt32 throws InvalidCastException on
        /// NULL or on a column that is not a 32-bit integer. Rows are appended without clearing the
        /// list first, so running a loader twice leaves each row in the list twice.
        /// </summary>
        private void NahrajSerie(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM seria", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Seria s = new Seria();

                // The row's own id is copied into the record. Nothing here checks that ids are
                // unique or dense, and the list order is simply the order in which the provider
                // returns the rows.
                s.id = reader.GetInt32(0);
                s.meno = reader.GetString(1);

                // The text in column 2 is handed to Aplikacia.grafika.VratData, and the bytes it
                // returns become the picture. The MemoryStream is kept alive by the Image, because
                // Image.FromStream needs its stream open for as long as the image is used. Bytes
                // that are not a picture format make FromStream throw ArgumentException.
                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                s.fotka = Image.FromStream(mem);

                s.min = reader.GetInt32(3);
                s.max = reader.GetInt32(4);
                s.kvalita = reader.GetInt32(5);

                serie.Add(s);
            }

            // The connection is passed on to the next loader, and an ADO.NET connection serves
            // only one open reader at a time. This reader must therefore be closed before the next
            // command runs.
            reader.Close();
        }

        /// <summary>
        /// Reads two pictures, from columns 2 and 3, and then five integer columns, 4 to 8. The
        /// table needs at least nine columns in exactly this order.
        /// </summary>
        private void NahrajStajne(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM stajna", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Stajna s = new Stajna();

                s.id = reader.GetInt32(0);
                s.meno = reader.GetString(1);

                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                s.fotka = Image.FromStream(mem);

                // Reusing the variable does not affect the first picture, which still holds its
                // own stream.
                mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(3)));
                s.fotka_mala = Image.FromStream(mem);

                s.stat = reader.GetInt32(4);
                s.seria = reader.GetInt32(5);
                s.financie = reader.GetInt32(6);
                s.zazemie = reader.GetInt32(7);
                s.test_body = reader.GetInt32(8);

                stajne.Add(s);
            }

            reader.Close();
        }

        /// <summary>
        /// Here the picture sits in column 4, after two text columns and the integer vek. The
        /// integers follow it in columns 5 to 7.
        /// </summary>
        private void NahrajJazdcov(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM jazdec", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Jazdec j = new Jazdec();

                j.id = reader.GetInt32(0);
                j.meno = reader.GetString(1);
                j.priezvisko = reader.GetString(2);
                j.vek = reader.GetInt32(3);
                
                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(4)));
                j.fotka = Image.FromStream(mem);

                j.stat = reader.GetInt32(5);
                j.sponzor = reader.GetInt32(6);
                j.koniec = reader.GetInt32(7);

                jazdci.Add(j);
            }

            reader.Close();
        }

        /// <summary>
        /// Columns 1 and 4 hold numbers stored as text. int.Parse throws FormatException on
        /// anything that is not numeric, for example an empty cell. The parsed number goes to
        /// Aplikacia.jazyk.VratVetu, so meno and hl_mesto hold what that returns rather than the
        /// raw cell: the text "12" becomes VratVetu(12).
        /// </summary>
        private void NahrajStaty(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM stat", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Stat s = new Stat();

                s.id = reader.GetInt32(0);
                s.meno = Aplikacia.jazyk.VratVetu(int.Parse(reader.GetString(1)));

                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                s.vlajka = Image.FromStream(mem);

                s.kontinent = reader.GetInt32(3);
                s.hl_mesto = Aplikacia.jazyk.VratVetu(int.Parse(reader.GetString(4)));
                s.juniory = reader.GetInt32(5);

                staty.Add(s);
            }

            reader.Close();
        }

        /// <summary>
        /// Has no picture or text lookup; there are two text columns and four integer columns.
        /// pocet_loadov here is a field of the record and has nothing to do with the local counter
        /// of the same name in NahrajDatabazu.
        /// </summary>
        private void NahrajUzivatelov(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM uzivatel", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Uzivatel u = new Uzivatel();

                u.id = reader.GetInt32(0);
                u.meno = reader.GetString(1);
                u.priezvisko = reader.GetString(2);
                u.vek = reader.GetInt32(3);
                u.stat = reader.GetInt32(4);
                u.pocet_loadov = reader.GetInt32(5);
                
                uzivatelia.Add(u);
            }

            reader.Close();
        }

        /// <summary>
        /// Reads only an id and a name. The name goes through the same parse-then-VratVetu step as
        /// in NahrajStaty, so column 1 must hold numeric text.
        /// </summary>
        private void NahrajKontinenty(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM kontinent", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Kontinent k = new Kontinent();

                k.id = reader.GetInt32(0);
                k.meno = Aplikacia.jazyk.VratVetu(int.Parse(reader.GetString(1)));

                kontinenty.Add(k);
            }

            reader.Close();
        }

        /// <summary>
        /// The picture from column 2 is stored in the field typ, and the text columns sit on either
        /// side of it, at 1 and 3.
        /// </summary>
        private void NahrajNovinky(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM novinky", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Novinka n = new Novinka();
                
                n.id = reader.GetInt32(0);
                n.nadpis = reader.GetString(1);
                
                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                n.typ = Image.FromStream(mem);
                
                n.text_novinky = reader.GetString(3);
                
                novinky.Add(n);
            }

            reader.Close();
        }

        /// <summary>
        /// Reads four integer columns. rok, stajna and seria are stored as plain integers, with no
        /// lookup against the other lists.
        /// </summary>
        private void NahrajKarieru(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM kariera", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Kariera k = new Kariera();
                
                k.id = reader.GetInt32(0);
                k.rok = reader.GetInt32(1);
                k.stajna = reader.GetInt32(2);
                k.seria = reader.GetInt32(3);
                
                kariera.Add(k);
            }

            reader.Close();
        }

        /// <summary>
        /// verzia_db is the one text column, at position 1. The other eight columns must be
        /// integers.
        /// </summary>
        private void NahrajKonstanty(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM konstanty", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Konstanty k = new Konstanty();

                k.id = reader.GetInt32(0);
                // Holds whatever text the table contains, and nothing in this class compares it
                // with anything.
                k.verzia_db = reader.GetString(1);
                k.rok = reader.GetInt32(2);
                k.aktualne_kolo = reader.GetInt32(3);
                k.kalendar_max = reader.GetInt32(4);
                k.kalendar_testov = reader.GetInt32(5);
                k.TB_minus = reader.GetInt32(6);
                k.TB_max = reader.GetInt32(7);
                k.TB_bonus = reader.GetInt32(8);

                konstanty.Add(k);
            }

            reader.Close();
        }

        /// <summary>
        /// Reads four integer columns with no derived values. stav is read as it is stored, not
        /// worked out from plus and minus.
        /// </summary>
        private void NahrajFinancie(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM financie", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Financie f = new Financie();
                
                f.id = reader.GetInt32(0);
                f.plus = reader.GetInt32(1);
                f.minus = reader.GetInt32(2);
                f.stav = reader.GetInt32(3);
    
                financie.Add(f);
            }

            reader.Close();
        }

        /// <summary>
        /// Columns 0 to 9 are read from the table. The four fields after them are not stored in the
        /// table at all, and every load from the database sets them to the same fixed starting
        /// values.
        /// </summary>
        private void NahrajZ1(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM z1", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Z1 z = new Z1();
                
                z.id = reader.GetInt32(0);              
                z.stajna = reader.GetInt32(1);
                z.jazdec = reader.GetInt32(2);
                z.pozicia = reader.GetInt32(3);
                z.start = reader.GetInt32(4);
                z.dlzka = reader.GetInt32(5);
                z.plat = reader.GetInt32(6);
                z.za_bod = reader.GetInt32(7);
                z.dom_a_auto = reader.GetInt32(8);
                z.predcasne_ukoncenie = reader.GetInt32(9);
                // These four assignments run for every row, so a record loaded from the database
                // never carries the earlier values of these fields.
                z.predlzenie = false;
                z.stara_zmluva = -1;
                z.suhlasi = false;
                z.kolo_vyjadrenia = -1;

                z1.Add(z);
            }

            reader.Close();
        }

        /// <summary>
        /// zaujem is not a column. Every sponsor loaded from the database starts at 0, whatever
        /// value it had in an earlier session.
        /// </summary>
        private void NahrajSponzorov(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM sponzor", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Sponzor s = new Sponzor();

                s.id = reader.GetInt32(0);
                s.meno = reader.GetString(1);

                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                s.fotka = Image.FromStream(mem);

                s.stat = reader.GetInt32(3);
                s.kvalita = reader.GetInt32(4);
                s.hlavny = reader.GetInt32(5);
                s.normalny = reader.GetInt32(6);
                s.jazdecky = reader.GetInt32(7);
                s.zaujem = 0;

                sponzori.Add(s);
            }

            reader.Close();
        }

        /// <summary>
        /// Seven integer columns, each copied directly into the record. jazdec holds a number and
        /// is not checked against the jazdci list.
        /// </summary>
        private void NahrajAtributy(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM atributy", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Atributy a = new Atributy();
                
                a.id = reader.GetInt32(0);
                a.jazdec = reader.GetInt32(1);
                a.rychlost = reader.GetInt32(2);
                a.predbiehanie = reader.GetInt32(3);
                a.spolahlivost = reader.GetInt32(4);
                a.testovanie = reader.GetInt32(5);
                a.potencial = reader.GetInt32(6);

                atributy.Add(a);
            }

            reader.Close();
        }

        /// <summary>
        /// Ten integer columns in a fixed order. A NULL anywhere, for example in umiestnenie, stops
        /// the whole database load at this table.
        /// </summary>
        private void NahrajStatistiky(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM statistiky", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Statistiky s = new Statistiky();
                
                s.id = reader.GetInt32(0);
                s.jazdec = reader.GetInt32(1);
                s.rok = reader.GetInt32(2);
                s.seria = reader.GetInt32(3);
                s.stajna = reader.GetInt32(4);
                s.kvalifikacie = reader.GetInt32(5);
                s.zavody = reader.GetInt32(6);
                s.vyhry = reader.GetInt32(7);
                s.body = reader.GetInt32(8);
                s.umiestnenie = reader.GetInt32(9);

                statistiky.Add(s);
            }

            reader.Close();
        }

        /// <summary>
        /// Five integer columns. poradie is stored as read, and the list is not sorted by it.
        /// </summary>
        private void NahrajKalendar(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM kalendar", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Kalendar k = new Kalendar();

                k.id = reader.GetInt32(0);
                k.seria = reader.GetInt32(1);
                k.typ = reader.GetInt32(2);
                k.zavod = reader.GetInt32(3);
                k.poradie = reader.GetInt32(4);

                kalendar.Add(k);
            }

            reader.Close();
        }

        /// <summary>
        /// Five integer columns with no conversion.
        /// </summary>
        private void NahrajZazemie(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM zazemie", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Zazemie z = new Zazemie();
                
                z.id = reader.GetInt32(0);
                z.budovy = reader.GetInt32(1);
                z.tunel = reader.GetInt32(2);
                z.okruh = reader.GetInt32(3);
                z.pc = reader.GetInt32(4);

                zazemie.Add(z);
            }

            reader.Close();
        }

        /// <summary>
        /// Fifteen integer columns, 0 to 14. The table must keep this exact column order, because a
        /// swapped pair would quietly swap the values and nothing would fail.
        /// </summary>
        private void NahrajEkonomiku(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM ekonomika", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Ekonomika e = new Ekonomika();

                e.id = reader.GetInt32(0);
                e.jazdci_max_plat = reader.GetInt32(1);
                e.zamestnanci_max_plat = reader.GetInt32(2);
                e.tv_prava_za_bod = reader.GetInt32(3);
                e.zazemie_budovy_za_bod = reader.GetInt32(4);
                e.zazemie_tunel_za_bod = reader.GetInt32(5);
                e.zazemie_okruh_za_bod = reader.GetInt32(6);
                e.zazemie_pc_za_bod = reader.GetInt32(7);
                e.monopost_novy_max = reader.GetInt32(8);
                e.monopost_oprava_max = reader.GetInt32(9);
                e.sponzor_hlavny_max = reader.GetInt32(10);
                e.sponzor_normalny_max = reader.GetInt32(11);
                e.sponzor_jazdecky_max = reader.GetInt32(12);
                e.testovanie_max = reader.GetInt32(13);
                e.umiestnenie_miesto = reader.GetInt32(14);

                ekonomika.Add(e);
            }

            reader.Close();
        }

        /// <summary>
        /// Nine integer columns with no conversion.
        /// </summary>
        private void NahrajPrototypy(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM prototyp", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Prototyp p = new Prototyp();

                p.id = reader.GetInt32(0);
                p.stajna = reader.GetInt32(1);
                p.rok = reader.GetInt32(2);
                p.dizajn = reader.GetInt32(3);
                p.prevodovka = reader.GetInt32(4);
                p.kridlo1 = reader.GetInt32(5);
                p.kridlo2 = reader.GetInt32(6);
                p.podvozok = reader.GetInt32(7);
                p.zavesenie = reader.GetInt32(8);

                prototypy.Add(p);
            }

            reader.Close();
        }

        /// <summary>
        /// meno is the one text column, at position 1. The other six columns are integers.
        /// </summary>
        private void NahrajMonoposty(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM monopost", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Monopost m = new Monopost();

                m.id = reader.GetInt32(0);
                m.meno = reader.GetString(1);
                m.stajna = reader.GetInt32(2);
                m.prototyp = reader.GetInt32(3);
                m.stav = reader.GetInt32(4);
                m.nastavenie1 = reader.GetInt32(5);
                m.nastavenie2 = reader.GetInt32(6);

                monoposty.Add(m);
            }

            reader.Close();
        }

        /// <summary>
        /// Five integer columns. typ is an integer here, unlike in NahrajZ3 and NahrajMPP, where
        /// typ is read as text.
        /// </summary>
        private void NahrajZ2(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM z2", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Z2 z = new Z2();
                
                z.id = reader.GetInt32(0);
                z.stajna = reader.GetInt32(1);
                z.sponzor = reader.GetInt32(2);
                z.typ = reader.GetInt32(3);
                z.rok = reader.GetInt32(4);
                
                z2.Add(z);
            }

            reader.Close();
        }

        /// <summary>
        /// typ in column 4 is read as text, and zaujem is not a column: it starts at 0 on every
        /// load from the database, just as it does for sponsors.
        /// </summary>
        private void NahrajMPP(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM mpp", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                MPP m = new MPP();
                
                m.id = reader.GetInt32(0);
                m.meno = reader.GetString(1);

                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                m.fotka = Image.FromStream(mem);

                m.stat = reader.GetInt32(3);
                m.typ = reader.GetString(4);
                m.kvalita = reader.GetInt32(5);
                m.zaujem = 0;

                mpp.Add(m);
            }

            reader.Close();
        }

        /// <summary>
        /// Four integer columns with no conversion.
        /// </summary>
        private void NahrajObmedzenia(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM obmedzenia", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Obmedzenia o = new Obmedzenia();
                
                o.id = reader.GetInt32(0);
                o.mpp = reader.GetInt32(1);
                o.seria = reader.GetInt32(2);
                o.pocet = reader.GetInt32(3);

                obmedzenia.Add(o);
            }

            reader.Close();
        }

        /// <summary>
        /// typ in column 3 is read with GetString, so that column must be text. The same field in
        /// NahrajZ2 is read as an integer.
        /// </summary>
        private void NahrajZ3(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM z3", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Z3 z = new Z3();
                
                z.id = reader.GetInt32(0);
                z.stajna = reader.GetInt32(1);
                z.mpp = reader.GetInt32(2);
                z.typ = reader.GetString(3);
                z.rok = reader.GetInt32(4);

                z3.Add(z);
            }

            reader.Close();
        }

        /// <summary>
        /// All three text columns go through int.Parse and then Aplikacia.jazyk.VratVetu. A single
        /// non-numeric cell stops the load, and the records end up in the list named zamestanie.
        /// </summary>
        private void NahrajZamestnania(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM zamestnanie", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Zamestnanie z = new Zamestnanie();
                
                z.id = reader.GetInt32(0);
                z.nazov = Aplikacia.jazyk.VratVetu(int.Parse(reader.GetString(1)));
                z.skratka = Aplikacia.jazyk.VratVetu(int.Parse(reader.GetString(2)));
                z.text = Aplikacia.jazyk.VratVetu(int.Parse(reader.GetString(3)));

                zamestanie.Add(z);
            }

            reader.Close();
        }

        /// <summary>
        /// Six integer columns with no conversion.
        /// </summary>
        private void NahrajZ4(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM z4", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Z4 z = new Z4();
                
                z.id = reader.GetInt32(0);
                z.stajna = reader.GetInt32(1);
                z.zamestnanec = reader.GetInt32(2);
                z.start = reader.GetInt32(3);
                z.dlzka = reader.GetInt32(4);
                z.plat = reader.GetInt32(5);

                z4.Add(z);
            }

            reader.Close();
        }

        /// <summary>
        /// The field zamestanie on each record holds the integer from column 5, not text.
        /// </summary>
        private void NahrajZamestnancov(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM zamestnanec", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Zamestnanec z = new Zamestnanec();

                z.id = reader.GetInt32(0);
                z.meno = reader.GetString(1);
                z.priezvisko = reader.GetString(2);
                z.vek = reader.GetInt32(3);
                z.stat = reader.GetInt32(4);
                z.zamestanie = reader.GetInt32(5);
                z.kvalita = reader.GetInt32(6);
                z.potencial = reader.GetInt32(7);
                z.koniec = reader.GetInt32(8);

                zamestnanci.Add(z);
            }

            reader.Close();
        }

        /// <summary>
        /// The picture comes from column 2, and four integer columns follow it.
        /// </summary>
        private void NahrajTrate(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM trat", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Trat t = new Trat();

                t.id = reader.GetInt32(0);
                t.meno = reader.GetString(1);

                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                t.fotka = Image.FromStream(mem);

                t.narocnost = reader.GetInt32(3);
                t.sluzby = reader.GetInt32(4);
                t.dazd = reader.GetInt32(5);
                t.stat = reader.GetInt32(6);

                trate.Add(t);
            }

            reader.Close();
        }

        /// <summary>
        /// Eight integer columns with no conversion.
        /// </summary>
        private void NahrajZavody(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM zavod", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Zavod z = new Zavod();

                z.id = reader.GetInt32(0);
                z.trat = reader.GetInt32(1);
                z.kola = reader.GetInt32(2);
                z.rekord1 = reader.GetInt32(3);
                z.rekord2 = reader.GetInt32(4);
                z.kridlo1 = reader.GetInt32(5);
                z.kridlo2 = reader.GetInt32(6);
                z.pocasie = reader.GetInt32(7);

                zavody.Add(z);
            }

            reader.Close();
        }

        /// <summary>
        /// Six integer columns with no conversion.
        /// </summary>
        private void NahrajNastavenia(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM nastavenie", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Nastavenie n = new Nastavenie();

                n.id = reader.GetInt32(0);
                n.stajna = reader.GetInt32(1);
                n.jazdec = reader.GetInt32(2);
                n.monopost = reader.GetInt32(3);              
                n.palivo = reader.GetInt32(4);
                n.pneumatiky = reader.GetInt32(5);

                nastavenia.Add(n);
            }

            reader.Close();
        }

        /// <summary>
        /// nazov goes through the same parse-then-VratVetu step, and the picture comes from column
        /// 2. The table needs no further columns.
        /// </summary>
        private void NahrajPneumatiky(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM pneumatiky", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Pneumatiky p = new Pneumatiky();

                p.id = reader.GetInt32(0);
                p.nazov = Aplikacia.jazyk.VratVetu(int.Parse(reader.GetString(1)));

                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                p.fotka = Image.FromStream(mem);

                pneumatiky.Add(p);
            }

            reader.Close();
        }

        /// <summary>
        /// Takes the name through VratVetu and the picture from column 2, followed by two integer
        /// columns.
        /// </summary>
        private void NahrajPocasie(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM pocasie", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Pocasie p = new Pocasie();

                p.id = reader.GetInt32(0);
                p.nazov = Aplikacia.jazyk.VratVetu(int.Parse(reader.GetString(1)));

                MemoryStream mem = new MemoryStream(Aplikacia.grafika.VratData(reader.GetString(2)));
                p.fotka = Image.FromStream(mem);

                p.plus = reader.GetInt32(3);
                p.minus = reader.GetInt32(4);

                pocasie.Add(p);
            }

            reader.Close();
        }

        /// <summary>
        /// Four integer columns with no conversion.
        /// </summary>
        private void NahrajKoeficienty(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM koeficienty", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Koeficienty k = new Koeficienty();

                k.id = reader.GetInt32(0);
                k.pocasie = reader.GetInt32(1);
                k.pneumatiky = reader.GetInt32(2);
                k.spomalenie = reader.GetInt32(3);

                koeficienty.Add(k);
            }

            reader.Close();
        }

        /// <summary>
        /// Four integer columns. Nothing checks for duplicate pairs of seria and miesto.
        /// </summary>
        private void NahrajBodovanie(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM bodovanie", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Bodovanie b = new Bodovanie();

                b.id = reader.GetInt32(0);
                b.seria = reader.GetInt32(1);
                b.miesto = reader.GetInt32(2);
                b.body = reader.GetInt32(3);

                bodovanie.Add(b);
            }

            reader.Close();
        }

        /// <summary>
        /// Unlike the other tables, stajna and jazdec are read with GetString, so these columns
        /// must be text. An integer column in either place throws InvalidCastException.
        /// </summary>
        private void NahrajHistoriu(OleDbConnection conn)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM historia", conn);
            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Historia h = new Historia();
                h.id = reader.GetInt32(0);
                h.rok = reader.GetInt32(1);
                h.seria = reader.GetInt32(2);
                h.stajna = reader.GetString(3);
                h.jazdec = reader.GetString(4);

                historia.Add(h);
            }

            reader.Close();
        }

        /// <summary>
        /// Opens one connection and runs every loader on it in turn. After each one it sets the bar
        /// and the label to the share of loaders done so far. The loaders each read only their own
        /// table, so the order matters only for which lists are already filled if one of them
        /// fails.
        /// </summary>
        public void NahrajDatabazu(Label info, ProgressBar stavbar)
        {
            OleDbConnection conn = null;

            // Must equal the number of loader calls below, which is 34, or the bar will not reach
            // exactly 100 at the end. With 35 here, the last step would show 100.0/35*34 ≈ 97%.
            double pocet_loadov = 34;
            double loady = 0;


            try
            {
                // The connection string comes entirely from Aplikacia. A failure to open lands in
                // the catch block with conn already set, and finally still closes it.
                conn = new OleDbConnection(Aplikacia.VratConnectionString());
                conn.Open();

                double perc;

                // Shows 0% before the first loader runs. After the first loader the value is
                // 100.0/34*1 ≈ 2.94, which rounds to 3; after 17 loaders it is exactly 50.
                perc = 100.0 / pocet_loadov * loady;
                // Setting Value throws ArgumentOutOfRangeException if the number is outside the
                // bar's Minimum..Maximum. The bar therefore has to cover 0 to 100.
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajSerie(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajStajne(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajJazdcov(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajStaty(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajUzivatelov(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajKontinenty(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajNovinky(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajKarieru(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajKonstanty(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajFinancie(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajZ1(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajSponzorov(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajAtributy(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajStatistiky(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajKalendar(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajZazemie(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajEkonomiku(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajPrototypy(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajMonoposty(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajZ2(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajMPP(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajObmedzenia(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajZ3(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajZamestnania(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajZ4(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajZamestnancov(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajTrate(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajZavody(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajNastavenia(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajPneumatiky(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajPocasie(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajKoeficienty(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajBodovanie(conn);
                loady++;

                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";

                NahrajHistoriu(conn);
                loady++;

                // After the 34th loader the product comes out at 100 once rounded, so the bar ends
                // full only when every table has loaded.
                perc = 100.0 / pocet_loadov * loady;
                stavbar.Value = (int)Math.Round(perc);
                info.Text = Math.Round(perc) + "%";
            }
            catch (Exception ex)
            {
                // Any failure ends the sequence here, and nothing is rethrown, so the caller
                // cannot tell a partial load from a full one. Lists loaded earlier keep their
                // rows, the failing loader keeps the rows it had already added, and the lists
                // after it stay as they were.
                MessageBox.Show("(" + ex.Source + ") : " + ex.Message, Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // conn is null only if the OleDbConnection constructor itself threw. In every
                // other case the connection is closed, whether the load succeeded or not.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Writes Temp and then every list, one after another, to a single stream. File.Create
        /// replaces any existing file with the same name. Each record type, and everything it
        /// contains, must be serializable for BinaryFormatter, or Serialize throws and the message
        /// box shows the error.
        /// </summary>
        public void UlozDoSuboru(string subor)
        {
            try
            {
                FileStream file = File.Create(subor);
                BinaryFormatter bin = new BinaryFormatter();

                // The order of these calls is the file format. NahrajZoSuboru reads by position
                // only, so an insert, removal or swap here needs the same change there, or old and
                // new files will no longer match.
                bin.Serialize(file, temp);

                bin.Serialize(file, serie);
                bin.Serialize(file, stajne);
                bin.Serialize(file, jazdci);
                bin.Serialize(file, staty);
                bin.Serialize(file, uzivatelia);
                bin.Serialize(file, kontinenty);
                bin.Serialize(file, novinky);
                bin.Serialize(file, kariera);
                bin.Serialize(file, konstanty);
                bin.Serialize(file, financie);
                bin.Serialize(file, z1);
                bin.Serialize(file, sponzori);
                bin.Serialize(file, atributy);
                bin.Serialize(file, statistiky);
                bin.Serialize(file, kalendar);
                bin.Serialize(file, zazemie);
                bin.Serialize(file, ekonomika);
                bin.Serialize(file, prototypy);
                bin.Serialize(file, monoposty);
                bin.Serialize(file, z2);
                bin.Serialize(file, mpp);
                bin.Serialize(file, obmedzenia);
                bin.Serialize(file, z3);
                bin.Serialize(file, zamestanie);
                bin.Serialize(file, z4);
                bin.Serialize(file, zamestnanci);
                bin.Serialize(file, trate);
                bin.Serialize(file, zavody);
                bin.Serialize(file, nastavenia);
                bin.Serialize(file, pneumatiky);
                bin.Serialize(file, pocasie);
                bin.Serialize(file, koeficienty);
                bin.Serialize(file, bodovanie);
                bin.Serialize(file, historia);

                // Flushes and ends the file. A failure partway through leaves a shorter file, and
                // loading that file would fail at the first missing list.
                file.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces Temp and every list with the objects stored in the file. On any failure,
        /// including a missing file or a type that BinderUlozenejHry rejects, every public field
        /// gets its value from before the call back.
        /// </summary>
        public void NahrajZoSuboru(string subor)
        {
            // MemberwiseClone copies only the references. That is enough here, because the
            // Deserialize calls below assign new objects to the fields instead of changing the old
            // lists, so the copy still points at the old, unchanged data.
            Databaza zaloha = (Databaza)MemberwiseClone();
            try
            {
                // FileMode.Open throws if the file does not exist. Because no field has changed at
                // that point, the restore in the catch block leaves everything as it was.
                FileStream file = File.Open(subor, FileMode.Open);
                BinaryFormatter bin = new BinaryFormatter();
                // Every type name read from the file is checked before an object of that type is
                // created. A rejected name throws SerializationException from Deserialize, and
                // that is handled by the restore below.
                bin.Binder = new BinderUlozenejHry();

                // The reads follow the exact order of UlozDoSuboru. A cast that does not match,
                // for example when the file is from a layout with one more list, throws
                // InvalidCastException.
                temp = (Temp)bin.Deserialize(file);

                serie = (List<Seria>)bin.Deserialize(file);
                stajne = (List<Stajna>)bin.Deserialize(file);
                jazdci = (List<Jazdec>)bin.Deserialize(file);
                staty = (List<Stat>)bin.Deserialize(file);
                uzivatelia = (List<Uzivatel>)bin.Deserialize(file);
                kontinenty = (List<Kontinent>)bin.Deserialize(file);
                novinky = (List<Novinka>)bin.Deserialize(file);
                kariera = (List<Kariera>)bin.Deserialize(file);
                konstanty = (List<Konstanty>)bin.Deserialize(file);
                financie = (List<Financie>)bin.Deserialize(file);
                z1 = (List<Z1>)bin.Deserialize(file);
                sponzori = (List<Sponzor>)bin.Deserialize(file);
                atributy = (List<Atributy>)bin.Deserialize(file);
                statistiky = (List<Statistiky>)bin.Deserialize(file);
                kalendar = (List<Kalendar>)bin.Deserialize(file);
                zazemie = (List<Zazemie>)bin.Deserialize(file);
                ekonomika = (List<Ekonomika>)bin.Deserialize(file);
                prototypy = (List<Prototyp>)bin.Deserialize(file);
                monoposty = (List<Monopost>)bin.Deserialize(file);
                z2 = (List<Z2>)bin.Deserialize(file);
                mpp = (List<MPP>)bin.Deserialize(file);
                obmedzenia = (List<Obmedzenia>)bin.Deserialize(file);
                z3 = (List<Z3>)bin.Deserialize(file);
                zamestanie = (List<Zamestnanie>)bin.Deserialize(file);
                z4 = (List<Z4>)bin.Deserialize(file);
                zamestnanci = (List<Zamestnanec>)bin.Deserialize(file);
                trate = (List<Trat>)bin.Deserialize(file);
                zavody = (List<Zavod>)bin.Deserialize(file);
                nastavenia = (List<Nastavenie>)bin.Deserialize(file);
                pneumatiky = (List<Pneumatiky>)bin.Deserialize(file);
                pocasie = (List<Pocasie>)bin.Deserialize(file);
                koeficienty = (List<Koeficienty>)bin.Deserialize(file);
                bodovanie = (List<Bodovanie>)bin.Deserialize(file);
                historia = (List<Historia>)bin.Deserialize(file);
                
                file.Close();
            }
            catch (Exception ex)
            {
                // If the failure happens after, say, the tenth list has been read, the first ten
                // fields already hold new data. This loop resets all public fields from the copy,
                // so the object never mixes old and new lists. A private field added later would
                // not be covered by it.
                foreach (FieldInfo f in typeof(Databaza).GetFields())
                    f.SetValue(this, f.GetValue(zaloha));
                MessageBox.Show(ex.Message, Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// A saved game holds only the game's own records, their lists and arrays, strings, numbers
    /// and pictures. Any other type in the file stops the load before an object of it is made.
    /// </summary>
    class BinderUlozenejHry : SerializationBinder
    {
        /// <summary>
        /// Resolves the name from the file to a type. Only arrays and List&lt;&gt; are unwrapped,
        /// one level each, and in that order. List&lt;Seria&gt; becomes Seria, from this assembly,
        /// and is allowed; Int32[] becomes Int32, a primitive, and is allowed. List&lt;int[]&gt;
        /// leaves int[], which is neither primitive nor from this assembly, so it is rejected.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Type.GetType returns null for a name it cannot resolve. That null passes through the
            // unwrapping steps and is rejected by the check below.
            Type typ = Type.GetType(typeName + ", " + assemblyName);
            Type prvok = typ != null && typ.IsArray ? typ.GetElementType() : typ;
            if (prvok != null && prvok.IsGenericType && prvok.GetGenericTypeDefinition() == typeof(List<>))
                prvok = prvok.GetGenericArguments()[0];
            // A type passes if it comes from this assembly, is primitive, is string, or is exactly
            // Bitmap. decimal, DateTime, Dictionary and other Image subclasses are rejected. The
            // full type, not the unwrapped element, is returned, so the deserializer still builds
            // the array or list itself.
            if (prvok == null || (prvok.Assembly != typeof(Databaza).Assembly && !prvok.IsPrimitive && prvok != typeof(string) && prvok != typeof(Bitmap)))
                throw new SerializationException(typeName);
            return typ;
        }
    }
}
