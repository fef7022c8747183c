namespace WRM
{
	partial class ZazemieOkno
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZazemieOkno));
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
			this.Nazov = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.S1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S3 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S4 = new System.Windows.Forms.DataGridViewImageColumn();
			this.S5 = new System.Windows.Forms.DataGridViewImageColumn();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.labPeniaze = new System.Windows.Forms.Label();
			this.labKalendar = new System.Windows.Forms.Label();
			this.picZazemie = new System.Windows.Forms.PictureBox();
			this.labZazemie = new System.Windows.Forms.Label();
			this.picStajnaStat = new System.Windows.Forms.PictureBox();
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
			((System.ComponentModel.ISupportInitialize)(this.picZazemie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picStajnaStat)).BeginInit();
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
			this.labUzivatel1.Text = "Jan Novak";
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
			this.Nazov,
			this.S1,
			this.S2,
			this.S3,
			this.S4,
			this.S5});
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
			this.dataGridView.Size = new System.Drawing.Size(654, 139);
			this.dataGridView.TabIndex = 19;
			this.dataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseClick);
			// 
			// Nazov
			// 
			this.Nazov.HeaderText = "Názov";
			this.Nazov.Name = "Nazov";
			this.Nazov.ReadOnly = true;
			this.Nazov.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Nazov.Width = 445;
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
			// contextMenuStrip
			// 
			this.contextMenuStrip.BackColor = System.Drawing.Color.DarkRed;
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItem1,
			this.menuItem2});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(138, 48);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// menuItem1
			// 
			this.menuItem1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.menuItem1.ForeColor = System.Drawing.Color.Gold;
			this.menuItem1.Image = global::WRM.Properties.Resources.JazdciInfo2;
			this.menuItem1.Name = "menuItem1";
			this.menuItem1.Size = new System.Drawing.Size(137, 22);
			this.menuItem1.Text = "Vylepšiť";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.menuItem2.ForeColor = System.Drawing.Color.Gold;
			this.menuItem2.Image = global::WRM.Properties.Resources.JazdciInfo3;
			this.menuItem2.Name = "menuItem2";
			this.menuItem2.Size = new System.Drawing.Size(137, 22);
			this.menuItem2.Text = "Predať";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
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
			this.labKalendar.Location = new System.Drawing.Point(591, 33);
			this.labKalendar.Name = "labKalendar";
			this.labKalendar.Size = new System.Drawing.Size(200, 15);
			this.labKalendar.TabIndex = 22;
			this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
			this.labKalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// picZazemie
			// 
			this.picZazemie.BackColor = System.Drawing.Color.DarkRed;
			this.picZazemie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picZazemie.Location = new System.Drawing.Point(130, 288);
			this.picZazemie.Name = "picZazemie";
			this.picZazemie.Size = new System.Drawing.Size(250, 150);
			this.picZazemie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picZazemie.TabIndex = 23;
			this.picZazemie.TabStop = false;
			// 
			// labZazemie
			// 
			this.labZazemie.BackColor = System.Drawing.Color.Transparent;
			this.labZazemie.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labZazemie.ForeColor = System.Drawing.Color.Gold;
			this.labZazemie.Location = new System.Drawing.Point(399, 288);
			this.labZazemie.Name = "labZazemie";
			this.labZazemie.Size = new System.Drawing.Size(347, 150);
			this.labZazemie.TabIndex = 24;
			this.labZazemie.Text = "...";
			this.labZazemie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// picStajnaStat
			// 
			this.picStajnaStat.BackColor = System.Drawing.Color.Transparent;
			this.picStajnaStat.Location = new System.Drawing.Point(352, 419);
			this.picStajnaStat.Name = "picStajnaStat";
			this.picStajnaStat.Size = new System.Drawing.Size(18, 12);
			this.picStajnaStat.TabIndex = 25;
			this.picStajnaStat.TabStop = false;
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
			// ZazemieOkno
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::WRM.Properties.Resources.Mail;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.labTB);
			this.Controls.Add(this.picStajnaStat);
			this.Controls.Add(this.labZazemie);
			this.Controls.Add(this.picZazemie);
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
			this.Name = "ZazemieOkno";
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
			((System.ComponentModel.ISupportInitialize)(this.picZazemie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picStajnaStat)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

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
		private System.Windows.Forms.Label labPeniaze;
		private System.Windows.Forms.Label labKalendar;
		private System.Windows.Forms.PictureBox picZazemie;
		private System.Windows.Forms.Label labZazemie;
		private System.Windows.Forms.PictureBox picStajnaStat;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nazov;
		private System.Windows.Forms.DataGridViewImageColumn S1;
		private System.Windows.Forms.DataGridViewImageColumn S2;
		private System.Windows.Forms.DataGridViewImageColumn S3;
		private System.Windows.Forms.DataGridViewImageColumn S4;
		private System.Windows.Forms.DataGridViewImageColumn S5;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuItem2;
		private System.Windows.Forms.Label labTB;
	}
}
