/*
 * Shows a dialog where the player pairs drivers with cars for up to four slots of a stable. The
 * constructor fills both combo boxes from the stable's drivers and cars, and can restore pairs
 * kept in Aplikacia.db.temp.nastavenie. That array holds, for each slot row, a driver combo index
 * in column 0 and a car index in column 1, with -1 meaning nothing chosen. The radio buttons pick
 * which slot the combo boxes edit. The combo handlers write each pick into that slot. The confirm
 * button checks all slots, turns them into Nastavenie records and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
    public class JazdciNastavenie : Form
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
        private RadioButton rb1;
        private RadioButton rb2;
        private RadioButton rb3;
        private RadioButton rb4;

        /// <summary>
        /// Used to load the stable's drivers and cars, and written as the stable of each new
        /// Nastavenie.
        /// </summary>
        private int stajna_id;
        private int trat_id;

        /// <summary>
        /// Kept in the same order as the items of cbJazdec, so a stored combo index is also an
        /// index into this list.
        /// </summary>
        private List<Jazdec> jazdci;
        /// <summary>
        /// Kept in the same order as the items of cbMonopost; the car indices in the slot array
        /// point into this list.
        /// </summary>
        private List<Monopost> monoposty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. rb1 starts checked, so slot 0 is the one being edited at first.
        /// The rating labels and star images start hidden until a combo box has a selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JazdciNastavenie));
            this.cbJazdec = new System.Windows.Forms.ComboBox();
            this.labText1 = new System.Windows.Forms.Label();
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.labText3 = new System.Windows.Forms.Label();
            this.cbMonopost = new System.Windows.Forms.ComboBox();
            this.labPercenta1 = new System.Windows.Forms.Label();
            this.picHviezdy1 = new System.Windows.Forms.PictureBox();
            this.labText2 = new System.Windows.Forms.Label();
            this.labPercenta2 = new System.Windows.Forms.Label();
            this.picHviezdy2 = new System.Windows.Forms.PictureBox();
            this.labText4 = new System.Windows.Forms.Label();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb3 = new System.Windows.Forms.RadioButton();
            this.rb4 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHviezdy1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHviezdy2)).BeginInit();
            this.SuspendLayout();
            // 
            // cbJazdec
            // 
            this.cbJazdec.BackColor = System.Drawing.Color.White;
            this.cbJazdec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbJazdec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJazdec.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbJazdec.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJazdec.FormattingEnabled = true;
            this.cbJazdec.Location = new System.Drawing.Point(12, 30);
            this.cbJazdec.Name = "cbJazdec";
            this.cbJazdec.Size = new System.Drawing.Size(276, 26);
            this.cbJazdec.TabIndex = 64;
            this.cbJazdec.SelectedIndexChanged += new System.EventHandler(this.cbJazdec_SelectedIndexChanged);
            // 
            // labText1
            // 
            this.labText1.AutoSize = true;
            this.labText1.BackColor = System.Drawing.Color.Transparent;
            this.labText1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText1.Location = new System.Drawing.Point(9, 9);
            this.labText1.Name = "labText1";
            this.labText1.Size = new System.Drawing.Size(185, 18);
            this.labText1.TabIndex = 65;
            this.labText1.Text = "Vyberte Testovaciu Trať";
            // 
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = global::WRM.Properties.Resources.KarieraT1a;
            this.picT1.Location = new System.Drawing.Point(133, 204);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(33, 23);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 1;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
            this.picT1.Click += new System.EventHandler(this.picT1_Click);
            this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
            // 
            // labText3
            // 
            this.labText3.AutoSize = true;
            this.labText3.BackColor = System.Drawing.Color.Transparent;
            this.labText3.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText3.Location = new System.Drawing.Point(9, 81);
            this.labText3.Name = "labText3";
            this.labText3.Size = new System.Drawing.Size(185, 18);
            this.labText3.TabIndex = 70;
            this.labText3.Text = "Vyberte Testovaciu Trať";
            // 
            // cbMonopost
            // 
            this.cbMonopost.BackColor = System.Drawing.Color.White;
            this.cbMonopost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbMonopost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonopost.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbMonopost.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMonopost.FormattingEnabled = true;
            this.cbMonopost.Location = new System.Drawing.Point(12, 102);
            this.cbMonopost.Name = "cbMonopost";
            this.cbMonopost.Size = new System.Drawing.Size(276, 26);
            this.cbMonopost.TabIndex = 69;
            this.cbMonopost.SelectedIndexChanged += new System.EventHandler(this.cbMonopost_SelectedIndexChanged);
            // 
            // labPercenta1
            // 
            this.labPercenta1.BackColor = System.Drawing.Color.Transparent;
            this.labPercenta1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPercenta1.ForeColor = System.Drawing.Color.Gold;
            this.labPercenta1.Location = new System.Drawing.Point(244, 60);
            this.labPercenta1.Name = "labPercenta1";
            this.labPercenta1.Size = new System.Drawing.Size(44, 15);
            this.labPercenta1.TabIndex = 79;
            this.labPercenta1.Text = "100 %";
            this.labPercenta1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labPercenta1.Visible = false;
            // 
            // picHviezdy1
            // 
            this.picHviezdy1.BackColor = System.Drawing.Color.Transparent;
            this.picHviezdy1.Location = new System.Drawing.Point(151, 61);
            this.picHviezdy1.Name = "picHviezdy1";
            this.picHviezdy1.Size = new System.Drawing.Size(94, 13);
            this.picHviezdy1.TabIndex = 78;
            this.picHviezdy1.TabStop = false;
            this.picHviezdy1.Visible = false;
            // 
            // labText2
            // 
            this.labText2.BackColor = System.Drawing.Color.Transparent;
            this.labText2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText2.ForeColor = System.Drawing.Color.Black;
            this.labText2.Location = new System.Drawing.Point(9, 59);
            this.labText2.Name = "labText2";
            this.labText2.Size = new System.Drawing.Size(103, 15);
            this.labText2.TabIndex = 77;
            this.labText2.Text = "Služby";
            this.labText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labText2.Visible = false;
            // 
            // labPercenta2
            // 
            this.labPercenta2.BackColor = System.Drawing.Color.Transparent;
            this.labPercenta2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPercenta2.ForeColor = System.Drawing.Color.Gold;
            this.labPercenta2.Location = new System.Drawing.Point(244, 132);
            this.labPercenta2.Name = "labPercenta2";
            this.labPercenta2.Size = new System.Drawing.Size(44, 15);
            this.labPercenta2.TabIndex = 82;
            this.labPercenta2.Text = "100 %";
            this.labPercenta2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labPercenta2.Visible = false;
            // 
            // picHviezdy2
            // 
            this.picHviezdy2.BackColor = System.Drawing.Color.Transparent;
            this.picHviezdy2.Location = new System.Drawing.Point(151, 133);
            this.picHviezdy2.Name = "picHviezdy2";
            this.picHviezdy2.Size = new System.Drawing.Size(94, 13);
            this.picHviezdy2.TabIndex = 81;
            this.picHviezdy2.TabStop = false;
            this.picHviezdy2.Visible = false;
            // 
            // labText4
            // 
            this.labText4.BackColor = System.Drawing.Color.Transparent;
            this.labText4.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText4.ForeColor = System.Drawing.Color.Black;
            this.labText4.Location = new System.Drawing.Point(9, 131);
            this.labText4.Name = "labText4";
            this.labText4.Size = new System.Drawing.Size(103, 15);
            this.labText4.TabIndex = 80;
            this.labText4.Text = "Služby";
            this.labText4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labText4.Visible = false;
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.BackColor = System.Drawing.Color.Transparent;
            this.rb1.Checked = true;
            this.rb1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rb1.Location = new System.Drawing.Point(12, 155);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(121, 22);
            this.rb1.TabIndex = 83;
            this.rb1.TabStop = true;
            this.rb1.Text = "radioButton1";
            this.rb1.UseVisualStyleBackColor = false;
            this.rb1.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);
            // 
            // rb2
            // 
            this.rb2.BackColor = System.Drawing.Color.Transparent;
            this.rb2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb2.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rb2.Location = new System.Drawing.Point(167, 155);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(121, 22);
            this.rb2.TabIndex = 84;
            this.rb2.Text = "radioButton2";
            this.rb2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb2.UseVisualStyleBackColor = false;
            this.rb2.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.BackColor = System.Drawing.Color.Transparent;
            this.rb3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb3.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rb3.Location = new System.Drawing.Point(12, 178);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(121, 22);
            this.rb3.TabIndex = 85;
            this.rb3.Text = "radioButton3";
            this.rb3.UseVisualStyleBackColor = false;
            this.rb3.CheckedChanged += new System.EventHandler(this.rb3_CheckedChanged);
            // 
            // rb4
            // 
            this.rb4.BackColor = System.Drawing.Color.Transparent;
            this.rb4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb4.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rb4.Location = new System.Drawing.Point(167, 178);
            this.rb4.Name = "rb4";
            this.rb4.Size = new System.Drawing.Size(121, 22);
            this.rb4.TabIndex = 86;
            this.rb4.Text = "radioButton4";
            this.rb4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rb4.UseVisualStyleBackColor = false;
            this.rb4.CheckedChanged += new System.EventHandler(this.rb4_CheckedChanged);
            // 
            // JazdciNastavenie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.Kariera;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(300, 233);
            this.Controls.Add(this.rb4);
            this.Controls.Add(this.rb3);
            this.Controls.Add(this.rb2);
            this.Controls.Add(this.rb1);
            this.Controls.Add(this.labPercenta2);
            this.Controls.Add(this.picHviezdy2);
            this.Controls.Add(this.labText4);
            this.Controls.Add(this.labPercenta1);
            this.Controls.Add(this.picHviezdy1);
            this.Controls.Add(this.labText2);
            this.Controls.Add(this.labText3);
            this.Controls.Add(this.cbMonopost);
            this.Controls.Add(this.labText1);
            this.Controls.Add(this.cbJazdec);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JazdciNastavenie";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHviezdy1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHviezdy2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public JazdciNastavenie(int stajna_id, int trat_id)
        {
            InitializeComponent();

            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            this.stajna_id = stajna_id;
            this.trat_id = trat_id;

            // Empties the list of confirmed pairs, so records added by the confirm button are the
            // only ones after this dialog.
            Aplikacia.db.nastavenia.Clear();

            labText1.Text = Aplikacia.jazyk.VratVetu(3301);
            labText2.Text = Aplikacia.jazyk.VratVetu(3302) + ":";
            labText3.Text = Aplikacia.jazyk.VratVetu(3303);
            labText4.Text = Aplikacia.jazyk.VratVetu(3304) + ":";

            rb1.Text = Aplikacia.jazyk.VratVetu(3305);
            rb2.Text = Aplikacia.jazyk.VratVetu(3306);
            rb3.Text = Aplikacia.jazyk.VratVetu(3307);
            rb4.Text = Aplikacia.jazyk.VratVetu(3308);

            // Drivers are looked up for the year in the first constants record and for this
            // stable.
            jazdci = Informacie.VratJazdcovPodlaPodmenky2(Aplikacia.db.konstanty[0].rok, stajna_id);
            cbJazdec.Items.Clear();
            foreach (Jazdec jazdec in jazdci)
            {
                cbJazdec.Items.Add(jazdec.meno + " " + jazdec.priezvisko);
            }

            monoposty = Informacie.VratMonopostyPodlaPodmienky(stajna_id);
            cbMonopost.Items.Clear();
            foreach (Monopost monopost in monoposty)
            {
                cbMonopost.Items.Add(monopost.meno);
            }

            // Must run after the lists are loaded; it hides the slot buttons above the series
            // limit.
            this.VyriesViditelnost();

            bool jeNastaveneNastavenie = false;
            // Any slot cell that is not -1 counts as an earlier setup, so the user is asked
            // whether to reuse it.
            for (int i = 0; i < 4; i++)
            {
                for (int k = 0; k < 2; k++)
                {
                    if (Aplikacia.db.temp.nastavenie[i, k] != -1)
                        jeNastaveneNastavenie = true;
                }
            }
            if (jeNastaveneNastavenie && MessageBox.Show(Aplikacia.jazyk.VratVetu(3311), Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Stored indices may be out of range if the stable now has fewer drivers or cars.
                // For example, a stored index 3 with only 3 items becomes -1.
                for (int i = 0; i < 4; i++)
                {
                    if (Aplikacia.db.temp.nastavenie[i, 0] >= this.cbJazdec.Items.Count)
                        Aplikacia.db.temp.nastavenie[i, 0] = -1;
                    if (Aplikacia.db.temp.nastavenie[i, 1] >= this.cbMonopost.Items.Count)
                        Aplikacia.db.temp.nastavenie[i, 1] = -1;
                }
                // Setting SelectedIndex raises the change handlers, which write the same values
                // back into slot 0 because rb1 is checked.
                this.cbJazdec.SelectedIndex = Aplikacia.db.temp.nastavenie[0, 0];
                this.cbMonopost.SelectedIndex = Aplikacia.db.temp.nastavenie[0, 1];
            }
            else
            {
                // Runs when nothing was stored, or when the user declines to reuse the stored
                // setup.
                Simulacia.VymazNastavenia();
            }
        }

        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            picT1.Image = Properties.Resources.KarieraT1b;
        }

        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            picT1.Image = Properties.Resources.KarieraT1a;
        }

        /// <summary>
        /// Checks the slots in order, and on success adds one Nastavenie per used slot and closes
        /// with OK.
        /// </summary>
        private void picT1_Click(object sender, EventArgs e)
        {
            //kontroly
            int maxSpotreba = 0;
            // The slot count is the highest used slot plus one. For example, if slots 0 and 2 have
            // values and slot 1 is empty, the count is 3.
            for (int i = 0; i < 4; i++)
            {
                if ((Aplikacia.db.temp.nastavenie[i, 0] != -1) || (Aplikacia.db.temp.nastavenie[i, 1] != -1))
                {
                    if (maxSpotreba < i + 1)
                        maxSpotreba = i + 1;
                }
            }
            // Fewer used slots than the series minimum shows message 3309.
            if (maxSpotreba < Informacie.VratSeriuPodlaPodmienky(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).seria).min)
            {
                MessageBox.Show(Aplikacia.jazyk.VratVetu(3309), Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Every slot below the count must have both a driver and a car. In the example above,
            // slot 1 fails here.
            for (int i = 0; i < maxSpotreba; i++)
            {
                if ((Aplikacia.db.temp.nastavenie[i, 0] == -1) || (Aplikacia.db.temp.nastavenie[i, 1] == -1))
                {
                    MessageBox.Show(Aplikacia.jazyk.VratVetu(3309), Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            bool vsetkyOk = true;
            // The same driver index, or the same car index, may not appear in two different slots.
            for (int i = 0; i < maxSpotreba; i++)
            {
                for (int k = 0; k < maxSpotreba; k++)
                {
                    if (Aplikacia.db.temp.nastavenie[i, 0] != -1 && Aplikacia.db.temp.nastavenie[k, 0] != -1)
                    {
                        if (i != k)
                        {
                            if (Aplikacia.db.temp.nastavenie[i, 0] == Aplikacia.db.temp.nastavenie[k, 0])
                                vsetkyOk = false;
                        }
                    }

                    if (Aplikacia.db.temp.nastavenie[i, 1] != -1 && Aplikacia.db.temp.nastavenie[k, 1] != -1)
                    {
                        if (i != k)
                        {
                            if (Aplikacia.db.temp.nastavenie[i, 1] == Aplikacia.db.temp.nastavenie[k, 1])
                                vsetkyOk = false;
                        }
                    }
                }
            }

            // A car with stav below 50 fails the check. All indices are valid at this point,
            // because of the loop above.
            for (int i = 0; i < maxSpotreba; i++)
            {
                if (monoposty[Aplikacia.db.temp.nastavenie[i, 1]].stav < 50)
                    vsetkyOk = false;
            }

            if (vsetkyOk)
            {
                for (int i = 0; i < maxSpotreba; i++)
                {
                    Nastavenie nastavenie = new Nastavenie();
                    // The maximum id is queried again on each pass, after the previous record was
                    // added.
                    nastavenie.id = Informacie.VratMaximalneIdNastavenia() + 1;
                    nastavenie.jazdec = jazdci[Aplikacia.db.temp.nastavenie[i, 0]].id;
                    nastavenie.monopost = monoposty[Aplikacia.db.temp.nastavenie[i, 1]].id;
                    nastavenie.stajna = stajna_id;
                    Aplikacia.db.nastavenia.Add(nastavenie);
                }
                // Passes the series of the stable to AI.NastavNastavenia once all pairs are added.
                AI.NastavNastavenia(Informacie.VratStajnuPodlaPodmienky1(stajna_id).seria);

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(Aplikacia.jazyk.VratVetu(3310), Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the driver's stars and percent, with 80 passed next to the driver quality. It then
        /// stores the index in the slot of the checked radio button. When the index is -1, the
        /// rating stays hidden and nothing is stored.
        /// </summary>
        private void cbJazdec_SelectedIndexChanged(object sender, EventArgs e)
        {
            labText2.Visible = false;
            picHviezdy1.Visible = false;
            labPercenta1.Visible = false;
            if (cbJazdec.SelectedIndex != -1)
            {
                labText2.Visible = true;
                picHviezdy1.Visible = true;
                labPercenta1.Visible = true;
                picHviezdy1.Image = Vypocty.VypocitajHviezdy(80, Vypocty.VypocitajKvalituJazdca(jazdci[cbJazdec.SelectedIndex].id));
                labPercenta1.Text = Vypocty.VypocitajPercenta(80, Vypocty.VypocitajKvalituJazdca(jazdci[cbJazdec.SelectedIndex].id)) + " %";

                if (rb1.Checked)
                    Aplikacia.db.temp.nastavenie[0, 0] = cbJazdec.SelectedIndex;
                else if (rb2.Checked)
                    Aplikacia.db.temp.nastavenie[1, 0] = cbJazdec.SelectedIndex;
                else if (rb3.Checked)
                    Aplikacia.db.temp.nastavenie[2, 0] = cbJazdec.SelectedIndex;
                else if (rb4.Checked)
                    Aplikacia.db.temp.nastavenie[3, 0] = cbJazdec.SelectedIndex;
            }
        }

        /// <summary>
        /// Works like the driver handler, but rates the car by its stav against 100 and writes
        /// column 1 of the slot.
        /// </summary>
        private void cbMonopost_SelectedIndexChanged(object sender, EventArgs e)
        {
            labText4.Visible = false;
            picHviezdy2.Visible = false;
            labPercenta2.Visible = false;
            if (cbMonopost.SelectedIndex != -1)
            {
                labText4.Visible = true;
                picHviezdy2.Visible = true;
                labPercenta2.Visible = true;
                picHviezdy2.Image = Vypocty.VypocitajHviezdy(100, monoposty[cbMonopost.SelectedIndex].stav);
                labPercenta2.Text = Vypocty.VypocitajPercenta(100, monoposty[cbMonopost.SelectedIndex].stav) + " %";

                if (rb1.Checked)
                    Aplikacia.db.temp.nastavenie[0, 1] = cbMonopost.SelectedIndex;
                else if (rb2.Checked)
                    Aplikacia.db.temp.nastavenie[1, 1] = cbMonopost.SelectedIndex;
                else if (rb3.Checked)
                    Aplikacia.db.temp.nastavenie[2, 1] = cbMonopost.SelectedIndex;
                else if (rb4.Checked)
                    Aplikacia.db.temp.nastavenie[3, 1] = cbMonopost.SelectedIndex;
            }
        }

        /// <summary>
        /// Reads the series max for the current career year and hides the buttons above it. For
        /// example, a max of 2 hides rb3 and rb4. rb1 is always shown.
        /// </summary>
        private void VyriesViditelnost()
        {
            int maxSpotreba = Informacie.VratSeriuPodlaPodmienky(Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok).seria).max;
            if (maxSpotreba < 4)
                rb4.Visible = false;
            if (maxSpotreba < 3)
                rb3.Visible = false;
            if (maxSpotreba < 2)
                rb2.Visible = false;
        }

        /// <summary>
        /// Loads slot 0's stored pair into both combo boxes. A -1 clears a box and hides its
        /// rating.
        /// </summary>
        private void rb1_CheckedChanged(object sender, EventArgs e)
        {
            cbJazdec.SelectedIndex = Aplikacia.db.temp.nastavenie[0, 0];
            cbMonopost.SelectedIndex = Aplikacia.db.temp.nastavenie[0, 1];
        }

        /// <summary>
        /// Loads slot 1's stored pair into both combo boxes.
        /// </summary>
        private void rb2_CheckedChanged(object sender, EventArgs e)
        {
            cbJazdec.SelectedIndex = Aplikacia.db.temp.nastavenie[1, 0];
            cbMonopost.SelectedIndex = Aplikacia.db.temp.nastavenie[1, 1];
        }

        /// <summary>
        /// Loads slot 2's stored pair into both combo boxes.
        /// </summary>
        private void rb3_CheckedChanged(object sender, EventArgs e)
        {
            cbJazdec.SelectedIndex = Aplikacia.db.temp.nastavenie[2, 0];
            cbMonopost.SelectedIndex = Aplikacia.db.temp.nastavenie[2, 1];
        }

        /// <summary>
        /// Loads slot 3's stored pair into both combo boxes.
        /// </summary>
        private void rb4_CheckedChanged(object sender, EventArgs e)
        {
            cbJazdec.SelectedIndex = Aplikacia.db.temp.nastavenie[3, 0];
            cbMonopost.SelectedIndex = Aplikacia.db.temp.nastavenie[3, 1];
        }
    }
}
