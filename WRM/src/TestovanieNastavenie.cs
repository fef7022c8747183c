    /*
     * Lets the player pick one driver and one car of team stajna_id and run a single test session.
     * The session runs on track trat_id, or on the team's own circuit when trat_id is -1. The
     * constructor fills two lists whose order matches the combo box items, so SelectedIndex
     * indexes them directly. Choosing an item reveals that driver's test rating or that car's
     * condition. The first valid click on picT1 runs or refuses the test and records the outcome
     * in skoncit. The next click closes the form with OK after a test or Cancel after a refusal.
     */
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    namespace WRM
    {
        public class TestovanieNastavenie : Form
        {
            private IContainer components;
            private ComboBox cbJazdec;
            private Label labText1;
            private PictureBox picT1;
            private Label labText3;
            private ComboBox cbMonopost;
            private Label labPercenta1;
            private PictureBox picHviezdy1;
            private Label labText2;
            private Label labPercenta2;
            private PictureBox picHviezdy2;
            private Label labText4;
            private Label labVysledok;

            int stajna_id;
            int trat_id;
            /// <summary>
            /// Item i of cbJazdec is built from jazdci[i] in the constructor, so this list and the
            /// combo box must keep the same order; monoposty pairs with cbMonopost the same way.
            /// </summary>
            List<Jazdec> jazdci;
            List<Monopost> monoposty;
            /// <summary>
            /// Outcome of the click: 0 means nothing has run yet, 1 means the test was refused for
            /// low car condition, and 2 means the test ran. Any nonzero value makes the next click
            /// close the form.
            /// </summary>
            int skoncit;

            // Uvolnenie prostriedkov
            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                    components.Dispose();
                base.Dispose(disposing);
            }

            // Rozmiestnenie ovladacich prvkov
            private void InitializeComponent()
            {
                ComponentResourceManager resources = new ComponentResourceManager(typeof(TestovanieNastavenie));
                cbJazdec = new ComboBox();
                labText1 = new Label();
                picT1 = new PictureBox();
                labText3 = new Label();
                cbMonopost = new ComboBox();
                labPercenta1 = new Label();
                picHviezdy1 = new PictureBox();
                labText2 = new Label();
                labPercenta2 = new Label();
                picHviezdy2 = new PictureBox();
                labText4 = new Label();
                labVysledok = new Label();
                ((ISupportInitialize)picT1).BeginInit();
                ((ISupportInitialize)picHviezdy1).BeginInit();
                ((ISupportInitialize)picHviezdy2).BeginInit();
                SuspendLayout();

                // cbJazdec
                cbJazdec.BackColor = Color.White;
                cbJazdec.Cursor = Cursors.Hand;
                cbJazdec.DropDownStyle = ComboBoxStyle.DropDownList;
                cbJazdec.FlatStyle = FlatStyle.System;
                cbJazdec.Font = new Font("Arial Black", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
                cbJazdec.FormattingEnabled = true;
                cbJazdec.Location = new Point(12, 30);
                cbJazdec.Name = "cbJazdec";
                cbJazdec.Size = new Size(276, 26);
                cbJazdec.TabIndex = 64;
                cbJazdec.SelectedIndexChanged += new EventHandler(cbJazdec_SelectedIndexChanged);

                // labText1
                labText1.AutoSize = true;
                labText1.BackColor = Color.Transparent;
                labText1.Font = new Font("Arial Black", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
                labText1.Location = new Point(9, 9);
                labText1.Name = "labText1";
                labText1.Size = new Size(185, 18);
                labText1.TabIndex = 65;
                labText1.Text = "Vyberte Testovaciu Trať";

                // picT1
                picT1.Cursor = Cursors.Hand;
                picT1.Image = Properties.Resources.KarieraT1a;
                picT1.Location = new Point(133, 204);
                picT1.Name = "picT1";
                picT1.Size = new Size(33, 23);
                picT1.SizeMode = PictureBoxSizeMode.AutoSize;
                picT1.TabIndex = 1;
                picT1.TabStop = false;
                picT1.MouseLeave += new EventHandler(picT1_MouseLeave);
                picT1.Click += new EventHandler(picT1_Click);
                picT1.MouseEnter += new EventHandler(picT1_MouseEnter);

                // labText3
                labText3.AutoSize = true;
                labText3.BackColor = Color.Transparent;
                labText3.Font = new Font("Arial Black", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
                labText3.Location = new Point(9, 81);
                labText3.Name = "labText3";
                labText3.Size = new Size(185, 18);
                labText3.TabIndex = 70;
                labText3.Text = "Vyberte Testovaciu Trať";

                // cbMonopost
                cbMonopost.BackColor = Color.White;
                cbMonopost.Cursor = Cursors.Hand;
                cbMonopost.DropDownStyle = ComboBoxStyle.DropDownList;
                cbMonopost.FlatStyle = FlatStyle.System;
                cbMonopost.Font = new Font("Arial Black", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
                cbMonopost.FormattingEnabled = true;
                cbMonopost.Location = new Point(12, 102);
                cbMonopost.Name = "cbMonopost";
                cbMonopost.Size = new Size(276, 26);
                cbMonopost.TabIndex = 69;
                cbMonopost.SelectedIndexChanged += new EventHandler(cbMonopost_SelectedIndexChanged);

                // labPercenta1
                labPercenta1.BackColor = Color.Transparent;
                labPercenta1.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
                labPercenta1.ForeColor = Color.Gold;
                labPercenta1.Location = new Point(244, 60);
                labPercenta1.Name = "labPercenta1";
                labPercenta1.Size = new Size(44, 15);
                labPercenta1.TabIndex = 79;
                labPercenta1.Text = "100 %";
                labPercenta1.TextAlign = ContentAlignment.MiddleRight;
                labPercenta1.Visible = false;

                // picHviezdy1
                picHviezdy1.BackColor = Color.Transparent;
                picHviezdy1.Location = new Point(151, 61);
                picHviezdy1.Name = "picHviezdy1";
                picHviezdy1.Size = new Size(94, 13);
                picHviezdy1.TabIndex = 78;
                picHviezdy1.TabStop = false;
                picHviezdy1.Visible = false;

                // labText2
                labText2.BackColor = Color.Transparent;
                labText2.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
                labText2.ForeColor = Color.Black;
                labText2.Location = new Point(9, 59);
                labText2.Name = "labText2";
                labText2.Size = new Size(103, 15);
                labText2.TabIndex = 77;
                labText2.Text = "Služby";
                labText2.TextAlign = ContentAlignment.MiddleLeft;
                labText2.Visible = false;

                // labPercenta2
                labPercenta2.BackColor = Color.Transparent;
                labPercenta2.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
                labPercenta2.ForeColor = Color.Gold;
                labPercenta2.Location = new Point(244, 132);
                labPercenta2.Name = "labPercenta2";
                labPercenta2.Size = new Size(44, 15);
                labPercenta2.TabIndex = 82;
                labPercenta2.Text = "100 %";
                labPercenta2.TextAlign = ContentAlignment.MiddleRight;
                labPercenta2.Visible = false;

                // picHviezdy2
                picHviezdy2.BackColor = Color.Transparent;
                picHviezdy2.Location = new Point(151, 133);
                picHviezdy2.Name = "picHviezdy2";
                picHviezdy2.Size = new Size(94, 13);
                picHviezdy2.TabIndex = 81;
                picHviezdy2.TabStop = false;
                picHviezdy2.Visible = false;

                // labText4
                labText4.BackColor = Color.Transparent;
                labText4.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
                labText4.ForeColor = Color.Black;
                labText4.Location = new Point(9, 131);
                labText4.Name = "labText4";
                labText4.Size = new Size(103, 15);
                labText4.TabIndex = 80;
                labText4.Text = "Služby";
                labText4.TextAlign = ContentAlignment.MiddleLeft;
                labText4.Visible = false;

                // labVysledok
                labVysledok.BackColor = Color.Transparent;
                labVysledok.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
                labVysledok.ForeColor = Color.Gold;
                labVysledok.Location = new Point(12, 155);
                labVysledok.Name = "labVysledok";
                labVysledok.Size = new Size(276, 46);
                labVysledok.TabIndex = 83;
                labVysledok.Text = "Testovanie na závodnej trati xyz bolo úspešné a výsledkom je 50 TB.";
                labVysledok.TextAlign = ContentAlignment.MiddleCenter;
                labVysledok.Visible = false;

                // TestovanieNastavenie
                AutoScaleDimensions = new SizeF(6f, 13f);
                AutoScaleMode = AutoScaleMode.Font;
                BackgroundImage = Properties.Resources.Kariera;
                BackgroundImageLayout = ImageLayout.Stretch;
                ClientSize = new Size(300, 233);
                Controls.Add(labVysledok);
                Controls.Add(labPercenta2);
                Controls.Add(picHviezdy2);
                Controls.Add(labText4);
                Controls.Add(labPercenta1);
                Controls.Add(picHviezdy1);
                Controls.Add(labText2);
                Controls.Add(labText3);
                Controls.Add(cbMonopost);
                Controls.Add(labText1);
                Controls.Add(cbJazdec);
                Controls.Add(picT1);
                DoubleBuffered = true;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Icon = (Icon)resources.GetObject("$this.Icon");
                MaximizeBox = false;
                MinimizeBox = false;
                Name = "TestovanieNastavenie";
                ShowIcon = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                ((ISupportInitialize)picT1).EndInit();
                ((ISupportInitialize)picHviezdy1).EndInit();
                ((ISupportInitialize)picHviezdy2).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }

            //******************************************
            // Konstruktor formulara nastavenia testovania
            public TestovanieNastavenie(int stajna_id, int trat_id)
            {
                // Inicializacia komponentov
                InitializeComponent();

                // Nastavenie titulku okna
                Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

                this.stajna_id = stajna_id;
                this.trat_id = trat_id;
                skoncit = 0;

                // Vypis textov
                labText1.Text = Aplikacia.jazyk.VratVetu(2801);
                labText2.Text = Aplikacia.jazyk.VratVetu(2802) + ":";
                labText3.Text = Aplikacia.jazyk.VratVetu(2803);
                labText4.Text = Aplikacia.jazyk.VratVetu(2804) + ":";

                // Jazdci
                jazdci = Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok, stajna_id);

                // Jazdci v comboboxe
                cbJazdec.Items.Clear();
                // Items are added in list order; this is what lets the handlers use
                // cbJazdec.SelectedIndex as an index into jazdci.
                foreach (Jazdec j in jazdci)
                    cbJazdec.Items.Add(j.meno + " " + j.priezvisko);

                // Monopost
                monoposty = Informacie.VratMonopostyPodlaPodmienky(stajna_id);

                // Monoposty v comboboxe
                cbMonopost.Items.Clear();
                foreach (Monopost m in monoposty)
                    cbMonopost.Items.Add(m.meno);
            }

            // Zmena obrazku tlacidla
            private void picT1_MouseEnter(object sender, System.EventArgs e)
            {
                picT1.Image = Properties.Resources.KarieraT1b;
            }

            private void picT1_MouseLeave(object sender, System.EventArgs e)
            {
                picT1.Image = Properties.Resources.KarieraT1a;
            }

            // Spustenie testovania alebo zatvorenie okna
            private void picT1_Click(object sender, System.EventArgs e)
            {
                // Pokracuje sa len ked je vybrany jazdec aj monopost
                if (cbMonopost.SelectedIndex == -1 ||
                    cbJazdec.SelectedIndex == -1)
                    return;

                // Ak uz je vysledok vypisany, tak sa okno zatvori
                if (skoncit != 0)
                {
                    // Testovanie sa neuskutocnilo
                    if (skoncit == 1)
                        DialogResult = DialogResult.Cancel;
                    // Testovanie prebehlo
                    else if (skoncit == 2)
                        DialogResult = DialogResult.OK;

                    // A vypadame
                    Close();
                }

                // Stav monopostu je mensi ako 50, testovat sa neda
                if (monoposty[cbMonopost.SelectedIndex].stav < 50 &&
                    skoncit == 0)
                {
                    // Vypis vety
                    labVysledok.Text = Aplikacia.jazyk.VratVetu(2805);
                    // The refusal only shows text and keeps the window open; the next click sees
                    // skoncit = 1 and closes with Cancel. Once the result is set, the branches
                    // below cannot run again because both require skoncit == 0.
                    labVysledok.Visible = true;

                    // Skonci
                    skoncit = 1;
                }
                // Stav monopostu je dobry, mozeme testovat
                else if (monoposty[cbMonopost.SelectedIndex].stav >= 50 && skoncit == 0)
                {
                    // TB_max starts from constants TB_max, scaled by the track (narocnost + sluzby
                    // against 40) or the own circuit (okruh against 6). The earned points are then
                    // TB_max scaled again by the driver's testovanie against 20. percenta is
                    // overwritten for that last step.
                    int max, percenta, TB_max;
                    Trat trat;
                    string meno;

                    // Povodna stajna
                    Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(stajna_id);

                    // Kariera
                    Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

                    // Testovanie na trati
                    if (trat_id != -1)
                    {
                        // Testovacia trat
                        trat = Informacie.VratTratPodlaPodmienky(trat_id);

                        // 40% narocnost a sluzby
                        percenta = (int)Vypocty.VypocitajPercenta(40, trat.narocnost + trat.sluzby);

                        // Vypocet
                        TB_max = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.konstanty[0].TB_max, percenta);

                        // meno is the venue name that replaces #1# in the result sentence: the
                        // track's name here, or sentence 2705 for the own circuit.
                        meno = trat.meno;

                        // Seria
                        Seria seria1 = Informacie.VratSeriuPodlaPodmienky(kariera.seria);

                        // Kvalita serie urcuje maximalnu cenu testovania
                        int percenta_seria = (int)Vypocty.VypocitajPercenta(20, seria1.kvalita);

                        // Vypocet
                        max = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].testovanie_max, percenta_seria);

                        // Ak testujeme na trati, musime zaplatit
                        int testovanie = (int)Vypocty.VypocitajHodnotuZPercent(max, percenta);

                        // Odpocitanie z financii stajne
                        Financie financie = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
                        // Only track tests cost money. The price is ekonomika testovanie_max,
                        // scaled by series quality against 20 and then by the track's percenta. It
                        // is subtracted without any balance check.
                        financie.stav -= testovanie;
                    }
                    // Testovanie na vlastnom okruhu
                    else
                    {
                        // Zazemie stajne
                        Zazemie zazemie = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);

                        // 6% podla kvality okruhu
                        percenta = (int)Vypocty.VypocitajPercenta(6, zazemie.okruh);

                        // Vypocet
                        TB_max = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.konstanty[0].TB_max, percenta);

                        // The own-circuit branch charges nothing; only the points ceiling depends
                        // on the circuit quality.
                        meno = Aplikacia.jazyk.VratVetu(2705);
                    }

                    // Atributy jazdca
                    Atributy atributy = Informacie.VratAtributyPodlaPodmienky(jazdci[cbJazdec.SelectedIndex].id);

                    // 20% podla testovacich schopnosti jazdca
                    percenta = (int)Vypocty.VypocitajPercenta(20, atributy.testovanie);

                    // Vypocet
                    int testovanie1 = (int)Vypocty.VypocitajHodnotuZPercent(TB_max, percenta);

                    // Prirata TB
                    stajna.test_body += testovanie1;

                    // Testovanie znizi stav monopostu
                    monoposty[cbMonopost.SelectedIndex].stav -= 25;

                    // Vypis vysledku
                    string vysledok = Aplikacia.jazyk.VratVetu(2806);
                    // Sentence 2806 carries the placeholders #1# for the venue and #2# for the
                    // earned points.
                    vysledok = vysledok.Replace("#1#", meno);
                    vysledok = vysledok.Replace("#2#", testovanie1.ToString());
                    labVysledok.Text = vysledok;

                    // The car loses 25 condition per test, and a test needs at least 50. A car at
                    // 100 can therefore test three times across sessions (100→75→50→25) and is
                    // refused at 25.
                    labVysledok.Visible = true;

                    // Skonci
                    skoncit = 2;
                }
            }

            /// <summary>
            /// All three driver widgets are hidden first, so an empty selection leaves them hidden.
            /// A chosen driver's testovanie is then rated against 20, the same scale the test
            /// itself uses.
            /// </summary>
            private void cbJazdec_SelectedIndexChanged(object sender, System.EventArgs e)
            {
                labText2.Visible = false;
                picHviezdy1.Visible = false;
                labPercenta1.Visible = false;

                // Jazdec je vybrany tak vypis o nom informacie
                if (cbJazdec.SelectedIndex != -1)
                {
                    labText2.Visible = true;
                    picHviezdy1.Visible = true;
                    labPercenta1.Visible = true;

                    Atributy atributy = Informacie.VratAtributyPodlaPodmienky(jazdci[cbJazdec.SelectedIndex].id);

                    // Hviezdy a percenta testovacich schopnosti jazdca
                    picHviezdy1.Image = Vypocty.VypocitajHviezdy(20, atributy.testovanie);
                    labPercenta1.Text = Vypocty.VypocitajPercenta(20, atributy.testovanie) + " %";
                }
            }

            /// <summary>
            /// Same pattern for the car: stav is shown against 100, and the raw stav is what the
            /// click compares with 50.
            /// </summary>
            private void cbMonopost_SelectedIndexChanged(object sender, System.EventArgs e)
            {
                labText4.Visible = false;
                picHviezdy2.Visible = false;
                labPercenta2.Visible = false;

                // Monopost je vybrany tak vypis jeho stav
                if (cbMonopost.SelectedIndex != -1)
                {
                    labText4.Visible = true;
                    picHviezdy2.Visible = true;
                    labPercenta2.Visible = true;

                    // Hviezdy a percenta stavu monopostu
                    picHviezdy2.Image = Vypocty.VypocitajHviezdy(100, monoposty[cbMonopost.SelectedIndex].stav);
                    labPercenta2.Text = Vypocty.VypocitajPercenta(100, monoposty[cbMonopost.SelectedIndex].stav) + " %";
                }
            }
        }
    }
