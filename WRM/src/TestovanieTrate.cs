/*
 * Lets the player pick a track for a test session, shows its ratings and price, and adds a test
 * entry to the shared calendar when picT1 is clicked. The constructor fills cbTrat from
 * Aplikacia.db.trate sorted by name. When the team's base has okruh above zero, it appends one
 * more item for testing at that circuit. cbTrat_SelectedIndexChanged and picT1_Click both use the
 * combo index as an index into trate, so the two lists must stay in the same order.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using WRM.Properties;

namespace WRM
{
    public partial class TestovanieTrate : Form
    {
        int kolo;
        int stajna_id;
        List<Trat> trate;

        public TestovanieTrate(int kolo, int stajna_id)
        {
            InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            this.kolo = kolo;
            this.stajna_id = stajna_id;

            // redaktor jazyka
            labText1.Text = Aplikacia.jazyk.VratVetu(2701);
            labText2.Text = Aplikacia.jazyk.VratVetu(2702);
            labText3.Text = Aplikacia.jazyk.VratVetu(2703);
            labText4.Text = Aplikacia.jazyk.VratVetu(2704);

            trate = Aplikacia.db.trate;
            // trate is the same list object as Aplikacia.db.trate, so this sorts the shared list
            // in place.
            trate.Sort(Informacie.TratComparerMeno);

            cbTrat.Items.Clear();
            Stajna s = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
            Zazemie z = Informacie.VratZazemiePodlaPodmienky(s.zazemie);
            Stat stat;

            // Items are added in trate order, so combo index i names trate[i].
            foreach (Trat trat in trate)
            {
                stat = Informacie.VratStatPodlaPodmienky(trat.stat);
                cbTrat.Items.Add(trat.meno + " (" + stat.meno + ")");
            }

            // The circuit item lands at index trate.Count, which has no trate entry. The handlers
            // therefore detect it by its text, language sentence 2705, not by its index.
            if (z.okruh > 0)
            {
                cbTrat.Items.Add(Aplikacia.jazyk.VratVetu(2705));
            }

            // Raises SelectedIndexChanged, which fills the detail controls for the first item.
            cbTrat.SelectedIndex = 0; // po prvom inicializaci
        }
        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            picT1.Image = Resources.KarieraT1b;
        }
        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            picT1.Image = Resources.KarieraT1a;
        }
        private void picT1_Click(object sender, EventArgs e)
        {
            int index_trate = cbTrat.SelectedIndex;

            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            // Testovanie v Moto-okruhu
            if (cbTrat.Items[index_trate].ToString() == Aplikacia.jazyk.VratVetu(2705))
            {
                Kalendar m = new Kalendar();
                m.id = Informacie.VratMaximalneIdKalendara() + 1;
                m.poradie = kolo;
                m.typ = 2;
                m.seria = k.seria;
                m.zavod = -1; // urcujuci aj pri acc >= 2 testovaniach v 1 serii
                Aplikacia.db.kalendar.Add(m);
            }
            // Normalne testovanie
            else
            {
                Kalendar m = new Kalendar();
                m.id = Informacie.VratMaximalneIdKalendara() + 1;
                m.poradie = kolo;
                m.typ = 2;
                m.seria = k.seria;
                m.zavod = trate[index_trate].id; // urcujuci aj pri acc >= 2 testovaniach v 1 serii
                Aplikacia.db.kalendar.Add(m);
            }

            Close();
        }
        private void cbTrat_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index_trate = cbTrat.SelectedIndex;

            // Testovanie v Moto-okruhu
            if (cbTrat.Items[index_trate].ToString() == Aplikacia.jazyk.VratVetu(2705))
            {
                picStat.Image = null;
                picFotka.Image = null;

                Stajna s = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
                Zazemie z = Informacie.VratZazemiePodlaPodmienky(s.zazemie);

                // The circuit has a single value, okruh, on a scale of 6, so both rating rows show
                // the same figure and the price is zero.
                int h = (int)Vypocty.VypocitajPercenta(6, z.okruh);

                labPercenta1.Text = h + " %";
                picAtribut1.Image = Vypocty.VypocitajHviezdy(6, z.okruh);
                labPercenta2.Text = h + " %";
                picAtribut2.Image = Vypocty.VypocitajHviezdy(6, z.okruh);
                labPeniaze.Text = Informacie.VratRetazecPenazi(0);
            }
            // Normalne testovanie
            else
            {
                Stat s = Informacie.VratStatPodlaPodmienky(trate[index_trate].stat);
                picStat.Image = s.vlajka;
                picFotka.Image = trate[index_trate].fotka;

                int h = 0;

                h = (int)Vypocty.VypocitajPercenta(20, trate[index_trate].narocnost);

                labPercenta1.Text = h + " %";
                picAtribut1.Image = Vypocty.VypocitajHviezdy(20, trate[index_trate].narocnost);

                h = (int)Vypocty.VypocitajPercenta(20, trate[index_trate].sluzby);

                labPercenta2.Text = h + " %";
                picAtribut2.Image = Vypocty.VypocitajHviezdy(20, trate[index_trate].sluzby);

                // Combined rating against 40, the sum of the two 20-point scales above.
                h = (int)Vypocty.VypocitajPercenta(40, (trate[index_trate].sluzby + trate[index_trate].narocnost));

                Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
                Seria s1 = Informacie.VratSeriuPodlaPodmienky(k.seria);

                // Price chain: series quality out of 20 gives h1. VypocitajHodnotuZPercent turns
                // testovanie_max and h1 into h2, and then h2 and the combined track rating h into
                // h3, which is the amount shown.
                int h1 = (int)Vypocty.VypocitajPercenta(20, s1.kvalita);
                int h2 = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].testovanie_max, h1);
                int h3 = (int)Vypocty.VypocitajHodnotuZPercent(h2, h);

                labPeniaze.Text = Informacie.VratRetazecPenazi(h3);
            }
        }
    }
}
