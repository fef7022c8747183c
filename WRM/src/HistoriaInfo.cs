/*
 * Shows the champions of one series in a read-only grid. The constructor fills the labels and
 * column headers from language sentences and looks up the series by id for its name and photo. It
 * then takes that series' history rows, sorts them with HistoriaComparerRok and adds one row per
 * season. picT1 works as the close button and swaps its image on hover.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM {
	/// <summary>
	/// The champions of one series: one grid row per finished season (newest first) with the
	/// winning team and driver as written by Simulacia.ZapisDoHistorieFinalneUmiestnenia.
	/// </summary>
	public partial class HistoriaInfo : Form {
		/// <summary>
		/// seria is a series id (TabulkyOkno passes serie[cbSeria.SelectedIndex].id).
		/// </summary>
		public HistoriaInfo(int seria) {
			// The controls are created here, so every assignment below must follow this call.
			InitializeComponent();

			this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
			labText1.Text = Aplikacia.jazyk.VratVetu(711) + ":";

			// Indices 0 to 2 follow the designer's AddRange order: Rok, Stajňa, JazdecMeno.
			dataGridView.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(712);
			dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(713);
			dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(714);

			Seria s = Informacie.VratSeriuPodlaPodmienky(seria);
			labSeria.Text = s.meno;
			picFotka.Image = s.fotka;

			// VratHistoriuPodlaPodmienky returns a new list, so sorting it leaves db.historia as it
			// is. The columns are NotSortable, so rows are added already sorted.
			List<Historia> historia = Informacie.VratHistoriuPodlaPodmienky(seria);
			historia.Sort(Informacie.HistoriaComparerRok);
			foreach (Historia h in historia) {
				// Values go in column order, and h.stajna and h.jazdec are put in as they are,
				// without any lookup.
				dataGridView.Rows.Add(h.rok, h.stajna, h.jazdec);
			}
		}

		/// <summary>
		/// Shows KarieraT1b while the pointer is over the button and KarieraT1a again when it
		/// leaves.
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
		/// Components are disposed only on an explicit dispose, not from the finalizer.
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
		private System.Windows.Forms.Label labText1;
		private System.Windows.Forms.Label labSeria;
		private System.Windows.Forms.PictureBox picFotka;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn Rok;
		private System.Windows.Forms.DataGridViewTextBoxColumn Stajňa;
		private System.Windows.Forms.DataGridViewTextBoxColumn JazdecMeno;

		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoriaInfo));
			this.picT1 = new System.Windows.Forms.PictureBox();
			this.labText1 = new System.Windows.Forms.Label();
			this.labSeria = new System.Windows.Forms.Label();
			this.picFotka = new System.Windows.Forms.PictureBox();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.Rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Stajňa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.JazdecMeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFotka)).BeginInit();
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
			// labText1
			// 
			this.labText1.BackColor = System.Drawing.Color.Transparent;
			this.labText1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText1.ForeColor = System.Drawing.Color.Black;
			this.labText1.Location = new System.Drawing.Point(12, 12);
			this.labText1.Name = "labText1";
			this.labText1.Size = new System.Drawing.Size(60, 15);
			this.labText1.TabIndex = 64;
			this.labText1.Text = "Séria:";
			this.labText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labSeria
			// 
			this.labSeria.BackColor = System.Drawing.Color.Transparent;
			this.labSeria.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labSeria.ForeColor = System.Drawing.Color.Gold;
			this.labSeria.Location = new System.Drawing.Point(78, 12);
			this.labSeria.Name = "labSeria";
			this.labSeria.Size = new System.Drawing.Size(210, 15);
			this.labSeria.TabIndex = 65;
			this.labSeria.Text = "Séria";
			this.labSeria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picFotka
			// 
			this.picFotka.BackColor = System.Drawing.Color.Transparent;
			this.picFotka.Location = new System.Drawing.Point(85, 32);
			this.picFotka.Name = "picFotka";
			this.picFotka.Size = new System.Drawing.Size(130, 100);
			this.picFotka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picFotka.TabIndex = 40;
			this.picFotka.TabStop = false;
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
            this.JazdecMeno});
			this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dataGridView.GridColor = System.Drawing.Color.Black;
			this.dataGridView.Location = new System.Drawing.Point(10, 138);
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
			this.dataGridView.Size = new System.Drawing.Size(276, 125);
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
			this.Stajňa.Width = 80;
			// 
			// JazdecMeno
			// 
			this.JazdecMeno.HeaderText = "Jazdec";
			this.JazdecMeno.Name = "JazdecMeno";
			this.JazdecMeno.ReadOnly = true;
			this.JazdecMeno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.JazdecMeno.Width = 100;
			// 
			// HistoriaInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::WRM.Properties.Resources.Kariera;
			this.ClientSize = new System.Drawing.Size(300, 300);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.picFotka);
			this.Controls.Add(this.labSeria);
			this.Controls.Add(this.labText1);
			this.Controls.Add(this.picT1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HistoriaInfo";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFotka)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
