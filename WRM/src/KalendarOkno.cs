/*
 * Shows one season's calendar of rounds in a grid and lets the player book or cancel testing
 * sessions on rounds through a context menu. The constructor picks language-specific images and
 * texts and fills the header from the first user record, the current year's career and that
 * career's team. It then calls NahrajKalendar, which rebuilds every row from the shared
 * Aplikacia.db.kalendar list. Two hidden columns hold each row's calendar entry id and kind;
 * contextMenuStrip_Opening reads them from the selected row to choose which menu items show, and
 * the menu handlers change the list and rebuild the grid. Left-column image buttons are hit-tested
 * against mask bitmaps, and navigation clicks are handed to CentralUI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
 
namespace WRM
{
	public class KalendarOkno : System.Windows.Forms.Form
	{
		#region Premenne
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Team id received by the constructor; within this form it is only passed on to the
		/// TestovanieTrate dialog opened from menuItem2.
		/// </summary>
		private int stajna_id = 0;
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
		/// <summary>
		/// Hit-test masks for the left-column buttons. A pixel whose Color.Name is "ff000000"
		/// (opaque black) counts as part of the clickable shape, and each mask is sampled at the
		/// mouse position inside its picture box.
		/// </summary>
		private Bitmap maskaT1;
		private Bitmap maskaT2;
		private Bitmap maskaT3;
		private Bitmap maskaT4;
		private Bitmap maskaT5;
		private Bitmap maskaT6;
		private Bitmap maskaT7;
		private Bitmap maskaT8;
		private Bitmap maskaT9;
		private System.Windows.Forms.Label labPeniaze;
		private System.Windows.Forms.Label labKalendar;
		private System.Windows.Forms.Label labTB;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator stripSeparator1;
        private ToolStripMenuItem menuItem3;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn typ;
        private DataGridViewTextBoxColumn Rok;
        private DataGridViewTextBoxColumn Kolo;
        private DataGridViewTextBoxColumn Akcia;
        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components, including the context menu, are released only on explicit
			// disposal, not on the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KalendarOkno));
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
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Akcia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labPeniaze = new System.Windows.Forms.Label();
            this.labKalendar = new System.Windows.Forms.Label();
            this.labTB = new System.Windows.Forms.Label();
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
            this.picT5.Click += new System.EventHandler(this.picT5_Click);
            this.picT5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picT5_MouseMove);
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
            this.labUzivatel1.Text = "Ján Kováč";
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
            this.id,
            this.typ,
            this.Rok,
            this.Kolo,
            this.Akcia});
            this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridView.GridColor = System.Drawing.Color.Black;
            this.dataGridView.Location = new System.Drawing.Point(109, 121);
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
            this.dataGridView.Size = new System.Drawing.Size(654, 335);
            this.dataGridView.TabIndex = 19;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.BackColor = System.Drawing.Color.DarkRed;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.stripSeparator1,
            this.menuItem2,
            this.menuItem3});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(280, 98);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItem1
            // 
            this.menuItem1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem1.ForeColor = System.Drawing.Color.Gold;
            this.menuItem1.Image = global::WRM.Properties.Resources.JazdciInfo7;
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(279, 22);
            this.menuItem1.Text = "Informácie";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // stripSeparator1
            // 
            this.stripSeparator1.Name = "stripSeparator1";
            this.stripSeparator1.Size = new System.Drawing.Size(276, 6);
            // 
            // menuItem2
            // 
            this.menuItem2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem2.ForeColor = System.Drawing.Color.Gold;
            this.menuItem2.Image = global::WRM.Properties.Resources.JazdciInfo2;
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Size = new System.Drawing.Size(279, 22);
            this.menuItem2.Text = "Pridať testovanie (10 Testovaní)";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem3.ForeColor = System.Drawing.Color.Gold;
            this.menuItem3.Image = global::WRM.Properties.Resources.JazdciInfo3;
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Size = new System.Drawing.Size(279, 22);
            this.menuItem3.Text = "Zrušiť testovanie";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.Visible = false;
            // 
            // typ
            // 
            this.typ.HeaderText = "typ";
            this.typ.Name = "typ";
            this.typ.ReadOnly = true;
            this.typ.Visible = false;
            // 
            // Rok
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Rok.DefaultCellStyle = dataGridViewCellStyle3;
            this.Rok.HeaderText = "Rok";
            this.Rok.Name = "Rok";
            this.Rok.ReadOnly = true;
            this.Rok.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Kolo
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Kolo.DefaultCellStyle = dataGridViewCellStyle4;
            this.Kolo.HeaderText = "Kolo";
            this.Kolo.Name = "Kolo";
            this.Kolo.ReadOnly = true;
            this.Kolo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Akcia
            // 
            this.Akcia.HeaderText = "Naplánovaná Akcia";
            this.Akcia.Name = "Akcia";
            this.Akcia.ReadOnly = true;
            this.Akcia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Akcia.Width = 400;
            // 
            // labPeniaze
            // 
            this.labPeniaze.BackColor = System.Drawing.Color.Transparent;
            this.labPeniaze.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPeniaze.ForeColor = System.Drawing.Color.Gold;
            this.labPeniaze.Location = new System.Drawing.Point(465, 33);
            this.labPeniaze.Name = "labPeniaze";
            this.labPeniaze.Size = new System.Drawing.Size(120, 15);
            this.labPeniaze.TabIndex = 21;
            this.labPeniaze.Text = "2 876 564 321 €";
            this.labPeniaze.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labKalendar
            // 
            this.labKalendar.BackColor = System.Drawing.Color.Transparent;
            this.labKalendar.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labKalendar.ForeColor = System.Drawing.Color.Gold;
            this.labKalendar.Location = new System.Drawing.Point(581, 33);
            this.labKalendar.Name = "labKalendar";
            this.labKalendar.Size = new System.Drawing.Size(210, 15);
            this.labKalendar.TabIndex = 22;
            this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
            this.labKalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTB
            // 
            this.labTB.BackColor = System.Drawing.Color.Transparent;
            this.labTB.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labTB.ForeColor = System.Drawing.Color.Gold;
            this.labTB.Location = new System.Drawing.Point(244, 33);
            this.labTB.Name = "labTB";
            this.labTB.Size = new System.Drawing.Size(97, 15);
            this.labTB.TabIndex = 78;
            this.labTB.Text = "1000 TB";
            this.labTB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KalendarOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.MonopostyOkno;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.labTB);
            this.Controls.Add(this.labKalendar);
            this.Controls.Add(this.labPeniaze);
            this.Controls.Add(this.dataGridView);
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
            this.Name = "KalendarOkno";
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
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		#region Constructors
		/// <summary>
		/// InitializeComponent has to run first, because every later line writes to the controls it
		/// creates.
		/// </summary>
		public KalendarOkno(int stajna_id)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Window title is the application name followed by its version in parentheses.
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

			this.stajna_id = stajna_id;

			// picT8 keeps this "b" image for the window's whole life: it has no click or mouse
			// handlers, and Mail_MouseMove does not reset it.
			this.picT8.Image = WRM.Properties.Resources.MenuHryT8b;
			// Each mask pairs with the picture box of the same number; picT8's mask is loaded here
			// but no handler in this form reads it.
			maskaT1 = WRM.Properties.Resources.MenuHryT1c;
			maskaT2 = WRM.Properties.Resources.MenuHryT2c;
			maskaT3 = WRM.Properties.Resources.MenuHryT3c;
			maskaT4 = WRM.Properties.Resources.MenuHryT4c;
			maskaT5 = WRM.Properties.Resources.MenuHryT5c;
			maskaT6 = WRM.Properties.Resources.MenuHryT6c;
			maskaT7 = WRM.Properties.Resources.MenuHryT7c;
			maskaT8 = WRM.Properties.Resources.MenuHryT8c;
			maskaT9 = WRM.Properties.Resources.MenuHryT9c;

			// Any language code other than "eng" or "cze" falls through to the SVK image set. Each
			// language also gets its own button positions, and the hover handlers below repeat
			// this same three-way choice.
			if(Aplikacia.typ_jazyka == "eng")
			{
				picLista.Image = WRM.Properties.Resources.MenuHryENGLista;
				picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
				picT10.Location = new System.Drawing.Point(118, 570);
				picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
				picT11.Location = new System.Drawing.Point(272, 570);
				picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
				picT12.Location = new System.Drawing.Point(429, 570);
				picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
				picT13.Location = new System.Drawing.Point(589, 570);
			}
			else if(Aplikacia.typ_jazyka == "cze")
			{
				picLista.Image = WRM.Properties.Resources.MenuHryCZELista;
				picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
				picT10.Location = new System.Drawing.Point(118, 568);
				picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
				picT11.Location = new System.Drawing.Point(292, 568);
				picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
				picT12.Location = new System.Drawing.Point(452, 568);
				picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
				picT13.Location = new System.Drawing.Point(620, 568);
			}
			else
			{
				picLista.Image = WRM.Properties.Resources.MenuHrySVKLista;
				picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
				picT10.Location = new System.Drawing.Point(118, 568);
				picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
				picT11.Location = new System.Drawing.Point(298, 568);
				picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
				picT12.Location = new System.Drawing.Point(456, 568);
				picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
				picT13.Location = new System.Drawing.Point(627, 568);
			}
			
			// Texts come from the language table by sentence number. Column indexes 2 to 4 are the
			// visible Rok, Kolo and Akcia columns, because indexes 0 and 1 are the hidden id and
			// typ columns.
			labObrazovka.Text = Aplikacia.jazyk.VratVetu(2600);
			dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(2601);
			dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(2602);
			dataGridView.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(2603);
			menuItem1.Text = Aplikacia.jazyk.VratVetu(2604);
			menuItem2.Text = Aplikacia.jazyk.VratVetu(2605);
			menuItem3.Text = Aplikacia.jazyk.VratVetu(2606);

			// Name and flag come from the first user record, uzivatelia[0].
			labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
			Stat stat = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
			picUzivatel.Image = stat.vlajka;
			// The team shown in the header is found through the career for konstanty[0].rok, not
			// through the stajna_id argument.
			Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			
			Stajna st = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
			labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + st.meno;
			// Team points label: the team's test_body value followed by a unit word from the
			// language table.
			labTB.Text = st.test_body.ToString() + " " + Aplikacia.jazyk.VratVetu(406);

			// Money label shows the current balance (stav) of the team's finance record, formatted
			// by VratRetazecPenazi.
			Financie fin = Informacie.VratFinanciePodlaPodmienky(st.financie);
			labPeniaze.Text = Informacie.VratRetazecPenazi(fin.stav);

			labKalendar.Text = KalendarMetody.VratKalendarText();
			// The grid must be filled after the controls exist. NahrajKalendar is also called
			// again after every change made from this window.
			this.NahrajKalendar();
		}		
		#endregion

        #region Bottom
        /// <summary>
        /// While hra_ukoncena is false, closing asks for confirmation. No cancels the close. Yes
        /// sets the flag, so later FormClosing events, such as those Application.Exit raises for
        /// other open forms, pass without asking again.
        /// </summary>
        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
        {
            if (Aplikacia.hra_ukoncena == false)
            {
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Aplikacia.hra_ukoncena = true;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
        {
            // Closing this window ends the whole application, not just this form.
            Application.Exit();
        }

        /// <summary>
        /// Runs only when the pointer moves over the form background outside any child control. It
        /// puts back the plain "a" image on each left button except picT8, so a button lit by its
        /// own handler returns to normal after the pointer leaves it.
        /// </summary>
        private void Mail_MouseMove(object sender, MouseEventArgs e)
        {
            if (picT1.Image != WRM.Properties.Resources.MenuHryT1a)
            {
                picT1.Image = WRM.Properties.Resources.MenuHryT1a;
            }

            if (picT2.Image != WRM.Properties.Resources.MenuHryT2a)
            {
                picT2.Image = WRM.Properties.Resources.MenuHryT2a;
            }

            if (picT3.Image != WRM.Properties.Resources.MenuHryT3a)
            {
                picT3.Image = WRM.Properties.Resources.MenuHryT3a;
            }

            if (picT4.Image != WRM.Properties.Resources.MenuHryT4a)
            {
                picT4.Image = WRM.Properties.Resources.MenuHryT4a;
            }

            if (picT5.Image != WRM.Properties.Resources.MenuHryT5a)
            {
                picT5.Image = WRM.Properties.Resources.MenuHryT5a;
            }

            if (picT6.Image != WRM.Properties.Resources.MenuHryT6a)
            {
                picT6.Image = WRM.Properties.Resources.MenuHryT6a;
            }

            if (picT7.Image != WRM.Properties.Resources.MenuHryT7a)
            {
                picT7.Image = WRM.Properties.Resources.MenuHryT7a;
            }

            if (picT9.Image != WRM.Properties.Resources.MenuHryT9a)
            {
                picT9.Image = WRM.Properties.Resources.MenuHryT9a;
            }
        }

        /// <summary>
        /// Hover logic shared by T1–T7 and T9. While the left button is held, the handler returns
        /// at once, so the look does not change during a press. Otherwise the mask is sampled at
        /// the pointer: a black pixel gives the "b" image and a hand cursor, any other colour gives
        /// the "a" image and an arrow. A pointer over a transparent corner of the box therefore
        /// stays an arrow.
        /// </summary>
        private void picT1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            // GetPixel throws if e.X or e.Y falls outside the bitmap. Each mask must therefore be
            // at least as large as its box, which AutoSize sizes to the "a" image.
            if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1b)
                {
                    picT1.Image = WRM.Properties.Resources.MenuHryT1b;
                }

                if (picT1.Cursor != Cursors.Hand)
                {
                    picT1.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT1.Image != WRM.Properties.Resources.MenuHryT1a)
                {
                    picT1.Image = WRM.Properties.Resources.MenuHryT1a;
                }

                if (picT1.Cursor != Cursors.Arrow)
                {
                    picT1.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Same mask hover logic as picT1_MouseMove, using maskaT2 and the MenuHryT2 images.
        /// </summary>
        private void picT2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT2.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT2.Image != WRM.Properties.Resources.MenuHryT2b)
                {
                    picT2.Image = WRM.Properties.Resources.MenuHryT2b;
                }

                if (picT2.Cursor != Cursors.Hand)
                {
                    picT2.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT2.Image != WRM.Properties.Resources.MenuHryT2a)
                {
                    picT2.Image = WRM.Properties.Resources.MenuHryT2a;
                }

                if (picT2.Cursor != Cursors.Arrow)
                {
                    picT2.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Same mask hover logic as picT1_MouseMove, using maskaT3 and the MenuHryT3 images.
        /// </summary>
        private void picT3_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT3.Image != WRM.Properties.Resources.MenuHryT3b)
                {
                    picT3.Image = WRM.Properties.Resources.MenuHryT3b;
                }

                if (picT3.Cursor != Cursors.Hand)
                {
                    picT3.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT3.Image != WRM.Properties.Resources.MenuHryT3a)
                {
                    picT3.Image = WRM.Properties.Resources.MenuHryT3a;
                }

                if (picT3.Cursor != Cursors.Arrow)
                {
                    picT3.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Same mask hover logic as picT1_MouseMove, using maskaT4 and the MenuHryT4 images.
        /// </summary>
        private void picT4_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT4.Image != WRM.Properties.Resources.MenuHryT4b)
                {
                    picT4.Image = WRM.Properties.Resources.MenuHryT4b;
                }

                if (picT4.Cursor != Cursors.Hand)
                {
                    picT4.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT4.Image != WRM.Properties.Resources.MenuHryT4a)
                {
                    picT4.Image = WRM.Properties.Resources.MenuHryT4a;
                }

                if (picT4.Cursor != Cursors.Arrow)
                {
                    picT4.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Same mask hover logic as picT1_MouseMove, using maskaT5 and the MenuHryT5 images.
        /// </summary>
        private void picT5_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT5.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT5.Image != WRM.Properties.Resources.MenuHryT5b)
                {
                    picT5.Image = WRM.Properties.Resources.MenuHryT5b;
                }

                if (picT5.Cursor != Cursors.Hand)
                {
                    picT5.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT5.Image != WRM.Properties.Resources.MenuHryT5a)
                {
                    picT5.Image = WRM.Properties.Resources.MenuHryT5a;
                }

                if (picT5.Cursor != Cursors.Arrow)
                {
                    picT5.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Same mask hover logic as picT1_MouseMove, using maskaT6 and the MenuHryT6 images.
        /// </summary>
        private void picT6_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT6.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT6.Image != WRM.Properties.Resources.MenuHryT6b)
                {
                    picT6.Image = WRM.Properties.Resources.MenuHryT6b;
                }

                if (picT6.Cursor != Cursors.Hand)
                {
                    picT6.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT6.Image != WRM.Properties.Resources.MenuHryT6a)
                {
                    picT6.Image = WRM.Properties.Resources.MenuHryT6a;
                }

                if (picT6.Cursor != Cursors.Arrow)
                {
                    picT6.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Same mask hover logic as picT1_MouseMove, using maskaT7 and the MenuHryT7 images.
        /// </summary>
        private void picT7_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT7.Image != WRM.Properties.Resources.MenuHryT7b)
                {
                    picT7.Image = WRM.Properties.Resources.MenuHryT7b;
                }

                if (picT7.Cursor != Cursors.Hand)
                {
                    picT7.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT7.Image != WRM.Properties.Resources.MenuHryT7a)
                {
                    picT7.Image = WRM.Properties.Resources.MenuHryT7a;
                }

                if (picT7.Cursor != Cursors.Arrow)
                {
                    picT7.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Same mask hover logic as picT1_MouseMove, using maskaT9 and the MenuHryT9 images.
        /// </summary>
        private void picT9_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT9.Image != WRM.Properties.Resources.MenuHryT9b)
                {
                    picT9.Image = WRM.Properties.Resources.MenuHryT9b;
                }

                if (picT9.Cursor != Cursors.Hand)
                {
                    picT9.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT9.Image != WRM.Properties.Resources.MenuHryT9a)
                {
                    picT9.Image = WRM.Properties.Resources.MenuHryT9a;
                }

                if (picT9.Cursor != Cursors.Arrow)
                {
                    picT9.Cursor = Cursors.Arrow;
                }
            }
        }

        #region Navigation Buttons
        /// <summary>
        /// Bottom-bar hover: MouseEnter shows the "b" image for the current language and MouseLeave
        /// restores the "a" image. Both use the constructor's eng/cze/else choice, so the image
        /// always matches the set placed there.
        /// </summary>
        private void picT10_MouseEnter(object sender, System.EventArgs e)
        {
            if(Aplikacia.typ_jazyka == "eng")
            {
                picT10.Image = WRM.Properties.Resources.MenuHryENGT10b;
            }
            else if(Aplikacia.typ_jazyka == "cze")
            {
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10b;
            }
            else
            {
                picT10.Image = WRM.Properties.Resources.MenuHrySVKT10b;
            }
        }

        /// <summary>
        /// Restores picT10's plain image for the current language.
        /// </summary>
        private void picT10_MouseLeave(object sender, System.EventArgs e)
        {
            if(Aplikacia.typ_jazyka == "eng")
            {
                picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
            }
            else if(Aplikacia.typ_jazyka == "cze")
            {
                picT10.Image = WRM.Properties.Resources.MenuHryCZET10a;
            }
            else
            {
                picT10.Image = WRM.Properties.Resources.MenuHrySVKT10a;
            }
        }

        /// <summary>
        /// Shows picT11's highlighted image for the current language.
        /// </summary>
        private void picT11_MouseEnter(object sender, System.EventArgs e)
        {
            if(Aplikacia.typ_jazyka == "eng")
            {
                picT11.Image = WRM.Properties.Resources.MenuHryENGT11b;
            }
            else if(Aplikacia.typ_jazyka == "cze")
            {
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11b;
            }
            else
            {
                picT11.Image = WRM.Properties.Resources.MenuHrySVKT11b;
            }
        }

        /// <summary>
        /// Restores picT11's plain image for the current language.
        /// </summary>
        private void picT11_MouseLeave(object sender, System.EventArgs e)
        {
            if(Aplikacia.typ_jazyka == "eng")
            {
                picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
            }
            else if(Aplikacia.typ_jazyka == "cze")
            {
                picT11.Image = WRM.Properties.Resources.MenuHryCZET11a;
            }
            else
            {
                picT11.Image = WRM.Properties.Resources.MenuHrySVKT11a;
            }
        }

        /// <summary>
        /// Shows picT12's highlighted image for the current language.
        /// </summary>
        private void picT12_MouseEnter(object sender, System.EventArgs e)
        {
            if(Aplikacia.typ_jazyka == "eng")
            {
                picT12.Image = WRM.Properties.Resources.MenuHryENGT12b;
            }
            else if(Aplikacia.typ_jazyka == "cze")
            {
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12b;
            }
            else
            {
                picT12.Image = WRM.Properties.Resources.MenuHrySVKT12b;
            }
        }

        /// <summary>
        /// Restores picT12's plain image for the current language.
        /// </summary>
        private void picT12_MouseLeave(object sender, System.EventArgs e)
        {
            if(Aplikacia.typ_jazyka == "eng")
            {
                picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
            }
            else if(Aplikacia.typ_jazyka == "cze")
            {
                picT12.Image = WRM.Properties.Resources.MenuHryCZET12a;
            }
            else
            {
                picT12.Image = WRM.Properties.Resources.MenuHrySVKT12a;
            }
        }

        /// <summary>
        /// Shows picT13's highlighted image for the current language.
        /// </summary>
        private void picT13_MouseEnter(object sender, System.EventArgs e)
        {
            if(Aplikacia.typ_jazyka == "eng")
            {
                picT13.Image = WRM.Properties.Resources.MenuHryENGT13b;
            }
            else if(Aplikacia.typ_jazyka == "cze")
            {
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13b;
            }
            else
            {
                picT13.Image = WRM.Properties.Resources.MenuHrySVKT13b;
            }
        }

        /// <summary>
        /// Restores picT13's plain image for the current language.
        /// </summary>
        private void picT13_MouseLeave(object sender, System.EventArgs e)
        {
            if(Aplikacia.typ_jazyka == "eng")
            {
                picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
            }
            else if(Aplikacia.typ_jazyka == "cze")
            {
                picT13.Image = WRM.Properties.Resources.MenuHryCZET13a;
            }
            else
            {
                picT13.Image = WRM.Properties.Resources.MenuHrySVKT13a;
            }
        }
        #endregion
        #endregion

        #region Profile
        /// <summary>
        /// The name label turns gold on hover and back to black on leave; clicking it opens
        /// KarieraInfo.
        /// </summary>
        private void labUzivatel1_MouseEnter(object sender, System.EventArgs e)
        {
            labUzivatel1.ForeColor = Color.Gold;
        }

        private void labUzivatel1_MouseLeave(object sender, System.EventArgs e)
        {
            labUzivatel1.ForeColor = Color.Black;
        }
        #endregion

        #region Kalendar
        /// <summary>
        /// Rebuilds the grid in two passes. First it writes one placeholder row per round, then it
        /// overlays the entries from db.kalendar that belong to the current career's series. The
        /// hidden columns get the entry id and typ, which contextMenuStrip_Opening and
        /// menuItem3_Click read later.
        /// </summary>
        private void NahrajKalendar()
        {
            int rok = Aplikacia.db.konstanty[0].rok;
            int kalendar_max = Aplikacia.db.konstanty[0].kalendar_max;
            // Clearing first lets the method be called again after each change without duplicating
            // rows.
            dataGridView.Rows.Clear();
            // Row i stands for round i+1. The first and last rows get id and typ -1 and fixed
            // texts, and all others get 0 and 0 with a blank action, meaning a free round. For
            // example, kalendar_max 3 gives round 1 (-1), round 2 (0) and round 3 (-1). With
            // kalendar_max 1 only the first-row branch runs.
            for(int i = 0; i < kalendar_max; i++)
            {
                // id, typ, rok, kolo, akcia
                string DatKolo = (i+1).ToString() + ".";
                if(i == 0)
                {
                    dataGridView.Rows.Add(-1, -1, rok, DatKolo, Aplikacia.jazyk.VratVetu(1304));
                }
                else if(i == (kalendar_max - 1))
                {
                    dataGridView.Rows.Add(-1, -1, rok, DatKolo, Aplikacia.jazyk.VratVetu(1305));
                }
                else
                {
                    dataGridView.Rows.Add(0, 0, rok, DatKolo, " ");
                }
            }
            // Only entries in the same series as this year's career are overlaid, at row
            // poradie-1. poradie must therefore lie between 1 and kalendar_max, or the Rows
            // indexer throws. An entry on round 1 or the last round replaces the -1 placeholder
            // values.
            Kariera mojKariera = Informacie.VratKarieruPodlaPodmienky(rok);
            foreach(Kalendar kal in Aplikacia.db.kalendar)
            {
                if(kal.seria == mojKariera.seria)
                {
                    dataGridView.Rows[kal.poradie-1].Cells[0].Value = kal.id;
                    dataGridView.Rows[kal.poradie-1].Cells[1].Value = kal.typ;
                    // typ 1 gets a fixed label, typ 2 is a testing session with its track and
                    // payout, and typ 3 is a race with its track and country.
                    if(kal.typ == 1)
                    {
                        dataGridView.Rows[kal.poradie-1].Cells[4].Value = Aplikacia.jazyk.VratVetu(1302);
                    }
                    else if(kal.typ == 2)
                    {
                        string text = Aplikacia.jazyk.VratVetu(1306);
                        // A testing entry whose zavod is -1 has no track yet. It is shown with
                        // sentence 2705 and a zero amount.
                        if(kal.zavod == -1)
                        {
                            text += ", " + Aplikacia.jazyk.VratVetu(2705);
                            text += " (" + Informacie.VratRetazecPenazi(0) + ")";
                        }
                        else
                        {
                            // For testing, kal.zavod is used directly as a track id, unlike typ 3,
                            // where it is a race id.
                            Trat trat = Informacie.VratTratPodlaPodmienky(kal.zavod);
                            text += ", " + trat.meno;
                            
                            // The displayed payout is derived in steps. A track percentage comes
                            // from 40 and the track's sluzby+narocnost, and a series percentage
                            // from 20 and the series kvalita. maxPenazi scales
                            // ekonomika[0].testovanie_max by the series percentage, and the final
                            // amount scales maxPenazi by the track percentage. Each (int) cast
                            // drops the fraction. This kariera equals mojKariera, because both
                            // come from konstanty[0].rok.
                            int percenta = (int)Vypocty.VypocitajPercenta(40, (trat.sluzby + trat.narocnost));
                            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
                            Seria seria = Informacie.VratSeriuPodlaPodmienky(kariera.seria);
                            int percentaBoli = (int)Vypocty.VypocitajPercenta(20, seria.kvalita);
                            int maxPenazi = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].testovanie_max, percentaBoli);
                            int vypoctene_a_vyplatene_peniaze = (int)Vypocty.VypocitajHodnotuZPercent(maxPenazi, percenta);
                            
                            text += " (" + Informacie.VratRetazecPenazi(vypoctene_a_vyplatene_peniaze) + ")";
                        }
                        
                        dataGridView.Rows[kal.poradie-1].Cells[4].Value = text;
                    }
                    else if(kal.typ == 3)
                    {
                        // For a race, the race id leads to its track and the track to its country.
                        // The cell reads "label, track (country)".
                        string text = Aplikacia.jazyk.VratVetu(1303);
                        Zavod zavod = Informacie.VratZavodPodlaPodmienky(kal.zavod);
                        Trat trat = Informacie.VratTratPodlaPodmienky(zavod.trat);
                        text += ", " + trat.meno;
                        Stat stat = Informacie.VratStatPodlaPodmienky(trat.stat);
                        text += " (" + stat.meno + ")";
                        dataGridView.Rows[kal.poradie-1].Cells[4].Value = text;
                    }
                }
            }
        }
		#endregion

		#region DataGridView
		/// <summary>
		/// Makes every item visible, then hides items based on the hidden typ cell of the selected
		/// row. It relies on SelectedRows[0] existing; multi-select is off and whole rows are
		/// selected. Information (menuItem1) is never hidden.
		/// </summary>
		private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
            stripSeparator1.Visible = true;
			menuItem1.Visible = true;
			menuItem2.Visible = true;
			menuItem3.Visible = true;

			Kariera mojKariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			// Counts the testing entries (typ 2) in the player's series across the whole season.
			// The limit is 10.
			int pocetTestovani = 0;
			foreach(Kalendar kal in Aplikacia.db.kalendar)
			{
				if(kal.seria == mojKariera.seria && kal.typ == 2)
				{
					pocetTestovani++;
				}
			}
			
			// First and last rounds offer only the information item.
			if((int)dataGridView.SelectedRows[0].Cells[1].Value == -1)
			{
				stripSeparator1.Visible = false;
				menuItem2.Visible = false;
				menuItem3.Visible = false;
				return;
			}
			else if((int)dataGridView.SelectedRows[0].Cells[1].Value == 0)
			{
				// Free round: remaining = 10 - booked. With 7 booked, 3 remain, which is below 5,
				// so sentence 2607 builds "(3 …)". With 2 booked, 8 remain and sentence 2608 is
				// used. With 10 or more booked, the add item is hidden.
				int pocetZvysnychTestovani = 10 - pocetTestovani;
				if(pocetZvysnychTestovani > 0)
				{
					if(pocetZvysnychTestovani < 5)
					{
						menuItem2.Text = Aplikacia.jazyk.VratVetu(2605) + " (" + pocetZvysnychTestovani + " " + Aplikacia.jazyk.VratVetu(2607) + ")";
					}
					else
					{
						menuItem2.Text = Aplikacia.jazyk.VratVetu(2605) + " (" + pocetZvysnychTestovani + " " + Aplikacia.jazyk.VratVetu(2608) + ")";
					}

					// A row's index is its round minus one, so adding is hidden up to and
					// including round aktualne_kolo. With aktualne_kolo 5, index 4 (round 5) is
					// hidden and index 5 (round 6) is offered.
					if(Aplikacia.db.konstanty[0].aktualne_kolo > dataGridView.SelectedRows[0].Index)
					{
						stripSeparator1.Visible = false;
						menuItem2.Visible = false;
					}
					// A free round has nothing to cancel.
					menuItem3.Visible = false;
				}
				else
				{
					stripSeparator1.Visible = false;
					menuItem2.Visible = false;
					menuItem3.Visible = false;
				}
				return;
			}
			else if((int)dataGridView.SelectedRows[0].Cells[1].Value == 1 || (int)dataGridView.SelectedRows[0].Cells[1].Value == 3)
			{
				stripSeparator1.Visible = false;
				menuItem2.Visible = false;
				menuItem3.Visible = false;
				return;
			}
			else if((int)dataGridView.SelectedRows[0].Cells[1].Value == 2)
			{
				// Testing rows never offer adding, and offer cancel only when poradie >
				// aktualne_kolo. This is the same cutoff as the add check above. A typ value
				// outside -1 to 3 matches no branch and leaves all items visible.
				stripSeparator1.Visible = false;
				menuItem2.Visible = false;

				// The entry is found by the id in hidden column 0.
				Kalendar kal = Informacie.VratKalendarPodlaPodmienky1((int)dataGridView.SelectedRows[0].Cells[0].Value);
				if(kal.poradie <= Aplikacia.db.konstanty[0].aktualne_kolo)
				{
					menuItem3.Visible = false;
				}
				return;
			}
		}
		#endregion

		#region Top
		private void labUzivatel1_Click(object sender, System.EventArgs e)
		{
			// Opens the career information window modally.
			KarieraInfo sprava = new KarieraInfo();
			sprava.ShowDialog();
		}
		#endregion

		#region Left
		/// <summary>
		/// Each left click passes its event arguments, its mask and this form to CentralUI.
		/// </summary>
		private void picT1_Click(object sender, System.EventArgs e)
		{
			CentralUI.T1_Click(e, maskaT1, this);
		}

		private void picT2_Click(object sender, System.EventArgs e)
		{
			CentralUI.T2_Click(e, maskaT2, this);
		}

		private void picT3_Click(object sender, System.EventArgs e)
		{
			CentralUI.T3_Click(e, maskaT3, this);
		}

		/// <summary>
		/// T4–T7 and T9 also pass the team of the current year's career, looked up afresh on each
		/// click.
		/// </summary>
		private void picT4_Click(object sender, System.EventArgs e)
		{
			Kariera mojKar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T4_Click(e, maskaT4, this, mojKar.stajna);
		}

		private void picT5_Click(object sender, System.EventArgs e)
		{
			Kariera mojKar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T5_Click(e, maskaT5, this, mojKar.stajna);
		}

		private void picT6_Click(object sender, System.EventArgs e)
		{
			Kariera mojKar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T6_Click(e, maskaT6, this, mojKar.stajna);
		}

		private void picT7_Click(object sender, System.EventArgs e)
		{
			Kariera mojKar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T7_Click(e, maskaT7, this, mojKar.stajna);
		}

		private void picT9_Click(object sender, System.EventArgs e)
		{
			Kariera mojKar = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			CentralUI.T9_Click(e, maskaT9, this, mojKar.stajna);
		}
		#endregion

		#region Bottom
		/// <summary>
		/// Bottom-bar clicks go to CentralUI with this form.
		/// </summary>
		private void picT10_Click(object sender, System.EventArgs e)
		{
			CentralUI.T10_Click(this);
		}

		private void picT11_Click(object sender, System.EventArgs e)
		{
			CentralUI.T11_Click(this);
		}

		private void picT12_Click(object sender, System.EventArgs e)
		{
			CentralUI.T12_Click(this);
		}

		/// <summary>
		/// The header controls are handed to CentralUI. The grid is rebuilt afterwards so that any
		/// calendar change from that call shows.
		/// </summary>
		private void picT13_Click(object sender, System.EventArgs e)
		{
			CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
			this.NahrajKalendar();
		}
		#endregion

		#region ContextMenu
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			// Opens the testing information window modally.
			TestovanieInfo sprava = new TestovanieInfo();
			sprava.ShowDialog();
		}

		/// <summary>
		/// The round number is the selected row index plus one, because row 0 is round 1. The
		/// dialog is modal, so the grid is rebuilt only after it closes, and a booked session then
		/// appears.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			TestovanieTrate tt = new TestovanieTrate(dataGridView.SelectedRows[0].Index+1, stajna_id);
			tt.ShowDialog();
			this.NahrajKalendar();
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			// After Yes, the entry is found by the hidden id column and removed from the shared
			// list. On rebuild the row goes back to a free placeholder. The menu offers this only
			// on testing rows after round aktualne_kolo.
			if(MessageBox.Show(Aplikacia.jazyk.VratVetu(2609), Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Kalendar kal = Informacie.VratKalendarPodlaPodmienky1((int)dataGridView.SelectedRows[0].Cells[0].Value);
				Aplikacia.db.kalendar.Remove(kal);
				this.NahrajKalendar();
			}
		}
		#endregion
	}
}
