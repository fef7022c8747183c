/*
 * Static helpers that turn stored game data into ratings, money amounts, star images and candidate
 * lists. Ratings are plain sums: Jazdec attributes, Zazemie levels weighted by per-point prices
 * from ekonomika[0], and Prototyp parts plus MPP entries. VypocitajPercenta and
 * VypocitajHodnotuZPercent are the shared scaling step: a rating becomes a rounded percent of a
 * reference maximum, and that percent is applied to a money maximum or compared with band limits.
 * Lookups go through Informacie, and current-year figures come from konstanty[0].rok. Two methods
 * change shared state: one writes db.temp.vedenie_umiestnenie and generates a mail, the other
 * sorts Aplikacia.db.serie in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

namespace WRM
{
    static class Vypocty
    {
        /// <summary>
        /// Unweighted sum of four Atributy fields. Elsewhere in this class 80 is passed to
        /// VypocitajPercenta as the 100 percent reference for this sum.
        /// </summary>
        public static int VypocitajKvalituJazdca(int jazdec)
        {
            Atributy atr = Informacie.VratAtributyPodlaPodmienky(jazdec);
            return atr.rychlost + atr.predbiehanie + atr.spolahlivost + atr.testovanie;
        }
        /// <summary>
        /// Weighted sum: each Zazemie level times its per-point value from ekonomika[0]. For
        /// example, budovy 3 at 2 per point adds 6.
        /// </summary>
        public static int VypocitajKvalituStajne(int stajna)
        {
            Stajna st = Informacie.VratStajnuPodlaPodmienky1(stajna);
            Zazemie z = Informacie.VratZazemiePodlaPodmienky(st.zazemie);
            return z.budovy * Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod +
                z.tunel * Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod +
                z.okruh * Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod +
                z.pc * Aplikacia.db.ekonomika[0].zazemie_pc_za_bod;
        }

        /// <summary>
        /// Prototype quality counts double. Drivers are added in list order, up to seria.max of
        /// them. A short list adds only the drivers it has, and drivers beyond seria.max are
        /// ignored.
        /// </summary>
        public static int VypocitajKvalituStajnePreUmiestnenie(int stajna_id)
        {
            Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
            Seria seria = Informacie.VratSeriuPodlaPodmienky(stajna.seria);
            List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok, stajna_id);
            int kvalita=VypocitajKvalituPrototypu(stajna_id,Aplikacia.db.konstanty[0].rok)*2;
            for (int i = 0; i < seria.max; i++)
            {
                if (i < jazdci.Count)
                {
                    kvalita += VypocitajKvalituJazdca(jazdci[i].id);
                }
            }
            return kvalita;
        }
        /// <summary>
        /// Sorts by PrototypComparerRok and takes the first entry for the current year, otherwise
        /// the second. The list indexer throws if there are too few prototypes. The result is the
        /// sum of six part values.
        /// </summary>
        public static int VypocitajKvalituPrototypu(int stajna, int rok)
        {
            List<Prototyp> prototypy = Informacie.VratPrototypyPodlaPodmienky(stajna);
            prototypy.Sort(Informacie.PrototypComparerRok);
            int index = 0;
            if (rok != Aplikacia.db.konstanty[0].rok)
            {
                index = 1;
            }
            return prototypy[index].dizajn + prototypy[index].prevodovka + prototypy[index].kridlo1 + prototypy[index].kridlo2 + prototypy[index].podvozok + prototypy[index].zavesenie;
        }
        /// <summary>
        /// Adds the kvalita of the MPP records keyed "M", "PN" and "PA" for the year to the
        /// prototype sum. A missing record adds nothing.
        /// </summary>
        public static int VypocitajKvalituMonopostu(int stajna, int rok)
        {
            int kvalita = VypocitajKvalituPrototypu(stajna, rok);
            MPP mpp = Informacie.VratMppPodlaPodmienky3(stajna, "M", rok);
            if (mpp != null)
            {
                kvalita += mpp.kvalita;
            }
            mpp = Informacie.VratMppPodlaPodmienky3(stajna, "PN", rok);
            if (mpp != null)
            {
                kvalita += mpp.kvalita;
            }
            mpp = Informacie.VratMppPodlaPodmienky3(stajna, "PA", rok);
            if (mpp != null)
            {
                kvalita += mpp.kvalita;
            }
            return kvalita;
        }

        /// <summary>
        /// Converts hodnota into a whole percent of sto_percent and picks one of twelve images.
        /// Bands are 0–12, then eight points each from 13 to 92. Everything else, including values
        /// above 92, negatives and NaN, falls to "6.png".
        /// </summary>
        public static Image VypocitajHviezdy(double sto_percent, double hodnota)
        {
            MemoryStream stream;
            double jedno_percento = sto_percent / 100;
            double percenta = hodnota / jedno_percento;
            // Rounding makes the integer band bounds gapless. Math.Round rounds halves to even, so
            // sto_percent 80 and hodnota 50 give 62.5, then 62, then "4.png".
            percenta = Math.Round(percenta);
            if (percenta >= 0 && percenta <= 12)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("0p.png"));
            }
            else if (percenta >= 13 && percenta <= 20)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("1.png"));
            }
            else if (percenta >= 21 && percenta <= 28)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("1p.png"));
            }
            else if (percenta >= 29 && percenta <= 36)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("2.png"));
            }
            else if (percenta >= 37 && percenta <= 44)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("2p.png"));
            }
            else if (percenta >= 45 && percenta <= 52)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("3.png"));
            }
            else if (percenta >= 53 && percenta <= 60)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("3p.png"));
            }
            else if (percenta >= 61 && percenta <= 68)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("4.png"));
            }
            else if (percenta >= 69 && percenta <= 76)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("4p.png"));
            }
            else if (percenta >= 77 && percenta <= 84)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("5.png"));
            }
            else if (percenta >= 85 && percenta <= 92)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("5p.png"));
            }
            else
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("6.png"));
            }
            // The stream is not disposed because Image.FromStream needs it to stay open while the
            // image is in use.
            return Image.FromStream(stream);
        }

        /// <summary>
        /// Only exact values 1, 2 and 3 get their own image. Any other value, such as 2.5 or 0,
        /// gets "default.png".
        /// </summary>
        public static Image VypocitajHviezdyPreZaujem(double hodnota)
        {
            MemoryStream stream;
            if (hodnota == 1)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("1.png"));
            }
            else if (hodnota == 2)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("2.png"));
            }
            else if (hodnota == 3)
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("3.png"));
            }
            else
            {
                stream = new MemoryStream(Aplikacia.grafika.VratData("default.png"));
            }
            return Image.FromStream(stream);
        }

        /// <summary>
        /// Returns hodnota as a rounded percent of sto_percent. Example: (20, 15) gives 15 / 0.2 =
        /// 75. Results above 100 are not clamped.
        /// </summary>
        public static double VypocitajPercenta(double sto_percent, double hodnota)
        {
            double jedno_percento = sto_percent / 100;
            double percenta = hodnota / jedno_percento;
            percenta = Math.Round(percenta);
            return percenta;
        }
        /// <summary>
        /// Inverse of VypocitajPercenta, without rounding. Example: (1000, 75) gives 75 × 10 = 750.
        /// </summary>
        public static double VypocitajHodnotuZPercent(double sto_percent, double percenta)
        {
            double jedno_percento = sto_percent / 100;
            double hodnota = percenta * jedno_percento;
            return hodnota;
        }
         /// <summary>
         /// The series rating used is the highest among the given series and every series in the
         /// driver's Statistiky. Raising it raises the pay.
         /// </summary>
         public static long VygenerujOptimalnyPlat(int jazdec, int seria)
        {
            long optimalny_plat = Aplikacia.db.ekonomika[0].jazdci_max_plat;
            int kvalita_serie= Informacie.VratSeriuPodlaPodmienky(seria).kvalita;
            List<Statistiky> staty=Informacie.VratStatistikyPodlaPodmienky1(jazdec);
            Seria seria1;
            foreach (Statistiky stat in staty)
            {
                seria1 = Informacie.VratSeriuPodlaPodmienky(stat.seria);
                if (seria1.kvalita > kvalita_serie)
                {
                    kvalita_serie = seria1.kvalita;
                }
            }
            int kvalita = VypocitajKvalituJazdca(jazdec);
            // Two-stage scaling. With jazdci_max_plat 1,000,000 and series kvalita 15 (75% of 20),
            // the base becomes 750,000. A driver quality of 60 (75% of 80) then gives 562,500. The
            // long casts truncate fractions.
            optimalny_plat = (long)VypocitajHodnotuZPercent(optimalny_plat, VypocitajPercenta(20, kvalita_serie));
            long plat = (long)VypocitajHodnotuZPercent(optimalny_plat, VypocitajPercenta(80, kvalita));
            return plat;
        }

         /// <summary>
         /// Compares the driver's percent of 80 with the series' percent of 20. If the driver's
         /// percent is higher, the method returns -1. Otherwise it maps the driver percent to 1–5.
         /// Example: quality 60 is 75%; with series kvalita 16 (80%), 75 is not higher, and 75 ≥ 70
         /// returns 2.
         /// </summary>
         public static int VygenerujOcakavanuPoziciu(int jazdec, int seria)
         {
             int kvalita = VypocitajKvalituJazdca(jazdec);
             double percenta_jazca = VypocitajPercenta(80, kvalita);
             Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
             double percenta_serie = VypocitajPercenta(20, Informacie.VratSeriuPodlaPodmienky(seria).kvalita);
             if (percenta_jazca > percenta_serie)
             {
                 return -1;
             }
             else
             {
                 if (percenta_jazca >= 85)
                 {
                     return 1;
                 }
                 else if (percenta_jazca >= 70)
                 {
                     return 2;
                 }
                 else if (percenta_jazca >= 55)
                 {
                     return 3;
                 }
                 else if (percenta_jazca >= 40)
                 {
                     return 4;
                 }
                 else
                 {
                     return 5;
                 }
             }
         }

         /// <summary>
         /// The series percent of 20 scales the main or normal sponsor maximum, then the sponsor's
         /// own kvalita percent of 20 scales that result. Example: max 10,000, series 10 (50%)
         /// gives 5,000; sponsor 16 (80%) gives 4,000. Percents are truncated to int before use.
         /// </summary>
         public static int VypocitajPeniazeOdSponzora(int sponzor,int seria, bool hlavny)
         {
             Sponzor spons = Informacie.VratSponzoraPodlaPodmienky1(sponzor);
             Seria s=Informacie.VratSeriuPodlaPodmienky(seria);
             int percenta=(int)VypocitajPercenta(20, s.kvalita);
             int peniaze;
             if (hlavny)
             {
                 peniaze = (int)VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].sponzor_hlavny_max, percenta);
             }
             else
             {
                 peniaze = (int)VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].sponzor_normalny_max, percenta);
             }
             percenta = (int)VypocitajPercenta(20, spons.kvalita);
             int peniaze2;
             if (hlavny)
             {
                 peniaze2=(int)VypocitajHodnotuZPercent(peniaze, percenta);
             }
             else
             {
                 peniaze2=(int)VypocitajHodnotuZPercent(peniaze, percenta);
             }
             return peniaze2;
         }
         /// <summary>
         /// Same two-step scaling as VypocitajPeniazeOdSponzora, starting from
         /// sponzor_jazdecky_max.
         /// </summary>
         public static int VypocitajPeniazeOdJazdeckehoSponzora(int sponzor, int seria)
         {
             Sponzor spons = Informacie.VratSponzoraPodlaPodmienky1(sponzor);
             Seria s = Informacie.VratSeriuPodlaPodmienky(seria);
             int percenta = (int)VypocitajPercenta(20, s.kvalita);
             int peniaze=(int)VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].sponzor_jazdecky_max, percenta);
             percenta = (int)VypocitajPercenta(20, spons.kvalita);
             int peniaze2 = (int)VypocitajHodnotuZPercent(peniaze, percenta);
             return peniaze2;
         }

         /// <summary>
         /// Sums the year's points over the Jazdec entries returned for the Stajna. A driver
         /// without Statistiky for that year adds nothing, and an empty list gives 0.
         /// </summary>
         public static int VypocitajBodyStajne(int stajna, int rok)
         {
             int body = 0;
             List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky2(rok, stajna);
             Statistiky stat;
             foreach (Jazdec jazdec in jazdci)
             {
                 stat = Informacie.VratStatistikyPodlaPodmienky2(jazdec.id, rok);
                 if (stat != null)
                 {
                     body += stat.body;
                 }
             }
             return body;
         }

        /// <summary>
        /// Scans Jazdec entries for the next year with ZmluvaStav.Bez. A driver qualifies if
        /// quality is at most kvalita_stajne + 5, expected position is at least pozicia, pozicia is
        /// not -1, koniec is below 1, and the driver is not in temp.na_podpis. The highest quality
        /// wins, the first one found wins ties, and null means none qualified.
        /// </summary>
        public static Jazdec VypocitajIdealnehoVolnehoJazdca(int kvalita_stajne, int seria, int pozicia)
         {
             List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky1(Aplikacia.db.konstanty[0].rok + 1, -1, -1, -1, ZmluvaStav.Bez);
             Jazdec vratic = null;
             foreach (Jazdec jazdec in jazdci)
             {
                 int kvalita = VypocitajKvalituJazdca(jazdec.id);
                 if (kvalita <= kvalita_stajne+5)
                 {
                     int ocakavane = VygenerujOcakavanuPoziciu(jazdec.id, seria);
                     // When the driver outscores the series, VygenerujOcakavanuPoziciu returns -1.
                     // That fails this check for any pozicia of 0 or more.
                     if (ocakavane >= pozicia && pozicia!=-1 && jazdec.koniec<1)
                     {
                         bool je_na_podpis = false;
                         foreach (Z1 z in Aplikacia.db.temp.na_podpis)
                         {
                             if (z.jazdec == jazdec.id)
                             {
                                 je_na_podpis = true;
                             }
                         }
                         if (!je_na_podpis)
                         {
                             if (vratic != null)
                             {
                                 // The current best's quality is recomputed on each comparison
                                 // rather than cached.
                                 int kval1 = VypocitajKvalituJazdca(vratic.id);
                                 int kval2 = VypocitajKvalituJazdca(jazdec.id);
                                 if (kval2 > kval1)
                                 {
                                     vratic = jazdec;
                                 }
                             }
                             else
                             {
                                 vratic = jazdec;
                             }
                         }
                     }
                 }
             }
             return vratic;
         }

        /// <summary>
        /// Finds the 1-based position of the career Stajna in its series after sorting by
        /// StajnaComparerUmiestnenie, then lowers it by 1 or 2 at random.
        /// </summary>
        public static void VypocitajPozadovaneUmiestnenie()
        {
            Random rnd = new Random();
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(kariera.seria);
            stajne.Sort(Informacie.StajnaComparerUmiestnenie);
            int index = 0;
            int index_druheho = 0;
            foreach (Stajna stajna in stajne)
            {
                if (stajna.id == kariera.stajna)
                {
                    // Holds position plus one, so the first team is 1. If the career Stajna is not
                    // in the list, the value stays 0.
                    index_druheho = index+1;
                }
                index++;
            }
            // Random.Next(1, 3) returns 1 or 2. Example: position 5 becomes 4 or 3. Results of 0
            // or below are raised to 1.
            index_druheho -= rnd.Next(1, 3);
            if (index_druheho <= 0)
            {
                index_druheho = 1;
            }
            Aplikacia.db.temp.vedenie_umiestnenie = index_druheho;
            MemoryStream stream = new MemoryStream(Aplikacia.grafika.VratData("tim.png"));
            Aplikacia.maily.NahrajDatabazu("Texty\\Umiestnenie." + Aplikacia.typ_jazyka);
            Image orig = Image.FromStream(stream);
            // The mail fill values, in order: the computed position, then the name of the career
            // Stajna.
            string[] napln = new string[2];
            napln[0] = index_druheho.ToString();
            napln[1] = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna).meno;
            Aplikacia.maily.GenerujMail(orig, napln);
         }

         /// <summary>
         /// Splits a series' Stajna list around the integer average of VypocitajKvalituStajne.
         /// Strictly above the average goes to the returned upper list, and at or below goes to the
         /// lower list. Example: qualities 10, 20, 30 average 20, so the upper list is [30] and the
         /// lower is [10, 20].
         /// </summary>
         public static List<Stajna> VypocitajStajnePodlaKvality(int seria_id, bool lepsia_polovica)
         {
             List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(seria_id);
             int sucet = 0;
             int pocet = 0;
             foreach (Stajna stajna in stajne)
             {
                 sucet += VypocitajKvalituStajne(stajna.id);
                 pocet++;
             }
             // An empty series makes pocet 0, and this integer division throws
             // DivideByZeroException.
             int priemer = sucet / pocet;
             List<Stajna> lepsie = new List<Stajna>();
             List<Stajna> horsie = new List<Stajna>();
             foreach (Stajna stajna in stajne)
             {
                 if (VypocitajKvalituStajne(stajna.id) > priemer)
                 {
                     lepsie.Add(stajna);
                 }
                 else
                 {
                     horsie.Add(stajna);
                 }
             }
             if (lepsia_polovica)
             {
                 return lepsie;
             }
             else
             {
                 return horsie;
             }
         }

         /// <summary>
         /// Builds the list of Stajna offers for the career. On success it takes the upper half of
         /// the current series plus the lower half of serie[0]; otherwise the lower half of the
         /// current series plus the upper half of serie[2]. The career's own Stajna is then
         /// removed, and a random number of entries is dropped.
         /// </summary>
         public static List<Stajna> VypocitajStajnePreZamestnanie(bool uspech)
         {
             Random rnd = new Random();
             Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
             int[] serie=new int[3];
             serie[1] = kariera.seria;
             List<Seria> seria_s = Aplikacia.db.serie;
             // Sorts the shared Aplikacia.db.serie list itself, so its order changes for every
             // other reader.
             seria_s.Sort(Informacie.SeriaComparerKvalita);
             int index=0;
             foreach (Seria s in seria_s)
             {
                 if (s.id == serie[1])
                 {
                     if (index != 0)
                     {
                         // serie[0] becomes the first series in sorted order and serie[2] the
                         // last. If the current series is already at that end, the current series
                         // is used instead, and the matching branch below skips adding a second
                         // series.
                         serie[0] = seria_s[0].id;
                     }
                     else
                     {
                         serie[0] = serie[1];
                     }
                     if (index != seria_s.Count - 1)
                     {
                         serie[2] = seria_s[seria_s.Count - 1].id;
                     }
                     else
                     {
                         serie[2] = serie[1];
                     }
                 }
                 index++;
             }
             List<Stajna> stajne = new List<Stajna>();
             if (uspech)
             {
                 stajne = VypocitajStajnePodlaKvality(serie[1], true);
                 if (serie[1] != serie[0])
                 {
                     List<Stajna> stajne_op = VypocitajStajnePodlaKvality(serie[0], false);
                     foreach (Stajna sta in stajne_op)
                     {
                         stajne.Add(sta);
                     }
                 }
             }
             else
             {
                 stajne = VypocitajStajnePodlaKvality(serie[1], false);
                 if (serie[1] != serie[2])
                 {
                     List<Stajna> stajne_op = VypocitajStajnePodlaKvality(serie[2], true);
                     foreach (Stajna sta in stajne_op)
                     {
                         stajne.Add(sta);
                     }
                 }
             }
             // If the id occurs more than once, only the last match is removed.
             index = -1;
             for (int i = 0; i < stajne.Count; i++)
             {
                 if (stajne[i].id == kariera.stajna)
                 {
                     index = i;
                 }
             }
             if (index != -1)
             {
                 stajne.RemoveAt(index);
             }
             // With n entries, Random.Next(1, n) removes between 1 and n−1 random entries, leaving
             // at least one. With exactly one entry, Next(1, 1) returns 1, so that entry is
             // removed and the list comes back empty.
             for (int i = stajne.Count > 0 ? rnd.Next(1, stajne.Count) : 0; i > 0; i--)
             {
                 int vymaz = rnd.Next(0, stajne.Count);
                 stajne.RemoveAt(vymaz);
             }
             return stajne;
         }
    }
}
