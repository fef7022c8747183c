using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WRM
{
    // trieda informacií pre funkcie potrebujúce rovnaké informácie z databázy 
    static class Informacie
    {
        // funkcia vráti sériu podľa id
        public static Seria VratSeriuPodlaPodmienky(int id)
        {
            // Scans linearly in table order, returns the first match, and returns null when no id
            // matches.
            foreach (Seria s in Aplikacia.db.serie)
            {
                if (s.id == id)
                    return s;
            }
            return null;
        }

        // porovnávač sérií - podľa kvality
        public static int SeriaComparerKvalita(Seria s1, Seria s2)
        {
            // vracia, ktorá séria s1 alebo s2 má väčšiu kvalitu
            if (s1.kvalita > s2.kvalita)
                return -1;
            else if (s1.kvalita == s2.kvalita)
                return 0;
            else
                return 1;
        }

        // funkcia vráti štajňu podľa id
        public static Stajna VratStajnuPodlaPodmienky1(int id)
        {
            foreach (Stajna s in Aplikacia.db.stajne)
            {
                if (s.id == id)
                    return s;
            }
            return null;
        }

        // funkcia vráti štajňu podľa id jazdca
        public static Stajna VratStajnuPodlaPodmienky2(int jazdec)
        {
            // The driver must have a Z1 active in the current year of konstanty[0], because its
            // stajna is read directly.
            Z1 z1 = VratZ1PodlaPodmienky1(jazdec, Aplikacia.db.konstanty[0].rok);

            return VratStajnuPodlaPodmienky1(z1.stajna);
        }

        // funkcia vráti zoznam štajní podla série
        public static List<Stajna> VratStajnePodlaPodmienky(int seria)
        {
            List<Stajna> stajne = new List<Stajna>();

            foreach (Stajna stajna in Aplikacia.db.stajne)
            {
                if (stajna.seria == seria)
                    stajne.Add(stajna);
            }

            return stajne;
        }

        // porovnávač štajní - podľa mena (celé meno)
        public static int StajnaComparerMeno(Stajna s1, Stajna s2)
        {
            // vracia, ktoré v abecedom porade sa objaví prvé
            return s1.meno.CompareTo(s2.meno);
        }

        // porovnávač štajní - podľa kvality
        public static int StajnaComparerKvalita(Stajna s1, Stajna s2)
        {
            // Quality is recomputed for both teams on every comparison, so sorting n teams calls
            // VypocitajKvalituStajne about 2·n·log n times. Higher quality sorts first.
            int body1 = Vypocty.VypocitajKvalituStajne(s1.id);
            int body2 = Vypocty.VypocitajKvalituStajne(s2.id);

            // vracia, ktorá štajňa má väčšiu kvalitu
            if (body1 > body2)
                return -1;
            else if (body1 == body2)
                return 0;
            else
                return 1;
        }

        // porovnávač štajní - podľa kvality pre urcenie umiestnenia stajní
        public static int StajnaComparerUmiestnenie(Stajna s1, Stajna s2)
        {
            // Uses the same descending order as StajnaComparerKvalita, but ranks by the placement
            // measure instead.
            int body1 = Vypocty.VypocitajKvalituStajnePreUmiestnenie(s1.id);
            int body2 = Vypocty.VypocitajKvalituStajnePreUmiestnenie(s2.id);

            // vracia, ktorá štajňa má väčšiu kvalitu
            if (body1 > body2)
                return -1;
            else if (body1 == body2)
                return 0;
            else
                return 1;
        }

        // porovnávač štajní - podľa bodov
        public static int StajnaComparerBody(Stajna s1, Stajna s2)
        {
            // Points are taken for the current year in konstanty[0], and the team with more points
            // sorts first.
            int body1 = Vypocty.VypocitajBodyStajne(s1.id, Aplikacia.db.konstanty[0].rok);
            int body2 = Vypocty.VypocitajBodyStajne(s2.id, Aplikacia.db.konstanty[0].rok);

            // vracia, ktorá štajňa má viac bodov
            if (body1 > body2)
                return -1;
            else if (body1 == body2)
                return 0;
            else
                return 1;
        }

        // funkcia vráti štat podľa id
        public static Stat VratStatPodlaPodmienky(int id)
        {
            foreach (Stat stat in Aplikacia.db.staty)
            {
                if (stat.id == id)
                    return stat;
            }
            return null;
        }

        // porovnávač štatov - podľa mena (celé meno)
        public static int StatComparerMeno(Stat s1, Stat s2)
        {
            // vracia, ktoré v abecedom porade sa objaví prvé
            return s1.meno.CompareTo(s2.meno);
        }

        // funkcia vráti kontinent podľa id
        public static Kontinent VratKontinentPodlaPodmienky(int id)
        {
            foreach (Kontinent kont in Aplikacia.db.kontinenty)
            {
                if (kont.id == id)
                    return kont;
            }
            return null;
        }

        // funkcia vráti novinku podľa id
        public static Novinka VratNovinkuPodlaPodmienky(int id)
        {
            foreach (Novinka novinka in Aplikacia.db.novinky)
            {
                if (novinka.id == id)
                    return novinka;
            }
            return null;
        }

        // funkcia zmaže novinku podľa id
        public static void ZmazNovinkuPodlaPodmienky(int id)
        {
            foreach (Novinka novinka in Aplikacia.db.novinky)
            {
                if (novinka.id == id)
                {
                    // Break right after removing, because changing the collection while the
                    // foreach enumerator is live makes its next step throw. Only the first row
                    // with the id is removed, and an unknown id removes nothing.
                    Aplikacia.db.novinky.Remove(novinka);
                    break;
                }
            }
        }

        // porovnávač novinky - podľa id
        public static int NovinkyComparerID(Novinka n1, Novinka n2)
        {
            // vracia podľa id
            if (n1.id > n2.id)
                return -1;
            else if (n1.id == n2.id)
                return 0;
            else
                return 1;
        }

        // funkcia vráti max ID z tabuľky kariery
        public static int VratMaximalneIdKariery()
        {
            // Starts at -1, so an empty table returns -1, and any id of 0 or more replaces it.
            int max = -1;
            foreach (Kariera k in Aplikacia.db.kariera)
            {
                if (k.id > max)
                    max = k.id;
            }
            return max;
        }

        // funkcia vráti karieru podľa podmienok
        public static Kariera VratKarieruPodlaPodmienky(int rok)
        {
            // Returns the first career row for the year, so later rows with the same year are
            // never reached.
            foreach (Kariera kariera in Aplikacia.db.kariera)
            {
                if (kariera.rok == rok)
                    return kariera;
            }
            return null;
        }

        // porovnávač karier - podľa roku
        public static int KarieraComparerRok(Kariera k1, Kariera k2)
        {
            // vracia podľa roku
            if (k1.rok < k2.rok)
                return 1;
            else if (k1.rok == k2.rok)
                return 0;
            else
                return -1;
        }

        // funkcia vráti max ID z tabuľky jazdcov
        public static int VratMaximalneIdJazdca()
        {
            int max = -1;
            foreach (Jazdec jazdec in Aplikacia.db.jazdci)
            {
                if (jazdec.id > max)
                    max = jazdec.id;
            }
            return max;
        }

        // funkcia vráti jazdca podľa id
        public static Jazdec VratJazdcaPodlaPodmienky(int id)
        {
            foreach (Jazdec jazdec in Aplikacia.db.jazdci)
            {
                if (jazdec.id == id)
                    return jazdec;
            }
            return null;
        }

        // porovnávač jazdcov - podľa kvality
        public static int JazdecComparerKvalita(Jazdec j1, Jazdec j2)
        {
            int body1 = Vypocty.VypocitajKvalituJazdca(j1.id);
            int body2 = Vypocty.VypocitajKvalituJazdca(j2.id);

            // vracia ktoré má lepšiu kvalitu
            if (body1 < body2)
                return 1;
            else if (body1 == body2)
                return 0;
            else
                return -1;
        }

        // porovnávač jazdcov - podľa bodov
        public static int JazdecComparerBody(Jazdec j1, Jazdec j2)
        {
            // Both drivers need a statistics row for the current year, because body is read
            // straight from the result. Equal points keep no defined order, since List.Sort is not
            // stable.
            Statistiky stat1 = VratStatistikyPodlaPodmienky2(j1.id, Aplikacia.db.konstanty[0].rok);
            Statistiky stat2 = VratStatistikyPodlaPodmienky2(j2.id, Aplikacia.db.konstanty[0].rok);

            int body1 = stat1.body;
            int body2 = stat2.body;

            // vracia, ktorý jazdec má viac bodov
            if (body1 > body2)
                return -1;
            else if (body1 == body2)
                return 0;
            else
                return 1;
        }

        // funkcia vráti jazdcov na trh jazdcov
        public static List<Jazdec> VratJazdcovPodlaPodmenky1(int rok, int stat, int vek_od, int vek_do, ZmluvaStav zmluva)
        {
            List<Jazdec> jazdci = new List<Jazdec>();

            Z1 z1;

            foreach (Jazdec jazdec in Aplikacia.db.jazdci)
            {
                // kontrola statu
                if (stat == -1 || jazdec.stat == stat)
                {
                    // kontrola veku od
                    if (vek_od == -1 || jazdec.vek >= vek_od)
                    {
                        // kontrola veku do
                        if (vek_do == -1 || jazdec.vek <= vek_do)
                        {
                            // konttrola zmluvy
                            if (zmluva != ZmluvaStav.Vsetky)
                            {
                                // The contract check uses the rok argument, not the current year
                                // from konstanty. Any ZmluvaStav other than Vsetky, Bez and
                                // Konciaca adds no driver.
                                z1 = VratZ1PodlaPodmienky1(jazdec.id, rok);

                                if (zmluva == ZmluvaStav.Bez)
                                {
                                    if (z1 == null)
                                        jazdci.Add(jazdec);
                                }
                                else if (zmluva == ZmluvaStav.Konciaca)
                                {
                                    if (z1 != null)
                                    {
                                        // A contract counts as ending when rok is its last
                                        // season.
                                        if (z1.start + z1.dlzka - rok == 1)
                                            jazdci.Add(jazdec);
                                    }
                                }
                            }
                            else
                            {
                                jazdci.Add(jazdec);
                            }
                        }
                    }
                }
            }

            // Sorts best quality first, and each comparison recomputes both drivers' quality.
            jazdci.Sort(JazdecComparerKvalita);

            return jazdci;
        }

        // funkcia vráti jazdcov podľa štajne
        public static List<Jazdec> VratJazdcovPodlaPodmenky2(int rok, int stajna)
        {
            List<Z1> z1List = new List<Z1>();
            List<Jazdec> jazdci = new List<Jazdec>();

            foreach (Z1 z1 in Aplikacia.db.z1)
            {
                // A contract covers the years start through start + dlzka - 1. For example, start
                // 2010 with dlzka 3 is active in 2010, 2011 and 2012, but not in 2013.
                if (z1.stajna == stajna && z1.start + z1.dlzka > rok && z1.start <= rok)
                    z1List.Add(z1);
            }

            // order podľa pozicie
            z1List.Sort(Z1ComparerPozicia);

            // Drivers come out in ascending pozicia order. A contract whose driver id has no
            // Jazdec record adds a null entry.
            foreach (Z1 z1 in z1List)
            {
                jazdci.Add(VratJazdcaPodlaPodmienky(z1.jazdec));
            }

            return jazdci;
        }

        // funkcia vráti max ID z tabuľky z1
        public static int VratMaximalneIdZ1()
        {
            int max = -1;
            foreach (Z1 z1 in Aplikacia.db.z1)
            {
                if (z1.id > max)
                    max = z1.id;
            }
            return max;
        }

        // funkcia vráti z1 podľa podmienok
        public static Z1 VratZ1PodlaPodmienky1(int jazdec, int rok)
        {
            foreach (Z1 z1 in Aplikacia.db.z1)
            {
                // Returns the first active contract in table order. If a driver has overlapping
                // contracts for this year, only the earliest one in the table is ever returned.
                if (z1.jazdec == jazdec && z1.start + z1.dlzka > rok && z1.start <= rok)
                    return z1;
            }
            return null;
        }

        // funkcia vráti z1 podľa podmienok
        public static List<Z1> VratZ1PodlaPodmienky2(int stajna, int rok)
        {
            List<Z1> z1List = new List<Z1>();
            foreach (Z1 z1 in Aplikacia.db.z1)
            {
                if (z1.stajna == stajna && z1.start + z1.dlzka > rok && z1.start <= rok)
                    z1List.Add(z1);
            }
            return z1List;
        }

        public static Z1 VratZ1PodlaPodmienky3(int id)
        {
            foreach (Z1 z1 in Aplikacia.db.z1)
            {
                if (z1.id == id)
                    return z1;
            }
            return null;
        }

        public static Z1 VratZ1PodlaPodmienky4(int stajna, int pozicia, int rok)
        {
            foreach (Z1 z1 in Aplikacia.db.z1)
            {
                if (z1.stajna == stajna && z1.pozicia == pozicia && z1.start + z1.dlzka > rok && z1.start <= rok)
                    return z1;
            }
            return null;
        }

        // porovnávač z1 - podľa pozicie
        public static int Z1ComparerPozicia(Z1 z1, Z1 z2)
        {
            // vracia podľa pozície
            if (z1.pozicia > z2.pozicia)
                return 1;
            else if (z1.pozicia == z2.pozicia)
                return 0;
            else
                return -1;
        }

        // funkcia vráti financiu podľa id
        public static Financie VratFinanciePodlaPodmienky(int id)
        {
            foreach (Financie financie in Aplikacia.db.financie)
            {
                if (financie.id == id)
                    return financie;
            }
            return null;
        }

        // funkcia vráti sponzora podľa ID
        public static Sponzor VratSponzoraPodlaPodmienky1(int id)
        {
            foreach (Sponzor sponzor in Aplikacia.db.sponzori)
            {
                if (sponzor.id == id)
                    return sponzor;
            }
            return null;
        }

        // funkcia vráti zoznam sponzorov podľa statu
        public static List<Sponzor> VratSponzorovPodlaPodmienky2(Stat stat, int jazdecky)
        {
            List<Sponzor> sponzori = new List<Sponzor>();

            foreach (Sponzor sponzor in Aplikacia.db.sponzori)
            {
                // stat must be non-null, as its id is read for every sponsor. jazdecky must match
                // the given value exactly.
                if (sponzor.stat == stat.id && sponzor.jazdecky == jazdecky)
                    sponzori.Add(sponzor);
            }

            return sponzori;
        }

        // funkcia vráti zoznam sponzorov podľa štajne
        public static List<Sponzor> VratSponzorovPodlaPodmienky3(int stajna, int rok, bool hlavny)
        {
            List<Sponzor> sponzori = new List<Sponzor>();

            foreach (Z2 z2 in Aplikacia.db.z2)
            {
                if (z2.stajna == stajna && z2.rok == rok)
                {
                    // When hlavny is true, rows with typ 0 are kept, otherwise rows with typ 1.
                    // Rows with any other typ are skipped. A z2 whose sponsor id has no record
                    // adds a null.
                    if (hlavny)
                    {
                        if (z2.typ == 0)
                            sponzori.Add(VratSponzoraPodlaPodmienky1(z2.sponzor));
                    }
                    else
                    {
                        if (z2.typ == 1)
                            sponzori.Add(VratSponzoraPodlaPodmienky1(z2.sponzor));
                    }
                }
                
            }
            return sponzori;
        }

        // funkcia vráti zoznam sponzorov na trhu
        public static List<Sponzor> VratSponzorovBezZmluvy(int typ)
        {
            List<Sponzor> sponzori = new List<Sponzor>();
            Z2 z2;

            foreach(Sponzor sp in Aplikacia.db.sponzori)
            {
                // Checks the next season, rok + 1. A sponsor already signed for next year under
                // this typ is left out even if it is free now, and one signed only for the current
                // year still appears.
                z2 = VratZ2PodlaPodmienky3(sp.id, Aplikacia.db.konstanty[0].rok + 1, typ);

                if (z2 == null)
                {
                    // A typ of 0 lists sponsors flagged hlavny, and any other typ lists those
                    // flagged normalny. The flag must equal 1 exactly.
                    if(typ == 0)
                    {
                        if (sp.hlavny == 1)
                            sponzori.Add(sp);
                    }
                    else
                    {
                        if (sp.normalny == 1)
                            sponzori.Add(sp);
                    }
                }
            }

            return sponzori;
        }

        // porovnávač sponzorov na trhu - podľa kvality
        public static int SponzorComparerKvalita(Sponzor s1, Sponzor s2)
        {
            int kvalita1 = s1.kvalita;
            int kvalita2 = s2.kvalita;

            // vracia, ktorý sponzor má vyššiu kvalitu
            if (kvalita1 < kvalita2)
                return 1;
            else if (kvalita1 == kvalita2)
                return 0;
            else
                return -1;
        }

        // porovnávač sponzorov na trhu - podľa záujmu a kvality
        public static int SponzorComparerZaujemKvalita(Sponzor s1, Sponzor s2)
        {
            int kvalita1 = s1.kvalita;
            int kvalita2 = s2.kvalita;

            int zaujem1 = s1.zaujem;
            int zaujem2 = s2.zaujem;

            // Higher zaujem sorts first, and kvalita only breaks ties, again higher first.
            if (zaujem1 < zaujem2)
                return 1;
            else if (zaujem1 == zaujem2)
            {
                // vracia, ktorý sponzor má vyššiu kvalitu
                if (kvalita1 < kvalita2)
                    return 1;
                else if (kvalita1 == kvalita2)
                    return 0;
                else
                    return -1;
            }
            else
                return -1;
        }

        // funkcia vráti max ID z tabuľky atributov
        public static int VratMaximalneIdAtributov()
        {
            int max = -1;
            foreach (Atributy atr in Aplikacia.db.atributy)
            {
                if (atr.id > max)
                    max = atr.id;
            }
            return max;
        }

        // funkcia vráti atribúty podľa podmienok
        public static Atributy VratAtributyPodlaPodmienky(int jazdec)
        {
            foreach (Atributy atr in Aplikacia.db.atributy)
            {
                if (atr.jazdec == jazdec)
                    return atr;
            }
            return null;
        }

        // funkcia vráti max ID z tabuľky štatistik
        public static int VratMaximalneIdStatistik()
        {
            int max = -1;
            foreach (Statistiky statistiky in Aplikacia.db.statistiky)
            {
                if (statistiky.id > max)
                    max = statistiky.id;
            }
            return max;
        }

        // funkcia vráti štatistiky podľa jazdca
        public static List<Statistiky> VratStatistikyPodlaPodmienky1(int jazdec)
        {
            List<Statistiky> statistiky = new List<Statistiky>();

            foreach (Statistiky stat in Aplikacia.db.statistiky)
            {
                if (stat.jazdec == jazdec)
                    statistiky.Add(stat);
            }

            return statistiky;
        }

        // funkcia vráti štatistiky jazdca podľa roka
        public static Statistiky VratStatistikyPodlaPodmienky2(int jazdec, int rok)
        {
            foreach (Statistiky stat in Aplikacia.db.statistiky)
            {
                // Returns the first row for this driver and year, or null when the driver has no
                // statistics for that year.
                if (stat.jazdec == jazdec && stat.rok == rok)
                    return stat;
            }

            return null;
        }

        // funkcia vráti štatistiky jazdca podľa umiestnenia
        public static List<Statistiky> VratStatistikyPodlaPodmienky3(int jazdec, int umiestnenie)
        {
            List<Statistiky> statistiky = new List<Statistiky>();

            foreach (Statistiky stat in Aplikacia.db.statistiky)
            {
                if (stat.jazdec == jazdec && stat.umiestnenie == umiestnenie)
                    statistiky.Add(stat);
            }

            return statistiky;
        }

        // porovnávač štatistík - podľa roku
        public static int StatistikyComparerRok(Statistiky s1, Statistiky s2)
        {
            // vracia novší rok ako prvý
            if (s1.rok > s2.rok)
                return -1;
            else if (s1.rok == s2.rok)
                return 0;
            else
                return 1;
        }

        // funkcia vráti zazemie podľa id
        public static Zazemie VratZazemiePodlaPodmienky(int id)
        {
            foreach (Zazemie z in Aplikacia.db.zazemie)
            {
                if (z.id == id)
                    return z;
            }
            return null;
        }

        // funkcia vráti prototyp podľa id
        public static Prototyp VratPrototypPodlaPodmienky(int id)
        {
            foreach (Prototyp p in Aplikacia.db.prototypy)
            {
                if (p.id == id)
                    return p;
            }
            return null;
        }

        // funkcia vráti prototypy daného tímu
        public static List<Prototyp> VratPrototypyPodlaPodmienky(int stajna)
        {
            List<Prototyp> prototypy = new List<Prototyp>();

            foreach (Prototyp p in Aplikacia.db.prototypy)
            {
                if (p.stajna == stajna)
                    prototypy.Add(p);
            }

            return prototypy;
        }

        // porovnávač prototypov - podľa roku
        public static int PrototypComparerRok(Prototyp p1, Prototyp p2)
        {
            // vracia starší rok ako prvý
            if (p1.rok > p2.rok)
                return 1;
            else if (p1.rok == p2.rok)
                return 0;
            else
                return -1;
        }

        // funkcia vráti max ID z tabuľky monopostov
        public static int VratMaximalneIdMonopostov()
        {
            int max = -1;
            foreach (Monopost mon in Aplikacia.db.monoposty)
            {
                if (mon.id > max)
                    max = mon.id;
            }
            return max;
        }

        // funkcia vráti monopost podľa id
        public static Monopost VratMonopostPodlaPodmienky(int id)
        {
            foreach (Monopost monopost in Aplikacia.db.monoposty)
            {
                if (monopost.id == id)
                    return monopost;
            }
            return null;
        }

        // funkcia vráti monoposty daného tímu
        public static List<Monopost> VratMonopostyPodlaPodmienky(int stajna)
        {
            List<Monopost> monoposty = new List<Monopost>();

            foreach (Monopost mon in Aplikacia.db.monoposty)
            {
                if (mon.stajna == stajna)
                    monoposty.Add(mon);
            }

            return monoposty;
        }

        // porovnávač monopoty - podľa mena (celé meno)
        public static int MonopostComparerMeno(Monopost m1, Monopost m2)
        {
            // vracia, ktoré v abecedom porade sa objaví prvé
            return m1.meno.CompareTo(m2.meno);
        }

        // funkcia vráti max ID z tabuľky trhu partnerov
        public static int VratMaximalneIdZ2()
        {
            int max = -1;
            foreach (Z2 z2 in Aplikacia.db.z2)
            {
                if (z2.id > max)
                    max = z2.id;
            }
            return max;
        }

        // funkcia vráti z2 podľa podmienok
        public static Z2 VratZ2PodlaPodmienky1(int stajna, int sponzor, int rok)
        {
            foreach (Z2 z2 in Aplikacia.db.z2)
            {
                if (z2.stajna == stajna && z2.sponzor == sponzor && z2.rok == rok)
                    return z2;
            }
            return null;
        }

        // funkcia vráti z2 podľa podmienok
        public static Z2 VratZ2PodlaPodmienky2(int sponzor, int rok)
        {
            foreach (Z2 z2 in Aplikacia.db.z2)
            {
                if (z2.sponzor == sponzor && z2.rok == rok)
                    return z2;
            }
            return null;
        }

        // funkcia vráti z2 podľa podmienok
        public static Z2 VratZ2PodlaPodmienky3(int sponzor, int rok, int typ)
        {
            foreach (Z2 z2 in Aplikacia.db.z2)
            {
                if (z2.sponzor == sponzor && z2.rok == rok && z2.typ == typ)
                    return z2;
            }
            return null;
        }

        // porovnávač mpp - podľa kvality
        public static int MppComparerKvalita(MPP m1, MPP m2)
        {
            int kvalita1 = m1.kvalita;
            int kvalita2 = m2.kvalita;

            // vracia, ktorá mpp má vyššiu kvalitu
            if (kvalita1 < kvalita2)
                return 1;
            else if (kvalita1 == kvalita2)
                return 0;
            else
                return -1;
        }

        // funkcia vráti mpp podľa id
        public static MPP VratMppPodlaPodmienky1(int id)
        {
            foreach (MPP mpp in Aplikacia.db.mpp)
            {
                if (mpp.id == id)
                    return mpp;
            }
            return null;
        }

        // funkcia vráti zoznam mpp daného typu, ktoré má séria ešte dostupné
        public static List<MPP> VratMppPodlaPodmienky2(int seria, string typ)
        {
            List<MPP> mpps = new List<MPP>();

            foreach (MPP mpp in Aplikacia.db.mpp)
            {
                // Keeps only entries that still have at least one place in this series. A missing
                // Obmedzenia row counts as zero places and excludes the entry. The typ match is an
                // exact string comparison.
                if (mpp.typ == typ && VratPocetDostupnychMiest(mpp.id, seria) > 0)
                {
                    mpps.Add(mpp);
                }
            }

            return mpps;
        }

        // funkcia vráti mpp tímu v danom roku
        public static MPP VratMppPodlaPodmienky3(int stajna, string typ, int rok)
        {
            foreach (Z3 mpp in Aplikacia.db.z3)
            {
                // The year, team and type must all match. The first such z3 decides which mpp is
                // returned.
                if (mpp.stajna == stajna && mpp.typ == typ && mpp.rok == rok)
                    return VratMppPodlaPodmienky1(mpp.mpp);
            }
            return null;
        }

        // funkcia vráti počet dostupných miest danej mpp v zadanej sérii
        public static int VratPocetDostupnychMiest(int mpp, int seria)
        {
            foreach (Obmedzenia o in Aplikacia.db.obmedzenia)
            {
                if (o.mpp == mpp && o.seria == seria)
                    return o.pocet;
            }
            // A missing row for this mpp and series pair means no places.
            return 0;
        }

        // funkcia vráti max ID z tabuľky zmlúv medzi stajnou a mpp
        public static int VratMaximalneIdZ3()
        {
            int max = -1;
            foreach (Z3 z3 in Aplikacia.db.z3)
            {
                if (z3.id > max)
                    max = z3.id;
            }
            return max;
        }

        // funkcia vráti počet aktivnych zmlúv mpp pre danú sériu a zadaný rok (aktuálny rok)
        public static int VratPocetZmluv3PodlaPodmienky1(int mpp, int seria, int rok)
        {
            int pocet = 0;

            foreach (Z3 z3 in Aplikacia.db.z3)
            {
                // nájdením z3 v ktorom je uvedený zadaný typ mpp a zadaný rok a porovnanie stajne v z3 so zadanou stajňou pomocou stajna 
                if (z3.mpp == mpp && z3.rok == rok)
                {
                    // Each matching z3 needs its team and that team's series to exist, since both
                    // lookups are used directly. Only contracts of teams in the given series are
                    // counted, so other series using the same mpp in the same year do not add to
                    // the count.
                    Seria s = VratSeriuPodlaPodmienky(VratStajnuPodlaPodmienky1(z3.stajna).seria);
                    if (s.id == seria)
                        pocet++;
                }
            }

            return pocet;
        }

        // funkcia vráti zamestnanie podľa Id
        public static Zamestnanie VratZamestnaniePodlaPodmienky1(int id)
        {
            foreach (Zamestnanie zamestnanie in Aplikacia.db.zamestanie)
            {
                if (zamestnanie.id == id)
                    return zamestnanie;
            }
            return null;
        }

        // funkcia vráti max ID z tabuľky zamestnancov
        public static int VratMaximalneIdZamestnanca()
        {
            int max = -1;
            foreach (Zamestnanec zamestanec in Aplikacia.db.zamestnanci)
            {
                if (zamestanec.id > max)
                    max = zamestanec.id;
            }
            return max;
        }

        // funkcia vráti zamestnanca podľa id
        public static Zamestnanec VratZamestnancaPodlaPodmienky1(int id)
        {
            foreach (Zamestnanec zamestanec in Aplikacia.db.zamestnanci)
            {
                if (zamestanec.id == id)
                    return zamestanec;
            }
            return null;
        }

        // funkcia vráti zamestnanca podľa stajne a pozície v stajni
        public static Zamestnanec VratZamestnancaPodlaPodmienky2(int stajna, int zamestnanie, int rok)
        {
            Zamestnanec zam;

            foreach (Z4 z4 in Aplikacia.db.z4)
            {
                if (z4.stajna == stajna && z4.start + z4.dlzka > rok && z4.start <= rok)
                {
                    // Returns the first active contract's employee whose zamestanie matches. The
                    // employee record for every active contract checked must exist.
                    zam = VratZamestnancaPodlaPodmienky1(z4.zamestnanec);
                    if (zam.zamestanie == zamestnanie)
                        return zam;
                }
            } 

            return null;
        }

        // funkcia vráti max ID z tabuľky trhu zamestnanca
        public static int VratMaximalneIdZ4()
        {
            int max = -1;
            foreach (Z4 z4 in Aplikacia.db.z4)
            {
                if (z4.id > max)
                    max = z4.id;
            }
            return max;
        }

        // funkcia vráti z4 podľa stajne a zadaného zamestnania
        public static Z4 VratZ4PodlaPodmienky(int stajna, int zamestnanie, int rok)
        {
            Zamestnanec zam;

            foreach (Z4 z4 in Aplikacia.db.z4)
            {
                if (z4.stajna == stajna && z4.start + z4.dlzka>rok && z4.start<=rok)
                {
                    // Runs the same search as VratZamestnancaPodlaPodmienky2, but returns the
                    // contract instead of the employee.
                    zam = VratZamestnancaPodlaPodmienky1(z4.zamestnanec);
                    if (zam.zamestanie == zamestnanie)
                        return z4;
                }
            }

            return null;
        }

        // funkcia vráti max ID z tabuľky kalendara
        public static int VratMaximalneIdKalendara()
        {
            int max = -1;
            foreach (Kalendar k in Aplikacia.db.kalendar)
            {
                if (k.id > max)
                    max = k.id;
            }
            return max;
        }

        // funkcia vráti kalendar podľa id
        public static Kalendar VratKalendarPodlaPodmienky1(int id)
        {
            foreach (Kalendar k in Aplikacia.db.kalendar)
            {
                if (k.id == id)
                    return k;
            }

            return null;
        }

        // funkcia vráti kalendár podľa série a kola
        public static Kalendar VratKalendarPodlaPodmienky2(int seria, int kolo)
        {
            foreach (Kalendar k in Aplikacia.db.kalendar)
            {
                // kolo is compared with poradie, and the first calendar row for that series wins.
                if (k.seria == seria && k.poradie == kolo)
                    return k;
            }

            return null;
        }

        // porovnávač trate - podľa mena (celé meno)
        public static int TratComparerMeno(Trat t1, Trat t2)
        {
            // vracia, ktoré v abecedom porade sa objaví prvé
            return t1.meno.CompareTo(t2.meno);
        }

        // funkcia vráti trať podľa podmienky
        public static Trat VratTratPodlaPodmienky(int id)
        {
            foreach (Trat trat in Aplikacia.db.trate)
            {
                if (trat.id == id)
                    return trat;
            }
            return null;
        }

        // funkcia vráti max ID z tabuľky nastavenia
        public static int VratMaximalneIdNastavenia()
        {
            int max = -1;
            foreach (Nastavenie nastavenie in Aplikacia.db.nastavenia)
            {
                if (nastavenie.id > max)
                    max = nastavenie.id;
            }
            return max;
        }

        // funkcia vráti závod podľa id
        public static Zavod VratZavodPodlaPodmienky(int id)
        {
            foreach (Zavod zavod in Aplikacia.db.zavody)
            {
                if (zavod.id == id)
                    return zavod;
            }
            return null;
        }

        // funkcia vráti bodovací systém podľa série a miesta
        public static Bodovanie VratBodovaniePodlaPodmienky(int seria, int miesto)
        {
            foreach (Bodovanie bod in Aplikacia.db.bodovanie)
            {
                // Returns the first row for the series and place, or null when the place has no
                // entry.
                if (bod.seria == seria && bod.miesto == miesto)
                    return bod;
            }
            return null;
        }

        // funkcia vráti max ID z tabuľky histórie
        public static int VratMaximalneIdHistorie()
        {
            int max = -1;
            foreach (Historia hist in Aplikacia.db.historia)
            {
                if (hist.id > max)
                    max = hist.id;
            }
            return max;
        }

        // porovnávač histórie 
        public static int HistoriaComparerRok(Historia h1, Historia h2)
        {
            // vracia novší rok ako prvý
            if (h1.rok > h2.rok)
                return -1;
            else if (h1.rok == h2.rok)
                return 0;
            else
                return 1;
        }

        // funkcia vráti históriu podľa seriu
        public static List<Historia> VratHistoriuPodlaPodmienky(int seria)
        {
            List<Historia> histories = new List<Historia>();

            foreach (Historia hist in Aplikacia.db.historia)
            {
                if (hist.seria == seria)
                    histories.Add(hist);
            }
            return histories;
        }

        // funkcia vráti reťezec peňazí
        public static string VratRetazecPenazi(long hodnota)
        {
            string peniaze = hodnota.ToString();
            int i = peniaze.Length;

            // Inserts a space every three digits counting from the right. Inserting from the end
            // keeps the lower indexes valid for the next insert. Example: 1234567 has length 7, so
            // spaces go in at 4 and then at 1, giving "1 234 567 €". The next step reaches -2 and
            // stops.
            for(;;)
            {
                i -= 3;

                // Stopping at zero, not below, keeps a number with exactly 3, 6 or 9 digits from
                // getting a leading space; a negative number stops at one, behind its sign. For
                // example, 123456 becomes "123 456 €", 123 stays "123 €" and -390000 is "-390 000 €".
                if (i <= (hodnota < 0 ? 1 : 0))
                    break;

                peniaze = peniaze.Insert(i, " ");
            }

            // The euro sign is appended after a space, once the digit grouping is done.
            peniaze += " €";

            return peniaze;
        }

        // funkcia previedie mikrocasy na citatelný čas v tvare MM:SS.xxx
        public static string MikrocasToCas(int mikrocas)
        {
            System.Text.StringBuilder cas = new System.Text.StringBuilder();

            int milisekundy = mikrocas % 1000;
            mikrocas = mikrocas / 1000;

            // Here sekundy holds whole minutes and minuty holds the leftover seconds, and the
            // output minutes:seconds relies on that. The input is treated as milliseconds.
            // Example: 83456 gives 456 ms and 83 s, which is 1 and 23, printed "1:23.456".
            int sekundy = mikrocas / 60;
            int minuty = mikrocas - (sekundy * 60);

            // The leading field is not padded, so 125 whole minutes prints as "125:" followed by
            // the seconds.
            cas.Append(sekundy);
            cas.Append(":");

            if (minuty < 10)
                cas.Append("0");

            cas.Append(minuty);
            cas.Append(".");

            // Pads milliseconds to three digits, so 7 becomes "007" and 45 becomes "045".
            if (milisekundy < 10)
                cas.Append("00");
            else if (milisekundy < 100)
                cas.Append("0");

            cas.Append(milisekundy);

            return cas.ToString();
        }

        // funkcia previedie mikrocasy na citatelný čas v tvare HH:MM:SS.xxx
        public static string MikrocasToHodinovyCas(int mikrocas)
        {
            System.Text.StringBuilder cas = new System.Text.StringBuilder();

            int milisekundy = mikrocas % 1000;
            mikrocas /= 1000;

            int sekundy = mikrocas / 60;
            int minuty = mikrocas - (sekundy * 60);

            // After this step hodiny holds hours and sekundy the leftover minutes, while minuty
            // still holds seconds. Example: 3723456 gives 456 ms and 3723 s, which is 62 minutes
            // and 3 seconds, then 1 hour and 2 minutes, printed "1:02:03.456". An int input caps
            // this at int.MaxValue milliseconds, about 596 hours.
            int hodiny = sekundy / 60;
            sekundy -= hodiny * 60;

            cas.Append(hodiny);
            cas.Append(":");

            if (sekundy < 10)
                cas.Append("0");

            cas.Append(sekundy);
            cas.Append(":");

            if (minuty < 10)
                cas.Append("0");

            cas.Append(minuty);
            cas.Append(".");

            if (milisekundy < 10)
                cas.Append("00");
            else if (milisekundy < 100)
                cas.Append("0");

            cas.Append(milisekundy);

            return cas.ToString();
        }
    }
}
