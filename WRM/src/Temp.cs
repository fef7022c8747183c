using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WRM
{
    [Serializable] // ENG - Temp table for automatisms // POL - Tabulka pre automatizmy
    public class Temp
    {
        //ENG - List of contracts for signing // POL - Zoznam zmluv na podpis
        public List<Z1> na_podpis;
        public bool sponzor_podpisal;
        //ENG - Lists of workers for automatization // POL - Zoznamy zamestnancov pre automatizmy
        public List<Zamestnanec> lekari, mechanici, meteorologovia, scouti;
        //ENG - Position and money for the new season // POL - Pozicia a prostriedky k novej sezone
        public int vedenie_umiestnenie, vedenie_financie;
        //ENG - Setting // POL - Nastavenie
        public int[,] nastavenie;

        /// <summary>
        /// All lists start empty, so callers can add to them without null checks. sponzor_podpisal
        /// starts false and nastavenie is a 4 by 2 array of zeros.
        /// </summary>
        public Temp()
        {
            this.na_podpis = new List<Z1>();
            this.lekari = new List<Zamestnanec>();
            this.mechanici = new List<Zamestnanec>();
            this.meteorologovia = new List<Zamestnanec>();
            this.scouti = new List<Zamestnanec>();

            this.vedenie_financie = this.vedenie_umiestnenie = 0;

            this.nastavenie = new int[4, 2];
        }
    }
}
