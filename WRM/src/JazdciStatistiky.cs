/*
 * Shows one rider's profile and a table of their per-season statistics in a fixed-size dialog. The
 * constructor builds the controls and sets localized captions through Aplikacia.jazyk.VratVetu. It
 * then loads the rider by id from Informacie, looks up the country from the rider's stat field,
 * and fills one grid row per statistics record. A picture box acts as the back button: it swaps
 * images on hover and closes the form on click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using WRM.Properties;

namespace WRM
{
    // Trieda, v ktorej sa vykonáva kód pre okno Štatistiky jazdca.
    public class JazdciStatistiky : Form
    {
        /// <summary>
        /// Nothing in this class assigns this field, so it stays null.
        /// </summary>
        private IContainer components = null;
        private PictureBox picT1;
        private Label labMeno;
        private PictureBox picFotka;
        private Label labText3;
        private Label labVek;
        private Label labText4;
        private PictureBox picStat;
        private Label labStat;
        private DataGridView dataGridView;
        private Label labText1;
        private Label labText2;
        private Label labPriezvisko;
        private DataGridViewTextBoxColumn Rok;
        private DataGridViewTextBoxColumn Stajňa;
        private DataGridViewTextBoxColumn Séria;
        private DataGridViewTextBoxColumn PP;
        private DataGridViewTextBoxColumn PZ;
        private DataGridViewTextBoxColumn V;
        private DataGridViewTextBoxColumn B;
        private DataGridViewTextBoxColumn U;

        // Konštruktor.
        // 
        // Parametre: 
        // id (int) - ID jazdca v databáze. 
        public JazdciStatistiky(int id)
        {
            // Must run first, because it creates the labels and grid columns that the following
            // lines write into.
            this.InitializeComponent();
            Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            labText1.Text = Aplikacia.jazyk.VratVetu(1001) + ":";
            labText2.Text = Aplikacia.jazyk.VratVetu(1002) + ":";
            labText3.Text = Aplikacia.jazyk.VratVetu(1003) + ":";
            labText4.Text = Aplikacia.jazyk.VratVetu(1004) + ":";
            // Indexes 0 to 7 follow the AddRange order in InitializeComponent (Rok, Stajňa, Séria,
            // PP, PZ, V, B, U), so reordering that list changes which header gets which caption.
            dataGridView.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(1005);
            dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(1006);
            dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(1007);
            dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(1008);
            dataGridView.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(1009);
            dataGridView.Columns[5].HeaderText = Aplikacia.jazyk.VratVetu(1010);
            dataGridView.Columns[6].HeaderText = Aplikacia.jazyk.VratVetu(1011);
            dataGridView.Columns[7].HeaderText = Aplikacia.jazyk.VratVetu(1012);
            Jazdec jazdec = Informacie.VratJazdcaPodlaPodmienky(id);
            labMeno.Text = jazdec.meno;
            labPriezvisko.Text = jazdec.priezvisko;
            labVek.Text = jazdec.vek.ToString();
            picFotka.Image = jazdec.fotka;
            // The rider's stat value is the key for the country lookup, which supplies both the
            // country name and the flag.
            Stat stat = Informacie.VratStatPodlaPodmienky(jazdec.stat);
            labStat.Text = stat.meno;
            picStat.Image = stat.vlajka;
            List<Statistiky> statistiky = Informacie.VratStatistikyPodlaPodmienky1(id);
            // Every column is NotSortable, so the order set here by StatistikyComparerRok is the
            // order the user sees.
            statistiky.Sort(Informacie.StatistikyComparerRok);
            foreach (Statistiky statistika in statistiky)
            {
                // Each row does its own stable and series lookup, using the ids stored in its
                // statistics record.
                Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(statistika.stajna);
                Seria seria = Informacie.VratSeriuPodlaPodmienky(statistika.seria);
                // Arguments must match the column order; the placement gets a trailing period, so
                // 3 is shown as "3.".
                dataGridView.Rows.Add(statistika.rok, stajna.meno, seria.meno, statistika.kvalifikacie, 
                    statistika.zavody, statistika.vyhry, statistika.body, statistika.umiestnenie + ".");
            }
        }

        // Nastáva po vjazde myšou do oblasti tlačidla. 
        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            // The hover image; MouseLeave restores JazdciStatistikyT1a, which is also the initial
            // image.
            picT1.Image = Resources.JazdciStatistikyT1b;
        }

        // Nastáva po odchode myšou z oblasti tlačidla. 
        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            picT1.Image = Resources.JazdciStatistikyT1a;
        }

        // Nastáva po stlačení tlačidla. 
        private void picT1_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Destruktor. 
        // 
        // Parametre: 
        // disposing (bool) - Určí, či sú obsiahnuté spravované zdroje vyčistené.
        protected override void Dispose(bool disposing)
        {
            // Because components is never assigned, this branch does not run, and only the base
            // call does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Inicializuje komponenty jazdca. 
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridViewCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(JazdciStatistiky));
            this.picT1 = new PictureBox();
            this.labMeno = new Label();
            this.picFotka = new PictureBox();
            this.labText3 = new Label();
            this.labVek = new Label();
            this.labText4 = new Label();
            this.picStat = new PictureBox();
            this.labStat = new Label();
            this.dataGridView = new DataGridView();
            this.labText1 = new Label();
            this.labText2 = new Label();
            this.labPriezvisko = new Label();
            this.Rok = new DataGridViewTextBoxColumn();
            this.Stajňa = new DataGridViewTextBoxColumn();
            this.Séria = new DataGridViewTextBoxColumn();
            this.PP = new DataGridViewTextBoxColumn();
            this.PZ = new DataGridViewTextBoxColumn();
            this.V = new DataGridViewTextBoxColumn();
            this.B = new DataGridViewTextBoxColumn();
            this.U = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.picT1)).BeginInit();
            ((ISupportInitialize)(this.picFotka)).BeginInit();
            ((ISupportInitialize)(this.picStat)).BeginInit();
            ((ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // picT1 - Tlačidlo "Späť".
            // 
            this.picT1.Cursor = Cursors.Hand;
            this.picT1.Image = Resources.JazdciStatistikyT1a;
            this.picT1.Location = new Point(182, 265);
            this.picT1.Name = "picT1";
            this.picT1.Size = new Size(33, 23);
            this.picT1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 1;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new EventHandler(this.picT1_MouseLeave);
            this.picT1.Click += new EventHandler(this.picT1_Click);
            this.picT1.MouseEnter += new EventHandler(this.picT1_MouseEnter);
            // 
            // labMeno - Label pre meno
            // 
            this.labMeno.BackColor = Color.Transparent;
            this.labMeno.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.labMeno.ForeColor = Color.Gold;
            this.labMeno.Location = new Point(222, 24);
            this.labMeno.Name = "labMeno";
            this.labMeno.Size = new Size(166, 15);
            this.labMeno.TabIndex = 41;
            this.labMeno.Text = "Peter";
            this.labMeno.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picFotka - Obrázok pre fotku
            // 
            this.picFotka.BackColor = Color.Transparent;
            this.picFotka.Location = new Point(12, 12);
            this.picFotka.Name = "picFotka";
            this.picFotka.Size = new Size(100, 100);
            this.picFotka.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picFotka.TabIndex = 40;
            this.picFotka.TabStop = false;
            // 
            // labText3 - Label pre vek
            // 
            this.labText3.BackColor = Color.Transparent;
            this.labText3.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.labText3.ForeColor = Color.Black;
            this.labText3.ImageAlign = ContentAlignment.MiddleLeft;
            this.labText3.Location = new Point(118, 64);
            this.labText3.Name = "labText3";
            this.labText3.Size = new Size(74, 15);
            this.labText3.TabIndex = 64;
            this.labText3.Text = "Vek:";
            this.labText3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labVek - Label pre hodnotu veku
            // 
            this.labVek.BackColor = Color.Transparent;
            this.labVek.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.labVek.ForeColor = Color.Gold;
            this.labVek.ImageAlign = ContentAlignment.MiddleLeft;
            this.labVek.Location = new Point(222, 64);
            this.labVek.Name = "labVek";
            this.labVek.Size = new Size(42, 15);
            this.labVek.TabIndex = 65;
            this.labVek.Text = "22";
            this.labVek.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labText4 - Label pre stat
            // 
            this.labText4.BackColor = Color.Transparent;
            this.labText4.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.labText4.ForeColor = Color.Black;
            this.labText4.ImageAlign = ContentAlignment.MiddleLeft;
            this.labText4.Location = new Point(118, 84);
            this.labText4.Name = "labText4";
            this.labText4.Size = new Size(74, 15);
            this.labText4.TabIndex = 66;
            this.labText4.Text = "Štát:";
            this.labText4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picStat - Obrázok pre stat
            // 
            this.picStat.BackColor = Color.Transparent;
            this.picStat.Location = new Point(225, 87);
            this.picStat.Name = "picStat";
            this.picStat.Size = new Size(18, 12);
            this.picStat.TabIndex = 67;
            this.picStat.TabStop = false;
            // 
            // labStat - Label pre hodnotu statu
            // 
            this.labStat.BackColor = Color.Transparent;
            this.labStat.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.labStat.ForeColor = Color.Gold;
            this.labStat.ImageAlign = ContentAlignment.MiddleLeft;
            this.labStat.Location = new Point(249, 85);
            this.labStat.Name = "labStat";
            this.labStat.Size = new Size(146, 15);
            this.labStat.TabIndex = 68;
            this.labStat.Text = "Juhoafrická Republika";
            // 
            // dataGridView - Tabuľka
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = Color.DarkRed;
            this.dataGridView.BorderStyle = BorderStyle.None;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] { this.Rok, this.Stajňa, this.Séria,
                this.PP, this.PZ, this.V, this.B, this.U });
            this.dataGridView.Cursor = Cursors.Hand;
            this.dataGridView.GridColor = Color.Black;
            this.dataGridView.Location = new Point(10, 118);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            gridViewCellStyle.BackColor = Color.DarkRed;
            gridViewCellStyle.Font = new Font("Arial Black", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            gridViewCellStyle.ForeColor = Color.Gold;
            gridViewCellStyle.SelectionBackColor = Color.Gold;
            gridViewCellStyle.SelectionForeColor = Color.Black;
            this.dataGridView.RowsDefaultCellStyle = gridViewCellStyle;
            this.dataGridView.ScrollBars = ScrollBars.Vertical;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new Size(378, 141);
            this.dataGridView.TabIndex = 69;
            // 
            // labText1 - Label pre meno
            // 
            this.labText1.BackColor = Color.Transparent;
            this.labText1.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.labText1.ForeColor = Color.Black;
            this.labText1.ImageAlign = ContentAlignment.MiddleLeft;
            this.labText1.Location = new Point(118, 24);
            this.labText1.Name = "labText1";
            this.labText1.Size = new Size(74, 15);
            this.labText1.TabIndex = 70;
            this.labText1.Text = "Meno:";
            this.labText1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labText2 - Label pre priezvisko
            // 
            this.labText2.BackColor = Color.Transparent;
            this.labText2.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.labText2.ForeColor = Color.Black;
            this.labText2.ImageAlign = ContentAlignment.MiddleLeft;
            this.labText2.Location = new Point(118, 44);
            this.labText2.Name = "labText2";
            this.labText2.Size = new Size(74, 15);
            this.labText2.TabIndex = 71;
            this.labText2.Text = "Priezvisko:";
            this.labText2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labPriezvisko - Label pre hodnotu priezviska
            // 
            this.labPriezvisko.BackColor = Color.Transparent;
            this.labPriezvisko.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
            this.labPriezvisko.ForeColor = Color.Gold;
            this.labPriezvisko.Location = new Point(222, 44);
            this.labPriezvisko.Name = "labPriezvisko";
            this.labPriezvisko.Size = new Size(166, 15);
            this.labPriezvisko.TabIndex = 72;
            this.labPriezvisko.Text = "Scherer";
            this.labPriezvisko.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Rok 
            // 
            this.Rok.HeaderText = "Rok";
            this.Rok.Name = "Rok";
            this.Rok.ReadOnly = true;
            this.Rok.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Rok.Width = 40;
            // 
            // Stajňa
            // 
            this.Stajňa.HeaderText = "Stajňa";
            this.Stajňa.Name = "Stajňa";
            this.Stajňa.ReadOnly = true;
            this.Stajňa.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Stajňa.Width = 70;
            // 
            // Séria
            // 
            this.Séria.HeaderText = "Séria";
            this.Séria.Name = "Séria";
            this.Séria.ReadOnly = true;
            this.Séria.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Séria.Width = 70;
            // 
            // PP
            // 
            this.PP.HeaderText = "PP";
            this.PP.Name = "PP";
            this.PP.ReadOnly = true;
            this.PP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.PP.Width = 30;
            // 
            // PZ
            // 
            this.PZ.HeaderText = "PZ";
            this.PZ.Name = "PZ";
            this.PZ.ReadOnly = true;
            this.PZ.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.PZ.Width = 30;
            // 
            // V
            // 
            this.V.HeaderText = "V";
            this.V.Name = "V";
            this.V.ReadOnly = true;
            this.V.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.V.Width = 30;
            // 
            // B
            // 
            this.B.HeaderText = "B";
            this.B.Name = "B";
            this.B.ReadOnly = true;
            this.B.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.B.Width = 30;
            // 
            // U
            // 
            this.U.HeaderText = "U";
            this.U.Name = "U";
            this.U.ReadOnly = true;
            this.U.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.U.Width = 25;
            // 
            // JazdciStatistiky
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.JazdciStatistiky;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.labPriezvisko);
            this.Controls.Add(this.labText2);
            this.Controls.Add(this.labText1);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.labStat);
            this.Controls.Add(this.picStat);
            this.Controls.Add(this.labText4);
            this.Controls.Add(this.labVek);
            this.Controls.Add(this.labText3);
            this.Controls.Add(this.labMeno);
            this.Controls.Add(this.picFotka);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resourceManager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JazdciStatistiky";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.picT1)).EndInit();
            ((ISupportInitialize)(this.picFotka)).EndInit();
            ((ISupportInitialize)(this.picStat)).EndInit();
            ((ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
