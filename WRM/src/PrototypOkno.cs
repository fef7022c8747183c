/*
 * A Windows Forms screen that shows one team's car prototype as a grid. The grid has six component
 * rows, and each row has ten level cells. The cells up to a component's stored level show one
 * image, and the rest show a default image. The constructor localizes the texts, fills the header
 * labels and puts the current season and the next one in cbRok, then loads the grid through
 * NahrajPrototyp. NahrajPrototyp also refreshes the shared prototypy list, which the context menu
 * reads to decide whether an upgrade is offered and writes to when test points are spent on one.
 * The side and bottom menu pictures swap hover images and hand their clicks to CentralUI. Closing
 * the form asks for confirmation and then ends the application.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Pakovac;

namespace WRM
{
	public class PrototypOkno : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picT1;
		private System.Windows.Forms.PictureBox picT2;
		private System.Windows.Forms.PictureBox picT3;
		private System.Windows.Forms.PictureBox picT4;
		private System.Windows.Forms.PictureBox picT5;
		private System.Windows.Forms.PictureBox picT6;
		private System.Windows.Forms.PictureBox picT7;
		private System.Windows.Forms.PictureBox picT8;
		private System.Windows.Forms.PictureBox picT9;
		private System.Windows.Forms.PictureBox picLista;
		private System.Windows.Forms.PictureBox picT10;
		private System.Windows.Forms.PictureBox picT11;
		private System.Windows.Forms.PictureBox picT12;
		private System.Windows.Forms.PictureBox picT13;
		private System.Windows.Forms.Label labObrazovka;
		private System.Windows.Forms.PictureBox picUzivatel;
		private System.Windows.Forms.Label labUzivatel1;
		private System.Windows.Forms.Label labUzivatel2;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuItem2;
		private System.Windows.Forms.ComboBox cbRok;
		private System.Windows.Forms.Label labKalendar;
		private System.Windows.Forms.Label labPeniaze;
		private System.Windows.Forms.PictureBox picStajna;
		private System.Windows.Forms.PictureBox picKvalita;
		private System.Windows.Forms.Label labText1;
		private System.Windows.Forms.Label labTB;
		private System.Windows.Forms.Label labPrototyp;
		private System.Windows.Forms.DataGridViewTextBoxColumn Suciastka;
		private System.Windows.Forms.DataGridViewImageColumn S1;
		private System.Windows.Forms.DataGridViewImageColumn S2;
		private System.Windows.Forms.DataGridViewImageColumn S3;
		private System.Windows.Forms.DataGridViewImageColumn S4;
		private System.Windows.Forms.DataGridViewImageColumn S5;
		private System.Windows.Forms.DataGridViewImageColumn S6;
		private System.Windows.Forms.DataGridViewImageColumn S7;
		private System.Windows.Forms.DataGridViewImageColumn S8;
		private System.Windows.Forms.DataGridViewImageColumn S9;
		private System.Windows.Forms.DataGridViewImageColumn S10;
		private System.Windows.Forms.ToolStripMenuItem menuItem1;

		/// <summary>
		/// Id of the team whose prototypes are loaded and whose test points are charged; the header
		/// labels are filled from the current-year career's team instead.
		/// </summary>
		int stajna_id;
		/// <summary>
		/// Prototypes of stajna_id, sorted by PrototypComparerRok; entry 0 is shown for the current
		/// season and entry 1 for the other one; replaced on every NahrajPrototyp call.
		/// </summary>
		List<Prototyp> prototypy;
		/// <summary>
		/// Hit-test masks for the side menu icons: a pixel whose Color.Name is "ff000000" (opaque
		/// black in ARGB hex) marks the clickable area; there is no mask for the bottom bar items.
		/// </summary>
		Bitmap maskaT1, maskaT2, maskaT3, maskaT4, maskaT5, maskaT6, maskaT7, maskaT8, maskaT9;
        
		/// <summary>
		/// Standard form disposal: releases the designer container (which owns contextMenuStrip)
		/// and then the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose (disposing);
		}

		/// <summary>
		/// Designer-built layout of the 800x600 fixed-size window; the texts and images set here
		/// are placeholders that the constructor overwrites by language and game state.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrototypOkno));
			this.picT1 = new System.Windows.Forms.PictureBox();
			this.picT2 = new System.Windows.Forms.PictureBox();
			this.picT3 = new System.Windows.Forms.PictureBox();
			this.picT4 = new System.Windows.Forms.PictureBox();
			this.picT5 = new System.Windows.Forms.PictureBox();
			this.picT6 = new System.Windows.Forms.PictureBox();
			this.picT7 = new System.Windows.Forms.PictureBox();
			this.picT8 = new System.Windows.Forms.PictureBox();
			this.picT9 = new System.Windows.Forms.PictureBox();
			this.picLista = new System.Windows.Forms.PictureBox();
			this.picT10 = new System.Windows.Forms.PictureBox();
			this.picT11 = new System.Windows.Forms.PictureBox();
			this.picT12 = new System.Windows.Forms.PictureBox();
			this.picT13 = new System.Windows.Forms.PictureBox();
			this.labObrazovka = new System.Windows.Forms.Label();
			this.picUzivatel = new System.Windows.Forms.PictureBox();
			this.labUzivatel1 = new System.Windows.Forms.Label();
			this.labUzivatel2 = new System.Windows.Forms.Label();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.Suciastka = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.S1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S3 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S4 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S5 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S6 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S7 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S8 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S9 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S10 = new System.Windows.Forms.DataGridViewImageColumn();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.cbRok = new System.Windows.Forms.ComboBox();
			this.labKalendar = new System.Windows.Forms.Label();
			this.labPeniaze = new System.Windows.Forms.Label();
			this.picStajna = new System.Windows.Forms.PictureBox();
			this.picKvalita = new System.Windows.Forms.PictureBox();
			this.labText1 = new System.Windows.Forms.Label();
			this.labTB = new System.Windows.Forms.Label();
			this.labPrototyp = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picT13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picUzivatel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picStajna)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picKvalita)).BeginInit();
			this.SuspendLayout();
			// 
			// picT1
			// 
			this.picT1.Image = global::WRM.Properties.Resources.MenuHryT1a;
			this.picT1.Location = new System.Drawing.Point(9, 62);
			this.picT1.Name = "picT1";
			this.picT1.Size = new System.Drawing.Size(48, 40);
			this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT1.TabIndex = 0;
			this.picT1.TabStop = false;
			this.picT1.Click += new System.EventHandler(this.picT1_Click);
			this.picT1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT1_MouseMove);
			// 
			// picT2
			// 
			this.picT2.Image = global::WRM.Properties.Resources.MenuHryT2a;
			this.picT2.Location = new System.Drawing.Point(9, 109);
			this.picT2.Name = "picT2";
			this.picT2.Size = new System.Drawing.Size(49, 46);
			this.picT2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT2.TabIndex = 1;
			this.picT2.TabStop = false;
			this.picT2.Click += new System.EventHandler(this.picT2_Click);
			this.picT2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT2_MouseMove);
			// 
			// picT3
			// 
			this.picT3.Image = global::WRM.Properties.Resources.MenuHryT3a;
			this.picT3.Location = new System.Drawing.Point(9, 163);
			this.picT3.Name = "picT3";
			this.picT3.Size = new System.Drawing.Size(52, 53);
			this.picT3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT3.TabIndex = 2;
			this.picT3.TabStop = false;
			this.picT3.Click += new System.EventHandler(this.picT3_Click);
			this.picT3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT3_MouseMove);
			// 
			// picT4
			// 
			this.picT4.Image = global::WRM.Properties.Resources.MenuHryT4a;
			this.picT4.Location = new System.Drawing.Point(2, 224);
			this.picT4.Name = "picT4";
			this.picT4.Size = new System.Drawing.Size(63, 49);
			this.picT4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT4.TabIndex = 3;
			this.picT4.TabStop = false;
			this.picT4.Click += new System.EventHandler(this.picT4_Click);
			this.picT4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT4_MouseMove);
			// 
			// picT5
			// 
			this.picT5.Image = global::WRM.Properties.Resources.MenuHryT5a;
			this.picT5.Location = new System.Drawing.Point(7, 279);
			this.picT5.Name = "picT5";
			this.picT5.Size = new System.Drawing.Size(52, 52);
			this.picT5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT5.TabIndex = 4;
			this.picT5.TabStop = false;
			// 
			// picT6
			// 
			this.picT6.Image = global::WRM.Properties.Resources.MenuHryT6a;
			this.picT6.Location = new System.Drawing.Point(9, 340);
			this.picT6.Name = "picT6";
			this.picT6.Size = new System.Drawing.Size(52, 53);
			this.picT6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT6.TabIndex = 5;
			this.picT6.TabStop = false;
			this.picT6.Click += new System.EventHandler(this.picT6_Click);
			this.picT6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT6_MouseMove);
			// 
			// picT7
			// 
			this.picT7.Image = global::WRM.Properties.Resources.MenuHryT7a;
			this.picT7.Location = new System.Drawing.Point(10, 401);
			this.picT7.Name = "picT7";
			this.picT7.Size = new System.Drawing.Size(49, 52);
			this.picT7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT7.TabIndex = 6;
			this.picT7.TabStop = false;
			this.picT7.Click += new System.EventHandler(this.picT7_Click);
			this.picT7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT7_MouseMove);
			// 
			// picT8
			// 
			this.picT8.Image = global::WRM.Properties.Resources.MenuHryT8a;
			this.picT8.Location = new System.Drawing.Point(10, 460);
			this.picT8.Name = "picT8";
			this.picT8.Size = new System.Drawing.Size(48, 48);
			this.picT8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT8.TabIndex = 7;
			this.picT8.TabStop = false;
			this.picT8.Click += new System.EventHandler(this.picT8_Click);
			this.picT8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT8_MouseMove);
			// 
			// picT9
			// 
			this.picT9.Image = global::WRM.Properties.Resources.MenuHryT9a;
			this.picT9.Location = new System.Drawing.Point(9, 513);
			this.picT9.Name = "picT9";
			this.picT9.Size = new System.Drawing.Size(49, 45);
			this.picT9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT9.TabIndex = 8;
			this.picT9.TabStop = false;
			this.picT9.Click += new System.EventHandler(this.picT9_Click);
			this.picT9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT9_MouseMove);
			// 
			// picLista
			// 
			this.picLista.Image = global::WRM.Properties.Resources.MenuHryENGLista;
			this.picLista.Location = new System.Drawing.Point(0, 568);
			this.picLista.Name = "picLista";
			this.picLista.Size = new System.Drawing.Size(800, 32);
			this.picLista.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picLista.TabIndex = 9;
			this.picLista.TabStop = false;
			// 
			// picT10
			// 
			this.picT10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10a;
			this.picT10.Location = new System.Drawing.Point(118, 570);
			this.picT10.Name = "picT10";
			this.picT10.Size = new System.Drawing.Size(113, 25);
			this.picT10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT10.TabIndex = 10;
			this.picT10.TabStop = false;
			this.picT10.MouseLeave += new System.EventHandler(this.picT10_MouseLeave);
			this.picT10.Click += new System.EventHandler(this.picT10_Click);
			this.picT10.MouseEnter += new System.EventHandler(this.picT10_MouseEnter);
			// 
			// picT11
			// 
			this.picT11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11a;
			this.picT11.Location = new System.Drawing.Point(272, 570);
			this.picT11.Name = "picT11";
			this.picT11.Size = new System.Drawing.Size(117, 24);
			this.picT11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT11.TabIndex = 11;
			this.picT11.TabStop = false;
			this.picT11.MouseLeave += new System.EventHandler(this.picT11_MouseLeave);
			this.picT11.Click += new System.EventHandler(this.picT11_Click);
			this.picT11.MouseEnter += new System.EventHandler(this.picT11_MouseEnter);
			// 
			// picT12
			// 
			this.picT12.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12a;
			this.picT12.Location = new System.Drawing.Point(429, 570);
			this.picT12.Name = "picT12";
			this.picT12.Size = new System.Drawing.Size(120, 24);
			this.picT12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT12.TabIndex = 12;
			this.picT12.TabStop = false;
			this.picT12.MouseLeave += new System.EventHandler(this.picT12_MouseLeave);
			this.picT12.Click += new System.EventHandler(this.picT12_Click);
			this.picT12.MouseEnter += new System.EventHandler(this.picT12_MouseEnter);
			// 
			// picT13
			// 
			this.picT13.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13a;
			this.picT13.Location = new System.Drawing.Point(589, 570);
			this.picT13.Name = "picT13";
			this.picT13.Size = new System.Drawing.Size(103, 24);
			this.picT13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picT13.TabIndex = 13;
			this.picT13.TabStop = false;
			this.picT13.MouseLeave += new System.EventHandler(this.picT13_MouseLeave);
			this.picT13.Click += new System.EventHandler(this.picT13_Click);
			this.picT13.MouseEnter += new System.EventHandler(this.picT13_MouseEnter);
			// 
			// labObrazovka
			// 
			this.labObrazovka.BackColor = System.Drawing.Color.Transparent;
			this.labObrazovka.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labObrazovka.ForeColor = System.Drawing.Color.Black;
			this.labObrazovka.Location = new System.Drawing.Point(520, 4);
			this.labObrazovka.Name = "labObrazovka";
			this.labObrazovka.Size = new System.Drawing.Size(276, 30);
			this.labObrazovka.TabIndex = 15;
			this.labObrazovka.Text = "Mail Box";
			this.labObrazovka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// picUzivatel
			// 
			this.picUzivatel.BackColor = System.Drawing.Color.Transparent;
			this.picUzivatel.Location = new System.Drawing.Point(16, 35);
			this.picUzivatel.Name = "picUzivatel";
			this.picUzivatel.Size = new System.Drawing.Size(18, 12);
			this.picUzivatel.TabIndex = 16;
			this.picUzivatel.TabStop = false;
			// 
			// labUzivatel1
			// 
			this.labUzivatel1.AutoSize = true;
			this.labUzivatel1.BackColor = System.Drawing.Color.Transparent;
			this.labUzivatel1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labUzivatel1.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labUzivatel1.ForeColor = System.Drawing.Color.Black;
			this.labUzivatel1.Location = new System.Drawing.Point(10, 4);
			this.labUzivatel1.Name = "labUzivatel1";
			this.labUzivatel1.Size = new System.Drawing.Size(170, 30);
			this.labUzivatel1.TabIndex = 17;
			this.labUzivatel1.Text = "John Doe";
			this.labUzivatel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labUzivatel1.MouseLeave += new System.EventHandler(this.labUzivatel1_MouseLeave);
			this.labUzivatel1.Click += new System.EventHandler(this.labUzivatel1_Click);
			this.labUzivatel1.MouseEnter += new System.EventHandler(this.labUzivatel1_MouseEnter);
			// 
			// labUzivatel2
			// 
			this.labUzivatel2.BackColor = System.Drawing.Color.Transparent;
			this.labUzivatel2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labUzivatel2.ForeColor = System.Drawing.Color.Black;
			this.labUzivatel2.Location = new System.Drawing.Point(38, 33);
			this.labUzivatel2.Name = "labUzivatel2";
			this.labUzivatel2.Size = new System.Drawing.Size(200, 15);
			this.labUzivatel2.TabIndex = 18;
			this.labUzivatel2.Text = "Manažér, Ferrari";
			this.labUzivatel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AllowUserToResizeColumns = false;
			this.dataGridView.AllowUserToResizeRows = false;
			this.dataGridView.BackgroundColor = System.Drawing.Color.DarkRed;
			this.dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Suciastka,
            this.S1,
            this.S2,
            this.S3,
            this.S4,
            this.S5,
            this.S6,
            this.S7,
            this.S8,
            this.S9,
            this.S10});
			this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
			this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dataGridView.GridColor = System.Drawing.Color.Black;
			this.dataGridView.Location = new System.Drawing.Point(107, 120);
			this.dataGridView.MultiSelect = false;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkRed;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gold;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new System.Drawing.Size(654, 137);
			this.dataGridView.TabIndex = 22;
			// 
			// Suciastka
			// 
			this.Suciastka.HeaderText = "Súčiastka";
			this.Suciastka.Name = "Suciastka";
			this.Suciastka.ReadOnly = true;
			this.Suciastka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Suciastka.Width = 280;
			// 
			// S1
			// 
			this.S1.HeaderText = "S1";
			this.S1.Name = "S1";
			this.S1.ReadOnly = true;
			this.S1.Width = 30;
			// 
			// S2
			// 
			this.S2.HeaderText = "S2";
			this.S2.Name = "S2";
			this.S2.ReadOnly = true;
			this.S2.Width = 30;
			// 
			// S3
			// 
			this.S3.HeaderText = "S3";
			this.S3.Name = "S3";
			this.S3.ReadOnly = true;
			this.S3.Width = 30;
			// 
			// S4
			// 
			this.S4.HeaderText = "S4";
			this.S4.Name = "S4";
			this.S4.ReadOnly = true;
			this.S4.Width = 30;
			// 
			// S5
			// 
			this.S5.HeaderText = "S5";
			this.S5.Name = "S5";
			this.S5.ReadOnly = true;
			this.S5.Width = 30;
			// 
			// S6
			// 
			this.S6.HeaderText = "S6";
			this.S6.Name = "S6";
			this.S6.ReadOnly = true;
			this.S6.Width = 30;
			// 
			// S7
			// 
			this.S7.HeaderText = "S7";
			this.S7.Name = "S7";
			this.S7.ReadOnly = true;
			this.S7.Width = 30;
			// 
			// S8
			// 
			this.S8.HeaderText = "S8";
			this.S8.Name = "S8";
			this.S8.ReadOnly = true;
			this.S8.Width = 30;
			// 
			// S9
			// 
			this.S9.HeaderText = "S9";
			this.S9.Name = "S9";
			this.S9.ReadOnly = true;
			this.S9.Width = 30;
			// 
			// S10
			// 
			this.S10.HeaderText = "S10";
			this.S10.Name = "S10";
			this.S10.ReadOnly = true;
			this.S10.Width = 30;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.BackColor = System.Drawing.Color.DarkRed;
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(218, 48);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// menuItem1
			// 
			this.menuItem1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.menuItem1.ForeColor = System.Drawing.Color.Gold;
			this.menuItem1.Image = global::WRM.Properties.Resources.JazdciInfo6;
			this.menuItem1.Name = "menuItem1";
			this.menuItem1.Size = new System.Drawing.Size(217, 22);
			this.menuItem1.Text = "Informácie";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.menuItem2.ForeColor = System.Drawing.Color.Gold;
			this.menuItem2.Image = global::WRM.Properties.Resources.JazdciInfo2;
			this.menuItem2.Name = "menuItem2";
			this.menuItem2.Size = new System.Drawing.Size(217, 22);
			this.menuItem2.Text = "Pridať Kvalitu (10 TB)";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// cbRok
			// 
			this.cbRok.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRok.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbRok.FormattingEnabled = true;
			this.cbRok.Location = new System.Drawing.Point(354, 280);
			this.cbRok.Name = "cbRok";
			this.cbRok.Size = new System.Drawing.Size(158, 23);
			this.cbRok.TabIndex = 24;
			this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
			// 
			// labKalendar
			// 
			this.labKalendar.BackColor = System.Drawing.Color.Transparent;
			this.labKalendar.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labKalendar.ForeColor = System.Drawing.Color.Gold;
			this.labKalendar.Location = new System.Drawing.Point(591, 33);
			this.labKalendar.Name = "labKalendar";
			this.labKalendar.Size = new System.Drawing.Size(200, 15);
			this.labKalendar.TabIndex = 26;
			this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
			this.labKalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labPeniaze
			// 
			this.labPeniaze.BackColor = System.Drawing.Color.Transparent;
			this.labPeniaze.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labPeniaze.ForeColor = System.Drawing.Color.Gold;
			this.labPeniaze.Location = new System.Drawing.Point(465, 33);
			this.labPeniaze.Name = "labPeniaze";
			this.labPeniaze.Size = new System.Drawing.Size(120, 15);
			this.labPeniaze.TabIndex = 25;
			this.labPeniaze.Text = "2 876 564 321 €";
			this.labPeniaze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// picStajna
			// 
			this.picStajna.BackColor = System.Drawing.Color.White;
			this.picStajna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picStajna.Location = new System.Drawing.Point(122, 339);
			this.picStajna.Name = "picStajna";
			this.picStajna.Size = new System.Drawing.Size(240, 80);
			this.picStajna.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picStajna.TabIndex = 27;
			this.picStajna.TabStop = false;
			// 
			// picKvalita
			// 
			this.picKvalita.BackColor = System.Drawing.Color.Transparent;
			this.picKvalita.Location = new System.Drawing.Point(268, 424);
			this.picKvalita.Name = "picKvalita";
			this.picKvalita.Size = new System.Drawing.Size(94, 13);
			this.picKvalita.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picKvalita.TabIndex = 28;
			this.picKvalita.TabStop = false;
			// 
			// labText1
			// 
			this.labText1.BackColor = System.Drawing.Color.Transparent;
			this.labText1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText1.ForeColor = System.Drawing.Color.Gold;
			this.labText1.Location = new System.Drawing.Point(119, 422);
			this.labText1.Name = "labText1";
			this.labText1.Size = new System.Drawing.Size(143, 15);
			this.labText1.TabIndex = 29;
			this.labText1.Text = "Celková Kvalita:";
			this.labText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labTB
			// 
			this.labTB.BackColor = System.Drawing.Color.Transparent;
			this.labTB.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labTB.ForeColor = System.Drawing.Color.Gold;
			this.labTB.Location = new System.Drawing.Point(244, 33);
			this.labTB.Name = "labTB";
			this.labTB.Size = new System.Drawing.Size(97, 15);
			this.labTB.TabIndex = 77;
			this.labTB.Text = "1000 TB";
			this.labTB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labPrototyp
			// 
			this.labPrototyp.BackColor = System.Drawing.Color.Transparent;
			this.labPrototyp.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labPrototyp.ForeColor = System.Drawing.Color.Gold;
			this.labPrototyp.Location = new System.Drawing.Point(368, 339);
			this.labPrototyp.Name = "labPrototyp";
			this.labPrototyp.Size = new System.Drawing.Size(382, 98);
			this.labPrototyp.TabIndex = 78;
			this.labPrototyp.Text = "...";
			this.labPrototyp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PrototypOkno
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::WRM.Properties.Resources.Jazdci;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.labPrototyp);
			this.Controls.Add(this.labTB);
			this.Controls.Add(this.labKalendar);
			this.Controls.Add(this.labText1);
			this.Controls.Add(this.picKvalita);
			this.Controls.Add(this.picStajna);
			this.Controls.Add(this.labPeniaze);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.cbRok);
			this.Controls.Add(this.labUzivatel2);
			this.Controls.Add(this.labUzivatel1);
			this.Controls.Add(this.picUzivatel);
			this.Controls.Add(this.labObrazovka);
			this.Controls.Add(this.picT13);
			this.Controls.Add(this.picT12);
			this.Controls.Add(this.picT11);
			this.Controls.Add(this.picT10);
			this.Controls.Add(this.picLista);
			this.Controls.Add(this.picT9);
			this.Controls.Add(this.picT8);
			this.Controls.Add(this.picT7);
			this.Controls.Add(this.picT6);
			this.Controls.Add(this.picT5);
			this.Controls.Add(this.picT4);
			this.Controls.Add(this.picT3);
			this.Controls.Add(this.picT2);
			this.Controls.Add(this.picT1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "PrototypOkno";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PoZatvoreniOkna);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PredZatvorenimOkna);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Mail_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picT13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picUzivatel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picStajna)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picKvalita)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public PrototypOkno(int stajna_id)
		{
			InitializeComponent();
			// The window title is the application name followed by its version in parentheses.
			Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")"; 
			this.stajna_id = stajna_id;
			// Slot 5 shows its "b" image permanently and has no click or mouse-move handler, so it
			// acts as the marker for this screen.
			picT5.Image = global::WRM.Properties.Resources.MenuHryT5b; 
			//
			labObrazovka.Text = Aplikacia.jazyk.VratVetu(1500);
			// Column 0 is the component name column; columns 1 to 10 are the level cells, and they
			// take sentences 1502 to 1511 as headers.
			dataGridView.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(1501);
			dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(1502);
			dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(1503);
			dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(1504);
			dataGridView.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(1505);
			dataGridView.Columns[5].HeaderText = Aplikacia.jazyk.VratVetu(1506);
			dataGridView.Columns[6].HeaderText = Aplikacia.jazyk.VratVetu(1507);
			dataGridView.Columns[7].HeaderText = Aplikacia.jazyk.VratVetu(1508);
			dataGridView.Columns[8].HeaderText = Aplikacia.jazyk.VratVetu(1509);
			dataGridView.Columns[9].HeaderText = Aplikacia.jazyk.VratVetu(1510);
			dataGridView.Columns[10].HeaderText = Aplikacia.jazyk.VratVetu(1511);
			labText1.Text = Aplikacia.jazyk.VratVetu(1512) + ":";
			labPrototyp.Text = Aplikacia.jazyk.VratVetu(1513);
			menuItem1.Text= Aplikacia.jazyk.VratVetu(1520);
			// The placeholder #1# in the upgrade text is replaced by the cost constant TB_minus
			// and the test-point unit word, for example "10 TB".
			menuItem2.Text= Aplikacia.jazyk.VratVetu(1521).Replace("#1#", Aplikacia.db.konstanty[0].TB_minus.ToString() + " " + Aplikacia.jazyk.VratVetu(406));
			//
			maskaT1 = global::WRM.Properties.Resources.MenuHryT1c;
			// The "c" resource images loaded here are used only as masks for the pixel tests in
			// the MouseMove and Click handlers, never as visible images.
			maskaT2 = global::WRM.Properties.Resources.MenuHryT2c; 
			maskaT3 = global::WRM.Properties.Resources.MenuHryT3c; 
			maskaT4 = global::WRM.Properties.Resources.MenuHryT4c; 
			maskaT5 = global::WRM.Properties.Resources.MenuHryT5c; 
			maskaT6 = global::WRM.Properties.Resources.MenuHryT6c; 
			maskaT7 = global::WRM.Properties.Resources.MenuHryT7c; 
			maskaT8 = global::WRM.Properties.Resources.MenuHryT8c; 
			maskaT9 = global::WRM.Properties.Resources.MenuHryT9c; 
			//
			if (Aplikacia.typ_jazyka == "eng")
			{
				// English bottom bar: each language has its own strip image and item images, and
				// the x positions differ per language because the item widths differ.
				picLista.Image = global::WRM.Properties.Resources.MenuHryENGLista;
				picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10a;
				picT10.Location=new Point(118,570);
				picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11a;
				picT11.Location = new Point(272, 570);
				picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12a;
				picT12.Location = new Point(429, 570);
				picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13a;
				picT13.Location = new Point(589, 570);
			}
			else if (Aplikacia.typ_jazyka == "cze")
			{
				// Czech layout sits 2 pixels higher (y 568 instead of 570), and its positions are
				// spaced differently from the English ones.
				picLista.Image = global::WRM.Properties.Resources.MenuHryCZELista;
				picT10.Image = global::WRM.Properties.Resources.MenuHryCZET10a;
				picT10.Location = new Point(118, 568);
				picT11.Image = global::WRM.Properties.Resources.MenuHryCZET11a;
				picT11.Location = new Point(292, 568);
				picT12.Image = global::WRM.Properties.Resources.MenuHryCZET12a;
				picT12.Location = new Point(452, 568);
				picT13.Image = global::WRM.Properties.Resources.MenuHryCZET13a;
				picT13.Location = new Point(620, 568);
			}
			else
			{
				// Any other typ_jazyka value falls back to the Slovak image set; the hover
				// handlers use the same three-way branch.
				picLista.Image = global::WRM.Properties.Resources.MenuHrySVKLista;
				picT10.Image = global::WRM.Properties.Resources.MenuHrySVKT10a;
				picT10.Location = new Point(118, 568);
				picT11.Image = global::WRM.Properties.Resources.MenuHrySVKT11a;
				picT11.Location = new Point(298, 568);
				picT12.Image = global::WRM.Properties.Resources.MenuHrySVKT12a;
				picT12.Location = new Point(456, 568);
				picT13.Image = global::WRM.Properties.Resources.MenuHrySVKT13a;
				picT13.Location = new Point(627, 568);
			}
			//
			labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
			// The user's nationality flag is shown next to the name.
			Stat s=Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
			picUzivatel.Image = s.vlajka;
			// The current season's career record gives the team shown in the header, including its
			// name, test points and money.
			Kariera k= WRM.Informacie.VratKarieruPodlaPodmienky(WRM.Aplikacia.db.konstanty[0].rok);
			Stajna st = WRM.Informacie.VratStajnuPodlaPodmienky1(k.stajna);
			labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + st.meno;
			labTB.Text = st.test_body + " " + Aplikacia.jazyk.VratVetu(406);
			Financie f = WRM.Informacie.VratFinanciePodlaPodmienky(st.financie);
			labPeniaze.Text = WRM.Informacie.VratRetazecPenazi(f.stav);
			// Kalendar text comes from shared calendar logic, so it matches the other screens.
			labKalendar.Text = KalendarMetody.VratKalendarText();
			//
			int rok = Aplikacia.db.konstanty[0].rok;
			// Only two seasons are offered, the current year and the next; this index order is
			// what selects prototype 0 or 1 later.
			cbRok.Items.Add(rok);
			cbRok.Items.Add(rok + 1);
			// Setting SelectedIndex from -1 to 0 raises cbRok_SelectedIndexChanged, which already
			// runs NahrajPrototyp; the next line loads the grid again.
			cbRok.SelectedIndex = 0;
			NahrajPrototyp();
		}

		/// <summary>
		/// While the game is not marked as ended, the user is asked to confirm leaving. Answering
		/// No cancels the close. Answering Yes sets the global flag, so any later close skips this
		/// question.
		/// </summary>
		void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
		{
			if (!Aplikacia.hra_ukoncena)
			{
				if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					e.Cancel = true;
					return;
				}
				else Aplikacia.hra_ukoncena = true;
			}
		}

		/// <summary>
		/// Closing this screen shuts down the whole application rather than returning to another
		/// window.
		/// </summary>
		void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Fires only while the pointer is over the form itself, outside child controls, so moving
		/// off an icon onto the background restores the normal "a" images.
		/// </summary>
		void Mail_MouseMove(object sender, MouseEventArgs e)
		{
			if (picT1.Image != global::WRM.Properties.Resources.MenuHryT1a) picT1.Image = global::WRM.Properties.Resources.MenuHryT1a;
			if (picT2.Image != global::WRM.Properties.Resources.MenuHryT2a) picT2.Image = global::WRM.Properties.Resources.MenuHryT2a;
			if (picT3.Image != global::WRM.Properties.Resources.MenuHryT3a) picT3.Image = global::WRM.Properties.Resources.MenuHryT3a;
			if (picT4.Image != global::WRM.Properties.Resources.MenuHryT4a) picT4.Image = global::WRM.Properties.Resources.MenuHryT4a;
			// veci v pozicii 5 nechaj byt, ta predstavuje Okno Prototypy...
			if (picT6.Image != global::WRM.Properties.Resources.MenuHryT6a) picT6.Image = global::WRM.Properties.Resources.MenuHryT6a;
			if (picT7.Image != global::WRM.Properties.Resources.MenuHryT7a) picT7.Image = global::WRM.Properties.Resources.MenuHryT7a;
			if (picT8.Image != global::WRM.Properties.Resources.MenuHryT8a) picT8.Image = global::WRM.Properties.Resources.MenuHryT8a;
			if (picT9.Image != global::WRM.Properties.Resources.MenuHryT9a) picT9.Image = global::WRM.Properties.Resources.MenuHryT9a;
		}

		/// <summary>
		/// Ignored while the left button is held. e.X and e.Y are relative to picT1, and GetPixel
		/// reads the mask at that point. Inside the black area the hover image and hand cursor are
		/// shown; elsewhere the normal image and arrow are restored.
		/// </summary>
		void picT1_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;
			if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (picT1.Image != global::WRM.Properties.Resources.MenuHryT1b) picT1.Image = global::WRM.Properties.Resources.MenuHryT1b;
				if (picT1.Cursor != Cursors.Hand) picT1.Cursor = Cursors.Hand;
			}
			else
			{
				if (picT1.Image != global::WRM.Properties.Resources.MenuHryT1a) picT1.Image = global::WRM.Properties.Resources.MenuHryT1a;
				if (picT1.Cursor != Cursors.Arrow) picT1.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same mask hit test as picT1_MouseMove, applied to slot 2 with maskaT2.
		/// </summary>
		void picT2_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;
			if (maskaT2.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (picT2.Image != global::WRM.Properties.Resources.MenuHryT2b) picT2.Image = global::WRM.Properties.Resources.MenuHryT2b;
				if (picT2.Cursor != Cursors.Hand) picT2.Cursor = Cursors.Hand;
			}
			else
			{
				if (picT2.Image != global::WRM.Properties.Resources.MenuHryT2a) picT2.Image = global::WRM.Properties.Resources.MenuHryT2a;
				if (picT2.Cursor != Cursors.Arrow) picT2.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same mask hit test for slot 3.
		/// </summary>
		void picT3_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;
			if (maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (picT3.Image != global::WRM.Properties.Resources.MenuHryT3b) picT3.Image = global::WRM.Properties.Resources.MenuHryT3b;
				if (picT3.Cursor != Cursors.Hand) picT3.Cursor = Cursors.Hand;
			}
			else
			{
				if (picT3.Image != global::WRM.Properties.Resources.MenuHryT3a) picT3.Image = global::WRM.Properties.Resources.MenuHryT3a;
				if (picT3.Cursor != Cursors.Arrow) picT3.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same mask hit test for slot 4.
		/// </summary>
		void picT4_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;
			if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (picT4.Image != global::WRM.Properties.Resources.MenuHryT4b) picT4.Image = global::WRM.Properties.Resources.MenuHryT4b;
				if (picT4.Cursor != Cursors.Hand) picT4.Cursor = Cursors.Hand;
			}
			else
			{
				if (picT4.Image != global::WRM.Properties.Resources.MenuHryT4a) picT4.Image = global::WRM.Properties.Resources.MenuHryT4a;
				if (picT4.Cursor != Cursors.Arrow) picT4.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same mask hit test for slot 6; slot 5 has none because it is fixed as this screen's
		/// marker.
		/// </summary>
		void picT6_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;
			if (maskaT6.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (picT6.Image != global::WRM.Properties.Resources.MenuHryT6b) picT6.Image = global::WRM.Properties.Resources.MenuHryT6b;
				if (picT6.Cursor != Cursors.Hand) picT6.Cursor = Cursors.Hand;
			}
			else
			{
				if (picT6.Image != global::WRM.Properties.Resources.MenuHryT6a) picT6.Image = global::WRM.Properties.Resources.MenuHryT6a;
				if (picT6.Cursor != Cursors.Arrow) picT6.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same mask hit test for slot 7.
		/// </summary>
		void picT7_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;
			if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (picT7.Image != global::WRM.Properties.Resources.MenuHryT7b) picT7.Image = global::WRM.Properties.Resources.MenuHryT7b;
				if (picT7.Cursor != Cursors.Hand) picT7.Cursor = Cursors.Hand;
			}
			else
			{
				if (picT7.Image != global::WRM.Properties.Resources.MenuHryT7a) picT7.Image = global::WRM.Properties.Resources.MenuHryT7a;
				if (picT7.Cursor != Cursors.Arrow) picT7.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same mask hit test for slot 8.
		/// </summary>
		void picT8_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;
			if (maskaT8.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (picT8.Image != global::WRM.Properties.Resources.MenuHryT8b) picT8.Image = global::WRM.Properties.Resources.MenuHryT8b;
				if (picT8.Cursor != Cursors.Hand) picT8.Cursor = Cursors.Hand;
			}
			else
			{
				if (picT8.Image != global::WRM.Properties.Resources.MenuHryT8a) picT8.Image = global::WRM.Properties.Resources.MenuHryT8a;
				if (picT8.Cursor != Cursors.Arrow) picT8.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Same mask hit test for slot 9.
		/// </summary>
		void picT9_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) return;
			if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
			{
				if (picT9.Image != global::WRM.Properties.Resources.MenuHryT9b) picT9.Image = global::WRM.Properties.Resources.MenuHryT9b;
				if (picT9.Cursor != Cursors.Hand) picT9.Cursor = Cursors.Hand;
			}
			else
			{
				if (picT9.Image != global::WRM.Properties.Resources.MenuHryT9a) picT9.Image = global::WRM.Properties.Resources.MenuHryT9a;
				if (picT9.Cursor != Cursors.Arrow) picT9.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// The bottom bar uses whole-control enter and leave events instead of masks. Entering
		/// shows the language's "b" image.
		/// </summary>
		void picT10_MouseEnter(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10b;
			else if (Aplikacia.typ_jazyka == "cze") picT10.Image = global::WRM.Properties.Resources.MenuHryCZET10b;
			else picT10.Image = global::WRM.Properties.Resources.MenuHrySVKT10b;
		}

		/// <summary>
		/// Leaving restores the language's "a" image chosen in the constructor.
		/// </summary>
		void picT10_MouseLeave(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10a;
			else if (Aplikacia.typ_jazyka == "cze") picT10.Image = global::WRM.Properties.Resources.MenuHryCZET10a;
			else picT10.Image = global::WRM.Properties.Resources.MenuHrySVKT10a;
		}

		/// <summary>
		/// Hover image for the second bottom item, using the same language branch.
		/// </summary>
		void picT11_MouseEnter(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11b;
			else if (Aplikacia.typ_jazyka == "cze") picT11.Image = global::WRM.Properties.Resources.MenuHryCZET11b;
			else picT11.Image = global::WRM.Properties.Resources.MenuHrySVKT11b;
		}

		/// <summary>
		/// Restores the normal image of the second bottom item.
		/// </summary>
		void picT11_MouseLeave(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11a;
			else if (Aplikacia.typ_jazyka == "cze") picT11.Image = global::WRM.Properties.Resources.MenuHryCZET11a;
			else picT11.Image = global::WRM.Properties.Resources.MenuHrySVKT11a;
		}

		/// <summary>
		/// Hover image for the third bottom item.
		/// </summary>
		void picT12_MouseEnter(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12b;
			else if (Aplikacia.typ_jazyka == "cze") picT12.Image = global::WRM.Properties.Resources.MenuHryCZET12b;
			else picT12.Image = global::WRM.Properties.Resources.MenuHrySVKT12b;
		}

		/// <summary>
		/// Restores the normal image of the third bottom item.
		/// </summary>
		void picT12_MouseLeave(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12a;
			else if (Aplikacia.typ_jazyka == "cze") picT12.Image = global::WRM.Properties.Resources.MenuHryCZET12a;
			else picT12.Image = global::WRM.Properties.Resources.MenuHrySVKT12a;
		}

		/// <summary>
		/// Hover image for the fourth bottom item.
		/// </summary>
		void picT13_MouseEnter(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13b;
			else if (Aplikacia.typ_jazyka == "cze") picT13.Image = global::WRM.Properties.Resources.MenuHryCZET13b;
			else picT13.Image = global::WRM.Properties.Resources.MenuHrySVKT13b;
		}

		/// <summary>
		/// Restores the normal image of the fourth bottom item.
		/// </summary>
		void picT13_MouseLeave(object sender, EventArgs e)
		{
			if (Aplikacia.typ_jazyka == "eng") picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13a;
			else if (Aplikacia.typ_jazyka == "cze") picT13.Image = global::WRM.Properties.Resources.MenuHryCZET13a;
			else picT13.Image = global::WRM.Properties.Resources.MenuHrySVKT13a;
		}

		/// <summary>
		/// Highlights the clickable user name in gold while the pointer is over it.
		/// </summary>
		void labUzivatel1_MouseEnter(object sender, EventArgs e)
		{
			labUzivatel1.ForeColor = Color.Gold;
		}

		/// <summary>
		/// Returns to the black colour set in the designer.
		/// </summary>
		void labUzivatel1_MouseLeave(object sender, EventArgs e)
		{
			labUzivatel1.ForeColor = Color.Black;
		}

		/// <summary>
		/// Forwards the click's event args, the same mask used for hovering and this form to
		/// CentralUI, so the click can be tested against the mask there.
		/// </summary>
		void picT1_Click(object sender, EventArgs e)
		{
			CentralUI.T1_Click(e, maskaT1, this);
		}

		/// <summary>
		/// Same forwarding for slot 2.
		/// </summary>
		void picT2_Click(object sender, EventArgs e)
		{
			CentralUI.T2_Click(e,maskaT2,this);
		}

		/// <summary>
		/// Same forwarding for slot 3.
		/// </summary>
		void picT3_Click(object sender, EventArgs e)
		{
			CentralUI.T3_Click(e, maskaT3, this);
		}

		/// <summary>
		/// Slots 4 and 6 to 9 also pass the team of the current-year career, which is looked up
		/// again on each click.
		/// </summary>
		void picT4_Click(object sender, EventArgs e)
		{
			Kariera k= WRM.Informacie.VratKarieruPodlaPodmienky(WRM.Aplikacia.db.konstanty[0].rok);
			CentralUI.T4_Click(e, maskaT4, this,k.stajna);
		}

		/// <summary>
		/// Same as slot 4, for slot 6.
		/// </summary>
		void picT6_Click(object sender, EventArgs e)
		{
			Kariera k= WRM.Informacie.VratKarieruPodlaPodmienky(WRM.Aplikacia.db.konstanty[0].rok);
			CentralUI.T6_Click(e, maskaT6, this, k.stajna);
		}

		/// <summary>
		/// Same as slot 4, for slot 7.
		/// </summary>
		void picT7_Click(object sender, EventArgs e)
		{
			Kariera k= WRM.Informacie.VratKarieruPodlaPodmienky(WRM.Aplikacia.db.konstanty[0].rok);
			CentralUI.T7_Click(e, maskaT7, this, k.stajna);
		}

		/// <summary>
		/// Same as slot 4, for slot 8.
		/// </summary>
		void picT8_Click(object sender, EventArgs e)
		{
			Kariera k= WRM.Informacie.VratKarieruPodlaPodmienky(WRM.Aplikacia.db.konstanty[0].rok);
			CentralUI.T8_Click(e, maskaT8, this, k.stajna);
		}

		/// <summary>
		/// Same as slot 4, for slot 9.
		/// </summary>
		void picT9_Click(object sender, EventArgs e)
		{
			Kariera k= WRM.Informacie.VratKarieruPodlaPodmienky(WRM.Aplikacia.db.konstanty[0].rok);
			CentralUI.T9_Click(e, maskaT9, this, k.stajna);
		}

		/// <summary>
		/// The first three bottom items pass only this form to CentralUI.
		/// </summary>
		void picT10_Click(object sender, EventArgs e)
		{
			CentralUI.T10_Click(this);
		}

		/// <summary>
		/// Forwards the second bottom item's click with this form.
		/// </summary>
		void picT11_Click(object sender, EventArgs e)
		{
			CentralUI.T11_Click(this);
		}

		/// <summary>
		/// Forwards the third bottom item's click with this form.
		/// </summary>
		void picT12_Click(object sender, EventArgs e)
		{
			CentralUI.T12_Click(this);
		}

		/// <summary>
		/// CentralUI gets the header labels and picture to update. The grid is then reloaded from
		/// the stored data, so it shows whatever state that call left behind.
		/// </summary>
		void picT13_Click(object sender, EventArgs e)
		{
			CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
			NahrajPrototyp();
		}

		void labUzivatel1_Click(object sender, EventArgs e)
		{
			// Opens the career details as a modal dialog that blocks this form until it is closed.
			KarieraInfo k = new KarieraInfo();
			k.ShowDialog();
		}

		void menuItem1_Click(object sender, EventArgs e)
		{
			// Opens the component information dialog modally; the selected row is not passed to
			// it.
			SuciastkaInfo si = new SuciastkaInfo();
			si.ShowDialog();
		}

		void menuItem2_Click(object sender, EventArgs e)
		{
			// The upgrade runs only after a Yes confirmation. It relies on
			// contextMenuStrip_Opening having hidden this item when the points or level limits are
			// hit, because neither is rechecked here.
			if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1522), Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				int rok = (int)cbRok.Items[cbRok.SelectedIndex];
				// With FullRowSelect and MultiSelect off there is one selected row. Its index maps
				// to a field in the same order NahrajPrototyp fills the rows: 0 dizajn, 1
				// prevodovka, 2 kridlo1, 3 kridlo2, 4 podvozok, 5 zavesenie.
				int suciastka = dataGridView.SelectedRows[0].Index;
				int prototyp = 0;
				// The first combo entry is the current year, which maps to prototype 0; the
				// next-year entry maps to prototype 1.
				if (rok != Aplikacia.db.konstanty[0].rok) prototyp = 1;
				if (suciastka == 0) prototypy[prototyp].dizajn++;
				else if (suciastka == 1) prototypy[prototyp].prevodovka++;
				else if (suciastka == 2) prototypy[prototyp].kridlo1++;
				else if (suciastka == 3) prototypy[prototyp].kridlo2++;
				else if (suciastka == 4) prototypy[prototyp].podvozok++;
				else if (suciastka == 5) prototypy[prototyp].zavesenie++;
				// The cost is charged to stajna_id's team. For example, test_body 25 with TB_minus
				// 10 leaves 15, and labTB shows "15" plus the unit word.
				Stajna tim = WRM.Informacie.VratStajnuPodlaPodmienky1(stajna_id);
				tim.test_body -= Aplikacia.db.konstanty[0].TB_minus;
				labTB.Text = tim.test_body + " " + Aplikacia.jazyk.VratVetu(406);
				// Reloading redraws the grid with the raised level and fetches prototypy again.
				NahrajPrototyp();
			}
		}

		/// <summary>
		/// Rebuilds the grid for the chosen season. It sets the team photo and the star rating for
		/// the prototype quality, fetches and sorts the team's prototypes, and adds six rows with
		/// ten default images each. It then replaces cells 1 to n of each row with the filled
		/// image, where n is that component's level.
		/// </summary>
		void NahrajPrototyp()
		{
			int rok = (int)cbRok.Items[cbRok.SelectedIndex];
			Stajna tim= WRM.Informacie.VratStajnuPodlaPodmienky1(stajna_id);
			picStajna.Image = tim.fotka;
			// Quality is computed for the team and the selected year, and then drawn as stars by
			// VypocitajHviezdy with the argument 60.
			picKvalita.Image = WRM.Vypocty.VypocitajHviezdy(60, WRM.Vypocty.VypocitajKvalituPrototypu(stajna_id, rok));
			prototypy = WRM.Informacie.VratPrototypyPodlaPodmienky(stajna_id);
			// Sorting puts the prototypes in PrototypComparerRok order, which the 0 and 1 indexing
			// below depends on.
			prototypy.Sort(WRM.Informacie.PrototypComparerRok);
			int prototyp = 0;
			if (rok != Aplikacia.db.konstanty[0].rok) prototyp = 1;
			//
			MemoryStream ms = new MemoryStream(Aplikacia.grafika.VratData("default.png"));
			Image d = Image.FromStream(ms);
			//
			ms = new MemoryStream(Aplikacia.grafika.VratData("1.png"));
			Image h = Image.FromStream(ms);
			//
			dataGridView.Rows.Clear();
			// The first argument fills the name column; the ten images fill columns S1 to S10.
			dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1514), d, d, d, d, d, d, d, d, d, d);
			dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1515), d, d, d, d, d, d, d, d, d, d);
			dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1516), d, d, d, d, d, d, d, d, d, d);
			dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1517), d, d, d, d, d, d, d, d, d, d);
			dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1518), d, d, d, d, d, d, d, d, d, d);
			dataGridView.Rows.Add(Aplikacia.jazyk.VratVetu(1519), d, d, d, d, d, d, d, d, d, d);
			// Cell i is filled when the level is at least i. For example, kridlo1 = 3 fills cells
			// 1 to 3 and leaves 4 to 10 as default; level 0 fills none, and any value from 10 up
			// fills all ten.
			for (int i = 1; i < 11; i++)
			{
				// Design
				if (prototypy[prototyp].dizajn >=i) dataGridView.Rows[0].Cells[i].Value = h;
				// Prevodovka
				if (prototypy[prototyp].prevodovka >= i) dataGridView.Rows[1].Cells[i].Value = h;
				// Kridlo 1
				if (prototypy[prototyp].kridlo1 >= i) dataGridView.Rows[2].Cells[i].Value = h;
				// Kridlo 2
				if (prototypy[prototyp].kridlo2 >= i) dataGridView.Rows[3].Cells[i].Value = h;
				// Podvozok
				if (prototypy[prototyp].podvozok >= i) dataGridView.Rows[4].Cells[i].Value = h;
				// Zavesenie
				if (prototypy[prototyp].zavesenie >= i) dataGridView.Rows[5].Cells[i].Value = h;
			}
		}

		/// <summary>
		/// The item is made visible again first because every hide below is conditional and would
		/// otherwise persist. It is hidden when the team has fewer than 10 test points, or when the
		/// selected component already has level 10 in the chosen season. For example, 9 points
		/// hides it regardless of row.
		/// </summary>
		void contextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			menuItem2.Visible = true;
            Stajna tim = WRM.Informacie.VratStajnuPodlaPodmienky1(stajna_id);
            if (tim.test_body < 10)
            {
                menuItem2.Visible = false;
                return;
            }
            //
            int rok = (int)cbRok.Items[cbRok.SelectedIndex];
            // The same row-to-component mapping as menuItem2_Click, read from the prototypy list
            // left by the last NahrajPrototyp.
            int suciastka = dataGridView.SelectedRows[0].Index;
			int prototyp = 0;
			if (rok != Aplikacia.db.konstanty[0].rok) prototyp = 1;
			if (suciastka == 0 && prototypy[prototyp].dizajn == 10) menuItem2.Visible = false;
			if (suciastka == 1 && prototypy[prototyp].prevodovka == 10) menuItem2.Visible = false;
			if (suciastka == 2 && prototypy[prototyp].kridlo1 == 10) menuItem2.Visible = false;
			if (suciastka == 3 && prototypy[prototyp].kridlo2 == 10) menuItem2.Visible = false;
			if (suciastka == 4 && prototypy[prototyp].podvozok == 10) menuItem2.Visible = false;
			if (suciastka == 5 && prototypy[prototyp].zavesenie == 10) menuItem2.Visible = false;
		}

		/// <summary>
		/// Switching between the current and the next season redraws the grid from that season's
		/// prototype.
		/// </summary>
		void cbRok_SelectedIndexChanged(object sender, EventArgs e)
		{
			NahrajPrototyp();
		}
	}
}
