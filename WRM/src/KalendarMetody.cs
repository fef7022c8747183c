/*
 * Drives the season calendar from the shared counters in Aplikacia.db.konstanty[0] (aktualne_kolo,
 * kalendar_max, rok). It builds a status line for the current round, advances the round and rolls
 * over to a new year, runs each round's simulation and AI steps, and opens the player's setup
 * dialogs for the current calendar entry. Both the status text and the dialog choice look up the
 * career by the current year and then the calendar entry by that career's series and the current
 * round.
 */
using System.Windows.Forms;

namespace WRM
{
    static class KalendarMetody
    {
        /// <summary>
        /// Produces "round/max (label) - year", so round 3 of 12 gives "3/12 (label) - year". With
        /// no calendar entry, the label depends on whether the round is the first, the last or in
        /// between; otherwise it depends on the entry's typ.
        /// </summary>
        public static string VratKalendarText()
        {
            string text;
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Kalendar kalendar = Informacie.VratKalendarPodlaPodmienky2(kariera.seria, Aplikacia.db.konstanty[0].aktualne_kolo);
            if (kalendar == null)
            {
                if (Aplikacia.db.konstanty[0].aktualne_kolo == 1) text = Aplikacia.db.konstanty[0].aktualne_kolo + "/" + Aplikacia.db.konstanty[0].kalendar_max + " (" + Aplikacia.jazyk.VratVetu(1304) + ") - " + Aplikacia.db.konstanty[0].rok;
                else if (Aplikacia.db.konstanty[0].aktualne_kolo == Aplikacia.db.konstanty[0].kalendar_max) text = Aplikacia.db.konstanty[0].aktualne_kolo + "/" + Aplikacia.db.konstanty[0].kalendar_max + " (" + Aplikacia.jazyk.VratVetu(1305) + ") - " + Aplikacia.db.konstanty[0].rok;
                else text = Aplikacia.db.konstanty[0].aktualne_kolo + "/" + Aplikacia.db.konstanty[0].kalendar_max + " (" + Aplikacia.jazyk.VratVetu(1301) + ") - " + Aplikacia.db.konstanty[0].rok;
            }
            else
            {
                // Any typ other than 1, 2 or 3 replaces the whole text with a fixed error string.
                if (kalendar.typ == 1) text = Aplikacia.db.konstanty[0].aktualne_kolo + "/" + Aplikacia.db.konstanty[0].kalendar_max + " (" + Aplikacia.jazyk.VratVetu(1302) + ") - " + Aplikacia.db.konstanty[0].rok;
                else if (kalendar.typ == 2) text = Aplikacia.db.konstanty[0].aktualne_kolo + "/" + Aplikacia.db.konstanty[0].kalendar_max + " (" + Aplikacia.jazyk.VratVetu(1306) + ") - " + Aplikacia.db.konstanty[0].rok;
                else if (kalendar.typ == 3) text = Aplikacia.db.konstanty[0].aktualne_kolo + "/" + Aplikacia.db.konstanty[0].kalendar_max + " (" + Aplikacia.jazyk.VratVetu(1303) + ") - " + Aplikacia.db.konstanty[0].rok;
                else text = "KALENDÁR ERROR";
            }
            return text;
        }
        /// <summary>
        /// With kalendar_max 10, round 10 becomes 11, which exceeds the limit, so the dialog opens
        /// and the round then resets to 0 with the year incremented.
        /// </summary>
        public static void DalsieKolo()
        {
            Aplikacia.db.konstanty[0].aktualne_kolo++;
            if (Aplikacia.db.konstanty[0].aktualne_kolo > Aplikacia.db.konstanty[0].kalendar_max)
            {
                // The modal dialog is shown before the year changes, so while it is open the
                // counters still hold the old year and round kalendar_max + 1.
                ZamestnanieOkno okno = new ZamestnanieOkno();
                okno.ShowDialog();
                Aplikacia.db.konstanty[0].aktualne_kolo = 0;
                Aplikacia.db.konstanty[0].rok++;
            }
        }
        /// <summary>
        /// Round 0 runs the year-start steps and then falls through into the round-1 block in the
        /// same call. The round-1 and last-round blocks are exclusive, so when kalendar_max is 1
        /// the last-round steps never run.
        /// </summary>
        public static void VykonajVsetkyAkcie(int kolo)
        {
            if (kolo == 0)
            {
                Aplikacia.db.novinky.Clear();
                Simulacia.VymazZKalendaraVsetkyTestovania();
                Simulacia.ZnicVsetkyMonoposty();
                Simulacia.AktualizujPrototypy();
                Simulacia.PrepocitajAtributyAVek();
                // Moves both the stored round and the local kolo to 1 so that both stay in step
                // and the round-1 block below runs.
                Aplikacia.db.konstanty[0].aktualne_kolo++;
                kolo++;
            }
            if (kolo == 1)
            {
                AI.VytvorMonoposty();
                Simulacia.VymazNastavenia();
                Simulacia.SimulujKoniecKarierJazdcov();
                Simulacia.VygenerujOptimalnyPocetJuniorov();
                Simulacia.VygenerujZamestnancov();
                Simulacia.VygenerujNoveStatistiky();
                Simulacia.VypocitajVsetkyTVPrava();
                Simulacia.VypocitajBonusTestovacichBodov();
                Vypocty.VypocitajPozadovaneUmiestnenie();
            }
            else if (kolo == Aplikacia.db.konstanty[0].kalendar_max)
            {
                Simulacia.PeniazeZaVysledneUmiestnenie();
                Simulacia.ZapisDoStatistikFinalneUmiestnenieJazdcov();
                Simulacia.ZapisDoHistorieFinalneUmiestnenia();
                AI.VygenerujOptimalneTB();
                AI.InvestujNatestovaneTB();
                AI.PodpisMPP(false);
                Kontrola.SkontrolujMPP();
                Kontrola.SkontrolujJazdcov();
            }
            // These steps run on every call, after whichever special block applied.
            Simulacia.SkontrolujZmluvyNaPodpis();
            Simulacia.VygenerujSponzorovPreUzivatelovuStajnu();
            Simulacia.VygenerujVyrobcovPreUzivatelovuStajnu();
            Simulacia.OdpocitajPlatyJazdcovZaJednoKolo();
            Simulacia.OdpocitajPlatyZamestnancovZaJednoKolo();
            Simulacia.PripocitajPeniazeZaSponzoringZaJednoKolo();
            Simulacia.PripocitajPeniazeZaJazdeckySponzoringZaJednoKolo();
            Simulacia.SimulujReklamneAkcie();
            Simulacia.PomocVedeniaPriZlychFinanciach();
            AI.OdjazdiVsetkyOstatneZavody();
            AI.OpravMonoposty();
            AI.PodpisNoveZmluvy();
            Simulacia.VymazTemp();
        }
        /// <summary>
        /// Returns true when the current round has no calendar entry for the player's series. For
        /// typ 2 it needs OK from the testing dialog. For typ 3 it needs OK from both dialogs, and
        /// the second opens only after the first.
        /// </summary>
        public static bool VykonajTestovanieZavod()
        {
            Kariera vlastnaKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Kalendar aktualnyZavod = Informacie.VratKalendarPodlaPodmienky2(vlastnaKariera.seria, Aplikacia.db.konstanty[0].aktualne_kolo);
            if (aktualnyZavod != null)
            {
                if (aktualnyZavod.typ == 2)
                {
                    TestovanieNastavenie okno = new TestovanieNastavenie(vlastnaKariera.stajna, aktualnyZavod.zavod);
                    if (okno.ShowDialog() == DialogResult.OK) return true;
                }
                else if (aktualnyZavod.typ == 3)
                {
                    JazdciNastavenie okno = new JazdciNastavenie(vlastnaKariera.stajna, aktualnyZavod.zavod);
                    if (okno.ShowDialog() == DialogResult.OK)
                    {
                        VyberTypuZavodu okno2 = new VyberTypuZavodu(aktualnyZavod.seria, aktualnyZavod.zavod);
                        if (okno2.ShowDialog() == DialogResult.OK) return true;
                    }
                }
                // Reached when a dialog is cancelled or the entry has any other typ.
                return false;
            }
            else return true;
        }
    }
}
