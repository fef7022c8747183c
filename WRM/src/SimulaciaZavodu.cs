/*
 * Simulates one race and books its results: every entry in the shared settings list gets a
 * qualifying time, then starts from a grid slot and collects a time for each lap. Random
 * retirements and delays follow, and the entries are re-sorted to give final positions. The
 * statistics, car condition and finance records it looks up are then updated. All lookups use the
 * year in Aplikacia.db.konstanty[0], and a mail is sent when the player's team scored points.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Microsoft.DirectX.AudioVideoPlayback;
using System.IO;

namespace WRM
{
    internal static class SimulaciaZavodu
    {
        /// <summary>
        /// Builds one timed run from the reference time plus penalties of one unit each, where a
        /// unit is one two-thousandth of that reference.
        /// </summary>
        public static int ZajazdiZavodnyCas(int jazdec_id, int monopost_id, int rekord, int random)
        {
            // Integer division, so a reference of 90000 gives 45 per point, while a reference
            // under 2000 gives 0 and leaves only the random part.
            int cas_za_percento = rekord / 2000;
            int cas = rekord;

            Atributy atr_jazdec = Informacie.VratAtributyPodlaPodmienky(jazdec_id);
            Monopost monopost = Informacie.VratMonopostPodlaPodmienky(monopost_id);

            int percenta = (int)Vypocty.VypocitajPercenta(80, Vypocty.VypocitajKvalituJazdca(jazdec_id));
            // Each point the driver's percentage falls short of 100 costs one unit; with 45 per
            // unit, a percentage of 70 adds 1350.
            cas += (100 - percenta) * cas_za_percento;

            int kvalita = Vypocty.VypocitajKvalituMonopostu(monopost.stajna, Aplikacia.db.konstanty[0].rok);
            percenta = (int)Vypocty.VypocitajPercenta(120, kvalita);
            // The car's quality enters the same way, scaled with 120 instead of 80.
            cas += (100 - percenta) * cas_za_percento;

            // A car at condition 80 adds 20 units, so 900 with the example unit.
            cas += (100 - monopost.stav) * cas_za_percento;

            // The caller passes a value from 0 to 99, so equal entries still get different times.
            cas += random;

            return cas;
        }

        public static List<JazdecMonopost> RychloSimulujZavod(int seria, int zavod_id)
        {
            // The seed is the product of the clock parts, so two runs at different moments usually
            // draw different numbers.
            Random rnd = new Random(DateTime.Now.Hour * DateTime.Now.Minute * DateTime.Now.Second * DateTime.Now.Millisecond);
            Zavod zavod = Informacie.VratZavodPodlaPodmienky(zavod_id);
            List<JazdecMonopost> jazdec_monopost_array = new List<JazdecMonopost>();
             
            // casy rozdeli na rovnake casti podla rychlosti auta a stavu
            foreach (Nastavenie item in Aplikacia.db.nastavenia)
            {
                JazdecMonopost jm = new JazdecMonopost();
                jm.jazdec = item.jazdec;
                jm.monopost = item.monopost;
                jm.kvalifikacia = 0;
                jm.umiestnenie = 0;
                // Qualifying is a single run against the first reference time.
                jm.cas = ZajazdiZavodnyCas(jm.jazdec, jm.monopost, zavod.rekord1, rnd.Next(0,100));
                jazdec_monopost_array.Add(jm);
            }

            // robim medzi sebou zoradenie uchadzacov
            for (int i = 0; i < jazdec_monopost_array.Count; i++)
            {
                // Swapping whenever the outer time is smaller than the inner one, over all index
                // pairs, leaves the list in ascending time order.
                for (int j = 0; j < jazdec_monopost_array.Count; j++)
                {
                    int a = jazdec_monopost_array[i].cas;
                    int b = jazdec_monopost_array[j].cas;
                    if (a < b)
                    {
                        JazdecMonopost tmp = jazdec_monopost_array[i];
                        jazdec_monopost_array[i] = jazdec_monopost_array[j];
                        jazdec_monopost_array[j] = tmp;
                    }
                }
            }

            // kvalifikacia, cas prvaka da do statistik
            Jazdec jazdec = Informacie.VratJazdcaPodlaPodmienky(jazdec_monopost_array[0].jazdec);
            // The list must not be empty, because index 0 is read here. The fastest qualifier gets
            // its time stored and one more qualification counted.
            Statistiky stat = Informacie.VratStatistikyPodlaPodmienky2(jazdec_monopost_array[0].jazdec, Aplikacia.db.konstanty[0].rok);
            jazdec_monopost_array[0].kvalifikacia = jazdec_monopost_array[0].cas;
            stat.kvalifikacie += 1;

            // prerozdelenie casov na pretekanie vo zavode
            for (int i = 0; i < jazdec_monopost_array.Count; i++)
            {
                // The qualifying order becomes a starting handicap: with a reference of 100000
                // each slot is 50 behind, so the third starter begins at 100.
                jazdec_monopost_array[i].cas = i * (zavod.rekord2 / 2000);
            }

            // pripocitanie casu za vsetky kola zavodu
            for (int j = 0; j < jazdec_monopost_array.Count; j++)
            {
                for (int i = 0; i < zavod.kola; i++)
                {
                    // Adds one full run per lap against the race reference time.
                    jazdec_monopost_array[j].cas += ZajazdiZavodnyCas(jazdec_monopost_array[j].jazdec, jazdec_monopost_array[j].monopost, zavod.rekord2, rnd.Next(0, 100));
                }
            }

            // vypadky uchadzacov
            for (int j = 0; j < jazdec_monopost_array.Count; j++)
            {
                Monopost monopost = Informacie.VratMonopostPodlaPodmienky(jazdec_monopost_array[j].monopost);
                Prototyp proto = Informacie.VratPrototypPodlaPodmienky(monopost.prototyp);
                Atributy jazdec_atr = Informacie.VratAtributyPodlaPodmienky(jazdec_monopost_array[j].jazdec);
                int percenta = 240000;
                // The chance to finish grows with car condition, car quality and driver
                // reliability multiplied together.
                int q = (int)monopost.stav * Vypocty.VypocitajKvalituMonopostu(monopost.stajna, Aplikacia.db.konstanty[0].rok) * jazdec_atr.spolahlivost;
                int p = (int)Vypocty.VypocitajPercenta(percenta, q);
                // A failed draw only retires the car on a second draw above 66, about one time in
                // three.
                if (rnd.Next(0, 100) > p)
                {
                    if (rnd.Next(0, 100) > 66)
                    {
                        // The huge time puts retired cars behind every finisher, and the offset
                        // from 1 to 12 separates them. The threshold is tested again when cars
                        // wear.
                        jazdec_monopost_array[j].cas = 1000000000 + rnd.Next(1, 13);      
                    }
                }
            }

            // vypadky uchadzacov pod zavodom
            int najvacsie_zdrzanie = -1;
            for (int i = 0; i < jazdec_monopost_array.Count; i++)
            {
                // Draws above 50 hit 49 of the 100 possible values, so roughly half the entries
                // get a delay.
                if (rnd.Next(0, 100) > 50)
                {
                    int r = rnd.Next(0, 300000);
                    if (r > najvacsie_zdrzanie)
                    {
                        najvacsie_zdrzanie = r;
                        int jazdec_id = jazdec_monopost_array[i].jazdec;
                    }
                    Jazdec j = Informacie.VratJazdcaPodlaPodmienky(jazdec_monopost_array[i].jazdec);
                    Atributy atr = Informacie.VratAtributyPodlaPodmienky(j.id);
                    // vypocita sa percenta podla atributu (20% + 10% vsetky) - atributy
                    int p = 100 + 10 - (int)Vypocty.VypocitajPercenta(20, atr.spolahlivost);
                    int v = (int)Vypocty.VypocitajHodnotuZPercent(300000, p);
                    // The delay is uniform from 0 up to v, which must not be negative, or the
                    // random call throws.
                    jazdec_monopost_array[i].cas += rnd.Next(0, v);
                }
            }

            // robim medzi sebou zoradenie uchadzacov
            for (int i = 0; i < jazdec_monopost_array.Count; i++)
            {
                // The same ascending sort as before, now over race times, so index 0 is the
                // winner.
                for (int j = 0; j < jazdec_monopost_array.Count; j++)
                {
                    int a = jazdec_monopost_array[i].cas;
                    int b = jazdec_monopost_array[j].cas;
                    if (a < b)
                    {
                        JazdecMonopost tmp = jazdec_monopost_array[i];
                        jazdec_monopost_array[i] = jazdec_monopost_array[j];
                        jazdec_monopost_array[j] = tmp;
                    }
                }
            }

            // pristup do statistik
            for (int i = 0; i < jazdec_monopost_array.Count; i++)
            {
                // Positions start at 1, which is also the key into the points table.
                int umiestnenie = i + 1;
                jazdec_monopost_array[i].umiestnenie = umiestnenie;
                Statistiky s = Informacie.VratStatistikyPodlaPodmienky2(jazdec_monopost_array[i].jazdec, Aplikacia.db.konstanty[0].rok);

                // zvysovanie zavodov i vyhier za seriu
                s.zavody += 1;
                if (umiestnenie == 1)
                {
                    s.vyhry += 1;
                }

                // dava bodv za pozicie v serii
                Bodovanie bod = Informacie.VratBodovaniePodlaPodmienky(seria, umiestnenie);
                // A missing points row means the position scores nothing.
                if (bod != null)
                {
                    s.body += bod.body;
                }

                // opotrebuvanie auta
                Monopost monopost = Informacie.VratMonopostPodlaPodmienky(jazdec_monopost_array[i].monopost);
                // Retired cars lose 20 to 50 condition, finishers 15 to 30, because the upper
                // bound is exclusive.
                if (jazdec_monopost_array[i].cas > 1000000000)
                {
                    monopost.stav -= rnd.Next(20,51);
                }
                else
                {
                    monopost.stav -= rnd.Next(15, 31);
                }

            }
       
            // platba tima podla umiestnenia
            int body_tim = 0;
            string sprava_tim = "";
            string sprava = "";
            for (int i = 0; i < jazdec_monopost_array.Count; i++)
            {
                // Finds the finances of the stable that runs the player's career in the current
                // year.
                Financie fin = Informacie.VratFinanciePodlaPodmienky(Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna).financie);
                Z1 z = Informacie.VratZ1PodlaPodmienky1(jazdec_monopost_array[i].jazdec, Aplikacia.db.konstanty[0].rok);
                // Only drivers whose contract for this year is with the player's stable are paid.
                if (z.stajna == Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna)
                {
                    // ak som stajnovy tim uchadzaca
                    int body = 0;
                    if (Informacie.VratBodovaniePodlaPodmienky(seria, jazdec_monopost_array[i].umiestnenie) != null)
                    {
                        body = Informacie.VratBodovaniePodlaPodmienky(seria, jazdec_monopost_array[i].umiestnenie).body;
                    }
                    if (body > 0 && z.za_bod > 0)
                    {
                        Jazdec jazdec_bod = Informacie.VratJazdcaPodlaPodmienky(jazdec_monopost_array[i].jazdec);
                        sprava += Aplikacia.jazyk.VratVetu(3702);
                        // The replacements run on the whole text collected so far; earlier
                        // sentences have no markers left, so only the new sentence changes.
                        sprava = sprava.Replace("#1#", jazdec_bod.meno + " " + jazdec_bod.priezvisko);
                        sprava = sprava.Replace("#2#", body.ToString());
                        sprava = sprava.Replace("#3#", Informacie.VratRetazecPenazi(body * z.za_bod));
                        // The driver's bonus per point is taken from the team's money.
                        fin.stav -= body * z.za_bod;
                    }
                    body_tim += body;
                }
            }

            // pocet bodov tima za vysledky
            if (body_tim > 0)
            {
                Financie fin = Informacie.VratFinanciePodlaPodmienky(Informacie.VratStajnuPodlaPodmienky1(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).stajna).financie);
                sprava_tim = Aplikacia.jazyk.VratVetu(3701);
                sprava_tim = sprava_tim.Replace("#1#", body_tim.ToString());
                sprava_tim = sprava_tim.Replace("#2#", Informacie.VratRetazecPenazi(body_tim * 20000));
                sprava_tim += sprava;
                // The team earns 20000 per point, so 12 points bring 240000.
                fin.stav += body_tim * 20000;

                // posle mail za body
                MemoryStream streahm = new MemoryStream(Aplikacia.grafika.VratData("tim.png"));
                // The points message texts for the current language are loaded first, then the
                // mail is built from the team image and the composed message.
                Aplikacia.maily.NahrajDatabazu("Texty\\Body." + Aplikacia.typ_jazyka);
                Aplikacia.maily.GenerujMail(Image.FromStream(streahm), new string[] { sprava_tim });
            }
            // The list is returned in finishing order, with positions, final times and the pole
            // time on the entry that qualified first.
            return jazdec_monopost_array;
        }

    }
}
