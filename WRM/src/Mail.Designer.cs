using System;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
    partial class Mail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private PictureBox picT1;
        private PictureBox picT2;
        private PictureBox picT3;
        private PictureBox picT4;
        private PictureBox picT5;
        private PictureBox picT6;
        private PictureBox picT7;
        private PictureBox picT8;
        private PictureBox picT9;
        private PictureBox picLista;
        private PictureBox picT10;
        private PictureBox picT11;
        private PictureBox picT12;
        private PictureBox picT13;
        private Label labObrazovka;
        private PictureBox picUzivatel;
        private Label labUzivatel1;
        private Label labUzivatel2;
        private Bitmap maskaT1;
        private Bitmap maskaT2;
        private Bitmap maskaT3;
        private Bitmap maskaT4;
        private Bitmap maskaT5;
        private Bitmap maskaT6;
        private Bitmap maskaT7;
        private Bitmap maskaT8;
        private Bitmap maskaT9;
        private DataGridView dataGridView;
        private DataGridViewTextBoxColumn id;
        private DataGridViewImageColumn Typ;
        private DataGridViewTextBoxColumn Nazov;
        private DataGridViewButtonColumn Zmazat;
        private Label labTextMailu;
        private Label labPeniaze;
        private Label labKalendar;
        private Label labTB;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mail));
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
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Typ = new System.Windows.Forms.DataGridViewImageColumn();
            this.Nazov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zmazat = new System.Windows.Forms.DataGridViewButtonColumn();
            this.labTextMailu = new System.Windows.Forms.Label();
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
            this.SuspendLayout();
            // 
            // picT1
            // 
            this.picT1.Image = global::WRM.Properties.Resources.MenuHryT1a;
            this.picT1.Location = new System.Drawing.Point(9, 62);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(48, 40);
            this.picT1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 0;
            this.picT1.TabStop = false;
            // 
            // picT2
            // 
            this.picT2.Image = global::WRM.Properties.Resources.MenuHryT2a;
            this.picT2.Location = new System.Drawing.Point(9, 109);
            this.picT2.Name = "picT2";
            this.picT2.Size = new System.Drawing.Size(49, 46);
            this.picT2.SizeMode = PictureBoxSizeMode.AutoSize;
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
            this.picT3.SizeMode = PictureBoxSizeMode.AutoSize;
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
            this.picT4.SizeMode = PictureBoxSizeMode.AutoSize;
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
            this.picT5.SizeMode = PictureBoxSizeMode.AutoSize;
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
            this.picT6.SizeMode = PictureBoxSizeMode.AutoSize;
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
            this.picT7.SizeMode = PictureBoxSizeMode.AutoSize;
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
            this.picT8.SizeMode = PictureBoxSizeMode.AutoSize;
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
            this.picT9.SizeMode = PictureBoxSizeMode.AutoSize;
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
            this.picLista.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picLista.TabIndex = 9;
            this.picLista.TabStop = false;
            // 
            // picT10
            // 
            this.picT10.Cursor = Cursors.Hand;
            this.picT10.Image = global::WRM.Properties.Resources.MenuHryENGT10a;
            this.picT10.Location = new System.Drawing.Point(118, 570);
            this.picT10.Name = "picT10";
            this.picT10.Size = new System.Drawing.Size(113, 25);
            this.picT10.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT10.TabIndex = 10;
            this.picT10.TabStop = false;
            this.picT10.MouseLeave += new System.EventHandler(this.picT10_MouseLeave);
            this.picT10.Click += new System.EventHandler(this.picT10_Click);
            this.picT10.MouseEnter += new System.EventHandler(this.picT10_MouseEnter);
            // 
            // picT11
            // 
            this.picT11.Cursor = Cursors.Hand;
            this.picT11.Image = global::WRM.Properties.Resources.MenuHryENGT11a;
            this.picT11.Location = new System.Drawing.Point(272, 570);
            this.picT11.Name = "picT11";
            this.picT11.Size = new System.Drawing.Size(117, 24);
            this.picT11.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT11.TabIndex = 11;
            this.picT11.TabStop = false;
            this.picT11.MouseLeave += new System.EventHandler(this.picT11_MouseLeave);
            this.picT11.Click += new System.EventHandler(this.picT11_Click);
            this.picT11.MouseEnter += new System.EventHandler(this.picT11_MouseEnter);
            // 
            // picT12
            // 
            this.picT12.Cursor = Cursors.Hand;
            this.picT12.Image = global::WRM.Properties.Resources.MenuHryENGT12a;
            this.picT12.Location = new System.Drawing.Point(429, 570);
            this.picT12.Name = "picT12";
            this.picT12.Size = new System.Drawing.Size(120, 24);
            this.picT12.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT12.TabIndex = 12;
            this.picT12.TabStop = false;
            this.picT12.MouseLeave += new System.EventHandler(this.picT12_MouseLeave);
            this.picT12.Click += new System.EventHandler(this.picT12_Click);
            this.picT12.MouseEnter += new System.EventHandler(this.picT12_MouseEnter);
            // 
            // picT13
            // 
            this.picT13.Cursor = Cursors.Hand;
            this.picT13.Image = global::WRM.Properties.Resources.MenuHryENGT13a;
            this.picT13.Location = new System.Drawing.Point(589, 570);
            this.picT13.Name = "picT13";
            this.picT13.Size = new System.Drawing.Size(103, 24);
            this.picT13.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT13.TabIndex = 13;
            this.picT13.TabStop = false;
            this.picT13.MouseLeave += new System.EventHandler(this.picT13_MouseLeave);
            this.picT13.Click += new System.EventHandler(this.picT13_Click);
            this.picT13.MouseEnter += new System.EventHandler(this.picT13_MouseEnter);
            // 
            // labObrazovka
            // 
            this.labObrazovka.BackColor = Color.Transparent;
            this.labObrazovka.Font = new System.Drawing.Font("Arial Black", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labObrazovka.ForeColor = Color.Black;
            this.labObrazovka.Location = new System.Drawing.Point(520, 4);
            this.labObrazovka.Name = "labObrazovka";
            this.labObrazovka.Size = new System.Drawing.Size(276, 30);
            this.labObrazovka.TabIndex = 15;
            this.labObrazovka.Text = "Mail Box";
            this.labObrazovka.TextAlign = ContentAlignment.MiddleRight;
            // 
            // picUzivatel
            // 
            this.picUzivatel.BackColor = Color.Transparent;
            this.picUzivatel.Location = new System.Drawing.Point(16, 35);
            this.picUzivatel.Name = "picUzivatel";
            this.picUzivatel.Size = new System.Drawing.Size(18, 12);
            this.picUzivatel.TabIndex = 16;
            this.picUzivatel.TabStop = false;
            // 
            // labUzivatel1
            // 
            this.labUzivatel1.AutoSize = true;
            this.labUzivatel1.BackColor = Color.Transparent;
            this.labUzivatel1.Cursor = Cursors.Hand;
            this.labUzivatel1.Font = new System.Drawing.Font("Arial Black", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labUzivatel1.ForeColor = Color.Black;
            this.labUzivatel1.Location = new System.Drawing.Point(10, 4);
            this.labUzivatel1.Name = "labUzivatel1";
            this.labUzivatel1.Size = new System.Drawing.Size(170, 30);
            this.labUzivatel1.TabIndex = 17;
            this.labUzivatel1.Text = "Marek Hrdlicka";
            this.labUzivatel1.TextAlign = ContentAlignment.MiddleLeft;
            this.labUzivatel1.MouseLeave += new System.EventHandler(this.labUzivatel1_MouseLeave);
            this.labUzivatel1.Click += new System.EventHandler(this.labUzivatel1_Click);
            this.labUzivatel1.MouseEnter += new System.EventHandler(this.labUzivatel1_MouseEnter);
            // 
            // labUzivatel2
            // 
            this.labUzivatel2.BackColor = Color.Transparent;
            this.labUzivatel2.Font = new System.Drawing.Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labUzivatel2.ForeColor = Color.Black;
            this.labUzivatel2.Location = new System.Drawing.Point(38, 33);
            this.labUzivatel2.Name = "labUzivatel2";
            this.labUzivatel2.Size = new System.Drawing.Size(200, 15);
            this.labUzivatel2.TabIndex = 18;
            this.labUzivatel2.Text = "Manažér, Ferrari";
            this.labUzivatel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.BackgroundColor = Color.DarkRed;
            this.dataGridView.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.id,
            this.Typ,
            this.Nazov,
            this.Zmazat});
            this.dataGridView.Cursor = Cursors.Hand;
            this.dataGridView.GridColor = Color.Black;
            this.dataGridView.Location = new System.Drawing.Point(109, 121);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.BackColor = Color.DarkRed;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.ForeColor = Color.Gold;
            dataGridViewCellStyle8.SelectionBackColor = Color.Gold;
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView.ScrollBars = ScrollBars.Vertical;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(654, 139);
            this.dataGridView.TabIndex = 19;
            this.dataGridView.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseClick);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.id.Visible = false;
            // 
            // Typ
            // 
            this.Typ.HeaderText = "Typ";
            this.Typ.Name = "Typ";
            this.Typ.ReadOnly = true;
            this.Typ.Width = 45;
            // 
            // Nazov
            // 
            this.Nazov.HeaderText = "Názov";
            this.Nazov.Name = "Nazov";
            this.Nazov.ReadOnly = true;
            this.Nazov.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Nazov.Width = 450;
            // 
            // Zmazat
            // 
            this.Zmazat.HeaderText = "Zmazať";
            this.Zmazat.Name = "Zmazat";
            this.Zmazat.ReadOnly = true;
            // 
            // labTextMailu
            // 
            this.labTextMailu.BackColor = Color.Transparent;
            this.labTextMailu.Font = new System.Drawing.Font("Arial Black", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labTextMailu.ForeColor = Color.Gold;
            this.labTextMailu.Location = new System.Drawing.Point(119, 278);
            this.labTextMailu.Name = "labTextMailu";
            this.labTextMailu.Size = new System.Drawing.Size(633, 168);
            this.labTextMailu.TabIndex = 20;
            // 
            // labPeniaze
            // 
            this.labPeniaze.BackColor = Color.Transparent;
            this.labPeniaze.Font = new System.Drawing.Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labPeniaze.ForeColor = Color.Gold;
            this.labPeniaze.Location = new System.Drawing.Point(465, 33);
            this.labPeniaze.Name = "labPeniaze";
            this.labPeniaze.Size = new System.Drawing.Size(120, 15);
            this.labPeniaze.TabIndex = 21;
            this.labPeniaze.Text = "2 876 564 321 €";
            this.labPeniaze.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labKalendar
            // 
            this.labKalendar.BackColor = Color.Transparent;
            this.labKalendar.Font = new System.Drawing.Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labKalendar.ForeColor = Color.Gold;
            this.labKalendar.Location = new System.Drawing.Point(591, 33);
            this.labKalendar.Name = "labKalendar";
            this.labKalendar.Size = new System.Drawing.Size(200, 15);
            this.labKalendar.TabIndex = 22;
            this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
            this.labKalendar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labTB
            // 
            this.labTB.BackColor = Color.Transparent;
            this.labTB.Font = new System.Drawing.Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labTB.ForeColor = Color.Gold;
            this.labTB.Location = new System.Drawing.Point(244, 33);
            this.labTB.Name = "labTB";
            this.labTB.Size = new System.Drawing.Size(97, 15);
            this.labTB.TabIndex = 78;
            this.labTB.Text = "1000 TB";
            this.labTB.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Mail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.Mail;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.labTB);
            this.Controls.Add(this.labKalendar);
            this.Controls.Add(this.labPeniaze);
            this.Controls.Add(this.labTextMailu);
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
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Mail";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosed += new FormClosedEventHandler(this.PoZatvoreniOkna);
            this.FormClosing += new FormClosingEventHandler(this.PredZatvorenimOkna);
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
