using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace WRM
{
    /// <summary>
    /// Trieda obsahujúce výlučne pomocné statické metódy
    /// </summary>
    static class Simulacia
    {
        /// <summary>
        /// Vygenerovanie nových záznamov do štatistík v novej sezóne z platných záznamov v zmluvách
        /// </summary>
        public static void VygenerujNoveStatistiky()
        {
            int rok=Aplikacia.db.konstanty[0].rok;
            Z1 temp; //temp na uchovanie platných záznamov
            Statistiky pomStat; //pomocná štatistika
            Stajna pomStajna; //pomocná stajňa

            //prejdi všetky zmluvy a vygeneruj nové záznamy do štatistiky
            foreach (Jazdec jazdec in Aplikacia.db.jazdci)
            {
                // Only drivers with a contract for the current year get a record. Free drivers are
                // skipped.
                temp = Informacie.VratZ1PodlaPodmienky1(jazdec.id, rok);
                if (temp != null)
                {
                    //ak už dane štatistiky neexistujú, tak ich vygeneruj
                    if (Informacie.VratStatistikyPodlaPodmienky2(jazdec.id,rok) == null)
                    {
                        // The existence check above makes this method safe to call repeatedly.
                        // SkontrolujZmluvyNaPodpis calls it after every accepted new contract.
                        pomStat = new Statistiky();
                        // The id is the current maximum plus one, for example 57 becomes 58. The
                        // record is added before the next driver, so ids stay unique within one
                        // call.
                        pomStat.id = Informacie.VratMaximalneIdStatistik() + 1;
                        pomStat.jazdec = jazdec.id;
                        pomStat.rok = rok;
                        // The series comes from the team as it is now. The record therefore keeps
                        // the series the team raced in this season.
                        pomStajna = Informacie.VratStajnuPodlaPodmienky1(temp.stajna);
                        pomStat.stajna = temp.stajna;
                        pomStat.seria = pomStajna.seria;
                        Aplikacia.db.statistiky.Add(pomStat);
                    }
                }
            }
        }

        /// <summary>
        /// Zrušenie zmluvy s jazdcom
        /// </summary>
        /// <param name="jazdec">id jazdca</param>
        /// <param name="rok">aktualny rok</param>
        public static void ZrusZmluvuSJazdcom(int jazdec, int rok)
        {
            //vyhladaj jazdca
            Jazdec pomJazdec = Informacie.VratJazdcaPodlaPodmienky(jazdec);
            //vyhladaj zmluvu s jazdcom
            Z1 pomZmluva = Informacie.VratZ1PodlaPodmienky1(jazdec, rok);

            //vyhladaj stajnu
            Stajna pomStajna = Informacie.VratStajnuPodlaPodmienky1(pomZmluva.stajna);

            //vyhladaj financie
            Financie fin = Informacie.VratFinanciePodlaPodmienky(pomStajna.financie);

            //vyplat medzi koncom zmluvy a aktualnym rokom ostavajuci plat z fin
            if (pomZmluva.predcasne_ukoncenie == 0)
            {
                // The remaining salary counts from the current season, or from the contract's start
                // when it starts later; rok only finds the contract. For example, start 2010, dlzka 3
                // and current season 2011 charge 2 × plat. When predcasne_ukoncenie is not 0, nothing is
                // charged and the second mail template is used.
                fin.stav -= (pomZmluva.start + pomZmluva.dlzka - Math.Max(pomZmluva.start, Aplikacia.db.konstanty[0].rok)) * pomZmluva.plat;
            }

            //vymaz zmluvu z databazy
            Aplikacia.db.z1.Remove(pomZmluva);

            //pouzi aktualny vzor pozdravu v prislusnom jazyku
            if (pomZmluva.predcasne_ukoncenie == 0)
            {
                // NahrajDatabazu must run before GenerujMail, because the mail is built from the
                // template loaded last. The same order is kept everywhere below.
                Aplikacia.maily.NahrajDatabazu(@"Texty\VyhodenieJazdca1." + Aplikacia.typ_jazyka);
            }
            else
            {
                Aplikacia.maily.NahrajDatabazu(@"Texty\VyhodenieJazdca2." + Aplikacia.typ_jazyka);
            }

            MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("jazdec.png"));

            //generuj pozdrav
            Aplikacia.maily.GenerujMail(Image.FromStream(ms), pomJazdec.meno, pomJazdec.priezvisko, pomJazdec.vek.ToString(), pomStajna.meno);
        }

        /// <summary>
        /// Skontroluje zmluvy jazdcov v dočasnej databáze na podpis
        /// </summary>
        public static void SkontrolujZmluvyNaPodpis()
        {
            MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("jazdec.png"));
            // The same Z1 objects that are accepted here are also added to db.z1. They stay
            // referenced from na_podpis until VymazTemp clears that list in round 1.
            foreach (Z1 z in Aplikacia.db.temp.na_podpis)
            {
                if (z.kolo_vyjadrenia == Aplikacia.db.konstanty[0].aktualne_kolo)
                {
                    Jazdec pomJazdec = Informacie.VratJazdcaPodlaPodmienky(z.jazdec);
                    // Setting -1 marks the answer as handled, so the contract is not processed
                    // again in a later round of the season.
                    z.kolo_vyjadrenia = -1;
                    if (z.predlzenie == true) //bola ponuknuta predzlzovacia sa zmluva
                    {
                        
                        if (z.suhlasi == true) //jazdec s predĺžením súhlasi
                        {        
                            //vygeneruj nove id zmluvy s jazdcom
                            z.id = Informacie.VratMaximalneIdZ1() + 1;

                            //vymaz povodnu (stalu) zmluvu z databazy
                            Aplikacia.db.z1.Remove(Informacie.VratZ1PodlaPodmienky3(z.stara_zmluva));

                            //ulož zmluvu do databázi
                            Aplikacia.db.z1.Add(z);

                            //použij daný vzor
                            Aplikacia.maily.NahrajDatabazu(@"Texty\PredlzenieZmluvy1." + Aplikacia.typ_jazyka);

                            //vypočítaj dĺžku zmluvy
                            int dlzka = z.start + z.dlzka - Aplikacia.db.konstanty[0].rok;

                            //generuj správu
                            Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), pomJazdec.meno, pomJazdec.priezvisko, dlzka.ToString());
                        }
                        else
                        {
                            //použij daný vzor
                            Aplikacia.maily.NahrajDatabazu(@"Texty\PredlzenieZmluvy2." + Aplikacia.typ_jazyka);

                            //generuj správu
                            Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), pomJazdec.meno, pomJazdec.priezvisko);
                        }
                    }
                    else //bola ponuknuta nova zmluva
                    {
                        if (z.suhlasi == true) //jazdec suhlasi s novou zmluvou
                        {
                            //vygeneruj nove id zmluvy s jazdcom
                            z.id = Informacie.VratMaximalneIdZ1() + 1;

                            //ulož zmluvu do databázi
                            Aplikacia.db.z1.Add(z);

                            //vygeneruj nove statistiky
                            Simulacia.VygenerujNoveStatistiky();

                            //použij daný vzor
                            Aplikacia.maily.NahrajDatabazu(@"Texty\NovaZmluva1." + Aplikacia.typ_jazyka);

                            //najdi stajnu pre generovanie informacie v maile
                            Kariera pomKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
                            // The team named in the mail is the player's career team for this
                            // year, not z.stajna.
                            String stajna = Informacie.VratStajnuPodlaPodmienky1(pomKariera.stajna).meno;

                            //generuj správu
                            Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), pomJazdec.meno, pomJazdec.priezvisko, stajna);
                        }
                        else //jazdec nesuhlasi s novou zmluvou
                        {
                            //použij daný vzor
                            Aplikacia.maily.NahrajDatabazu(@"Texty\NovaZmluva2." + Aplikacia.typ_jazyka);

                            //generuj správu
                            Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), pomJazdec.meno, pomJazdec.priezvisko);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Vygenreruj meno a priezvisko jazdca na základe štátnej príslušnosti
        /// </summary>
        /// <param name="stat">štát</param>
        /// <param name="generator">random generátor</param>
        /// <returns>meno a priezvisko</returns>
        public static String[] VygenerujMenoAPriezvisko(Stat stat, Random generator)
        {
            List<String> zoznamMeno = new List<String>(); //zoznam na ukladanie mien
            List<String> zoznamPriezviska = new List<String>(); //zoznam na ukladanie priezvisk
            try
            {
                string subor;

                //načítaj mená
                if (stat.id < 10)
                {
                    // Country ids below 10 get a leading zero. For example, id 7 gives
                    // "Mena\07a.men" and id 12 gives "Mena\12a.men".
                    subor = "Mena\\0" + stat.id + "a.men";
                }
                else
                {
                    subor = "Mena\\" + stat.id + "a.men";
                }
                if (File.Exists(subor) == false)
                {
                    // A country without its own name file uses the shared 00 file.
                    subor = "Mena\\00a.men";
                }
                
                String riadok;
                // Encoding.Default is the system ANSI code page, so the name files must be stored
                // in that encoding.
                StreamReader file = new StreamReader(new FileStream(subor,
                                      FileMode.Open),Encoding.Default);

                while ((riadok = file.ReadLine()) != null)
                {
                    zoznamMeno.Add(riadok); 
                }
                file.Close();


                //načítaj priezviska
                if (stat.id < 10)
                {
                    subor = "Mena\\0" + stat.id + "b.men";
                }
                else
                {
                    subor = "Mena\\" + stat.id + "b.men";
                }
                if (File.Exists(subor) == false)
                {
                    subor = "Mena\\00b.men";
                }                

                file = new StreamReader(new FileStream(subor,
                                      FileMode.Open), Encoding.Default);

                while ((riadok = file.ReadLine()) != null)
                {
                    zoznamPriezviska.Add(riadok); 
                }
                file.Close();


                //vygeneruj meno a priezkisko a vráť ho ako pole
                String[] temp;
                // The upper bound is exclusive, so any line of the file can be picked.
                int index_meno=generator.Next(0, zoznamMeno.Count);
                int index_priezvisko = generator.Next(0, zoznamPriezviska.Count);
                temp = new String[2];
                temp[0] =zoznamMeno[index_meno];
                temp[1] = zoznamPriezviska[index_priezvisko];
                return temp;
            }
            catch (Exception exception)
            {
                // Any failure, such as a missing fallback file or an empty list, shows a message
                // box and returns null instead of a name.
                MessageBox.Show(exception.Message + " (" + exception.Source + ")", Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Vygeneruj daný počet jazdcov do databázi
        /// </summary>
        /// <param name="pocet">počet</param>
        public static void VygenerujJuniorov(int pocet)
        {
            //spočítaj počet juniorov celkovo
            int pocetNaJedno = 0;
            foreach (Stat stat in Aplikacia.db.staty)
            {
                pocetNaJedno = pocetNaJedno + stat.juniory;
            }


            //násobok jednotlivých juniorov, pomocna premenná
            int nasobok = pocet / pocetNaJedno + 1;

            //smieti sa s random
            Random generator = new Random();

            //vygeneruj zoznam pre jazdcov
            List<Stat> statyZoznam = new List<Stat>();

            //sledovanie použitím jazdcov
            List<bool> pouzite = new List<bool>();

            //naplň zoznam
            foreach (Stat stat in Aplikacia.db.staty)
            {
                // Each country appears juniory × nasobok times, so countries with more juniory are
                // drawn more often.
                for (int i = 0; i < stat.juniory * nasobok; i++)
                {
                    statyZoznam.Add(stat);
                    pouzite.Add(false);
                }
            }


            //zapis do súboru
            StreamWriter sw = null;
            // sw is created only in debug mode and stays null otherwise. Every use of sw is
            // guarded by the same flag.
            if (Aplikacia.debug == true)
            {
                sw = File.CreateText("logy\\Juniory.txt");
            }


            //vygeneruj daný počet juniorov
            for (int i = 0; i < pocet; i++)
            {
                int index = generator.Next(0, statyZoznam.Count - 1);
                while (pouzite[i] == true)
                {
                    index = generator.Next(0, statyZoznam.Count - 1);
                }
                pouzite[i] = true;

                Jazdec temp = new Jazdec();
                // The id is read again after each Add at the end of the loop, so the juniors of
                // one call get consecutive ids. The Add must stay inside the loop.
                temp.id = Informacie.VratMaximalneIdJazdca() + 1;
                String[] pom = Simulacia.VygenerujMenoAPriezvisko(statyZoznam[index], generator);
                temp.meno = pom[0];
                temp.priezvisko = pom[1];
                // Next has an exclusive upper bound, so age is 16 to 20.
                temp.vek = generator.Next(16, 21);
                temp.stat = statyZoznam[index].id;

                //predem definovana fotka
                MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("default.jpg"));
                temp.fotka = Image.FromStream(ms);

                //vygeneruj jazdca so sponzorom
                List<Sponzor> pompom = Informacie.VratSponzorovPodlaPodmienky2(statyZoznam[index], 1);
                if (pompom.Count > 0)
                {
                    temp.sponzor = pompom[generator.Next(pompom.Count)].id;
                }

                Atributy pomAt = new Atributy();
                pomAt.id = Informacie.VratMaximalneIdAtributov() + 1;
                pomAt.jazdec = temp.id;
                // Starting attributes are 1 to 4 each. Potential, set below, is 15 to 19.
                pomAt.rychlost = generator.Next(1, 5);
                pomAt.predbiehanie = generator.Next(1, 5);
                pomAt.spolahlivost = generator.Next(1, 5);
                pomAt.testovanie = generator.Next(1, 5);
                pomAt.potencial = generator.Next(15, 20);

                Aplikacia.db.jazdci.Add(temp);
                Aplikacia.db.atributy.Add(pomAt);

                //zapíš log o vygenerovaní
                if (Aplikacia.debug == true)
                {
                    Sponzor pomSpon = Informacie.VratSponzoraPodlaPodmienky1(temp.sponzor);
                    Stat pomStat = Informacie.VratStatPodlaPodmienky(temp.stat);
                    sw.Write("(" + temp.id + ") " + temp.meno + " " + temp.priezvisko);
                    sw.WriteLine(", " + temp.vek + " rokov, " + pomStat.meno);
                    if (pomSpon != null) sw.Write(", " + pomSpon.meno);
                    sw.Write("Rýchlosť: " + pomAt.rychlost + "(" + Vypocty.VypocitajPercenta(20, pomAt.rychlost) + "%), Predbiehanie: " + pomAt.predbiehanie + "(" + Vypocty.VypocitajPercenta(20, pomAt.predbiehanie) + "%)");
                    sw.WriteLine(", Spoľahlivosť: " + pomAt.spolahlivost + "(" + Vypocty.VypocitajPercenta(20, pomAt.spolahlivost) + "%), Testovanie: " + pomAt.testovanie + "(" + Vypocty.VypocitajPercenta(20, pomAt.testovanie) + "%)");
                    sw.WriteLine("Potenciál: " + pomAt.potencial + "(" + Vypocty.VypocitajPercenta(20, pomAt.potencial) + "%)");
                    sw.WriteLine("---");
                }
            }

            if (Aplikacia.debug == true)
            {
                // Flush runs before Close so that the whole log is written.
                sw.Flush();
            }
            if (Aplikacia.debug == true)
            {
                sw.Close();
            }
        }

        /// <summary>
        /// Vygeneruj daný počet zamestancov jednotlivych typov
        /// </summary>
        public static void VygenerujZamestnancov()
        {
            //smieti sa s random
            Random generator = new Random();

            //vygeneruj zoznam pre zamestancov
            List<Stat> statyZoznam = new List<Stat>();

            //sledovanie použitím jazdcov
            List<bool> pouzite = new List<bool>();

            //naplň zoznam
            foreach (Stat stat in Aplikacia.db.staty)
            {
                for (int i = 0; i < stat.juniory; i++)
                {
                    statyZoznam.Add(stat);
                    pouzite.Add(false);
                }
            }

            //vymaz všetky dostupny zamestancov aktualne v databaze
            Aplikacia.db.temp.lekari.Clear();
            Aplikacia.db.temp.mechanici.Clear();
            Aplikacia.db.temp.meteorologovia.Clear();
            Aplikacia.db.temp.scouti.Clear();

            //vygeneruj daný počet zamestancov
            for (int i = 0; i < 20; i++)
            {
                int typ;
                // i from 0 to 19 yields five of each type: doctors for 0 to 4, mechanics for 5 to
                // 9, meteorologists for 10 to 14 and scouts for 15 to 19.
                if (i < 5) //lekar
                {
                    typ = 1;
                }
                else if (i < 10)//mechanik
                {
                    typ = 2;
                }
                else if (i < 15)//meteorológ
                {
                    typ = 3;
                }
                else//scout
                {
                    typ = 4;
                }
                
                int index = generator.Next(0, statyZoznam.Count - 1);
                while (pouzite[i] == true)
                {
                    index = generator.Next(0, statyZoznam.Count - 1);
                }
                pouzite[i] = true;

                Zamestnanec temp = new Zamestnanec();
                String[] meno = Simulacia.VygenerujMenoAPriezvisko(statyZoznam[index], generator);
                temp.meno = meno[0];
                temp.priezvisko = meno[1];
                // Staff ages are 30 to 49, kvalita is 5 to 19 and potencial is 0 to 19.
                temp.vek = generator.Next(30, 50);
                temp.stat = statyZoznam[index].id;
                temp.zamestanie = typ;
                temp.kvalita = generator.Next(5, 20);
                temp.potencial = generator.Next(0, 20);
                temp.koniec = 0;

                if (typ == 1)
                {
                    Aplikacia.db.temp.lekari.Add(temp);
                }
                else if (typ == 2)
                {
                    Aplikacia.db.temp.mechanici.Add(temp);
                }
                else if (typ == 3)
                {
                    Aplikacia.db.temp.meteorologovia.Add(temp);
                }
                else
                {
                    Aplikacia.db.temp.scouti.Add(temp);
                }
            }
        }

        /// <summary>
        /// Vygeneruj optimálny počet juniormov, aby sa zaplnila databáze
        /// </summary>
        public static void VygenerujOptimalnyPocetJuniorov()
        {
            int pocet = Aplikacia.db.jazdci.Count;
            // This tops the driver pool up to 100. For example, 87 drivers lead to 13 new juniors,
            // and 100 or more lead to none.
            pocet = 100 - pocet;
            if (pocet > 0)
            {
                Simulacia.VygenerujJuniorov(pocet);
            }
        }

        /// <summary>
        /// Vypočíta a rozdelí medzi sérii peniaze za televízne vysielanie
        /// </summary>
        public static void VypocitajTeleviznePrava(int seria)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            // celkovo divides the pot equally among the series' teams with integer division. For
            // example, tv_prava_za_bod 100000, kvalita 8 and 5 teams give 160000 each. A series
            // with no teams throws DivideByZeroException.
            int celkovo = 0; //celkovo stajni v danej sérii
            foreach (Stajna stajna in Aplikacia.db.stajne)
            {
                if (stajna.seria == seria)
                {
                    celkovo++;
                }
            }

            //najdi sériu
            Seria serie = Informacie.VratSeriuPodlaPodmienky(seria);

            //vypočítaj koľko peňazí dostane neutrálna stajňa
            int peniaze = Aplikacia.db.ekonomika[0].tv_prava_za_bod * serie.kvalita / celkovo;

            //odošli peniaze neutral
            Financie fin;
            // Only the player's team is credited. The finances of other teams in the series stay
            // unchanged.
            foreach (Stajna stajna in Aplikacia.db.stajne)
            {
                if (stajna.seria == seria)
                {
                    fin = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
                    if (stajna.id == kariera.stajna)
                    {
                        fin.stav = fin.stav + peniaze;
                    }
                }
            }

            //posli maily
            if (kariera.seria == seria)
            {
                MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("vedenie.png"));

                Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
                
                // The mail shows both the full pot of the series and the team's share.
                String temp = Informacie.VratRetazecPenazi(Aplikacia.db.ekonomika[0].tv_prava_za_bod * serie.kvalita);

                Aplikacia.maily.NahrajDatabazu(@"Texty\TV." + Aplikacia.typ_jazyka);
                Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), Aplikacia.db.konstanty[0].rok.ToString(), temp, serie.meno, stajna.meno, Informacie.VratRetazecPenazi(peniaze));
            }
        }

        /// <summary>
        /// Vypočíta a rozdelí medzi sérii peniaze za televízne vysielanie za všetky série
        /// </summary>
        public static void VypocitajVsetkyTVPrava()
        {
            foreach (Seria serie in Aplikacia.db.serie)
            {
                Simulacia.VypocitajTeleviznePrava(serie.id);
            }
        }

        /// <summary>
        /// Vypočítať bonus testovacích bodov na základe okruhu a tunela
        /// </summary>
        public static void VypocitajBonusTestovacichBodov()
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("tim.png"));

            //najdi zazemie a vypocitaj bonus bodu pre danu stajnu
            foreach (Stajna stajna in Aplikacia.db.stajne)
            {
                Zazemie zazemie = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);

                int suma = zazemie.okruh + zazemie.tunel;
                // The sum of okruh and tunel sets the share of TB_bonus the team receives. The
                // percentage and the bonus are both truncated to int.
                int percenta = (int)Vypocty.VypocitajPercenta(10, suma);
                int bonus = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.konstanty[0].TB_bonus, percenta);

                // The test points are reset each season, so points left over from the previous
                // season are lost.
                stajna.test_body = 0;
                stajna.test_body = stajna.test_body + bonus;

                //posli maily
                if (stajna.id == kariera.stajna)
                {
                    Aplikacia.maily.NahrajDatabazu(@"Texty\TestovanieBonus." + Aplikacia.typ_jazyka);
                    Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), Aplikacia.db.konstanty[0].rok.ToString(), stajna.meno, bonus.ToString(), Aplikacia.jazyk.VratVetu(406));
                }
            }
        }

        /// <summary>
        /// Odpočíta plat každému jazdcovy za jedno kolo (v aktuálnom roku)
        /// </summary>
        public static void OdpocitajPlatyJazdcovZaJednoKolo()
        {
            Kariera pomKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            int rok = Aplikacia.db.konstanty[0].rok;
            int maxkalendar = Aplikacia.db.konstanty[0].kalendar_max;

            //iteruj celý zoznam jazdcov
            foreach (Jazdec jazdec in Aplikacia.db.jazdci)
            {
                Z1 temp = Informacie.VratZ1PodlaPodmienky1(jazdec.id, rok);
                if (temp != null && temp.stajna == pomKariera.stajna)
                {
                    Stajna pomStajna = Informacie.VratStajnuPodlaPodmienky1(temp.stajna);
                    Financie fin = Informacie.VratFinanciePodlaPodmienky(pomStajna.financie);
                    // The annual salary is split evenly over kalendar_max rounds with integer
                    // division. For example, 1000000 / 16 gives 62500 per round, and any remainder
                    // is never charged. Only the player's team pays.
                    fin.stav = fin.stav - temp.plat / maxkalendar;
                    //prvy rok hneď pocitaj domček a auto
                    if (Aplikacia.db.konstanty[0].aktualne_kolo == 1 && temp.dom_a_auto == 1)
                    {
                        fin.stav -= 200000;

                        MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("jazdec.png"));

                        //generuj pozdrav
                        Aplikacia.maily.NahrajDatabazu(@"Texty\DomAuto." + Aplikacia.typ_jazyka);
                        Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), jazdec.meno, jazdec.priezvisko, Aplikacia.db.konstanty[0].rok.ToString(), Informacie.VratRetazecPenazi(200000L));
                    }
                }
            }
        }

        /// <summary>
        /// Odpočíta plat každému zamestancovy za jedno kolo (v aktuálnom roku)
        /// </summary>
        public static void OdpocitajPlatyZamestnancovZaJednoKolo()
        {
            Kariera pomKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            //iteruj cez všetky zamestnania
            foreach (Zamestnanie zamestanie in Aplikacia.db.zamestanie)
            {
                //iteruj cez všetky stajne
                foreach (Stajna stajna in Aplikacia.db.stajne)
                {
                    Z4 pom = Informacie.VratZ4PodlaPodmienky(stajna.id, zamestanie.id, Aplikacia.db.konstanty[0].rok);
                    if (pom != null && pom.stajna == pomKariera.stajna)
                    {
                        Financie fin = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
                        // Staff salaries use the same per-round split and are charged only to the
                        // player's team.
                        fin.stav = fin.stav - pom.plat / Aplikacia.db.konstanty[0].kalendar_max;
                    }
                }
            }
        }

        /// <summary>
        /// Do stavu financií pripočítaj za daný rok výhry zo súčasných zmlúv so sponzormi
        /// </summary>
        public static void PripocitajPeniazeZaSponzoringZaJednoKolo()
        {
            int rok = Aplikacia.db.konstanty[0].rok;
            int maxkalendar = Aplikacia.db.konstanty[0].kalendar_max;
            Kariera pomKariera = Informacie.VratKarieruPodlaPodmienky(rok);

            //pre každú zmluvu so sponzorom prisľúhajúcu danému roku
            int peniaze; //premenná pomocná pre výpočet peňazi od sponzorov
            Stajna pomStajna; //premenná spomocná pre výpočet stajné
            Financie pomFin; //premenná pomocná pre výpočet financií
            foreach (Z2 zmluva in Aplikacia.db.z2)
            {
                if (zmluva.rok == rok)
                {
                    if (zmluva.typ == 0) peniaze = Vypocty.VypocitajPeniazeOdSponzora(zmluva.sponzor, pomKariera.seria, true);
                    else peniaze = Vypocty.VypocitajPeniazeOdSponzora(zmluva.sponzor, pomKariera.seria, false);

                    //najdi stajnu (iba pre monoposty používateľa)
                    if (zmluva.stajna == pomKariera.stajna)
                    {
                        pomStajna = Informacie.VratStajnuPodlaPodmienky1(zmluva.stajna);
                        pomFin = Informacie.VratFinanciePodlaPodmienky(pomStajna.financie);
                        // The income is computed for every contract this year but credited only to
                        // the player's team, at one kalendar_max-th per round.
                        pomFin.stav = pomFin.stav + peniaze / maxkalendar;
                    }
                }
            }
        }

        /// <summary>
        /// Do stavu financií pripočítaj za daný rok výhry zo súčasných zmlúv jazdeckych sponzorov
        /// </summary>
        public static void PripocitajPeniazeZaJazdeckySponzoringZaJednoKolo()
        {
            int rok = Aplikacia.db.konstanty[0].rok;
            int maxkalendar = Aplikacia.db.konstanty[0].kalendar_max;
            Kariera pomKariera = Informacie.VratKarieruPodlaPodmienky(rok);

            //najdi všetkych jazdcov danej stajne
            List<Jazdec> jazdci = Informacie.VratJazdcovPodlaPodmenky2(rok, pomKariera.stajna);
            int celkovo = 0; //celkovo peniaze prijaté v danom roku od sponzorov

            //prejde cez všetkych jazdcov a pripočíta im peniaze ich sponzora
            int peniaze; //premenná spomocná
            Stajna pomStajna; //premenná pomocná
            Financie pomFin; //premenná pomocná

            foreach (Jazdec jazdec in jazdci)
            {
                // A sponzor value of 0 means the driver has no personal sponsor.
                if (jazdec.sponzor != 0)
                {
                    peniaze = Vypocty.VypocitajPeniazeOdJazdeckehoSponzora(jazdec.sponzor, pomKariera.seria);
                    pomStajna = Informacie.VratStajnuPodlaPodmienky1(pomKariera.stajna);
                    pomFin = Informacie.VratFinanciePodlaPodmienky(pomStajna.financie);
                    pomFin.stav = pomFin.stav + peniaze / maxkalendar;
                    // celkovo adds up full annual amounts, so the round 1 mail reports the season
                    // total, not the per-round credit.
                    celkovo += peniaze;
                }
            }

            //generuj maily iba pre 1. kolo
            if (Aplikacia.db.konstanty[0].aktualne_kolo == 1)
            {
                MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("jazdec.png"));

                //použij danú hlavičku zálohy emailu
                Aplikacia.maily.NahrajDatabazu(@"Texty\JazdeckySponzor." + Aplikacia.typ_jazyka);

                //vygeneruj mail
                Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), Aplikacia.db.konstanty[0].rok.ToString(), Informacie.VratRetazecPenazi(celkovo) );
            }
        }

        /// <summary>
        /// Vymaž zo zozname bývalých monopostov na konci sezóny súčasné monoposty
        /// </summary>
        public static void ZnicVsetkyMonoposty()
        {
            Aplikacia.db.monoposty.Clear();
        }

        /// <summary>
        /// Každý rok aktualizuj prototypy, ktoré sú v prebiehajúcom vývoji
        /// </summary>
        public static void AktualizujPrototypy()
        {
            //prejdi zoznamom prototypov
            foreach (Prototyp polozka in Aplikacia.db.prototypy)
            {
                //ak testy už boli v 2. roku, vráť ho na začiatok
                if (polozka.rok == 1)
                {
                    // The state toggles between 0 and 1. Any value other than 1 moves to 1 and
                    // zeroes every part.
                    polozka.rok = 0;
                }
                //prejdi do nastavenia v 2. roku
                else
                {
                    polozka.rok = 1;
                    polozka.dizajn = 0;
                    polozka.prevodovka = 0;
                    polozka.kridlo1 = 0;
                    polozka.kridlo2 = 0;
                    polozka.podvozok = 0;
                    polozka.zavesenie = 0;
                }
            }
        }

        /// <summary>
        /// Každý rok jazdcovi so zmluvou, ktorý má potenciál >=10, náhodne zvýš kvalitu atributov
        /// Každý rok jazdcovi, ktorý má potenciál <10, náhodne zníž kvalitu atributov
        /// Každý rok jazdcovi o jedno zvýš vek
        /// </summary>
        public static void PrepocitajAtributyAVek()
        {
            Random generator = new Random();
            foreach (Jazdec jazdec in Aplikacia.db.jazdci)
            {

                // Every driver must have an Atributy record, because it is used without a null
                // check.
                Atributy atributy = Informacie.VratAtributyPodlaPodmienky(jazdec.id);

                //ak je jazdec platný, tak sa šmiardi na rozvoj, prípadne úpadok jeho atribútov
                if (Informacie.VratZ1PodlaPodmienky1(jazdec.id, Aplikacia.db.konstanty[0].rok) != null && atributy.potencial >= 10)
                {
                    //porovnaj potenciál s náhodou
                    // Each attribute rises with chance (potencial − 9) / 10, for example 30% at
                    // potencial 12 and always from 19 up. Attributes never go above 20.
                    if (generator.Next(10, 20) <= atributy.potencial && atributy.rychlost < 20)
                    {
                        atributy.rychlost++;
                    }
                    if (generator.Next(10, 20) <= atributy.potencial && atributy.predbiehanie < 20)
                    {
                        atributy.predbiehanie++;
                    }
                    if (generator.Next(10, 20) <= atributy.potencial && atributy.spolahlivost < 20)
                    {
                        atributy.spolahlivost++;
                    }
                    if (generator.Next(10, 20) <= atributy.potencial && atributy.testovanie < 20)
                    {
                        atributy.testovanie++;
                    }
                }

                //ak jazdec ma nízky potenciál, tak mu zníž jeho atribúty
                if (atributy.potencial < 10)
                {
                    // When potencial is below 10, each attribute drops with chance (10 −
                    // potencial) / 10, for example 30% at potencial 7. Attributes never go below
                    // 1, and this applies with or without a contract.
                    if (generator.Next(0, 10) >= atributy.potencial && atributy.rychlost > 1)
                    {
                        atributy.rychlost--;
                    }
                    if (generator.Next(0, 10) >= atributy.potencial && atributy.predbiehanie > 1)
                    {
                        atributy.predbiehanie--;
                    }
                    if (generator.Next(0, 10) >= atributy.potencial && atributy.spolahlivost > 1)
                    {
                        atributy.spolahlivost--;
                    }
                    if (generator.Next(0, 10) >= atributy.potencial && atributy.testovanie > 1)
                    {
                        atributy.testovanie--;
                    }
                }

                //zvýš vek
                jazdec.vek++;

                //zníž potenciál po dosiahnutí veku 21
                if (jazdec.vek > 21 && atributy.potencial > 0)
                {
                    atributy.potencial--;
                }
            }
        }

        /// <summary>
        /// Simuluj koniec kariér starších jazdcov s nízkym potenciálom
        /// </summary>
        public static void SimulujKoniecKarierJazdcov()
        {
            //generátor náhody
            Random generator = new Random();

            //pomocný list na ukladanie jazdcov 2x skončených
            List<int> skonceni = new List<int>();

            //pomocná premenná - aktuálny rok
            int rok = Aplikacia.db.konstanty[0].rok;

            //pomocný string pre maily
            String pomString = "";
            bool medzera = false;
            bool dvojbodka = false;

            //prejdi zoznam jazdcov a podľa potenciálu a veku a šťastia ukonči kariéru
            foreach (Jazdec jazdec in Aplikacia.db.jazdci)
            {
                //zisti, či sa dany jazdec už nevzdal kariery
                if (jazdec.koniec == 0)
                {
                    // Only drivers older than 30 can start to retire.
                    if (jazdec.vek > 30)
                    {
                        //zisti atributy
                        Atributy atribut = Informacie.VratAtributyPodlaPodmienky(jazdec.id);
                        //jazdci s nízkym potenciálom sa skor vzdávajú
                        if (atribut.potencial < 10 && generator.Next(0, 10) > atribut.potencial)
                        {
                            // medzera means at least one driver retired this run. dvojbodka means
                            // at least two, which decides whether the last comma is replaced
                            // below.
                            if (medzera == true)
                            {
                                dvojbodka = true;
                            }
                            medzera = true;

                            //označ jazdca, skráť mu zmluvu, ak je platná a ulož údaje do pomocnej premennej
                            jazdec.koniec = 1;
                            Z1 zmluva = Informacie.VratZ1PodlaPodmienky1(jazdec.id, rok);
                            if (zmluva != null)
                            {
                                // kolko is the number of seasons left including this one. For
                                // example, start 2010, dlzka 5 and rok 2012 give kolko 3, dlzka
                                // becomes 3, and the contract ends with the 2012 season.
                                int kolko = zmluva.start + zmluva.dlzka - rok;
                                if (kolko > 1)
                                {
                                    zmluva.dlzka = zmluva.dlzka - (kolko - 1);
                                }
                            }
                            if (pomString == "")
                            {
                                pomString = pomString + jazdec.meno + " " + jazdec.priezvisko + " (" + jazdec.vek + ") ";
                            }
                            else
                            {
                                pomString = pomString + ", " + jazdec.meno + " " + jazdec.priezvisko + " (" + jazdec.vek + ") ";
                            }
                        }
                    }
                }
                //vymaž skonceneho 2x jazdca zo zoznamu jazdcov a uloz ho do pomocnej premmenej
                else if (jazdec.koniec == 1)
                {
                    // Marked drivers are only collected here. Removing them from jazdci inside
                    // this foreach would throw InvalidOperationException, so they are removed
                    // after the loop.
                    skonceni.Add(jazdec.id);
                }
            }

            //zobraz hlásenie a vympi z databazi ich údaje
            if (medzera == true)
            {
                if (dvojbodka == true)
                {
                    // Each name ends with "(age) ". The last ", " separator is swapped for
                    // sentence 1801 of the language table, and the trailing space is trimmed
                    // before the period is added.
                    int index = pomString.LastIndexOf(",");
                    pomString = pomString.Remove(index, 1);
                    pomString = pomString.Insert(index, Aplikacia.jazyk.VratVetu(1801));
                    pomString = pomString.TrimEnd();
                }
                MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("jazdec.png"));

                //použij danú hlavičku zálohy emailu
                Aplikacia.maily.NahrajDatabazu(@"Texty\KonciaSKarierou." + Aplikacia.typ_jazyka);

                //vygeneruj mail
                Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), Aplikacia.db.konstanty[0].rok.ToString(), pomString + ".");
            }

            foreach (int identifikator in skonceni)
            {
                Jazdec jazdec = Informacie.VratJazdcaPodlaPodmienky(identifikator);
                Aplikacia.db.jazdci.Remove(jazdec);
            }
        }

        /// <summary>
        /// V aktuálnom roku zruší neplatné zmluvy so sponzormi na dalsi rok
        /// </summary>
        public static void ZrusNeplatneBuduceZmluvyZoSponzormi()
        {
            int rok  = Aplikacia.db.konstanty[0].rok;
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(rok);
            Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
            Zazemie zazemie = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);
            List<Sponzor> sponzori = Informacie.VratSponzorovPodlaPodmienky3(stajna.id, rok + 1, false);
            // Next-year sponsor contracts above the zazemie.budovy limit are dropped, the last one
            // in the list first. The list is read again after each removal. For example, 5
            // contracts and budovy 3 lose the last two.
            while (sponzori.Count > zazemie.budovy)
            {
                Z2 zmluva = Informacie.VratZ2PodlaPodmienky1(stajna.id, sponzori[sponzori.Count - 1].id, rok + 1);
                Aplikacia.db.z2.Remove(zmluva);
                sponzori = Informacie.VratSponzorovPodlaPodmienky3(stajna.id, rok + 1, false);
            }
        }

        /// <summary>
        /// V aktuálnom roku vygeneruj ponuku na zmluvy zo sponzormi pre uživatelovu stajňu v sledovanej seriií na ďalšiu sezónu
        /// </summary>
        public static void VygenerujSponzorovPreUzivatelovuStajnu()
        {
            Random random = new Random();

            //generuj náhodný záujem zo sponzormi pre budúci rok
            Z2 pom;
            int vysledok;
            foreach (Sponzor sponzor in Aplikacia.db.sponzori)
            {
                pom = Informacie.VratZ2PodlaPodmienky2(sponzor.id, Aplikacia.db.konstanty[0].rok + 1);

                //ak sponzor s vybranou stajnou uživateľa nemá zmluvu, tak sa mu zvýši a alebo zníži záujem s malou pravdepodbnosťou, ale ak to je začiatok novej sezóny, tak zisk je 0
                if (pom == null && Aplikacia.db.konstanty[0].aktualne_kolo > 1)
                {
                    // Interest drifts by −1, 0 or +1 and is kept between 0 and 3. It is set to 0
                    // in round 1 or when the sponsor already has a contract for next year.
                    vysledok = random.Next(-1, 2);
                    sponzor.zaujem += vysledok;
                    if (sponzor.zaujem < 0) sponzor.zaujem = 0;
                    else if (sponzor.zaujem > 3) sponzor.zaujem = 3;
                }

                //ak sponzor je zmluvný na ďaľši rok, tak mu vynuluj jeho zýujem
                else
                {
                    sponzor.zaujem = 0;
                }
            }
        }

        /// <summary>
        /// V aktuálnom roku vygeneruj ponuku na zmluvy s dodávateľmi motorov, pneumatík a padliciek v sledovanej seriií na ďalšiu sezónu
        /// </summary>
        public static void VygenerujVyrobcovPreUzivatelovuStajnu()
        {
            Random random = new Random();

            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            Z3 zmluva;
            int vysledok;

            //GENEROVANIE MOTOROV                             
            List<MPP> motory = Informacie.VratMppPodlaPodmienky2(kariera.seria, "M");
            motory.Sort(Informacie.MppComparerKvalita);
            int pocetVolnychMiest;
            int pocetLudi;
            foreach (MPP motor in motory)
            {
                pocetVolnychMiest = Informacie.VratPocetDostupnychMiest(motor.id, kariera.seria);
                pocetLudi = Informacie.VratPocetZmluv3PodlaPodmienky1(motor.id, kariera.seria, Aplikacia.db.konstanty[0].rok + 1);

                // Interest drifts only while the supplier still has free places for next year. A
                // full supplier, or round 1, resets it to 0.
                if (pocetVolnychMiest - pocetLudi > 0 && Aplikacia.db.konstanty[0].aktualne_kolo > 1)
                {
                    vysledok = random.Next(-1, 2);
                    motor.zaujem += vysledok;
                    if (motor.zaujem < 0) motor.zaujem = 0;
                    else if (motor.zaujem > 3) motor.zaujem = 3;
                }
                else
                {
                    motor.zaujem = 0;
                }
            }

            if (Aplikacia.db.konstanty[0].aktualne_kolo > 1)
            {
                // After round 1, the motor sorted last by MppComparerKvalita always gets interest
                // 3. The series must have at least one motor, or the index is −1.
                motory[motory.Count - 1].zaujem = 3;
            }


            //GENEROVANIE PNEUMATIK
            List<MPP> pneuamtiky = Informacie.VratMppPodlaPodmienky2(kariera.seria, "PN");
            pneuamtiky.Sort(Informacie.MppComparerKvalita);
            foreach (MPP pneu in pneuamtiky)
            {
                pocetVolnychMiest = Informacie.VratPocetDostupnychMiest(pneu.id, kariera.seria);
                pocetLudi = Informacie.VratPocetZmluv3PodlaPodmienky1(pneu.id, kariera.seria, Aplikacia.db.konstanty[0].rok + 1);

                if (pocetVolnychMiest - pocetLudi > 0 && Aplikacia.db.konstanty[0].aktualne_kolo > 1)
                {
                    vysledok = random.Next(-1, 2);
                    pneu.zaujem += vysledok;
                    if (pneu.zaujem < 0) pneu.zaujem = 0;
                    else if (pneu.zaujem > 3) pneu.zaujem = 3;
                }
                else
                {
                    pneu.zaujem = 0;
                }
            }

            if (Aplikacia.db.konstanty[0].aktualne_kolo > 1)
            {
                // The same rule applies to tyres: the last tyre in the sort gets 3, and at least
                // one tyre is required.
                pneuamtiky[pneuamtiky.Count - 1].zaujem = 3;
            }

            //GENEROVANIE PADLIC
            List<MPP> padlice = Informacie.VratMppPodlaPodmienky2(kariera.seria, "PA");
            padlice.Sort(Informacie.MppComparerKvalita);
            foreach (MPP padlica in padlice)
            {
                pocetVolnychMiest = Informacie.VratPocetDostupnychMiest(padlica.id, kariera.seria);
                pocetLudi = Informacie.VratPocetZmluv3PodlaPodmienky1(padlica.id, kariera.seria, Aplikacia.db.konstanty[0].rok + 1);

                if (pocetVolnychMiest - pocetLudi > 0 && Aplikacia.db.konstanty[0].aktualne_kolo > 1)
                {
                    vysledok = random.Next(-1, 2);
                    padlica.zaujem += vysledok;
                    if (padlica.zaujem < 0) padlica.zaujem = 0;
                    else if (padlica.zaujem > 3) padlica.zaujem = 3;
                }
                else
                {
                    padlica.zaujem = 0;
                }
            }

            if (Aplikacia.db.konstanty[0].aktualne_kolo > 1)
            {
                // The same rule applies to padlice: the last one in the sort gets 3, and at least
                // one is required.
                padlice[padlice.Count - 1].zaujem = 3;
            }
        }

        /// <summary>
        /// Vymaž všetky testovania z kalendáru
        /// </summary>
        public static void VymazZKalendaraVsetkyTestovania()
        {
            // Entries are collected first and removed afterwards, because removing from kalendar
            // inside its foreach would throw.
            List<Kalendar> vsetkypom = new List<Kalendar>();
            foreach (Kalendar kolo in Aplikacia.db.kalendar)
            {
                if (kolo.typ == 2)
                {
                    vsetkypom.Add(kolo);
                }
            }

            foreach (Kalendar kolo in vsetkypom)
            {
                Aplikacia.db.kalendar.Remove(kolo);
            }
        }

        /// <summary>
        /// Funkcia, ktora pomoze vedeniu pri zlych financoch
        /// </summary>
        public static void PomocVedeniaPriZlychFinanciach()
        {
            //vyzískaj kariéru používateľa
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            //vyzískaj stajňu používateľa
            Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);

            //vyzískaj financie stajne
            Financie fin = Informacie.VratFinanciePodlaPodmienky(stajna.financie);

            // Help is given once at −25000000 or below: the balance is reset to 0 and
            // vedenie_financie becomes 1. A second fall only sends a mail and sets 2. After that
            // nothing happens.
            if (fin.stav <= -25000000 && Aplikacia.db.temp.vedenie_financie == 0)
            {
                fin.stav = 0;
                Aplikacia.db.temp.vedenie_financie = 1;

                MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("tim.png"));

                Aplikacia.maily.NahrajDatabazu(@"Texty\Financie1." + Aplikacia.typ_jazyka);
                Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms));
            }
            else if (fin.stav <= -25000000 && Aplikacia.db.temp.vedenie_financie == 1)
            {
                Aplikacia.db.temp.vedenie_financie = 2;

                MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("tim.png"));

                Aplikacia.maily.NahrajDatabazu(@"Texty\Financie2." + Aplikacia.typ_jazyka);
                Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms));
            }
        }

        /// <summary>
        /// V posledné kolo pre každú sériu zapíš umiestnenia jazdcov v štatistikách
        /// </summary>
        public static void ZapisDoStatistikFinalneUmiestnenieJazdcov()
        {
            //každú sériu jedna po dobe prebehni
            foreach (Seria seria in Aplikacia.db.serie)
            {
                //iba tie stajne v série, ktore sú aktualne platne
                List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(seria.id);

                //pre každú sériu je potrebné skopírovať všetkých jazdcov do pomocného zoznamu
                List<Jazdec> all = new List<Jazdec>();

                //pozberaj všetkých jazdcov stajni danej série
                foreach (Stajna stajna in stajne)
                {
                    List<Jazdec> pomJazdci = Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok, stajna.id);
                    foreach (Jazdec jazdec in pomJazdci)
                    {
                        all.Add(jazdec);
                    }
                }

                //zorad danym smerom
                all.Sort(Informacie.JazdecComparerBody);

                //zapíš do aktuálnych štatistík umiestnenia všetkých jazdcov
                int i = 1;
                // Places run from 1 in sorted order across all teams in the series, and each
                // driver gets a different number. Every driver needs a statistics record for this
                // year, or temp is null.
                foreach (Jazdec jazdec in all)
                {
                    Statistiky temp = Informacie.VratStatistikyPodlaPodmienky2(jazdec.id, Aplikacia.db.konstanty[0].rok);
                    temp.umiestnenie = i;
                    i++;
                }
            }
        }

        /// <summary>
        /// V posledné kolo pre každú sériu zapíš umiestnenia jazdcov a stajní v histórii
        /// </summary>
        public static void ZapisDoHistorieFinalneUmiestnenia()
        {
            //každú sériu jedna po dobe prebehni
            foreach (Seria seria in Aplikacia.db.serie)
            {
                //iba tie stajne v série, ktore sú aktualne platne
                List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(seria.id);

                //zorad danym smerom
                stajne.Sort(Informacie.StajnaComparerBody);

                //pre každú sériu je potrebné skopírovať všetkých jazdcov do pomocného zoznamu
                List<Jazdec> all = new List<Jazdec>();

                //pozberaj všetkých jazdcov stajni danej série
                foreach (Stajna stajna in stajne)
                {
                    List<Jazdec> pomJazdci = Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok, stajna.id);
                    foreach (Jazdec jazdec in pomJazdci)
                    {
                        all.Add(jazdec);
                    }
                }

                //zorad danym smerom
                all.Sort(Informacie.JazdecComparerBody);

                //zapíš do histórie prvého jazdca a stajňu
                Historia pom = new Historia();
                pom.id = Informacie.VratMaximalneIdHistorie() + 1;
                pom.rok = Aplikacia.db.konstanty[0].rok;
                pom.seria = seria.id;
                // The first team and first driver after sorting are recorded. Every series needs
                // at least one valid team and one driver.
                pom.stajna = stajne[0].meno;
                pom.jazdec = all[0].meno + " " + all[0].priezvisko;
                Aplikacia.db.historia.Add(pom);
            }
        }

        /// <summary>
        /// Simuluj reklamné akcie pre stajnu používateľa, ktoré mu prinesú zisk
        /// </summary>
        public static void SimulujReklamneAkcie()
        {
            //ak je prvé kolo, nesimuluj reklamné akcie
            if (Aplikacia.db.konstanty[0].aktualne_kolo == 1)
            {
                // Round 1 never produces an advertising event.
                return;
            }

            Random generator = new Random();

            //máš šťastie na finančné výhry? ak áno, tak gratuluj
            if (generator.Next(0, 100) < 15)
            {
                //vyzískaj kariéru používateľa
                Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

                //vyzískaj stajňu používateľa
                Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);

                //vyzískaj financie stajne
                Financie fin = Informacie.VratFinanciePodlaPodmienky(stajna.financie);

                //vyzískaj jazdcov tvojej stajni
                List<Jazdec> jazdci=Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok,kariera.stajna);

                //priprav si jazdca, štat a peniaze na maily
                int indexJazdec = generator.Next(0, jazdci.Count);
                // The country is picked at random only for the mail text.
                int indexStat = generator.Next(0, Aplikacia.db.staty.Count);
                // The win is 100000 to 249999.
                int peniaze = generator.Next(100000, 250000);

                //pripočítaj zisk
                fin.stav = fin.stav + peniaze;

                //pošli gratulačny mail
                MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("jazdec.png"));

                Aplikacia.maily.NahrajDatabazu(@"Texty\ReklamnaAkcia." + Aplikacia.typ_jazyka);
                Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), jazdci[indexJazdec].meno, jazdci[indexJazdec].priezvisko, Aplikacia.db.staty[indexStat].meno, Informacie.VratRetazecPenazi(peniaze));
            }
        }

        /// <summary>
        /// Vymaž dočasné údaje
        /// </summary>
        public static void VymazTemp()
        {
            Aplikacia.db.temp.sponzor_podpisal = false;
            if (Aplikacia.db.konstanty[0].aktualne_kolo == 1)
            {
                // Pending contract offers survive until round 1 of the next season. Accepted ones
                // stay in db.z1 after this clear.
                Aplikacia.db.temp.na_podpis.Clear();
            }
        }

        /// <summary>
        /// Vynuluj nastavenia z posledného kola
        /// </summary>
        public static void VymazNastavenia()
        {
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // All eight setup slots, 4 by 2, are set back to −1.
                    Aplikacia.db.temp.nastavenie[i, j] = -1;
                }
            }
        }

        /// <summary>
        /// Odmeňuj stajňe peniazmi za jej aktualne umiestnenie
        /// </summary>
        public static void PeniazeZaVysledneUmiestnenie()
        {
            //vyzískaj kariéru používateľa
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            //vyzískaj sériu používateľa
            Seria seria = Informacie.VratSeriuPodlaPodmienky(kariera.seria);

            //list so zórovettými stajnami, lebo tie obsadzujú komplet prvých toľko kolko je stajní
            List<Stajna> stajneAll = Informacie.VratStajnePodlaPodmienky(seria.id);
            stajneAll.Sort(Informacie.StajnaComparerBody);

            //prechadzaj a odmeni vybranu stajnu
            int pomocnaPrvych = 0;
            int aktualUmiestnenie = 0;
            // nasobiteľ is seria.kvalita expressed against a scale of 20. zarabok is that share of
            // umiestnenie_miesto. Both are truncated to int.
            int nasobiteľ = (int)Vypocty.VypocitajPercenta(20, seria.kvalita);
            int zarabok = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].umiestnenie_miesto, nasobiteľ);
            int i;
            Financie fin;
            MemoryStream ms;
            foreach (Stajna stajna in stajneAll)
            {
                //odmeňuj iba danu stajnu
                if (stajna.id == kariera.stajna)
                {
                    //vypočítaj umiestnenie (ciže, ak >1 stajňa má 90b a za ňou 3 stajne s 85b, tak ich umiestnenie je vlastne 1) a nakoniec odmeň
                    aktualUmiestnenie = pomocnaPrvych + 1;
                    // The loop below steps back over teams with equal points so that tied teams
                    // share the place of the first team in the tie. The comment above gives the
                    // intended example.
                    for (i = pomocnaPrvych; i > 0; i--)
                    {
                        if (Vypocty.VypocitajBodyStajne(stajneAll[i].id, Aplikacia.db.konstanty[0].rok) != Vypocty.VypocitajBodyStajne(stajneAll[i - 1].id, Aplikacia.db.konstanty[0].rok)) break;
                        aktualUmiestnenie--;
                    }
                    fin = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
                    // The reward is zarabok times the number of teams from the last place up to
                    // this one, so a better place earns more. For example, place 3 of 8 teams with
                    // zarabok 50000 pays 6 × 50000 = 300000, and the last place pays 50000.
                    int odmena = (stajneAll.Count + 1 - aktualUmiestnenie) * zarabok;
                    fin.stav = fin.stav + odmena;

                    //pošli mail
                    ms = new MemoryStream(Aplikacia.grafika.VratData("vedenie.png"));

                    Aplikacia.maily.NahrajDatabazu(@"Texty\VysledneUmiestnenie." + Aplikacia.typ_jazyka);
                    Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(ms), aktualUmiestnenie.ToString(), Informacie.VratRetazecPenazi(odmena));
                }

                //pomocne pre výpocet umiestnenia
                pomocnaPrvych++;
            }
        }
    }
}
