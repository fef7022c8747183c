/*
 * Fills gaps in the player's own team for next season. SkontrolujMPP passes supply contracts to
 * AI.PodpisMPP in its player-only form. SkontrolujJazdcov gives each empty position up to the
 * series minimum a driver chosen by the AI logic on fixed terms, and mails the player about it.
 */
using System.Drawing;
using System.IO;

namespace WRM
{
    static class Kontrola
    {
        public static void SkontrolujMPP()
        {
            AI.PodpisMPP(true);
        }

        public static void SkontrolujJazdcov()
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Seria s = Informacie.VratSeriuPodlaPodmienky(k.seria);

            int max = 5 * Aplikacia.db.ekonomika[0].zazemie_budovy_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_tunel_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_okruh_za_bod + 5 * Aplikacia.db.ekonomika[0].zazemie_pc_za_bod;
            // The team's quality as a percentage of the same facility maximum the AI uses.
            int percenta = (int)Vypocty.VypocitajPercenta(max, Vypocty.VypocitajKvalituStajne(k.stajna));
            
            // Positions 1 to s.min are checked; a position that already has a next-year contract
            // is left alone.
            for (int x = 0; x < s.min; x++)
            {
                if (Informacie.VratZ1PodlaPodmienky4(k.stajna, x + 1, Aplikacia.db.konstanty[0].rok + 1) == null)
                {
                    //AI
                    Jazdec j = Vypocty.VypocitajIdealnehoVolnehoJazdca(percenta, k.seria, x + 1);

                    //Podpis
                    Z1 z1 = new Z1();
                    z1.id = Informacie.VratMaximalneIdZ1() + 1;
                    z1.jazdec = j.id;
                    z1.stajna = k.stajna;
                    z1.pozicia = x + 1;
                    z1.start = Aplikacia.db.konstanty[0].rok + 1;
                    // Fixed terms: one year, dom_a_auto and za_bod 0, and predcasne_ukoncenie 1.
                    z1.dlzka = 1;
                    z1.plat = (int)Vypocty.VygenerujOptimalnyPlat(j.id, s.id);
                    z1.dom_a_auto = 0;
                    z1.za_bod = 0;
                    z1.predcasne_ukoncenie = 1;
                    Aplikacia.db.z1.Add(z1);
        
                    //Mail
                    MemoryStream str = new MemoryStream(Aplikacia.grafika.VratData("tim.png"));
                    Aplikacia.maily.NahrajDatabazu("Texty\\VedenieJazdec." + Aplikacia.typ_jazyka);
                    Aplikacia.maily.GenerujMail(Image.FromStream(str), new string[3] { j.meno, j.priezvisko, Informacie.VratStajnuPodlaPodmienky1(k.stajna).meno });
                }
            }
        }
    }
}
