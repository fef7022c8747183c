namespace WRM
{
	partial class JazdciZoznam
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JazdciZoznam));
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
			this.labPeniaze = new System.Windows.Forms.Label();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nazov = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Vek = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Stat = new System.Windows.Forms.DataGridViewImageColumn();
			this.Kvalita = new System.Windows.Forms.DataGridViewImageColumn();
			this.Stajna = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Zmluva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.stripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.cbStat = new System.Windows.Forms.ComboBox();
			this.cbVekOd = new System.Windows.Forms.ComboBox();
			this.cbVekDo = new System.Windows.Forms.ComboBox();
			this.labText1 = new System.Windows.Forms.Label();
			this.labText3 = new System.Windows.Forms.Label();
			this.labText4 = new System.Windows.Forms.Label();
			this.cbZmluva = new System.Windows.Forms.ComboBox();
			this.labText2 = new System.Windows.Forms.Label();
			this.picStat = new System.Windows.Forms.PictureBox();
			this.labTB = new System.Windows.Forms.Label();
			this.labKalendar = new System.Windows.Forms.Label();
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
			((System.ComponentModel.ISupportInitialize)(this.picStat)).BeginInit();
			this.SuspendLayout();
			// 
			// picT1
			// 
			this.picT1.Image = WRM.Properties.Resources.MenuHryT1a;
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
			this.picT2.Image = WRM.Properties.Resources.MenuHryT2a;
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
			this.picT3.Image = WRM.Properties.Resources.MenuHryT3a;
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
			this.picT4.Image = WRM.Properties.Resources.MenuHryT4a;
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
			this.picT5.Image = WRM.Properties.Resources.MenuHryT5a;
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
			this.picT6.Image = WRM.Properties.Resources.MenuHryT6a;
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
			this.picT7.Image = WRM.Properties.Resources.MenuHryT7a;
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
			this.picT8.Image = WRM.Properties.Resources.MenuHryT8a;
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
			this.picT9.Image = WRM.Properties.Resources.MenuHryT9a;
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
			this.picLista.Image = WRM.Properties.Resources.MenuHryENGLista;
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
			this.picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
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
			this.picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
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
			this.picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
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
			this.picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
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
			this.labUzivatel1.Text = "Martin Novák";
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
				this.Nazov,
				this.Vek,
				this.Stat,
				this.Kvalita,
				this.Stajna,
				this.Zmluva});
			this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
			this.dataGridView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dataGridView.GridColor = System.Drawing.Color.Black;
			this.dataGridView.Location = new System.Drawing.Point(109, 88);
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
			this.dataGridView.TabIndex = 22;
			// 
			// id
			// 
			this.id.HeaderText = "id";
			this.id.Name = "id";
			this.id.ReadOnly = true;
			this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.id.Visible = false;
			// 
			// Nazov
			// 
			this.Nazov.HeaderText = "Meno";
			this.Nazov.Name = "Nazov";
			this.Nazov.ReadOnly = true;
			this.Nazov.Width = 150;
			// 
			// Vek
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Vek.DefaultCellStyle = dataGridViewCellStyle3;
			this.Vek.HeaderText = "Vek";
			this.Vek.Name = "Vek";
			this.Vek.ReadOnly = true;
			this.Vek.Width = 40;
			// 
			// Stat
			// 
			this.Stat.HeaderText = "Štát";
			this.Stat.Name = "Stat";
			this.Stat.ReadOnly = true;
			this.Stat.Width = 40;
			// 
			// Kvalita
			// 
			this.Kvalita.HeaderText = "Kvalita";
			this.Kvalita.Name = "Kvalita";
			this.Kvalita.ReadOnly = true;
			this.Kvalita.Width = 120;
			// 
			// Stajna
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Stajna.DefaultCellStyle = dataGridViewCellStyle4;
			this.Stajna.HeaderText = "Stajňa";
			this.Stajna.Name = "Stajna";
			this.Stajna.ReadOnly = true;
			this.Stajna.Width = 185;
			// 
			// Zmluva
			// 
			this.Zmluva.HeaderText = "Zmluva";
			this.Zmluva.Name = "Zmluva";
			this.Zmluva.ReadOnly = true;
			this.Zmluva.Width = 60;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.BackColor = System.Drawing.Color.DarkRed;
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuItem1,
				this.menuItem2,
				this.menuItem3,
				this.stripSeparator1,
				this.menuItem4});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(192, 98);
			this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
			// 
			// menuItem1
			// 
			this.menuItem1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.menuItem1.ForeColor = System.Drawing.Color.Gold;
			this.menuItem1.Image = WRM.Properties.Resources.JazdciInfo6;
			this.menuItem1.Name = "menuItem1";
			this.menuItem1.Size = new System.Drawing.Size(191, 22);
			this.menuItem1.Text = "Informácie";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.menuItem2.ForeColor = System.Drawing.Color.Gold;
			this.menuItem2.Image = WRM.Properties.Resources.JazdciInfo5;
			this.menuItem2.Name = "menuItem2";
			this.menuItem2.Size = new System.Drawing.Size(191, 22);
			this.menuItem2.Text = "Tituly";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.menuItem3.ForeColor = System.Drawing.Color.Gold;
			this.menuItem3.Image = WRM.Properties.Resources.JazdciInfo4;
			this.menuItem3.Name = "menuItem3";
			this.menuItem3.Size = new System.Drawing.Size(191, 22);
			this.menuItem3.Text = "Štatistiky";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// stripSeparator1
			// 
			this.stripSeparator1.Name = "stripSeparator1";
			this.stripSeparator1.Size = new System.Drawing.Size(188, 6);
			// 
			// menuItem4
			// 
			this.menuItem4.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.menuItem4.ForeColor = System.Drawing.Color.Gold;
			this.menuItem4.Image = WRM.Properties.Resources.JazdciInfo2;
			this.menuItem4.Name = "menuItem4";
			this.menuItem4.Size = new System.Drawing.Size(191, 22);
			this.menuItem4.Text = "Angažovať jazdca";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// cbStat
			// 
			this.cbStat.BackColor = System.Drawing.Color.White;
			this.cbStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStat.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbStat.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbStat.FormattingEnabled = true;
			this.cbStat.Location = new System.Drawing.Point(118, 482);
			this.cbStat.Name = "cbStat";
			this.cbStat.Size = new System.Drawing.Size(215, 26);
			this.cbStat.TabIndex = 23;
			this.cbStat.SelectedIndexChanged += new System.EventHandler(this.cbStat_SelectedIndexChanged);
			// 
			// cbVekOd
			// 
			this.cbVekOd.BackColor = System.Drawing.Color.White;
			this.cbVekOd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVekOd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbVekOd.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbVekOd.FormattingEnabled = true;
			this.cbVekOd.Location = new System.Drawing.Point(548, 482);
			this.cbVekOd.Name = "cbVekOd";
			this.cbVekOd.Size = new System.Drawing.Size(90, 26);
			this.cbVekOd.TabIndex = 24;
			this.cbVekOd.SelectedIndexChanged += new System.EventHandler(this.cbVekOd_SelectedIndexChanged);
			// 
			// cbVekDo
			// 
			this.cbVekDo.BackColor = System.Drawing.Color.White;
			this.cbVekDo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVekDo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbVekDo.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbVekDo.FormattingEnabled = true;
			this.cbVekDo.Location = new System.Drawing.Point(664, 482);
			this.cbVekDo.Name = "cbVekDo";
			this.cbVekDo.Size = new System.Drawing.Size(90, 26);
			this.cbVekDo.TabIndex = 25;
			this.cbVekDo.SelectedIndexChanged += new System.EventHandler(this.cbVekDo_SelectedIndexChanged);
			// 
			// labText1
			// 
			this.labText1.AutoSize = true;
			this.labText1.BackColor = System.Drawing.Color.Transparent;
			this.labText1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText1.Location = new System.Drawing.Point(115, 460);
			this.labText1.Name = "labText1";
			this.labText1.Size = new System.Drawing.Size(38, 18);
			this.labText1.TabIndex = 26;
			this.labText1.Text = "Štát";
			// 
			// labText3
			// 
			this.labText3.AutoSize = true;
			this.labText3.BackColor = System.Drawing.Color.Transparent;
			this.labText3.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText3.Location = new System.Drawing.Point(545, 461);
			this.labText3.Name = "labText3";
			this.labText3.Size = new System.Drawing.Size(68, 18);
			this.labText3.TabIndex = 27;
			this.labText3.Text = "Vek - Od";
			// 
			// labText4
			// 
			this.labText4.AutoSize = true;
			this.labText4.BackColor = System.Drawing.Color.Transparent;
			this.labText4.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText4.Location = new System.Drawing.Point(661, 461);
			this.labText4.Name = "labText4";
			this.labText4.Size = new System.Drawing.Size(67, 18);
			this.labText4.TabIndex = 28;
			this.labText4.Text = "Vek - Do";
			// 
			// cbZmluva
			// 
			this.cbZmluva.BackColor = System.Drawing.Color.White;
			this.cbZmluva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZmluva.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbZmluva.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbZmluva.FormattingEnabled = true;
			this.cbZmluva.Location = new System.Drawing.Point(350, 482);
			this.cbZmluva.Name = "cbZmluva";
			this.cbZmluva.Size = new System.Drawing.Size(182, 26);
			this.cbZmluva.TabIndex = 29;
			this.cbZmluva.SelectedIndexChanged += new System.EventHandler(this.cbZmluva_SelectedIndexChanged);
			// 
			// labText2
			// 
			this.labText2.AutoSize = true;
			this.labText2.BackColor = System.Drawing.Color.Transparent;
			this.labText2.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText2.Location = new System.Drawing.Point(347, 460);
			this.labText2.Name = "labText2";
			this.labText2.Size = new System.Drawing.Size(60, 18);
			this.labText2.TabIndex = 30;
			this.labText2.Text = "Zmluva";
			// 
			// picStat
			// 
			this.picStat.BackColor = System.Drawing.Color.Transparent;
			this.picStat.Location = new System.Drawing.Point(315, 466);
			this.picStat.Name = "picStat";
			this.picStat.Size = new System.Drawing.Size(18, 12);
			this.picStat.TabIndex = 31;
			this.picStat.TabStop = false;
			// 
			// labTB
			// 
			this.labTB.BackColor = System.Drawing.Color.Transparent;
			this.labTB.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labTB.ForeColor = System.Drawing.Color.Gold;
			this.labTB.Location = new System.Drawing.Point(244, 33);
			this.labTB.Name = "labTB";
			this.labTB.Size = new System.Drawing.Size(97, 15);
			this.labTB.TabIndex = 80;
			this.labTB.Text = "1000 TB";
			this.labTB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labKalendar
			// 
			this.labKalendar.BackColor = System.Drawing.Color.Transparent;
			this.labKalendar.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labKalendar.ForeColor = System.Drawing.Color.Gold;
			this.labKalendar.Location = new System.Drawing.Point(591, 33);
			this.labKalendar.Name = "labKalendar";
			this.labKalendar.Size = new System.Drawing.Size(200, 15);
			this.labKalendar.TabIndex = 81;
			this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
			this.labKalendar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// JazdciZoznam
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = WRM.Properties.Resources.JazdciZoznam;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.labKalendar);
			this.Controls.Add(this.labTB);
			this.Controls.Add(this.picStat);
			this.Controls.Add(this.labText2);
			this.Controls.Add(this.cbZmluva);
			this.Controls.Add(this.labText4);
			this.Controls.Add(this.labText3);
			this.Controls.Add(this.labText1);
			this.Controls.Add(this.cbVekDo);
			this.Controls.Add(this.cbVekOd);
			this.Controls.Add(this.cbStat);
			this.Controls.Add(this.dataGridView);
			this.Controls.Add(this.labPeniaze);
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
			this.Name = "JazdciZoznam";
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
			((System.ComponentModel.ISupportInitialize)(this.picStat)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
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
		private System.Windows.Forms.Label labPeniaze;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem menuItem2;
		private System.Windows.Forms.ToolStripMenuItem menuItem3;
		private System.Windows.Forms.ToolStripSeparator stripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menuItem4;
		private System.Windows.Forms.ToolStripMenuItem menuItem1;
		private System.Windows.Forms.ComboBox cbStat;
		private System.Windows.Forms.ComboBox cbVekOd;
		private System.Windows.Forms.ComboBox cbVekDo;
		private System.Windows.Forms.Label labText1;
		private System.Windows.Forms.Label labText3;
		private System.Windows.Forms.Label labText4;
		private System.Windows.Forms.ComboBox cbZmluva;
		private System.Windows.Forms.Label labText2;
		private System.Windows.Forms.PictureBox picStat;
		private System.Windows.Forms.Label labTB;
		private System.Windows.Forms.Label labKalendar;
		private System.Windows.Forms.DataGridViewTextBoxColumn id;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nazov;
		private System.Windows.Forms.DataGridViewTextBoxColumn Vek;
		private System.Windows.Forms.DataGridViewImageColumn Stat;
		private System.Windows.Forms.DataGridViewImageColumn Kvalita;
		private System.Windows.Forms.DataGridViewTextBoxColumn Stajna;
		private System.Windows.Forms.DataGridViewTextBoxColumn Zmluva;
	}
}
