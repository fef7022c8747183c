/*
 * Shows one driver's profile and lets the player set the terms of a contract offer: salary,
 * length, housing, early exit and pay per point. Where the seat the driver expects rules out an
 * offer, it shows only a message instead. The constructor fills the profile and picks one of three
 * layouts from the expected seat. In the offer layout it stores the base salary in povodny_plat
 * and presets the terms. After that, each control's change handler recomputes the asked salary and
 * turns asked and offered salary into a percentage clamped to 0..100. On click that percentage is
 * rolled, and an extension or a new contract record is added to Aplikacia.db.temp.na_podpis with a
 * random answer round.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
    /// <summary>
    /// Contract offer dialog for one driver. Clicking picT1 either closes the form or queues the
    /// offer in Aplikacia.db.temp.na_podpis, where the driver answers in a later round.
    /// </summary>
    public class JazdciZmluva : Form
    {
        /// <summary>
        /// One Random per form, used to preset the length, the two checkboxes, the three acceptance
        /// rolls and the answer round.
        /// </summary>
        private Random generator;
        /// <summary>
        /// Driver id, used to look up the driver, the base salary and the expected seat, and stored
        /// as z1.jazdec in a new contract.
        /// </summary>
        private int id;
        /// <summary>
        /// Seat offered by the caller; it drives the seat reduction and the layout choice, and it
        /// is compared against taken seats and pending offers.
        /// </summary>
        private int pozicia;
        /// <summary>
        /// Chooses between building an extension of the current contract and a new contract on
        /// click.
        /// </summary>
        private bool predlzenie;
        /// <summary>
        /// Contract start year for a new contract; the constructor also checks rok + 1 for an
        /// existing contract.
        /// </summary>
        private int rok;
        /// <summary>
        /// Base salary from Vypocty.VygenerujOptimalnyPlat; every asked-salary formula starts from
        /// it.
        /// </summary>
        private long povodny_plat;
        /// <summary>
        /// Public; it stays false unless a new contract was queued, including when the form closes
        /// without an offer.
        /// </summary>
        public bool zavriet_okno;
        /// <summary>
        /// Disposed in Dispose when set; InitializeComponent as shown never assigns it.
        /// </summary>
        private IContainer components = null;
        private PictureBox picT1;
        private Label labSponzor;
        private Label labText3;
        private PictureBox picSponzor;
        private Label labPriezvisko;
        private Label labMeno;
        private PictureBox picFotka;
        private Label labText1;
        private Label labVek;
        private Label labText2;
        private PictureBox picStat;
        private Label labStat;
        private ProgressBar progressBar;
        private Label labText7;
        private Label labPercenta;
        private NumericUpDown numPlat;
        private Label labText4;
        private Label labInfoText;
        private NumericUpDown numDlzka;
        private Label labText5;
        private CheckBox chbDom;
        private CheckBox chbUkoncenie;
        private Label labText6;
        private NumericUpDown numZaBod;

        /// <summary>
        /// InitializeComponent must run first, since every line after it writes to the controls it
        /// creates.
        /// </summary>
        public JazdciZmluva(int id, int pozicia, bool predlzenie, int rok)
        {
            this.InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            // The tick count is cast to int, keeping only its low 32 bits as the seed.
            this.generator = new Random((int) DateTime.Now.Ticks);
            this.id = id;
            this.pozicia = pozicia;
            this.predlzenie = predlzenie;
            this.rok = rok;
            this.zavriet_okno = false;
            // Fixed labels take localized sentences by number; the ones used as field captions get
            // a trailing colon.
            this.labText1.Text = Aplikacia.jazyk.VratVetu(1101) + ":";
            this.labText2.Text = Aplikacia.jazyk.VratVetu(1102) + ":";
            this.labText3.Text = Aplikacia.jazyk.VratVetu(1103);
            this.labText4.Text = Aplikacia.jazyk.VratVetu(1104) + ":";
            this.labText5.Text = Aplikacia.jazyk.VratVetu(1105) + ":";
            this.chbDom.Text = Aplikacia.jazyk.VratVetu(1106);
            this.chbUkoncenie.Text = Aplikacia.jazyk.VratVetu(1107);
            this.labText6.Text = Aplikacia.jazyk.VratVetu(1108);
            this.labText7.Text = Aplikacia.jazyk.VratVetu(1109) + ":";
            // Held until the offer branch, where its #1# placeholder is filled with the reduced
            // base salary.
            string text = Aplikacia.jazyk.VratVetu(1110);
            // The driver, country and sponsor found here are read field by field with no null
            // check, so they must exist.
            Jazdec jazdec = Informacie.VratJazdcaPodlaPodmienky(id);
            this.labMeno.Text = jazdec.meno;
            this.labPriezvisko.Text = jazdec.priezvisko;
            this.labVek.Text = jazdec.vek.ToString();
            this.picFotka.Image = jazdec.fotka;
            Stat stat = Informacie.VratStatPodlaPodmienky(jazdec.stat);
            this.labStat.Text = stat.meno;
            this.picStat.Image = stat.vlajka;
            // A sponsor id of 0 or less means no sponsor, and the three sponsor controls are
            // hidden rather than left empty.
            if (jazdec.sponzor > 0)
            {
                Sponzor sponzor = Informacie.VratSponzoraPodlaPodmienky1(jazdec.sponzor);
                this.labSponzor.Text = sponzor.meno;
                this.picSponzor.Image = sponzor.fotka;
            }
            else
            {
                this.labText3.Visible = false;
                this.labSponzor.Visible = false;
                this.picSponzor.Visible = false;
            }
            // The player's career record for the current season supplies the series for the
            // expected seat and, further down, the team.
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            int ocakavana_pozicia = Vypocty.VygenerujOcakavanuPoziciu(id, kariera.seria);
            // In Slovak and Czech this replaces the title with the expected and the offered seat;
            // other languages keep the name and version set above.
            if (Aplikacia.typ_jazyka == "svk")
                this.Text = "Očakáva: " + ocakavana_pozicia + ", Ponúkaš: " + pozicia;
            else if (Aplikacia.typ_jazyka == "cze")
                this.Text = "Očekáva: " + ocakavana_pozicia + ", Nabízíš: " + pozicia;
            // On -1 the offer controls are hidden, and the form and picT1 move up 120 px to close
            // the gap.
            if (ocakavana_pozicia == -1)
            {
                this.labInfoText.Text = Aplikacia.jazyk.VratVetu(1112);
                this.labText4.Visible = false;
                this.numPlat.Visible = false;
                this.labText5.Visible = false;
                this.numDlzka.Visible = false;
                this.chbDom.Visible = false;
                this.chbUkoncenie.Visible = false;
                this.labText6.Visible = false;
                this.numZaBod.Visible = false;
                this.labText7.Visible = false;
                this.labPercenta.Visible = false;
                this.progressBar.Visible = false;
                this.Height -= 120;
                this.picT1.Top -= 120;
            }
            else if (ocakavana_pozicia < pozicia && pozicia < 6)
            {
                // This branch is reached when the expected seat number is lower than the offered
                // one. It applies only to offered seats below 6; seats 6 and up always get the
                // offer form.
                this.labInfoText.Text = Aplikacia.jazyk.VratVetu(1111);
                // #1# becomes the seat the driver expects, so the message can name it.
                this.labInfoText.Text = this.labInfoText.Text.Replace("#1#", ocakavana_pozicia.ToString());
                this.labText4.Visible = false;
                this.numPlat.Visible = false;
                this.labText5.Visible = false;
                this.numDlzka.Visible = false;
                this.chbDom.Visible = false;
                this.chbUkoncenie.Visible = false;
                this.labText6.Visible = false;
                this.numZaBod.Visible = false;
                this.labText7.Visible = false;
                this.labPercenta.Visible = false;
                this.progressBar.Visible = false;
                this.Height -= 120;
                this.picT1.Top -= 120;
            }
            else
            {
                // If the driver already has a contract for the following year, the length is fixed
                // at one year.
                Z1 buduca_zmluva = Informacie.VratZ1PodlaPodmienky1(jazdec.id, this.rok + 1);
                // rok + 1 is one year after the form's start year, which can differ from the
                // current season.
                if (buduca_zmluva != null)
                {
                    this.numDlzka.Maximum = 1;
                    this.numDlzka.Value = 1;
                }
                else if (jazdec.koniec > 0 && this.rok == Aplikacia.db.konstanty[0].rok)
                {
                    this.numDlzka.Maximum = 1;
                    this.numDlzka.Value = 1;
                }
                else
                    this.numDlzka.Value = this.generator.Next(1, 3);
                // The length is also fixed at one year if the team's seat is already taken for
                // next season.
                foreach (Z1 zmluva in Informacie.VratZ1PodlaPodmienky2(kariera.stajna, Aplikacia.db.konstanty[0].rok + 1))
                {
                    // Any of the team's next-season contracts on the offered seat is enough to
                    // lock the length.
                    if (zmluva.pozicia == pozicia)
                    {
                        this.numDlzka.Maximum = 1;
                        this.numDlzka.Value = 1;
                    }
                }
                // Pending offers with a set answer round lock the length as well, whether for the
                // same seat or the same driver.
                foreach (Z1 zmluva in Aplikacia.db.temp.na_podpis)
                {
                    // Offers whose kolo_vyjadrenia is -1 are skipped and do not lock the length.
                    if (zmluva.kolo_vyjadrenia != -1)
                    {
                        if (zmluva.pozicia == pozicia)
                        {
                            this.numDlzka.Maximum = 1;
                            this.numDlzka.Value = 1;
                        }
                        if (zmluva.jazdec == jazdec.id)
                        {
                            this.numDlzka.Maximum = 1;
                            this.numDlzka.Value = 1;
                        }
                    }
                }
                // povodny_plat is set only here. Every ValueChanged handler reads it, so a handler
                // fired by an earlier control change sees 0.
                this.povodny_plat = Vypocty.VygenerujOptimalnyPlat(id, kariera.seria);
                // The seat reduction uses percent (pozicia - 1) * 10: 0 for seat 1, 10 for seat 2,
                // 20 for seat 3.
                this.labInfoText.Text = text.Replace("#1#", Informacie.VratRetazecPenazi(this.povodny_plat - (long)Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, (pozicia - 1) * 10)));
                if (this.generator.Next(0, 1) == 1)
                    this.chbDom.Checked = true;
                if (this.generator.Next(0, 1) == 1)
                    this.chbUkoncenie.Checked = true;
                // This matches the handler formula while za_bod is 0 and both boxes are clear.
                long plat_za_dlzku = (long) (this.povodny_plat + ((double) (this.numDlzka.Value - 1) * Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0)));
                long pozadovany_plat = plat_za_dlzku - (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, (pozicia - 1) * 10);
                // pozadovany_plat must lie between 0 and 20,000,000 (the control's range), or this
                // setter throws. The setter also raises numPlat_ValueChanged.
                this.numPlat.Value = pozadovany_plat;
                // numPlat.Value was just set to pozadovany_plat, so both arguments are the same
                // amount here.
                int percenta = (int) Vypocty.VypocitajPercenta(pozadovany_plat, (double) this.numPlat.Value);
                // Clamped because the progress bar only accepts 0..100.
                if (percenta > 100)
                    percenta = 100;
                this.labPercenta.Text = percenta.ToString() + " %";
                // Only the upper bound is clamped here, unlike in the handlers.
                this.progressBar.Value = percenta;
            }
        }

        /// <summary>
        /// Hovering swaps picT1 to its second image, and leaving restores the image
        /// InitializeComponent set.
        /// </summary>
        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            this.picT1.Image = Properties.Resources.KarieraT1b;
        }

        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            this.picT1.Image = Properties.Resources.KarieraT1a;
        }

        private void picT1_Click(object sender, EventArgs e)
        {
            // The acceptance is rolled once, at the click, and stored in z1.suhlasi of whichever
            // record is queued.
            bool suhlasi = false;
            int uspesne_pokusy = 0;
            for (int index = 0; index < 3; ++index)
            {
                // Three independent rolls must all pass. Next(0, 100) gives 0 to 99, so each roll
                // passes with chance (Value + 1) / 100. At 80 % that is 0.81 cubed, about 53 %. At
                // 100 % it always passes, and at 0 % it is one in a million.
                if (this.generator.Next(0, 100) <= this.progressBar.Value)
                    ++uspesne_pokusy;
                else
                {
                    // Resetting the count keeps a partial run from reaching 3, so one failed roll
                    // decides the outcome.
                    uspesne_pokusy = 0;
                    break;
                }
            }
            if (uspesne_pokusy == 3)
                suhlasi = true;
            // The progress bar is hidden whenever no offer may be made, so in that case the click
            // only closes the form.
            if (this.predlzenie && this.progressBar.Visible)
            {
                // This is dereferenced without a check, so an extension needs the driver's
                // contract for the current year to exist. The extension keeps that contract's
                // team, start and seat, and adds the new length to the old one.
                Z1 stara_zmluva = Informacie.VratZ1PodlaPodmienky1(this.id, Aplikacia.db.konstanty[0].rok);
                Z1 z1 = new Z1();
                z1.jazdec = stara_zmluva.jazdec;
                z1.stajna = stara_zmluva.stajna;
                z1.start = stara_zmluva.start;
                // Example: an old contract of 2 years plus 3 chosen here gives dlzka 5, still
                // counted from the old start year.
                z1.dlzka = stara_zmluva.dlzka + (int) this.numDlzka.Value;
                // numPlat is capped at 20,000,000 and numZaBod at 10,000, so both casts to int
                // fit.
                z1.plat = (int) this.numPlat.Value;
                z1.pozicia = stara_zmluva.pozicia;
                z1.za_bod = (int) this.numZaBod.Value;
                if (this.chbDom.Checked)
                    z1.dom_a_auto = 1;
                else
                    z1.dom_a_auto = 0;
                if (this.chbUkoncenie.Checked)
                    z1.predcasne_ukoncenie = 1;
                else
                    z1.predcasne_ukoncenie = 0;
                z1.suhlasi = suhlasi;
                z1.predlzenie = true;
                // The new record points back to the contract it extends through its id.
                z1.stara_zmluva = stara_zmluva.id;
                // Rounds left in the calendar. With 1 left, the answer comes next round. With 2
                // left, it comes 1 or 2 rounds ahead. With 3 or more, it comes 1 to 3 rounds
                // ahead, so it is never past kalendar_max.
                int zostava_kol = Aplikacia.db.konstanty[0].kalendar_max - Aplikacia.db.konstanty[0].aktualne_kolo;
                if (zostava_kol == 1)
                    z1.kolo_vyjadrenia = Aplikacia.db.konstanty[0].aktualne_kolo + 1;
                else if (zostava_kol == 2)
                    z1.kolo_vyjadrenia = Aplikacia.db.konstanty[0].aktualne_kolo + this.generator.Next(1, 3);
                else
                    z1.kolo_vyjadrenia = Aplikacia.db.konstanty[0].aktualne_kolo + this.generator.Next(1, 4);
                // Only queued here; the form keeps no reference to the record after closing.
                Aplikacia.db.temp.na_podpis.Add(z1);
                this.Close();
            }
            else if (!this.predlzenie && this.progressBar.Visible)
            {
                // The team comes from the current season's career record, while the start year is
                // the form's rok.
                Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
                Z1 z1 = new Z1();
                z1.jazdec = this.id;
                z1.stajna = kariera.stajna;
                // A new contract uses the seat passed in, whereas an extension keeps the old
                // contract's seat.
                z1.pozicia = this.pozicia;
                z1.start = this.rok;
                z1.dlzka = (int) this.numDlzka.Value;
                z1.plat = (int) this.numPlat.Value;
                z1.za_bod = (int) this.numZaBod.Value;
                if (this.chbDom.Checked)
                    z1.dom_a_auto = 1;
                else
                    z1.dom_a_auto = 0;
                if (this.chbUkoncenie.Checked)
                    z1.predcasne_ukoncenie = 1;
                else
                    z1.predcasne_ukoncenie = 0;
                z1.suhlasi = suhlasi;
                z1.predlzenie = false;
                // A zostava_kol of 0 or less also takes the last branch, giving 1 to 3 rounds
                // ahead.
                int zostava_kol = Aplikacia.db.konstanty[0].kalendar_max - Aplikacia.db.konstanty[0].aktualne_kolo;
                if (zostava_kol == 1)
                    z1.kolo_vyjadrenia = Aplikacia.db.konstanty[0].aktualne_kolo + 1;
                else if (zostava_kol == 2)
                    z1.kolo_vyjadrenia = Aplikacia.db.konstanty[0].aktualne_kolo + this.generator.Next(1, 3);
                else
                    z1.kolo_vyjadrenia = Aplikacia.db.konstanty[0].aktualne_kolo + this.generator.Next(1, 4);
                Aplikacia.db.temp.na_podpis.Add(z1);
                // Only a new contract sets zavriet_okno; an extension does not.
                this.zavriet_okno = true;
                this.Close();
            }
            else
                this.Close();
        }

        private void numDlzka_ValueChanged(object sender, EventArgs e)
        {
            // Asked salary: the base, plus 25 % of it per year beyond the first, minus the seat
            // reduction, minus 100 per unit of za_bod, minus 500,000 per year with housing, plus
            // 25 % with the early-exit clause. Example: base 4,000,000 (25 % being 1,000,000), 2
            // years, seat 1, za_bod 1,000 and housing give 4,000,000 + 1,000,000 - 0 - 100,000 -
            // 1,000,000 = 3,900,000. All five handlers repeat this formula, so a change must be
            // made in each.
            long plat_za_dlzku = (long) (this.povodny_plat + ((double) this.numDlzka.Value - 1.0) * Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0));
            long pozadovany_plat = plat_za_dlzku - (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, (this.pozicia - 1) * 10) - (long) this.numZaBod.Value * 100L;
            if (this.chbDom.Checked)
                pozadovany_plat -= 500000L * (long) this.numDlzka.Value;
            if (this.chbUkoncenie.Checked)
                pozadovany_plat += (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0);
            // A negative result becomes 1, while zero stays zero.
            if (pozadovany_plat < 0L)
                pozadovany_plat = 1L;
            // The asked salary is compared with the salary currently entered in numPlat.
            int percenta = (int) Vypocty.VypocitajPercenta(pozadovany_plat, (double) this.numPlat.Value);
            // The result is clamped to 0..100 because the progress bar's Value setter throws
            // outside that range.
            if (percenta > 100)
                percenta = 100;
            if (percenta < 0)
                percenta = 0;
            this.labPercenta.Text = percenta.ToString() + " %";
            this.progressBar.Value = percenta;
        }

        /// <summary>
        /// Also raised by the constructor's preset assignment to numPlat, after povodny_plat is
        /// known.
        /// </summary>
        private void numPlat_ValueChanged(object sender, EventArgs e)
        {
            long plat_za_dlzku = (long) (this.povodny_plat + ((double) this.numDlzka.Value - 1.0) * Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0));
            long pozadovany_plat = plat_za_dlzku - (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, (this.pozicia - 1) * 10) - (long) this.numZaBod.Value * 100L;
            if (this.chbDom.Checked)
                pozadovany_plat -= 500000L * (long) this.numDlzka.Value;
            if (this.chbUkoncenie.Checked)
                pozadovany_plat += (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0);
            if (pozadovany_plat < 0L)
                pozadovany_plat = 1L;
            int percenta = (int) Vypocty.VypocitajPercenta(pozadovany_plat, (double) this.numPlat.Value);
            if (percenta > 100)
                percenta = 100;
            if (percenta < 0)
                percenta = 0;
            this.labPercenta.Text = percenta.ToString() + " %";
            this.progressBar.Value = percenta;
        }

        /// <summary>
        /// Housing cuts the asked salary by 500,000 for each contract year, so 3 years with housing
        /// remove 1,500,000.
        /// </summary>
        private void chbDom_CheckedChanged(object sender, EventArgs e)
        {
            long plat_za_dlzku = (long) (this.povodny_plat + ((double) this.numDlzka.Value - 1.0) * Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0));
            long pozadovany_plat = plat_za_dlzku - (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, (this.pozicia - 1) * 10) - (long) this.numZaBod.Value * 100L;
            if (this.chbDom.Checked)
                pozadovany_plat -= 500000L * (long) this.numDlzka.Value;
            // This adds 25 % of the base salary once, whatever the length; at a base of 4,000,000
            // that is 1,000,000.
            if (this.chbUkoncenie.Checked)
                pozadovany_plat += (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0);
            if (pozadovany_plat < 0L)
                pozadovany_plat = 1L;
            int percenta = (int) Vypocty.VypocitajPercenta(pozadovany_plat, (double) this.numPlat.Value);
            if (percenta > 100)
                percenta = 100;
            if (percenta < 0)
                percenta = 0;
            this.labPercenta.Text = percenta.ToString() + " %";
            this.progressBar.Value = percenta;
        }

        /// <summary>
        /// Toggling the early-exit clause recomputes the same formula; it works against housing,
        /// which lowers the asked amount.
        /// </summary>
        private void chbUkoncenie_CheckedChanged(object sender, EventArgs e)
        {
            long plat_za_dlzku = (long) (this.povodny_plat + ((double) this.numDlzka.Value - 1.0) * Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0));
            long pozadovany_plat = plat_za_dlzku - (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, (this.pozicia - 1) * 10) - (long) this.numZaBod.Value * 100L;
            if (this.chbDom.Checked)
                pozadovany_plat -= 500000L * (long) this.numDlzka.Value;
            if (this.chbUkoncenie.Checked)
                pozadovany_plat += (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0);
            if (pozadovany_plat < 0L)
                pozadovany_plat = 1L;
            int percenta = (int) Vypocty.VypocitajPercenta(pozadovany_plat, (double) this.numPlat.Value);
            if (percenta > 100)
                percenta = 100;
            if (percenta < 0)
                percenta = 0;
            this.labPercenta.Text = percenta.ToString() + " %";
            this.progressBar.Value = percenta;
        }

        /// <summary>
        /// Each 1,000 step of numZaBod takes 100,000 off the asked salary, up to 1,000,000 at its
        /// maximum of 10,000.
        /// </summary>
        private void numZaBod_ValueChanged(object sender, EventArgs e)
        {
            long plat_za_dlzku = (long) (this.povodny_plat + ((double) this.numDlzka.Value - 1.0) * Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0));
            long pozadovany_plat = plat_za_dlzku - (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, (this.pozicia - 1) * 10) - (long) this.numZaBod.Value * 100L;
            if (this.chbDom.Checked)
                pozadovany_plat -= 500000L * (long) this.numDlzka.Value;
            if (this.chbUkoncenie.Checked)
                pozadovany_plat += (long) Vypocty.VypocitajHodnotuZPercent(this.povodny_plat, 25.0);
            if (pozadovany_plat < 0L)
                pozadovany_plat = 1L;
            int percenta = (int) Vypocty.VypocitajPercenta(pozadovany_plat, (double) this.numPlat.Value);
            if (percenta > 100)
                percenta = 100;
            if (percenta < 0)
                percenta = 0;
            this.labPercenta.Text = percenta.ToString() + " %";
            this.progressBar.Value = percenta;
        }

        /// <summary>
        /// Disposes components only on an explicit dispose; the base call releases the form and its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the controls and wires the handlers. numPlat runs from 0 to
        /// 20,000,000 in steps of 50,000, numDlzka from 1 to 5 and numZaBod from 0 to 10,000 in
        /// steps of 1,000. numDlzka gets its value of 1 before its ValueChanged handler is
        /// attached, so that assignment raises no event.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (JazdciZmluva));
            this.picT1 = new PictureBox();
            this.labSponzor = new Label();
            this.labText3 = new Label();
            this.picSponzor = new PictureBox();
            this.labPriezvisko = new Label();
            this.labMeno = new Label();
            this.picFotka = new PictureBox();
            this.labText1 = new Label();
            this.labVek = new Label();
            this.labText2 = new Label();
            this.picStat = new PictureBox();
            this.labStat = new Label();
            this.progressBar = new ProgressBar();
            this.labText7 = new Label();
            this.labPercenta = new Label();
            this.numPlat = new NumericUpDown();
            this.labText4 = new Label();
            this.labInfoText = new Label();
            this.numDlzka = new NumericUpDown();
            this.labText5 = new Label();
            this.chbDom = new CheckBox();
            this.chbUkoncenie = new CheckBox();
            this.labText6 = new Label();
            this.numZaBod = new NumericUpDown();
            ((ISupportInitialize) this.picT1).BeginInit();
            ((ISupportInitialize) this.picSponzor).BeginInit();
            ((ISupportInitialize) this.picFotka).BeginInit();
            ((ISupportInitialize) this.picStat).BeginInit();
            ((ISupportInitialize) this.numPlat).BeginInit();
            ((ISupportInitialize) this.numDlzka).BeginInit();
            ((ISupportInitialize) this.numZaBod).BeginInit();
            this.SuspendLayout();
            this.picT1.Cursor = Cursors.Hand;
            this.picT1.Image = Properties.Resources.KarieraT1a;
            this.picT1.Location = new Point(135, 359);
            this.picT1.Name = "picT1";
            this.picT1.Size = new Size(33, 23);
            this.picT1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 1;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new EventHandler(this.picT1_MouseLeave);
            this.picT1.Click += new EventHandler(this.picT1_Click);
            this.picT1.MouseEnter += new EventHandler(this.picT1_MouseEnter);
            this.labSponzor.BackColor = Color.Transparent;
            this.labSponzor.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labSponzor.ForeColor = Color.Gold;
            this.labSponzor.Location = new Point(174, 86);
            this.labSponzor.Name = "labSponzor";
            this.labSponzor.Size = new Size(114, 15);
            this.labSponzor.TabIndex = 55;
            this.labSponzor.Text = "Sponzor";
            this.labSponzor.TextAlign = ContentAlignment.MiddleCenter;
            this.labText3.BackColor = Color.Transparent;
            this.labText3.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labText3.ForeColor = Color.Black;
            this.labText3.Location = new Point(174, 71);
            this.labText3.Name = "labText3";
            this.labText3.Size = new Size(114, 15);
            this.labText3.TabIndex = 54;
            this.labText3.Text = "Osobný Sponzor";
            this.labText3.TextAlign = ContentAlignment.MiddleCenter;
            this.picSponzor.BackColor = Color.Transparent;
            this.picSponzor.BorderStyle = BorderStyle.FixedSingle;
            this.picSponzor.Location = new Point(118, 62);
            this.picSponzor.Name = "picSponzor";
            this.picSponzor.Size = new Size(50, 50);
            this.picSponzor.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSponzor.TabIndex = 53;
            this.picSponzor.TabStop = false;
            this.labPriezvisko.BackColor = Color.Transparent;
            this.labPriezvisko.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labPriezvisko.ForeColor = Color.Gold;
            this.labPriezvisko.Location = new Point(12, 130);
            this.labPriezvisko.Name = "labPriezvisko";
            this.labPriezvisko.Size = new Size(103, 15);
            this.labPriezvisko.TabIndex = 42;
            this.labPriezvisko.Text = "Mrkvička";
            this.labPriezvisko.TextAlign = ContentAlignment.MiddleCenter;
            this.labMeno.BackColor = Color.Transparent;
            this.labMeno.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labMeno.ForeColor = Color.Gold;
            this.labMeno.Location = new Point(12, 115);
            this.labMeno.Name = "labMeno";
            this.labMeno.Size = new Size(103, 15);
            this.labMeno.TabIndex = 41;
            this.labMeno.Text = "Ján";
            this.labMeno.TextAlign = ContentAlignment.MiddleCenter;
            this.picFotka.BackColor = Color.Transparent;
            this.picFotka.Location = new Point(12, 12);
            this.picFotka.Name = "picFotka";
            this.picFotka.Size = new Size(100, 100);
            this.picFotka.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picFotka.TabIndex = 40;
            this.picFotka.TabStop = false;
            this.labText1.BackColor = Color.Transparent;
            this.labText1.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labText1.ForeColor = Color.Black;
            this.labText1.ImageAlign = ContentAlignment.MiddleLeft;
            this.labText1.Location = new Point(118, 15);
            this.labText1.Name = "labText1";
            this.labText1.Size = new Size(50, 15);
            this.labText1.TabIndex = 64;
            this.labText1.Text = "Vek:";
            this.labText1.TextAlign = ContentAlignment.MiddleLeft;
            this.labVek.BackColor = Color.Transparent;
            this.labVek.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labVek.ForeColor = Color.Gold;
            this.labVek.ImageAlign = ContentAlignment.MiddleLeft;
            this.labVek.Location = new Point(173, 15);
            this.labVek.Name = "labVek";
            this.labVek.Size = new Size(114, 15);
            this.labVek.TabIndex = 65;
            this.labVek.Text = "22";
            this.labVek.TextAlign = ContentAlignment.MiddleLeft;
            this.labText2.BackColor = Color.Transparent;
            this.labText2.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labText2.ForeColor = Color.Black;
            this.labText2.ImageAlign = ContentAlignment.MiddleLeft;
            this.labText2.Location = new Point(118, 35);
            this.labText2.Name = "labText2";
            this.labText2.Size = new Size(50, 15);
            this.labText2.TabIndex = 66;
            this.labText2.Text = "Štát:";
            this.labText2.TextAlign = ContentAlignment.MiddleLeft;
            this.picStat.BackColor = Color.Transparent;
            this.picStat.Location = new Point(174, 37);
            this.picStat.Name = "picStat";
            this.picStat.Size = new Size(18, 12);
            this.picStat.TabIndex = 67;
            this.picStat.TabStop = false;
            this.labStat.BackColor = Color.Transparent;
            this.labStat.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labStat.ForeColor = Color.Gold;
            this.labStat.ImageAlign = ContentAlignment.MiddleLeft;
            this.labStat.Location = new Point(198, 35);
            this.labStat.Name = "labStat";
            this.labStat.Size = new Size(90, 36);
            this.labStat.TabIndex = 68;
            this.labStat.Text = "Juhoafrická Republika";
            this.progressBar.BackColor = Color.DarkRed;
            this.progressBar.ForeColor = Color.Gold;
            this.progressBar.Location = new Point(16, 330);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(272, 23);
            this.progressBar.TabIndex = 69;
            this.progressBar.Value = 34;
            this.labText7.BackColor = Color.Transparent;
            this.labText7.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labText7.ForeColor = Color.Black;
            this.labText7.Location = new Point(12, 312);
            this.labText7.Name = "labText7";
            this.labText7.Size = new Size(224, 15);
            this.labText7.TabIndex = 70;
            this.labText7.Text = "Pravdepodobný úspech:";
            this.labText7.TextAlign = ContentAlignment.MiddleLeft;
            this.labPercenta.BackColor = Color.Transparent;
            this.labPercenta.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labPercenta.ForeColor = Color.Gold;
            this.labPercenta.ImageAlign = ContentAlignment.MiddleLeft;
            this.labPercenta.Location = new Point(242, 312);
            this.labPercenta.Name = "labPercenta";
            this.labPercenta.Size = new Size(45, 15);
            this.labPercenta.TabIndex = 71;
            this.labPercenta.Text = "88 %";
            this.labPercenta.TextAlign = ContentAlignment.MiddleRight;
            this.numPlat.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.numPlat.Increment = new Decimal(new int[4]
            {
                50000,
                0,
                0,
                0
            });
            this.numPlat.Location = new Point(15, 236);
            this.numPlat.Maximum = new Decimal(new int[4]
            {
                20000000,
                0,
                0,
                0
            });
            this.numPlat.Name = "numPlat";
            this.numPlat.Size = new Size(153, 23);
            this.numPlat.TabIndex = 72;
            this.numPlat.ValueChanged += new EventHandler(this.numPlat_ValueChanged);
            this.labText4.BackColor = Color.Transparent;
            this.labText4.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labText4.ForeColor = Color.Black;
            this.labText4.Location = new Point(12, 218);
            this.labText4.Name = "labText4";
            this.labText4.Size = new Size(133, 15);
            this.labText4.TabIndex = 73;
            this.labText4.Text = "Plat:";
            this.labText4.TextAlign = ContentAlignment.MiddleLeft;
            this.labInfoText.AutoEllipsis = true;
            this.labInfoText.BackColor = Color.Transparent;
            this.labInfoText.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labInfoText.ForeColor = Color.Gold;
            this.labInfoText.ImageAlign = ContentAlignment.TopLeft;
            this.labInfoText.Location = new Point(12, 145);
            this.labInfoText.Name = "labInfoText";
            this.labInfoText.Size = new Size(275, 73);
            this.labInfoText.TabIndex = 74;
            this.labInfoText.Text = "Vzhľadom na atribúty, potenciál a predchádzajúce skúsenosti bude jazdec žiadat plat okolo 8 000 000 E.";
            this.labInfoText.TextAlign = ContentAlignment.MiddleLeft;
            this.numDlzka.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.numDlzka.Location = new Point(174, 236);
            this.numDlzka.Maximum = new Decimal(new int[4]
            {
                5,
                0,
                0,
                0
            });
            this.numDlzka.Minimum = new Decimal(new int[4]
            {
                1,
                0,
                0,
                0
            });
            this.numDlzka.Name = "numDlzka";
            this.numDlzka.Size = new Size(113, 23);
            this.numDlzka.TabIndex = 75;
            numDlzka.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDlzka.ValueChanged += new EventHandler(this.numDlzka_ValueChanged);
            this.labText5.BackColor = Color.Transparent;
            this.labText5.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labText5.ForeColor = Color.Black;
            this.labText5.Location = new Point(170, 218);
            this.labText5.Name = "labText5";
            this.labText5.Size = new Size(114, 15);
            this.labText5.TabIndex = 76;
            this.labText5.Text = "Dĺžka:";
            this.labText5.TextAlign = ContentAlignment.MiddleLeft;
            this.chbDom.AutoSize = true;
            this.chbDom.BackColor = Color.Transparent;
            this.chbDom.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.chbDom.Location = new Point(15, 265);
            this.chbDom.Name = "chbDom";
            this.chbDom.Size = new Size(94, 19);
            this.chbDom.TabIndex = 77;
            this.chbDom.Text = "Dom a auto";
            this.chbDom.UseVisualStyleBackColor = false;
            this.chbDom.CheckedChanged += new EventHandler(this.chbDom_CheckedChanged);
            this.chbUkoncenie.AutoSize = true;
            this.chbUkoncenie.BackColor = Color.Transparent;
            this.chbUkoncenie.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.chbUkoncenie.Location = new Point(15, 290);
            this.chbUkoncenie.Name = "chbUkoncenie";
            this.chbUkoncenie.Size = new Size(152, 19);
            this.chbUkoncenie.TabIndex = 78;
            this.chbUkoncenie.Text = "Predčasné ukončenie";
            this.chbUkoncenie.UseVisualStyleBackColor = false;
            this.chbUkoncenie.CheckedChanged += new EventHandler(this.chbUkoncenie_CheckedChanged);
            this.labText6.BackColor = Color.Transparent;
            this.labText6.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.labText6.ForeColor = Color.Black;
            this.labText6.Location = new Point(170, 262);
            this.labText6.Name = "labText6";
            this.labText6.Size = new Size(114, 15);
            this.labText6.TabIndex = 79;
            this.labText6.Text = "Peniaze za 1 bod:";
            this.labText6.TextAlign = ContentAlignment.MiddleLeft;
            this.numZaBod.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
            this.numZaBod.Increment = new Decimal(new int[4]
            {
                1000,
                0,
                0,
                0
            });
            this.numZaBod.Location = new Point(173, 280);
            this.numZaBod.Maximum = new Decimal(new int[4]
            {
                10000,
                0,
                0,
                0
            });
            this.numZaBod.Name = "numZaBod";
            this.numZaBod.Size = new Size(114, 23);
            this.numZaBod.TabIndex = 80;
            this.numZaBod.ValueChanged += new EventHandler(this.numZaBod_ValueChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.JazdciStatistiky;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(300, 393);
            this.Controls.Add((Control) this.numZaBod);
            this.Controls.Add((Control) this.labText6);
            this.Controls.Add((Control) this.chbUkoncenie);
            this.Controls.Add((Control) this.chbDom);
            this.Controls.Add((Control) this.labText5);
            this.Controls.Add((Control) this.numDlzka);
            this.Controls.Add((Control) this.labInfoText);
            this.Controls.Add((Control) this.labText4);
            this.Controls.Add((Control) this.numPlat);
            this.Controls.Add((Control) this.labPercenta);
            this.Controls.Add((Control) this.labText7);
            this.Controls.Add((Control) this.progressBar);
            this.Controls.Add((Control) this.labStat);
            this.Controls.Add((Control) this.picStat);
            this.Controls.Add((Control) this.labText2);
            this.Controls.Add((Control) this.labVek);
            this.Controls.Add((Control) this.labText1);
            this.Controls.Add((Control) this.labSponzor);
            this.Controls.Add((Control) this.labText3);
            this.Controls.Add((Control) this.picSponzor);
            this.Controls.Add((Control) this.labPriezvisko);
            this.Controls.Add((Control) this.labMeno);
            this.Controls.Add((Control) this.picFotka);
            this.Controls.Add((Control) this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof (JazdciZmluva);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize) this.picT1).EndInit();
            ((ISupportInitialize) this.picSponzor).EndInit();
            ((ISupportInitialize) this.picFotka).EndInit();
            ((ISupportInitialize) this.picStat).EndInit();
            ((ISupportInitialize) this.numPlat).EndInit();
            ((ISupportInitialize) this.numDlzka).EndInit();
            ((ISupportInitialize) this.numZaBod).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
