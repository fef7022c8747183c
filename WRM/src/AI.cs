/*
 * Runs the computer-controlled teams between races: it signs drivers for next season, adds and
 * spends test points on prototypes, signs engine, tyre and fuel suppliers, builds and repairs
 * cars, pairs drivers with cars, plays rounds in the series the player is not in, and draws
 * sponsors. Most methods look up the player's career for the current year and use its team id to
 * leave the player's team out; PodpisMPP(true) handles only that team, and NajdiSponzorovPreStajnu
 * takes any team id. Several methods turn team quality into a percentage of one shared facility
 * maximum, so teams are compared on one scale. Results are appended straight to the shared lists
 * in Aplikacia.db, and a log file is written only when Aplikacia.debug is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using Pakovac;

namespace WRM
{
    /// <summary>
    /// Has no fields; all state lives in Aplikacia.db, so what links the methods is only the data
    /// each one leaves behind for the next.
    /// </summary>
    static class AI
    {
        #region Funkcie

        /// <summary>
        /// Signs next-season driver contracts for the AI teams, series by series in order of series
        /// quality. Each AI team rolls against a percentage taken from the current round and the
        /// calendar length. On success it finds the lowest free position among its next-year
        /// contracts, asks Vypocty for a driver for that position and adds a Z1 with random terms.
        /// Signings in the player's series are gathered into one text and mailed to the player at
        /// the end.
        /// </summary>
        public static void PodpisNoveZmluvy()
        {
            // Returns before the log is created, so round 1 leaves no log file.
            if (Aplikacia.db.konstanty[0].aktualne_kolo == 1)
                return;

            // Stays null when debugging is off, which is why every later write to it is guarded by
            // Aplikacia.debug.
            System.IO.StreamWriter sw = null;

            if (Aplikacia.debug)
                sw = System.IO.File.CreateText("logy\\AI (" + Aplikacia.db.konstanty[0].aktualne_kolo + ").txt");

            Kariera kar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Random gen = new Random();

            int akt_kolo = Aplikacia.db.konstanty[0].aktualne_kolo;
            int max_kolo = Aplikacia.db.konstanty[0].kalendar_max;

            //Zistim si pravdepodobnost podpisu na zaklade priebehu kalendara
            int percenta = (int)Vypocty.VypocitajPercenta(max_kolo, akt_kolo);

            if (Aplikacia.debug)
                sw.WriteLine("Pravdepodobnosť podpisu jazdcov stajňami je " + percenta + "%");

            /*
             *  Podpisovanie pre stajne
             */
            if (Aplikacia.debug)
                sw.WriteLine("---");

            // Largest facility score: five points in each of the four facility categories times
            // their per-point value. Per-point values 10, 20, 30 and 40 give 50 + 100 + 150 + 200
            // = 500. It is the reference passed to VypocitajPercenta along with a team's quality.
            int max = 5 * Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_pc_za_bod;

            //Serie podla kvality
            List<Seria> serie = Aplikacia.db.serie;
            // serie refers to the same list as Aplikacia.db.serie, so this Sort reorders the
            // shared list for every later reader, not a copy.
            serie.Sort(new Comparison<Seria>(Informacie.SeriaComparerKvalita));

            //Prestupy v serii uzivatela
            string prestupy = "";

            //Sukam stajne v seriach
            foreach (Seria s in serie)
            {
                List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(s.id);

                foreach (Stajna st in stajne)
                {
                    Z1 z1;
                    Jazdec jazdec;
                    // A value from 0 to 99; the team tries to sign only when it is at most
                    // percenta.
                    int nahoda = gen.Next(0, 100);
                    double kvalita_stajne = Vypocty.VypocitajKvalituStajne(st.id);
                    // The team's quality as a percentage of max; it picks the driver and also
                    // decides whether positions above the series minimum may be filled.
                    int pom = (int)Vypocty.VypocitajPercenta(max, kvalita_stajne);

                    if ((nahoda <= percenta) && st.id != kar.stajna)
                    {
                        // This team's contracts that start next season, sorted by position so that
                        // the gap search below sees them in order.
                        List<Z1> zmluvy = Informacie.VratZ1PodlaPodmienky2(st.id, Aplikacia.db.konstanty[0].rok + 1);
                        zmluvy.Sort(new Comparison<Z1>(Informacie.Z1ComparerPozicia));
                        bool poloz_jazdca = true;
                        int pozicia = 1;

                        if (Aplikacia.debug)
                            sw.WriteLine(st.meno);

                        if (Aplikacia.debug && zmluvy.Count == 0)
                            sw.WriteLine("Všetky pozície sú volné");

                        // Finds the first gap in the sorted positions. With positions 1, 2 and 4
                        // taken, pozicia goes 1 → 2 → 3 and stays at 3 when it meets 4. A
                        // duplicate position is counted once, because its second copy no longer
                        // equals pozicia.
                        foreach (Z1 zmluva in zmluvy)
                        {
                            //Ak je pozícia obsadená, posuniem sa na ďalšiu
                            if (pozicia == zmluva.pozicia)
                                pozicia++;

                            if (Aplikacia.debug)
                                sw.WriteLine("Už obsadená pozícia: " + zmluva.pozicia + ".");
                        }

                        //Všetky pozície sú obsadené v danej stajni
                        if (pozicia > s.max + 1)
                        {
                            poloz_jazdca = false;

                            if (Aplikacia.debug)
                                sw.WriteLine("Všetky pozície sú obsadené");
                        }
                        else if (Aplikacia.debug)
                            sw.WriteLine("Budeme podpisovať pre pozíciu " + pozicia + ".");

                        //Kontrola či je jazdec ok
                        if (poloz_jazdca == true)
                        {
                            // Vypocty chooses the driver from the team percentage, the series and
                            // the position; null means there is no candidate, and the team then
                            // signs nothing this round.
                            jazdec = Vypocty.VypocitajIdealnehoVolnehoJazdca(pom, s.id, pozicia);

                            //Kontrola "ak ideálny jazdec neexistuje"
                            if (jazdec != null)
                            {
                                if (Aplikacia.debug)
                                    sw.WriteLine("Ideálny jazdec pre túto pozíciu je " + jazdec.meno + " " + jazdec.priezvisko + " (" + jazdec.vek + ")");

                                //Vytvorenie zmluvy
                                z1 = new Z1();
                                // The id is one above the current maximum, read again for each
                                // contract just before it is added, so ids stay unique as
                                // contracts pile up.
                                z1.id = Informacie.VratMaximalneIdZ1() + 1;
                                z1.jazdec = jazdec.id;
                                z1.stajna = st.id;
                                z1.pozicia = pozicia;
                                // The contract starts next season, the same year used when
                                // collecting the positions already taken.
                                z1.start = Aplikacia.db.konstanty[0].rok + 1;
                                // Next excludes its upper bound, so the length is 1 or 2,
                                // predcasne_ukoncenie and dom_a_auto are 0 or 1, and za_bod runs
                                // from 0 to 10000.
                                z1.dlzka = gen.Next(1, 3);
                                z1.plat = (int)Vypocty.VygenerujOptimalnyPlat(jazdec.id, s.id);
                                z1.predcasne_ukoncenie = gen.Next(0, 2);
                                z1.dom_a_auto = gen.Next(0, 2);
                                z1.za_bod = gen.Next(0, 10001);

                                //OBRANA PROTI GRATIS JAZDCOM
                                //Ak je pozicia viac ako je minimum tak podpisujem len ak je kvalita tima dostatocna
                                if (pozicia > s.min)
                                {
                                    // Each position past the series minimum needs 15 more
                                    // percentage points on top of a base of 35. With s.min = 2,
                                    // position 3 needs pom ≥ 50 and position 4 needs pom ≥ 65. A
                                    // team that falls short drops the contract it has just built.
                                    if (pom >= (((pozicia - s.min) * 15) + 35))
                                    {
                                        if (Aplikacia.debug)
                                            sw.WriteLine("Sme dostatočne kvalitná stajňa (" + pom + "%), aby sme mali jazdca na pozícií " + pozicia + ".");

                                        //Podpis
                                        Aplikacia.db.z1.Add(z1);

                                        //Info hlaska
                                        if (Aplikacia.debug)
                                            sw.WriteLine("Zmluva bola úspešne podpísaná!!!");

                                        //Prestup v serii uzivatela
                                        if (s.id == kar.seria)
                                            prestupy = prestupy + jazdec.meno + " " + jazdec.priezvisko + " " + Aplikacia.jazyk.VratVetu(1802) + " " + st.meno + ", ";
                                    }
                                    else
                                        if (Aplikacia.debug)
                                            sw.WriteLine("Nie sme dostatočne kvalitná stajňa (" + pom + "%), aby sme mali jazdca na pozícií " + pozicia + ".");
                                }
                                else //Inak pustime AI 100% na jazdca
                                {
                                    //Podpis
                                    Aplikacia.db.z1.Add(z1);

                                    //Info hlaska
                                    if (Aplikacia.debug)
                                        sw.WriteLine("Zmluva bola úspešne podpísaná!!!");

                                    //Prestup v serii uzivatela
                                    if (s.id == kar.seria)
                                        prestupy = prestupy + jazdec.meno + " " + jazdec.priezvisko + " " + Aplikacia.jazyk.VratVetu(1802) + " " + st.meno + ", ";
                                }
                            }
                            else
                            {
                                //Info hlaska
                                if (Aplikacia.debug)
                                    sw.WriteLine("Ideálny jazdec sa nenašiel!!!");
                            }
                        }

                        if (Aplikacia.debug)
                            sw.WriteLine("---");
                    }
                }
            }

            // The log is flushed and closed before the mail is built, so it is complete even if
            // building the mail throws.
            if (Aplikacia.debug)
                sw.Flush();

            if (Aplikacia.debug)
                sw.Close();

            //Mail o prestupoch
            if (prestupy != "")
            {
                // Every entry was appended with a trailing ", ", so the last comma goes here; the
                // space left after it is removed by Trim below.
                prestupy = prestupy.Remove(prestupy.LastIndexOf(","), 1);
                // The comma before the last entry, if there is one, is swapped for sentence 1801.
                // "A, B, C, " becomes "A, B, C ", then "A, B <1801> C ", then "A, B <1801> C"
                // after Trim. With a single signing no comma is left and ciarka is -1.
                int ciarka = prestupy.LastIndexOf(",");

                if (ciarka > -1)
                {
                    prestupy = prestupy.Remove(ciarka, 1);
                    prestupy = prestupy.Insert(ciarka, " " + Aplikacia.jazyk.VratVetu(1801));
                }

                prestupy = prestupy.Trim();

                // The header image comes from the bundled graphics. The transfers text for the
                // current language is loaded first, then GenerujMail receives the player's series
                // name and the finished list.
                MemoryStream str = new MemoryStream(Aplikacia.grafika.VratData("vedenie.png"));
                Aplikacia.maily.NahrajDatabazu("Texty\\Prestupy." + Aplikacia.typ_jazyka);
                Aplikacia.maily.GenerujMail(Image.FromStream(str), new string[2] { Informacie.VratSeriuPodlaPodmienky(kar.seria).meno, prestupy });
            }
        }

        /// <summary>
        /// Adds simulated test points to each AI team. Each team gets the share of the yearly
        /// budget that matches its quality percentage, then a random amount from 75 % of that share
        /// up to just below it, added to what it already holds. The player's team gains nothing
        /// here but still appears in the log.
        /// </summary>
        public static void VygenerujOptimalneTB()
        {
            System.IO.StreamWriter sw = null;

            if (Aplikacia.debug)
                sw = System.IO.File.CreateText("logy\\TB (AI).txt");

            Random gen = new Random();
            Kariera kar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            int max = 5 * Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_pc_za_bod;
            // The yearly budget is TB_max times kalendar_testov, e.g. 50 × 4 = 200 points.
            int tb_rok = Aplikacia.db.konstanty[0].TB_max * Aplikacia.db.konstanty[0].kalendar_testov;

            foreach (Stajna st in Aplikacia.db.stajne)
            {
                //Ai len
                if (st.id != kar.stajna)
                {
                    int kvalita_stajne = Vypocty.VypocitajKvalituStajne(st.id);
                    int percenta = (int)Vypocty.VypocitajPercenta(max, kvalita_stajne);
                    // This team's share of the yearly budget for its quality percentage.
                    int tb = (int)Vypocty.VypocitajHodnotuZPercent(tb_rok, percenta);

                    //Simulacia chyb
                    int min_tbf = (int)(tb * 0.75);
                    // Next excludes its upper bound, so a share of 100 yields 75 to 99. For a
                    // share of 1, min_tbf is 0 and the result is 0; for a share of 0 both bounds
                    // are 0 and Next returns 0.
                    int tb_d = gen.Next(min_tbf, tb);
                    st.test_body = st.test_body + tb_d;
                }

                if (Aplikacia.debug)
                {
                    if (st.id == kar.stajna)
                        sw.Write("(užívateľ) ");

                    sw.WriteLine(st.meno + " = " + st.test_body + " TB");
                }
            }

            if (Aplikacia.debug)
                sw.Flush();

            if (Aplikacia.debug)
                sw.Close();
        }

        /// <summary>
        /// Spends each AI team's test points on its prototype in steps of TB_minus while more than
        /// 10 remain. The steps cycle through dizajn, kridlo1, kridlo2, podvozok, prevodovka and
        /// zavesenie, starting again from dizajn for every team. Each step raises that part by one
        /// up to a cap of 10, and the points are deducted even when the part is already at the cap.
        /// With 35 points and TB_minus = 10, dizajn, kridlo1 and kridlo2 each rise and 5 points
        /// remain.
        /// </summary>
        public static void InvestujNatestovaneTB()
        {
            System.IO.StreamWriter sw = null;

            if (Aplikacia.debug)
                sw = System.IO.File.CreateText("logy\\TB - Investovanie (AI).txt");

            Kariera kar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            foreach (Stajna st in Aplikacia.db.stajne)
            {
                // The team's prototypes: at least one is needed, and two when the first has rok 0,
                // because index 1 is then used.
                List<Prototyp> ps = Informacie.VratPrototypyPodlaPodmienky(st.id);
                int index_p = 0;

                //novy prototyp
                if (ps[0].rok == 0)
                    index_p = 1;
                else
                    index_p = 0;

                // Only AI teams spend points; the player's prototype is only logged.
                if (st.id != kar.stajna)
                {
                    //TB sú jednotlivé investicie na S P O L U

                    int cyklus = 0;
                    // Ends once 10 or fewer points remain; the remainder stays on the team.
                    while (st.test_body > 10)
                    {
                        //Dizajn
                        if (cyklus == 0)
                        {
                            if (ps[index_p].dizajn < 10)
                                ps[index_p].dizajn++;

                            st.test_body -= Aplikacia.db.konstanty[0].TB_minus;
                            cyklus++;
                        }
                        else if (cyklus == 1)
                        {
                            if (ps[index_p].kridlo1 < 10)
                                ps[index_p].kridlo1++;

                            st.test_body -= Aplikacia.db.konstanty[0].TB_minus;
                            cyklus++;
                        }
                        else if (cyklus == 2)
                        {
                            if (ps[index_p].kridlo2 < 10)
                                ps[index_p].kridlo2++;

                            st.test_body -= Aplikacia.db.konstanty[0].TB_minus;
                            cyklus++;
                        }
                        else if (cyklus == 3)
                        {
                            if (ps[index_p].podvozok < 10)
                                ps[index_p].podvozok++;

                            st.test_body -= Aplikacia.db.konstanty[0].TB_minus;
                            cyklus++;
                        }
                        else if (cyklus == 4)
                        {
                            if (ps[index_p].prevodovka < 10)
                                ps[index_p].prevodovka++;

                            st.test_body -= Aplikacia.db.konstanty[0].TB_minus;
                            cyklus++;
                        }
                        else if (cyklus == 5)
                        {
                            if (ps[index_p].zavesenie < 10)
                                ps[index_p].zavesenie++;

                            st.test_body -= Aplikacia.db.konstanty[0].TB_minus;
                            cyklus = 0;
                        }
                    }
                }

                // Logged for every team, the player's included, with next year's prototype quality
                // given as a percentage against 60.
                if (Aplikacia.debug)
                {
                    sw.WriteLine(st.meno + " (" + st.test_body + " TB) [kvalita prototypu = " + Vypocty.VypocitajPercenta(60, Vypocty.VypocitajKvalituPrototypu(st.id, Aplikacia.db.konstanty[0].rok + 1)) + "%]");
                    sw.WriteLine("dizajn = " + ps[index_p].dizajn);
                    sw.WriteLine("kridlo1 = " + ps[index_p].kridlo1);
                    sw.WriteLine("kridlo2 = " + ps[index_p].kridlo2);
                    sw.WriteLine("podvozok = " + ps[index_p].podvozok);
                    sw.WriteLine("prevodovka = " + ps[index_p].prevodovka);
                    sw.WriteLine("zavesenie = " + ps[index_p].zavesenie);

                    sw.WriteLine("---");
                }
            }

            if (Aplikacia.debug)
                sw.Flush();

            if (Aplikacia.debug)
                sw.Close();
        }

        /// <summary>
        /// Signs next-year supply contracts for engines (M), tyres (PN) and fuel (PA). With
        /// pre_uzivatela true only the player's team is handled, and a contract is added only if
        /// the team has none of that type for next year yet. With false, every other team signs
        /// without that check. Kontrola.SkontrolujMPP uses the true form.
        /// </summary>
        public static void PodpisMPP(bool pre_uzivatela)
        {
            System.IO.StreamWriter sw = null;

            if (Aplikacia.debug)
                sw = System.IO.File.CreateText("logy\\MPP (AI).txt");

            Kariera kar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            int max = 5 * Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_pc_za_bod;
            
            //Pre kazdu stajnu v seriach sa pozre na kvalitu
            foreach (Seria ser in Aplikacia.db.serie)
            {
                Random r = new Random();
                // The suppliers of each type in this series; the selection loops below index these
                // lists, so each must be non-empty.
                List<MPP> motory = Informacie.VratMppPodlaPodmienky2(ser.id, "M");
                List<MPP> pneumatiky = Informacie.VratMppPodlaPodmienky2(ser.id, "PN");
                List<MPP> palivo = Informacie.VratMppPodlaPodmienky2(ser.id, "PA");
                List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(ser.id);

                foreach (Stajna st in stajne)
                {
                    // The true form visits only the player's team; the false form visits all the
                    // others.
                    if (pre_uzivatela)
                    {
                        if (kar.stajna != st.id)
                            continue;
                    }
                    else
                    {
                        if (kar.stajna == st.id)
                            continue;
                    }

                    // pom is stored on the shared MPP objects and overwritten for each team, so it
                    // only holds while this team is handled. It is 80 minus the gap between the
                    // team percentage and the supplier's quality as a percentage of 20. A 70 %
                    // team and a supplier of quality 15 (75 %) give 80 − 5 = 75; the wider the
                    // gap, the lower the score.
                    int kvalita = (int)Vypocty.VypocitajPercenta(max, Vypocty.VypocitajKvalituStajne(st.id));

                    //Rozdiel
                    foreach (MPP m in motory)
                        m.pom = 80 - (int)Math.Abs(kvalita - Vypocty.VypocitajPercenta(20, m.kvalita)); //Vypocita rozdiel od dnesneho kvality

                    foreach (MPP p in pneumatiky)
                        p.pom = 80 - (int)Math.Abs(kvalita - Vypocty.VypocitajPercenta(20, p.kvalita)); //Vypocita rozdiel od dnesneho kvality

                    foreach (MPP o in palivo)
                        o.pom = 80 - (int)Math.Abs(kvalita - Vypocty.VypocitajPercenta(20, o.kvalita)); //Vypocita rozdiel od dnesneho kvality

                    //Podpis motoru
                    int index = 0;
                    bool hladaj = false;

                    // Walks the suppliers from index 0 and wraps back to the start. A candidate
                    // must pass three rolls in a row below its pom, and the first failed roll
                    // moves on to the next one. With pom 75 one visit succeeds about 0.75³ ≈ 42 %
                    // of the time. The loop runs until some candidate passes, so at least one
                    // supplier needs a positive pom.
                    while (!hladaj)
                    {
                        for (int x = 0; x < 3; x++)
                        {
                            if (r.Next(0, 100) < motory[index].pom)
                            {
                                if (x == 2)
                                {
                                    if (Aplikacia.debug)
                                        sw.WriteLine(st.meno + " (motor) => " + motory[index].meno + " (" + motory[index].kvalita + ")");

                                    //Podpis
                                    Z3 z3 = new Z3();
                                    z3.id = Informacie.VratMaximalneIdZ3() + 1;
                                    z3.mpp = motory[index].id;
                                    z3.stajna = st.id;
                                    z3.typ = "M";
                                    z3.rok = Aplikacia.db.konstanty[0].rok + 1;

                                    //Kontrola ci sa nahodov nepodpise niekto za userskeho...
                                    if (pre_uzivatela)
                                    {
                                        // The player's team keeps an engine contract it already
                                        // holds for next year; the search still ends either way.
                                        if (Informacie.VratMppPodlaPodmienky3(kar.stajna, "M", Aplikacia.db.konstanty[0].rok + 1) == null)
                                            Aplikacia.db.z3.Add(z3);
                                    }
                                    else
                                        Aplikacia.db.z3.Add(z3);

                                    hladaj = true;
                                }
                            }
                            else
                                break;
                        }

                        index++;

                        if (index > (motory.Count - 1))
                            index = 0;
                    }

                    //Podpis pneumatik
                    index = 0;
                    hladaj = false;

                    // The same three-roll selection as for engines, over the tyre list.
                    while (!hladaj)
                    {
                        for (int x = 0; x < 3; x++)
                        {
                            if (r.Next(0, 100) < pneumatiky[index].pom)
                            {
                                if (x == 2)
                                {
                                    if (Aplikacia.debug)
                                        sw.WriteLine(st.meno + " (pneumatiky) => " + pneumatiky[index].meno + " (" + pneumatiky[index].kvalita + ")");

                                    //Podpis
                                    Z3 z3 = new Z3();
                                    z3.id = Informacie.VratMaximalneIdZ3() + 1;
                                    z3.mpp = pneumatiky[index].id;
                                    z3.stajna = st.id;
                                    z3.typ = "PN";
                                    z3.rok = Aplikacia.db.konstanty[0].rok + 1;

                                    if (pre_uzivatela)
                                    {
                                        if (Informacie.VratMppPodlaPodmienky3(kar.stajna, "PN", Aplikacia.db.konstanty[0].rok + 1) == null)
                                            Aplikacia.db.z3.Add(z3);
                                    }
                                    else
                                        Aplikacia.db.z3.Add(z3);

                                    hladaj = true;
                                }
                            }
                            else
                                break;
                        }

                        index++;

                        if (index > (pneumatiky.Count - 1))
                            index = 0;
                    }

                    //Podpis palivo
                    index = 0;
                    hladaj = false;

                    // The same three-roll selection as for engines, over the fuel list.
                    while (!hladaj)
                    {
                        for (int x = 0; x < 3; x++)
                        {
                            if (r.Next(0, 100) < palivo[index].pom)
                            {
                                if (x == 2)
                                {
                                    if (Aplikacia.debug)
                                        sw.WriteLine(st.meno + " (palivo) => " + palivo[index].meno + " (" + palivo[index].kvalita + ")");

                                    //Podpis
                                    Z3 z3 = new Z3();
                                    z3.id = Informacie.VratMaximalneIdZ3() + 1;
                                    z3.mpp = palivo[index].id;
                                    z3.stajna = st.id;
                                    z3.typ = "PA";
                                    z3.rok = Aplikacia.db.konstanty[0].rok + 1;

                                    if (pre_uzivatela)
                                    {
                                        if (Informacie.VratMppPodlaPodmienky3(kar.stajna, "PA", Aplikacia.db.konstanty[0].rok + 1) == null)
                                            Aplikacia.db.z3.Add(z3);
                                    }
                                    else
                                        Aplikacia.db.z3.Add(z3);

                                    hladaj = true;
                                }
                            }
                            else
                                break;
                        }

                        index++;

                        if (index > (palivo.Count - 1))
                            index = 0;
                    }

                    if (Aplikacia.debug)
                        sw.WriteLine("---");
                }
            }

            if (Aplikacia.debug)
                sw.Flush();

            if (Aplikacia.debug)
                sw.Close();
        }

        /// <summary>
        /// Builds one car for each driver an AI team has in the current year, all on the same
        /// prototype. Each car starts at stav 100 with both nastavenie values at 0 and is named
        /// after the team plus its id.
        /// </summary>
        public static void VytvorMonoposty()
        {
            System.IO.StreamWriter sw = null;

            if (Aplikacia.debug)
                sw = System.IO.File.CreateText("logy\\Monoposty (AI).txt");

            Kariera kar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            foreach (Stajna st in Aplikacia.db.stajne)
            {
                if (kar.stajna != st.id)
                {
                    int index_p = 0;
                    List<Prototyp> ps = Informacie.VratPrototypyPodlaPodmienky(st.id);

                    // Uses the second prototype when the first has rok 1; the team needs at least
                    // one prototype, and two in that case.
                    if (ps[index_p].rok == 1)
                        index_p = 1;

                    List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok, st.id);

                    for (int x = 0; x < jazdci.Count; x++)
                    {
                        Monopost m = new Monopost();

                        // The id is read after the previous Add, so cars made in this loop get
                        // consecutive ids.
                        m.id = Informacie.VratMaximalneIdMonopostov() + 1;
                        m.meno = st.meno + " " + (m.id).ToString();
                        m.nastavenie1 = 0;
                        m.nastavenie2 = 0;
                        m.prototyp = ps[index_p].id;
                        m.stajna = st.id;
                        m.stav = 100;

                        Aplikacia.db.monoposty.Add(m);
                        
                        if (Aplikacia.debug)
                            sw.WriteLine(st.meno + " => " + m.meno);
                    }
                }
            }

            if (Aplikacia.debug)
                sw.Flush();

            if (Aplikacia.debug)
                sw.Close();
        }

        /// <summary>
        /// Sets every AI car below stav 100 back to 100; the player's cars keep their condition.
        /// </summary>
        public static void OpravMonoposty()
        {
            Kariera kar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            foreach (Monopost m in Aplikacia.db.monoposty)
            {
                if (m.stajna != kar.stajna && m.stav < 100)
                    m.stav = 100;
            }
        }

        /// <summary>
        /// Pairs the i-th current-year driver of each AI team in one series with its i-th car by
        /// appending Nastavenie records. There are as many pairs as cars, up to the series max, and
        /// the team needs at least that many drivers. Existing records are not removed here;
        /// OdjazdiVsetkyOstatneZavody clears the list before each call. Example: 3 cars and max 2
        /// give two pairs.
        /// </summary>
        public static void NastavNastavenia(int seria)
        {
            System.IO.StreamWriter sw = null;

            // Each call recreates this log, so after OdjazdiVsetkyOstatneZavody it holds only the
            // last series handled.
            if (Aplikacia.debug)
                sw = System.IO.File.CreateText("logy\\Nastavenia (AI).txt");

            Kariera kar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(seria);

            foreach (Stajna st in stajne)
            {
                if (st.id != kar.stajna)
                {
                    List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok, st.id);
                    List<Monopost> monoposty = Informacie.VratMonopostyPodlaPodmienky(st.id);
                    // The pair count is the car count, capped below at the series max.
                    int min = monoposty.Count;

                    //Oprava
                    if (min > Informacie.VratSeriuPodlaPodmienky(seria).max)
                        min = Informacie.VratSeriuPodlaPodmienky(seria).max;

                    for (int i = 0; i < min; i++)
                    {
                        Nastavenie n = new Nastavenie();
                        n.id = Informacie.VratMaximalneIdNastavenia() + 1;
                        n.stajna = st.id;
                        n.jazdec = jazdci[i].id;
                        n.monopost = monoposty[i].id;
                        Aplikacia.db.nastavenia.Add(n);

                        if (Aplikacia.debug)
                            sw.WriteLine(st.meno + " => " + jazdci[i].meno + " " + jazdci[i].priezvisko + " <-> " + monoposty[i].meno + " (" + monoposty[i].stav + "%)");
                    }
                }
            }

            if (Aplikacia.debug)
                sw.Flush();

            if (Aplikacia.debug)
                sw.Close();
        }

        /// <summary>
        /// Plays the current round in every series except the player's. For each series with a
        /// calendar entry this round it rebuilds the AI pairings. When the entry has typ 3 it also
        /// quick-simulates the race and mails the top three drivers with their current-year teams.
        /// </summary>
        public static void OdjazdiVsetkyOstatneZavody()
        {
            foreach (Seria s in Aplikacia.db.serie)
            {
                if (s.id != Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).seria)
                {
                    // null when the series has no event in the current round; the series is then
                    // skipped.
                    Kalendar k = Informacie.VratKalendarPodlaPodmienky2(s.id, Aplikacia.db.konstanty[0].aktualne_kolo);

                    if (k != null)
                    {
                        // Empties the whole pairing list, so after NastavNastavenia it holds only
                        // this series' AI teams.
                        Aplikacia.db.nastavenia.Clear();

                        //Najprv nastavenia
                        NastavNastavenia(s.id);

                        // Only entries of typ 3 are simulated and mailed; for the others only the
                        // pairings are rebuilt.
                        if (k.typ == 3)
                        {
                            Zavod z = Informacie.VratZavodPodlaPodmienky(k.zavod);
                            Trat t = Informacie.VratTratPodlaPodmienky(z.trat);
                            // The first three entries are read as the top three, so the simulation
                            // must return at least three.
                            List<JazdecMonopost> vysledky = SimulaciaZavodu.RychloSimulujZavod(s.id, k.zavod);

                            //Top 3

                            //Jazdec
                            Jazdec j = Informacie.VratJazdcaPodlaPodmienky(vysledky[0].jazdec);
                            // The driver's current-year contract supplies the team name shown in
                            // the mail.
                            Z1 ja_z1 = Informacie.VratZ1PodlaPodmienky1(j.id, Aplikacia.db.konstanty[0].rok);

                            //Jazdec
                            Jazdec j2 = Informacie.VratJazdcaPodlaPodmienky(vysledky[1].jazdec);
                            Z1 ja_z1_2 = Informacie.VratZ1PodlaPodmienky1(j2.id, Aplikacia.db.konstanty[0].rok);

                            //Jazdec
                            Jazdec j3 = Informacie.VratJazdcaPodlaPodmienky(vysledky[2].jazdec);
                            Z1 ja_z1_3 = Informacie.VratZ1PodlaPodmienky1(j3.id, Aplikacia.db.konstanty[0].rok);

                            //Poslanie mailu
                            MemoryStream str = new MemoryStream(Aplikacia.grafika.VratData("vedenie.png"));
                            Aplikacia.maily.NahrajDatabazu("Texty\\Vysledky." + Aplikacia.typ_jazyka);
                            Aplikacia.maily.GenerujMail(Image.FromStream(str), new string[5]{s.meno,
                                                                                             t.meno,
                                                                                             j.meno + " " + j.priezvisko + " (" + Informacie.VratStajnuPodlaPodmienky1(ja_z1.stajna).meno + ")",
                                                                                             j2.meno + " " + j2.priezvisko + " (" + Informacie.VratStajnuPodlaPodmienky1(ja_z1_2.stajna).meno + ")",
                                                                                             j3.meno + " " + j3.priezvisko + " (" + Informacie.VratStajnuPodlaPodmienky1(ja_z1_3.stajna).meno + ")"});
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives a team one main sponsor (Z2 typ 0) and z.budovy other sponsors (typ 1), all for
        /// the given year. A sponsor with hlavny 1 is a candidate for the main slot, and one with
        /// normalny 1 for the others; a sponsor can be in both lists. Draws equal to the main
        /// sponsor are repeated, so normalni needs another id whenever budovy is above 0. With
        /// budovy 0 only the main sponsor is added.
        /// </summary>
        public static void NajdiSponzorovPreStajnu(int stajna_id, int rok)
        {
            Random rnd = new Random();

            List<Sponzor> hlavni = new List<Sponzor>();
            List<Sponzor> normalni = new List<Sponzor>();

            foreach (Sponzor spo in Aplikacia.db.sponzori)
            {
                if (spo.hlavny == 1)
                    hlavni.Add(spo);

                if (spo.normalny == 1)
                    normalni.Add(spo);
            }

            Stajna st = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
            Zazemie z = Informacie.VratZazemiePodlaPodmienky(st.zazemie);
            int max = z.budovy;
            // Next excludes its upper bound, so any entry of hlavni can be drawn; the list must
            // not be empty.
            int hlavny_spon = hlavni[rnd.Next(0, hlavni.Count)].id;

            //Daj hlavneho sponzora
            Z2 vt = new Z2();
            vt.id = Informacie.VratMaximalneIdZ2() + 1;
            vt.stajna = stajna_id;
            vt.sponzor = hlavny_spon;
            vt.typ = 0;
            vt.rok = rok;
            Aplikacia.db.z2.Add(vt);

            int index = 0;

            while (index < max)
            {
                int spon = normalni[rnd.Next(0, normalni.Count)].id;

                // Only a draw different from the main sponsor counts toward max; other normal
                // sponsors may be drawn again.
                if (spon != hlavny_spon)
                {
                    vt = new Z2();
                    vt.id = Informacie.VratMaximalneIdZ2() + 1;
                    vt.stajna = stajna_id;
                    vt.sponzor = spon;
                    vt.typ = 1;
                    vt.rok = rok;
                    Aplikacia.db.z2.Add(vt);

                    index++;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// One row of a race result returned by SimulaciaZavodu.RychloSimulujZavod;
    /// OdjazdiVsetkyOstatneZavody reads jazdec from the first three rows.
    /// </summary>
    public class JazdecMonopost
    {
        /// <summary>
        /// The driver's id, resolved with Informacie.VratJazdcaPodlaPodmienky.
        /// </summary>
        public int jazdec;
        public int monopost;
        public int kvalifikacia;
        public int umiestnenie;
        public int cas;
    }
}
