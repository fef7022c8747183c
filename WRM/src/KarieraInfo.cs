/*
 * Shows the manager's career. The constructor takes the first user as the manager and resolves his
 * country to a name and flag. It finds the career row whose year equals konstanty[0].rok to show
 * the current team, then lists every career row newest first, turning the team and series ids of
 * each into names. The form needs Aplikacia.db loaded and a career row for the current year.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM {
	/// <summary>
	/// The manager's career: name, age, country, the team of the current season and one grid row
	/// per season (newest first).
	/// </summary>
	public partial class KarieraInfo : Form {
		public KarieraInfo() {
			InitializeComponent();

			this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
			labText1.Text = Aplikacia.jazyk.VratVetu(701) + ":";
			labText2.Text = Aplikacia.jazyk.VratVetu(702) + ":";
			labText3.Text = Aplikacia.jazyk.VratVetu(703) + ":";

			// Indices 0 to 2 follow the designer's AddRange order: Rok, Stajňa, Séria.
			dataGridView.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(704);
			dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(705);
			dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(706);

			// The manager is always read from index 0 of uzivatelia.
			Uzivatel uzivatel = Aplikacia.db.uzivatelia[0];
			labMeno.Text = uzivatel.meno + " " + uzivatel.priezvisko;
			labVek.Text = uzivatel.vek.ToString();
			// uzivatel.stat is an id, and the Stat lookup supplies both the name and the flag
			// image.
			Stat stat = Informacie.VratStatPodlaPodmienky(uzivatel.stat);
			labStat.Text = stat.meno;
			picStat.Image = stat.vlajka;

			// Current team = the career row of the current season.
			Kariera aktualna = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			// aktualna.stajna is a team id, and the same lookup is used again for every grid row
			// below.
			Stajna aktualna_stajna = Informacie.VratStajnuPodlaPodmienky1(aktualna.stajna);
			labStajna.Text = aktualna_stajna.meno;
			picStajna.Image = aktualna_stajna.fotka;

			// The columns are NotSortable, so rows are added already sorted. A copy is sorted, so
			// the order of Aplikacia.db.kariera stays as it is.
			List<Kariera> kariera = new List<Kariera>(Aplikacia.db.kariera);
			kariera.Sort(Informacie.KarieraComparerRok);
			foreach (Kariera k in kariera) {
				// Each row takes two lookups, one for the team and one for the series, so the grid
				// shows names instead of ids.
				Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(k.stajna);
				Seria seria = Informacie.VratSeriuPodlaPodmienky(k.seria);
				dataGridView.Rows.Add(k.rok, stajna.meno, seria.meno);
			}
		}

		/// <summary>
		/// Swaps the image on enter and leave and closes on click, the same as in HistoriaInfo.
		/// </summary>
		private void picT1_MouseEnter(object sender, EventArgs e) {
			picT1.Image = Properties.Resources.KarieraT1b;
		}
		private void picT1_MouseLeave(object sender, EventArgs e) {
			picT1.Image = Properties.Resources.KarieraT1a;
		}
		private void picT1_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// components is released only when disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picT1;
		private System.Windows.Forms.Label labMeno;
		private System.Windows.Forms.Label labText1;
		private System.Windows.Forms.Label labVek;
		private System.Windows.Forms.Label labText2;
		private System.Windows.Forms.PictureBox picStat;
		private System.Windows.Forms.Label labStat;
		private System.Windows.Forms.Label labText3;
		private System.Windows.Forms.Label labStajna;
		private System.Windows.Forms.PictureBox picStajna;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn Rok;
		private System.Windows.Forms.DataGridViewTextBoxColumn Stajňa;
		private System.Windows.Forms.DataGridViewTextBoxColumn Séria;

		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KarieraInfo));
			this.picT1 = new System.Windows.Forms.PictureBox();
			this.labMeno = new System.Windows.Forms.Label();
			this.labText1 = new System.Windows.Forms.Label();
			this.labVek = new System.Windows.Forms.Label();
			this.labText2 = new System.Windows.Forms.Label();
			this.picStat = new System.Windows.Forms.PictureBox();
			this.labStat = new System.Windows.Forms.Label();
			this.labText3 = new System.Windows.Forms.Label();
			this.labStajna = new System.Windows.Forms.Label();
			this.picStajna = new System.Windows.Forms.PictureBox();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.Rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Stajňa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Séria = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStajna)).BeginInit();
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
			// labMeno
			// 
			this.labMeno.BackColor = System.Drawing.Color.Transparent;
			this.labMeno.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labMeno.ForeColor = System.Drawing.Color.Gold;
			this.labMeno.Location = new System.Drawing.Point(12, 12);
			this.labMeno.Name = "labMeno";
			this.labMeno.Size = new System.Drawing.Size(276, 15);
			this.labMeno.TabIndex = 41;
			this.labMeno.Text = "Marek Dolinsky";
			this.labMeno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labText1
			// 
			this.labText1.BackColor = System.Drawing.Color.Transparent;
			this.labText1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText1.ForeColor = System.Drawing.Color.Black;
			this.labText1.Location = new System.Drawing.Point(12, 32);
			this.labText1.Name = "labText1";
			this.labText1.Size = new System.Drawing.Size(60, 15);
			this.labText1.TabIndex = 64;
			this.labText1.Text = "Vek:";
			this.labText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labVek
			// 
			this.labVek.BackColor = System.Drawing.Color.Transparent;
			this.labVek.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labVek.ForeColor = System.Drawing.Color.Gold;
			this.labVek.Location = new System.Drawing.Point(78, 32);
			this.labVek.Name = "labVek";
			this.labVek.Size = new System.Drawing.Size(210, 15);
			this.labVek.TabIndex = 65;
			this.labVek.Text = "22";
			this.labVek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labText2
			// 
			this.labText2.BackColor = System.Drawing.Color.Transparent;
			this.labText2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText2.ForeColor = System.Drawing.Color.Black;
			this.labText2.Location = new System.Drawing.Point(12, 50);
			this.labText2.Name = "labText2";
			this.labText2.Size = new System.Drawing.Size(60, 15);
			this.labText2.TabIndex = 66;
			this.labText2.Text = "Štát:";
			this.labText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picStat
			// 
			this.picStat.BackColor = System.Drawing.Color.Transparent;
			this.picStat.Location = new System.Drawing.Point(78, 52);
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
			this.labStat.Location = new System.Drawing.Point(100, 50);
			this.labStat.Name = "labStat";
			this.labStat.Size = new System.Drawing.Size(188, 15);
			this.labStat.TabIndex = 68;
			this.labStat.Text = "Slovensko";
			this.labStat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labText3
			// 
			this.labText3.BackColor = System.Drawing.Color.Transparent;
			this.labText3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText3.ForeColor = System.Drawing.Color.Black;
			this.labText3.Location = new System.Drawing.Point(12, 68);
			this.labText3.Name = "labText3";
			this.labText3.Size = new System.Drawing.Size(60, 15);
			this.labText3.TabIndex = 69;
			this.labText3.Text = "Stajňa:";
			this.labText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labStajna
			// 
			this.labStajna.BackColor = System.Drawing.Color.Transparent;
			this.labStajna.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labStajna.ForeColor = System.Drawing.Color.Gold;
			this.labStajna.Location = new System.Drawing.Point(78, 68);
			this.labStajna.Name = "labStajna";
			this.labStajna.Size = new System.Drawing.Size(210, 15);
			this.labStajna.TabIndex = 70;
			this.labStajna.Text = "Stajňa";
			this.labStajna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picStajna
			// 
			this.picStajna.BackColor = System.Drawing.Color.Transparent;
			this.picStajna.Location = new System.Drawing.Point(30, 87);
			this.picStajna.Name = "picStajna";
			this.picStajna.Size = new System.Drawing.Size(240, 80);
			this.picStajna.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picStajna.TabIndex = 71;
			this.picStajna.TabStop = false;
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
			this.dataGridView.Location = new System.Drawing.Point(10, 171);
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
			this.dataGridView.Size = new System.Drawing.Size(276, 92);
			this.dataGridView.TabIndex = 72;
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
			// KarieraInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::WRM.Properties.Resources.Kariera;
			this.ClientSize = new System.Drawing.Size(300, 300);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.picStajna);
			this.Controls.Add(this.labStajna);
			this.Controls.Add(this.labText3);
			this.Controls.Add(this.labStat);
			this.Controls.Add(this.picStat);
			this.Controls.Add(this.labText2);
			this.Controls.Add(this.labVek);
			this.Controls.Add(this.labText1);
			this.Controls.Add(this.labMeno);
			this.Controls.Add(this.picT1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KarieraInfo";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStajna)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
