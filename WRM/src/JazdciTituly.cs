/*
 * Shows one Jazdec record, chosen by id, in a fixed dialog. The constructor localizes the captions
 * through Aplikacia.jazyk sentence numbers, fills the labels and pictures from Informacie lookups,
 * and lists that id's Statistiky entries in a read-only grid. It resolves each entry's stable and
 * series ids to names before adding a row. The picT1 picture closes the form and swaps its image
 * on hover.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM {
	public partial class JazdciTituly : Form {
		public JazdciTituly(int id) {
			InitializeComponent();

			this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
			labText1.Text = Aplikacia.jazyk.VratVetu(901) + ":";
			labText2.Text = Aplikacia.jazyk.VratVetu(902) + ":";
			labText3.Text = Aplikacia.jazyk.VratVetu(903);

			// The column indexes follow the AddRange order in InitializeComponent (Rok, Stajňa,
			// Séria), and Rows.Add below fills cells in that same order, so both depend on it.
			dataGridView.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(904);
			dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(905);
			dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(906);

			Jazdec jazdec = Informacie.VratJazdcaPodlaPodmienky(id);
			labMeno.Text = jazdec.meno;
			labPriezvisko.Text = jazdec.priezvisko;
			labVek.Text = jazdec.vek.ToString();
			picFotka.Image = jazdec.fotka;
			Stat stat = Informacie.VratStatPodlaPodmienky(jazdec.stat);
			labStat.Text = stat.meno;
			picStat.Image = stat.vlajka;

			// A sponsor id of zero or less means none, so all three sponsor controls are hidden
			// and the designer placeholder text is not shown.
			if (jazdec.sponzor > 0) {
				Sponzor sponzor = Informacie.VratSponzoraPodlaPodmienky1(jazdec.sponzor);
				labSponzor.Text = sponzor.meno;
				picSponzor.Image = sponzor.fotka;
			}
			else {
				labText3.Visible = false;
				labSponzor.Visible = false;
				picSponzor.Visible = false;
			}

			List<Statistiky> statistiky = Informacie.VratStatistikyPodlaPodmienky3(id, 1);
			// The grid's columns are NotSortable, so the rows keep the order of this sort.
			statistiky.Sort(Informacie.StatistikyComparerRok);
			foreach (Statistiky statistika in statistiky) {
				Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(statistika.stajna);
				Seria seria = Informacie.VratSeriuPodlaPodmienky(statistika.seria);
				dataGridView.Rows.Add(statistika.rok, stajna.meno, seria.meno);
			}
		}

		private void picT1_MouseEnter(object sender, EventArgs e) {
			picT1.Image = Properties.Resources.KarieraT1b;
		}
		/// <summary>
		/// Restores the KarieraT1a image that InitializeComponent sets at startup.
		/// </summary>
		private void picT1_MouseLeave(object sender, EventArgs e) {
			picT1.Image = Properties.Resources.KarieraT1a;
		}
		private void picT1_Click(object sender, EventArgs e) {
			Close();
		}

        protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picT1;
		private System.Windows.Forms.Label labSponzor;
		private System.Windows.Forms.Label labText3;
		private System.Windows.Forms.PictureBox picSponzor;
		private System.Windows.Forms.Label labPriezvisko;
		private System.Windows.Forms.Label labMeno;
		private System.Windows.Forms.PictureBox picFotka;
		private System.Windows.Forms.Label labText1;
		private System.Windows.Forms.Label labVek;
		private System.Windows.Forms.Label labText2;
		private System.Windows.Forms.PictureBox picStat;
		private System.Windows.Forms.Label labStat;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn Rok;
		private System.Windows.Forms.DataGridViewTextBoxColumn Stajňa;
		private System.Windows.Forms.DataGridViewTextBoxColumn Séria;

		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JazdciTituly));
			this.picT1 = new System.Windows.Forms.PictureBox();
			this.labSponzor = new System.Windows.Forms.Label();
			this.labText3 = new System.Windows.Forms.Label();
			this.picSponzor = new System.Windows.Forms.PictureBox();
			this.labPriezvisko = new System.Windows.Forms.Label();
			this.labMeno = new System.Windows.Forms.Label();
			this.picFotka = new System.Windows.Forms.PictureBox();
			this.labText1 = new System.Windows.Forms.Label();
			this.labVek = new System.Windows.Forms.Label();
			this.labText2 = new System.Windows.Forms.Label();
			this.picStat = new System.Windows.Forms.PictureBox();
			this.labStat = new System.Windows.Forms.Label();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.Rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Stajňa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Séria = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSponzor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFotka)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// picT1
			// 
			this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picT1.Image = global::WRM.Properties.Resources.KarieraT1a;
			this.picT1.Location = new System.Drawing.Point(133, 269);
			this.picT1.Name = "picT1";
			this.picT1.Size = new System.Drawing.Size(33, 23);
			this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT1.TabIndex = 1;
			this.picT1.TabStop = false;
			this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
			this.picT1.Click += new System.EventHandler(this.picT1_Click);
			this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
			// 
			// labSponzor
			// 
			this.labSponzor.BackColor = System.Drawing.Color.Transparent;
			this.labSponzor.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labSponzor.ForeColor = System.Drawing.Color.Gold;
			this.labSponzor.Location = new System.Drawing.Point(174, 86);
			this.labSponzor.Name = "labSponzor";
			this.labSponzor.Size = new System.Drawing.Size(114, 15);
			this.labSponzor.TabIndex = 55;
			this.labSponzor.Text = "Sponzor";
			this.labSponzor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labText3
			// 
			this.labText3.BackColor = System.Drawing.Color.Transparent;
			this.labText3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText3.ForeColor = System.Drawing.Color.Black;
			this.labText3.Location = new System.Drawing.Point(174, 71);
			this.labText3.Name = "labText3";
			this.labText3.Size = new System.Drawing.Size(114, 15);
			this.labText3.TabIndex = 54;
			this.labText3.Text = "Osobný Sponzor";
			this.labText3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// picSponzor
			// 
			this.picSponzor.BackColor = System.Drawing.Color.Transparent;
			this.picSponzor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picSponzor.Location = new System.Drawing.Point(118, 62);
			this.picSponzor.Name = "picSponzor";
			this.picSponzor.Size = new System.Drawing.Size(50, 50);
			this.picSponzor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSponzor.TabIndex = 53;
			this.picSponzor.TabStop = false;
			// 
			// labPriezvisko
			// 
			this.labPriezvisko.BackColor = System.Drawing.Color.Transparent;
			this.labPriezvisko.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labPriezvisko.ForeColor = System.Drawing.Color.Gold;
			this.labPriezvisko.Location = new System.Drawing.Point(12, 130);
			this.labPriezvisko.Name = "labPriezvisko";
			this.labPriezvisko.Size = new System.Drawing.Size(103, 15);
			this.labPriezvisko.TabIndex = 42;
			this.labPriezvisko.Text = "Dolinsky";
			this.labPriezvisko.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labMeno
			// 
			this.labMeno.BackColor = System.Drawing.Color.Transparent;
			this.labMeno.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labMeno.ForeColor = System.Drawing.Color.Gold;
			this.labMeno.Location = new System.Drawing.Point(12, 115);
			this.labMeno.Name = "labMeno";
			this.labMeno.Size = new System.Drawing.Size(103, 15);
			this.labMeno.TabIndex = 41;
			this.labMeno.Text = "Marek";
			this.labMeno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// picFotka
			// 
			this.picFotka.BackColor = System.Drawing.Color.Transparent;
			this.picFotka.Location = new System.Drawing.Point(12, 12);
			this.picFotka.Name = "picFotka";
			this.picFotka.Size = new System.Drawing.Size(100, 100);
			this.picFotka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picFotka.TabIndex = 40;
			this.picFotka.TabStop = false;
			// 
			// labText1
			// 
			this.labText1.BackColor = System.Drawing.Color.Transparent;
			this.labText1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText1.ForeColor = System.Drawing.Color.Black;
			this.labText1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labText1.Location = new System.Drawing.Point(118, 15);
			this.labText1.Name = "labText1";
			this.labText1.Size = new System.Drawing.Size(50, 15);
			this.labText1.TabIndex = 64;
			this.labText1.Text = "Vek:";
			this.labText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labVek
			// 
			this.labVek.BackColor = System.Drawing.Color.Transparent;
			this.labVek.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labVek.ForeColor = System.Drawing.Color.Gold;
			this.labVek.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labVek.Location = new System.Drawing.Point(173, 15);
			this.labVek.Name = "labVek";
			this.labVek.Size = new System.Drawing.Size(114, 15);
			this.labVek.TabIndex = 65;
			this.labVek.Text = "22";
			this.labVek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labText2
			// 
			this.labText2.BackColor = System.Drawing.Color.Transparent;
			this.labText2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText2.ForeColor = System.Drawing.Color.Black;
			this.labText2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labText2.Location = new System.Drawing.Point(118, 35);
			this.labText2.Name = "labText2";
			this.labText2.Size = new System.Drawing.Size(50, 15);
			this.labText2.TabIndex = 66;
			this.labText2.Text = "Štát:";
			this.labText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picStat
			// 
			this.picStat.BackColor = System.Drawing.Color.Transparent;
			this.picStat.Location = new System.Drawing.Point(174, 37);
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
			this.labStat.Location = new System.Drawing.Point(198, 35);
			this.labStat.Name = "labStat";
			this.labStat.Size = new System.Drawing.Size(90, 36);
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
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Rok,
            this.Stajňa,
            this.Séria});
			this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dataGridView.GridColor = System.Drawing.Color.Black;
			this.dataGridView.Location = new System.Drawing.Point(10, 148);
			this.dataGridView.MultiSelect = false;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkRed;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Black", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new System.Drawing.Size(276, 115);
			this.dataGridView.TabIndex = 69;
			// 
			// Rok
			// 
			this.Rok.HeaderText = "Rok";
			this.Rok.Name = "Rok";
			this.Rok.ReadOnly = true;
			this.Rok.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Rok.Width = 40;
			// 
			// Stajňa
			// 
			this.Stajňa.HeaderText = "Stajňa";
			this.Stajňa.Name = "Stajňa";
			this.Stajňa.ReadOnly = true;
			this.Stajňa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Stajňa.Width = 90;
			// 
			// Séria
			// 
			this.Séria.HeaderText = "Séria";
			this.Séria.Name = "Séria";
			this.Séria.ReadOnly = true;
			this.Séria.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Séria.Width = 90;
			// 
			// JazdciTituly
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::WRM.Properties.Resources.Kariera;
			this.ClientSize = new System.Drawing.Size(300, 300);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.labStat);
			this.Controls.Add(this.picStat);
			this.Controls.Add(this.labText2);
			this.Controls.Add(this.labVek);
			this.Controls.Add(this.labText1);
			this.Controls.Add(this.labSponzor);
			this.Controls.Add(this.labText3);
			this.Controls.Add(this.picSponzor);
			this.Controls.Add(this.labPriezvisko);
			this.Controls.Add(this.labMeno);
			this.Controls.Add(this.picFotka);
			this.Controls.Add(this.picT1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "JazdciTituly";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSponzor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFotka)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
