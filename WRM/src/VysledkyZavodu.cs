/*
 * Shows one race's results in a dialog. The constructor looks up the race, its track, series and
 * the track's country to fill the header labels. It then adds one grid row per driver entry, in
 * the order of the given list, and numbers positions from that order. InitializeComponent must run
 * first because the constructor overwrites the designer's placeholder texts and sets the column
 * headers by index. picT1 acts as a close button with a hover image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace WRM
{
    public class VysledkyZavodu : Form
    {
        private IContainer components;
        private PictureBox picT1;
        private Label labZavod;
        private PictureBox picStat;
        private Label labStat;
        private DataGridView dataGridView;
        private PictureBox picFotka;
        private Label labKola;
        private Label labRekord;
        private Label labText1;
        private Label labText2;
        private Label labText3;
        private Label labText4;
        private Label labKvalifikacia;
        private DataGridViewTextBoxColumn U;
        private DataGridViewTextBoxColumn Jazdec;
        private DataGridViewImageColumn Stat;
        private DataGridViewTextBoxColumn Stajna;
        private DataGridViewTextBoxColumn Cas;

        /// <summary>
        /// Driver entries in the order the caller passes them; in the shown code they are read only
        /// by the constructor.
        /// </summary>
        private List<JazdecMonopost> jm;
        private Int32 seria_id;
        private Int32 zavod_id;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();

            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VysledkyZavodu));
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.labZavod = new System.Windows.Forms.Label();
            this.picStat = new System.Windows.Forms.PictureBox();
            this.labStat = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.picFotka = new System.Windows.Forms.PictureBox();
            this.labKola = new System.Windows.Forms.Label();
            this.labRekord = new System.Windows.Forms.Label();
            this.labText1 = new System.Windows.Forms.Label();
            this.labText2 = new System.Windows.Forms.Label();
            this.labText3 = new System.Windows.Forms.Label();
            this.labText4 = new System.Windows.Forms.Label();
            this.labKvalifikacia = new System.Windows.Forms.Label();
            this.U = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jazdec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stat = new System.Windows.Forms.DataGridViewImageColumn();
            this.Stajna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFotka)).BeginInit();
            this.SuspendLayout();
            // 
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = global::WRM.Properties.Resources.JazdciStatistikyT1a;
            this.picT1.Location = new System.Drawing.Point(182, 413);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(33, 23);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 1;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
            this.picT1.Click += new System.EventHandler(this.picT1_Click);
            this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
            // 
            // labZavod
            // 
            this.labZavod.BackColor = System.Drawing.Color.Transparent;
            this.labZavod.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labZavod.ForeColor = System.Drawing.Color.Gold;
            this.labZavod.Location = new System.Drawing.Point(215, 21);
            this.labZavod.Name = "labZavod";
            this.labZavod.Size = new System.Drawing.Size(173, 15);
            this.labZavod.TabIndex = 41;
            this.labZavod.Text = "Monako (Formula 1)";
            this.labZavod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picStat
            // 
            this.picStat.BackColor = System.Drawing.Color.Transparent;
            this.picStat.Location = new System.Drawing.Point(217, 48);
            this.picStat.Name = "picStat";
            this.picStat.Size = new System.Drawing.Size(18, 12);
            this.picStat.TabIndex = 67;
            this.picStat.TabStop = false;
            // 
            // labStat
            // 
            this.labStat.BackColor = System.Drawing.Color.Transparent;
            this.labStat.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labStat.ForeColor = System.Drawing.Color.Gold;
            this.labStat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStat.Location = new System.Drawing.Point(241, 45);
            this.labStat.Name = "labStat";
            this.labStat.Size = new System.Drawing.Size(147, 15);
            this.labStat.TabIndex = 68;
            this.labStat.Text = "Juhoafrická Republika";
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = System.Drawing.Color.DarkRed;
            this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.U,
            this.Jazdec,
            this.Stat,
            this.Stajna,
            this.Cas});
            this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridView.GridColor = System.Drawing.Color.Black;
            this.dataGridView.Location = new System.Drawing.Point(12, 148);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Black", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(376, 259);
            this.dataGridView.TabIndex = 69;
            // 
            // picFotka
            // 
            this.picFotka.BackColor = System.Drawing.Color.White;
            this.picFotka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFotka.Location = new System.Drawing.Point(12, 12);
            this.picFotka.Name = "picFotka";
            this.picFotka.Size = new System.Drawing.Size(130, 115);
            this.picFotka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picFotka.TabIndex = 73;
            this.picFotka.TabStop = false;
            // 
            // labKola
            // 
            this.labKola.BackColor = System.Drawing.Color.Transparent;
            this.labKola.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labKola.ForeColor = System.Drawing.Color.Gold;
            this.labKola.Location = new System.Drawing.Point(215, 72);
            this.labKola.Name = "labKola";
            this.labKola.Size = new System.Drawing.Size(173, 15);
            this.labKola.TabIndex = 74;
            this.labKola.Text = "55 kôl";
            this.labKola.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labRekord
            // 
            this.labRekord.BackColor = System.Drawing.Color.Transparent;
            this.labRekord.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labRekord.ForeColor = System.Drawing.Color.Gold;
            this.labRekord.Location = new System.Drawing.Point(215, 96);
            this.labRekord.Name = "labRekord";
            this.labRekord.Size = new System.Drawing.Size(173, 15);
            this.labRekord.TabIndex = 75;
            this.labRekord.Text = "Rekord: 1:30.456";
            this.labRekord.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labText1
            // 
            this.labText1.BackColor = System.Drawing.Color.Transparent;
            this.labText1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText1.ForeColor = System.Drawing.Color.Black;
            this.labText1.Location = new System.Drawing.Point(148, 21);
            this.labText1.Name = "labText1";
            this.labText1.Size = new System.Drawing.Size(61, 15);
            this.labText1.TabIndex = 76;
            this.labText1.Text = "Závod:";
            this.labText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labText2
            // 
            this.labText2.BackColor = System.Drawing.Color.Transparent;
            this.labText2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText2.ForeColor = System.Drawing.Color.Black;
            this.labText2.Location = new System.Drawing.Point(148, 45);
            this.labText2.Name = "labText2";
            this.labText2.Size = new System.Drawing.Size(61, 15);
            this.labText2.TabIndex = 77;
            this.labText2.Text = "Závod:";
            this.labText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labText3
            // 
            this.labText3.BackColor = System.Drawing.Color.Transparent;
            this.labText3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText3.ForeColor = System.Drawing.Color.Black;
            this.labText3.Location = new System.Drawing.Point(148, 72);
            this.labText3.Name = "labText3";
            this.labText3.Size = new System.Drawing.Size(61, 15);
            this.labText3.TabIndex = 78;
            this.labText3.Text = "Závod:";
            this.labText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labText4
            // 
            this.labText4.BackColor = System.Drawing.Color.Transparent;
            this.labText4.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText4.ForeColor = System.Drawing.Color.Black;
            this.labText4.Location = new System.Drawing.Point(148, 96);
            this.labText4.Name = "labText4";
            this.labText4.Size = new System.Drawing.Size(61, 15);
            this.labText4.TabIndex = 79;
            this.labText4.Text = "Závod:";
            this.labText4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labKvalifikacia
            // 
            this.labKvalifikacia.BackColor = System.Drawing.Color.Transparent;
            this.labKvalifikacia.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labKvalifikacia.ForeColor = System.Drawing.Color.Gold;
            this.labKvalifikacia.Location = new System.Drawing.Point(12, 130);
            this.labKvalifikacia.Name = "labKvalifikacia";
            this.labKvalifikacia.Size = new System.Drawing.Size(376, 15);
            this.labKvalifikacia.TabIndex = 80;
            this.labKvalifikacia.Text = "Rekord: 1:30.456";
            this.labKvalifikacia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // U
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.U.DefaultCellStyle = dataGridViewCellStyle1;
            this.U.HeaderText = "U";
            this.U.Name = "U";
            this.U.ReadOnly = true;
            this.U.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.U.Width = 25;
            // 
            // Jazdec
            // 
            this.Jazdec.HeaderText = "Jazdec";
            this.Jazdec.Name = "Jazdec";
            this.Jazdec.ReadOnly = true;
            this.Jazdec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Jazdec.Width = 110;
            // 
            // Stat
            // 
            this.Stat.HeaderText = "Štát";
            this.Stat.Name = "Stat";
            this.Stat.ReadOnly = true;
            this.Stat.Width = 40;
            // 
            // Stajna
            // 
            this.Stajna.HeaderText = "Stajňa";
            this.Stajna.Name = "Stajna";
            this.Stajna.ReadOnly = true;
            this.Stajna.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Stajna.Width = 65;
            // 
            // Cas
            // 
            this.Cas.HeaderText = "Čas";
            this.Cas.Name = "Cas";
            this.Cas.ReadOnly = true;
            this.Cas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Cas.Width = 80;
            // 
            // VysledkyZavodu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.JazdciStatistiky;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(400, 448);
            this.Controls.Add(this.labKvalifikacia);
            this.Controls.Add(this.labText4);
            this.Controls.Add(this.labText3);
            this.Controls.Add(this.labText2);
            this.Controls.Add(this.labText1);
            this.Controls.Add(this.labRekord);
            this.Controls.Add(this.labKola);
            this.Controls.Add(this.picFotka);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.labStat);
            this.Controls.Add(this.picStat);
            this.Controls.Add(this.labZavod);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VysledkyZavodu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFotka)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public VysledkyZavodu(List<JazdecMonopost> jm, Int32 seria_id, Int32 zavod_id)
        {
            this.InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            this.jm = jm;
            this.seria_id = seria_id;
            this.zavod_id = zavod_id;
            this.labText1.Text = Aplikacia.jazyk.VratVetu(3501) + ":";
            this.labText2.Text = Aplikacia.jazyk.VratVetu(3502) + ":";
            this.labText3.Text = Aplikacia.jazyk.VratVetu(3503) + ":";
            this.labText4.Text = Aplikacia.jazyk.VratVetu(3504) + ":";
            // Headers are set by index, so this relies on the AddRange order U, Jazdec, Stat,
            // Stajna, Cas in InitializeComponent.
            this.dataGridView.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(3505);
            this.dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(3506);
            this.dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(3507);
            this.dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(3508);
            this.dataGridView.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(3509);
            // Each lookup feeds the next: the race gives the track id, and the track gives the
            // country id, while seria_id is looked up on its own.
            Zavod z = Informacie.VratZavodPodlaPodmienky(zavod_id);
            Trat t = Informacie.VratTratPodlaPodmienky(z.trat);
            Seria s = Informacie.VratSeriuPodlaPodmienky(seria_id);
            Stat stat = Informacie.VratStatPodlaPodmienky(t.stat);
            this.picFotka.Image = t.fotka;
            this.labZavod.Text = t.meno + " (" + s.meno + ")";
            this.picStat.Image = stat.vlajka;
            this.labStat.Text = stat.meno;
            this.labKola.Text = z.kola + " " + Aplikacia.jazyk.VratVetu(3510);
            this.labRekord.Text = Informacie.MikrocasToCas(z.rekord2);
            // i is the 1-based position, so jm[i - 1] below is always the same element as jmp; for
            // example, the third entry gets "3." and reads jm[2].
            Int32 i = 1;
            foreach (JazdecMonopost jmp in jm)
            {
                Jazdec jazdec = Informacie.VratJazdcaPodlaPodmienky(jmp.jazdec);
                // The team comes from a Z1 record keyed by the driver id and the year in the first
                // constants entry.
                Z1 z1 = Informacie.VratZ1PodlaPodmienky1(jazdec.id, Aplikacia.db.konstanty[0].rok);
                Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(z1.stajna);
                stat = Informacie.VratStatPodlaPodmienky(jazdec.stat);
                // A time above 1000000000 shows a fixed translated text instead of a formatted
                // time.
                if (jm[i - 1].cas > 1000000000)
                    this.dataGridView.Rows.Add(i.ToString() + ".", jazdec.meno + " " + jazdec.priezvisko, stat.vlajka, stajna.meno, Aplikacia.jazyk.VratVetu(3512));
                else
                    this.dataGridView.Rows.Add(i.ToString() + ".", jazdec.meno + " " + jazdec.priezvisko, stat.vlajka, stajna.meno, Informacie.MikrocasToHodinovyCas(jm[i - 1].cas));
                // The label is overwritten on each match, so the last entry with a positive
                // kvalifikacia wins; for example, entries 2 and 5 leave entry 5 shown. If no entry
                // matches, the label keeps its designer placeholder.
                if (jm[i - 1].kvalifikacia > 0)
                {
                    String t1 = Aplikacia.jazyk.VratVetu(3511);
                    t1 = t1.Replace("#1#", jazdec.meno + " " + jazdec.priezvisko);
                    t1 = t1.Replace("#2#", Informacie.MikrocasToCas(jm[i - 1].kvalifikacia));
                    this.labKvalifikacia.Text = t1;
                }
                i++;
            }
        }

        private void picT1_MouseEnter(Object sender, EventArgs e)
        {
            this.picT1.Image = Properties.Resources.JazdciStatistikyT1b;
        }

        private void picT1_MouseLeave(Object sender, EventArgs e)
        {
            this.picT1.Image = Properties.Resources.JazdciStatistikyT1a;
        }

        private void picT1_Click(Object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
