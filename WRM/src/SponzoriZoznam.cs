/*
 * Shows the sponsors that a team has no contract with yet and lets the player sign one of them for
 * the following season. The constructor builds the designer layout, swaps in language-specific
 * images and texts, fills the header labels from the global Aplikacia.db data and then calls
 * NahrajSponzorov to fill the grid. Nine shaped navigation pictures use mask bitmaps to decide
 * whether the pointer is really over their shape. Four bottom-bar pictures swap hover images by
 * language. The grid's context menu creates a Z2 record for the selected sponsor, opens
 * SponzoriOkno and disposes this form. Closing the window asks for confirmation unless the game is
 * already marked as ended, then exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
    public class SponzoriZoznam : Form
    {
        /// <summary>
        /// stajna_id is the team checked for existing Z2 records and written into a new one. typ is
        /// passed to VratSponzorovBezZmluvy, picks the bool flag for VypocitajPeniazeOdSponzora (0
        /// gives true, any other value gives false) and is copied into the signed Z2 record.
        /// </summary>
        private int stajna_id, typ;

        /// <summary>
        /// Owns the context menu strip created in InitializeComponent; it is disposed together with
        /// the form in Dispose.
        /// </summary>
        private IContainer components;
        private PictureBox picT1;
        private PictureBox picT2;
        private PictureBox picT3;
        private PictureBox picT4;
        private PictureBox picT5;
        private PictureBox picT6;
        private PictureBox picT7;
        private PictureBox picT8;
        private PictureBox picT9;
        /// <summary>
        /// Background strip behind the four bottom buttons; the constructor replaces its designer
        /// image with the one for the current language.
        /// </summary>
        private PictureBox picLista;
        private PictureBox picT10;
        private PictureBox picT11;
        private PictureBox picT12;
        private PictureBox picT13;
        private Label labObrazovka;
        private PictureBox picUzivatel;
        private Label labUzivatel1;
        private Label labUzivatel2;
        private DataGridView dataGridView;
        private Label labPeniaze;
        private Label labKalendar;
        private Label labTB;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator stripSeparator1;
        private ToolStripMenuItem menuItem2;
        /// <summary>
        /// Hidden column that holds the sponsor id; menuItem2_Click reads it back from the selected
        /// row as an int, so it must stay at index 0.
        /// </summary>
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn Meno;
        private DataGridViewImageColumn Stat;
        private DataGridViewImageColumn Kvalita;
        private DataGridViewTextBoxColumn Peniaze;

        /// <summary>
        /// Hit-test masks for the nine shaped pictures, loaded once in the constructor and read
        /// with GetPixel on every mouse move and passed to the CentralUI click handlers.
        /// </summary>
        private Bitmap maskaT1, maskaT2, maskaT3, maskaT4, maskaT5, maskaT6, maskaT7, maskaT8, maskaT9;


        /// <summary>
        /// Releases the component container (and with it the context menu) only on an explicit
        /// dispose, then lets the base form clean up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the bottom bar starts with the English images and several label texts
        /// are only placeholders, because the constructor overwrites them with language and game
        /// data right after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SponzoriZoznam));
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
            this.Meno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stat = new System.Windows.Forms.DataGridViewImageColumn();
            this.Kvalita = new System.Windows.Forms.DataGridViewImageColumn();
            this.Peniaze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.picT10.Click += new System.EventHandler(this.picT10_Click);
            this.picT10.MouseEnter += new System.EventHandler(this.picT10_MouseEnter);
            this.picT10.MouseLeave += new System.EventHandler(this.picT10_MouseLeave);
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
            this.picT11.Click += new System.EventHandler(this.picT11_Click);
            this.picT11.MouseEnter += new System.EventHandler(this.picT11_MouseEnter);
            this.picT11.MouseLeave += new System.EventHandler(this.picT11_MouseLeave);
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
            this.picT12.Click += new System.EventHandler(this.picT12_Click);
            this.picT12.MouseEnter += new System.EventHandler(this.picT12_MouseEnter);
            this.picT12.MouseLeave += new System.EventHandler(this.picT12_MouseLeave);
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
            this.picT13.Click += new System.EventHandler(this.picT13_Click);
            this.picT13.MouseEnter += new System.EventHandler(this.picT13_MouseEnter);
            this.picT13.MouseLeave += new System.EventHandler(this.picT13_MouseLeave);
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
            this.labUzivatel1.Text = "Martin Horák";
            this.labUzivatel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labUzivatel1.Click += new System.EventHandler(this.labUzivatel1_Click);
            this.labUzivatel1.MouseEnter += new System.EventHandler(this.labUzivatel1_MouseEnter);
            this.labUzivatel1.MouseLeave += new System.EventHandler(this.labUzivatel1_MouseLeave);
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
            this.Meno,
            this.Stat,
            this.Kvalita,
            this.Peniaze});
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
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.Visible = false;
            // 
            // Meno
            // 
            this.Meno.HeaderText = "Meno";
            this.Meno.Name = "Meno";
            this.Meno.ReadOnly = true;
            this.Meno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Meno.Width = 350;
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
            // Peniaze
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Peniaze.DefaultCellStyle = dataGridViewCellStyle3;
            this.Peniaze.HeaderText = "Peniaze";
            this.Peniaze.Name = "Peniaze";
            this.Peniaze.ReadOnly = true;
            this.Peniaze.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Peniaze.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Peniaze.Width = 90;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.BackColor = System.Drawing.Color.DarkRed;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.stripSeparator1,
            this.menuItem2});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(209, 54);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItem1
            // 
            this.menuItem1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem1.ForeColor = System.Drawing.Color.Gold;
            this.menuItem1.Image = global::WRM.Properties.Resources.JazdciInfo6;
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(208, 22);
            this.menuItem1.Text = "Informácie";
            // 
            // stripSeparator1
            // 
            this.stripSeparator1.Name = "stripSeparator1";
            this.stripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // menuItem2
            // 
            this.menuItem2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.menuItem2.ForeColor = System.Drawing.Color.Gold;
            this.menuItem2.Image = global::WRM.Properties.Resources.JazdciInfo2;
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Size = new System.Drawing.Size(208, 22);
            this.menuItem2.Text = "Podpísať spoluprácu";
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
            // SponzoriZoznam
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
            this.Name = "SponzoriZoznam";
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

        public SponzoriZoznam(int stajna_id, int typ)
        {
            // Must run first, since every control and column touched below is created here.
            InitializeComponent();

            //Nastavenie názvu
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            //Nastavenie stajne
            this.stajna_id = stajna_id;
            this.typ = typ;

            // The masks are taken from resources once here instead of on each mouse move, so the
            // MouseMove handlers only read pixels from bitmaps held for the form's lifetime.
            maskaT1 = Properties.Resources.MenuHryT1c;
            maskaT2 = Properties.Resources.MenuHryT2c;
            maskaT3 = Properties.Resources.MenuHryT3c;
            maskaT4 = Properties.Resources.MenuHryT4c;
            maskaT5 = Properties.Resources.MenuHryT5c;
            maskaT6 = Properties.Resources.MenuHryT6c;
            maskaT7 = Properties.Resources.MenuHryT7c;
            maskaT8 = Properties.Resources.MenuHryT8c;
            maskaT9 = Properties.Resources.MenuHryT9c;

            // Any language code other than "eng" or "cze" falls through to the Slovak set. Each
            // set has its own x and y positions, so when an image is replaced its Location in the
            // same branch may need changing too.
            if (Aplikacia.typ_jazyka == "eng")
            {
                picLista.Image = Properties.Resources.MenuHryENGLista;
                picT10.Image = Properties.Resources.MenuHryENGT10a;
                picT10.Location = new Point(118, 570);
                picT11.Image = Properties.Resources.MenuHryENGT11a;
                picT11.Location = new Point(272, 570);
                picT12.Image = Properties.Resources.MenuHryENGT12a;
                picT12.Location = new Point(429, 570);
                picT13.Image = Properties.Resources.MenuHryENGT13a;
                picT13.Location = new Point(589, 570);
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picLista.Image = Properties.Resources.MenuHryCZELista;
                picT10.Image = Properties.Resources.MenuHryCZET10a;
                picT10.Location = new Point(118, 568);
                picT11.Image = Properties.Resources.MenuHryCZET11a;
                picT11.Location = new Point(292, 568);
                picT12.Image = Properties.Resources.MenuHryCZET12a;
                picT12.Location = new Point(452, 568);
                picT13.Image = Properties.Resources.MenuHryCZET13a;
                picT13.Location = new Point(620, 568);
            }
            else
            {
                picLista.Image = Properties.Resources.MenuHrySVKLista;
                picT10.Image = Properties.Resources.MenuHrySVKT10a;
                picT10.Location = new Point(118, 568);
                picT11.Image = Properties.Resources.MenuHrySVKT11a;
                picT11.Location = new Point(298, 568);
                picT12.Image = Properties.Resources.MenuHrySVKT12a;
                picT12.Location = new Point(456, 568);
                picT13.Image = Properties.Resources.MenuHrySVKT13a;
                picT13.Location = new Point(627, 568);
            }

            //Set jazyk
            labObrazovka.Text = Aplikacia.jazyk.VratVetu(2001);
            // Header indexes start at 1 because column 0 is the hidden id; the order follows the
            // AddRange call in InitializeComponent.
            dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(2002);
            dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(2003);
            dataGridView.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(2004);
            dataGridView.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(2005);
            menuItem1.Text = Aplikacia.jazyk.VratVetu(2006);
            menuItem2.Text = Aplikacia.jazyk.VratVetu(2007);

            //Vypis vrchný panel
            labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;

            Stat stat = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            picUzivatel.Image = stat.vlajka;

            // The header team comes from the career entry of the current year in konstanty[0].rok,
            // not from the stajna_id passed to the constructor.
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);

            labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + stajna.meno;
            labTB.Text = stajna.test_body + " " + Aplikacia.jazyk.VratVetu(406);
            
            // The money label shows the balance of the finance record linked to that header team,
            // formatted by VratRetazecPenazi.
            Financie financie = Informacie.VratFinanciePodlaPodmienky(stajna.financie);
            labPeniaze.Text = Informacie.VratRetazecPenazi(financie.stav);
            labKalendar.Text = KalendarMetody.VratKalendarText();

            //Nahraj všetkých sponzorov
            NahrajSponzorov();
        }



        // ******************************
        // Udalosti okna
        // ******************************

        //Udalost pri zatvoreni okna
        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
        {
            //Zistim ci ma pouzivatel stale uloznu hru
            //A debilneho uzivatela sa spyta ci chce urcite ukoncit
            if (!Aplikacia.hra_ukoncena)
            {

                // The question is sentence 1 followed by the application name; answering No
                // cancels the close and leaves the form open.
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    // Marking the game as ended stops the question from appearing again when
                    // Application.Exit in PoZatvoreniOkna raises FormClosing on the other open
                    // forms.
                    Aplikacia.hra_ukoncena = true;
                }
            }
        }

        //Udalost po zatvoreni okna
        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
        {
            // Closing this window ends the whole application, not just this form.
            Application.Exit();
        }




        // ******************************
        // Upravenie UI
        // ******************************

        //Pohyby pomocou mysky v okne
        private void Mail_MouseMove(object sender, MouseEventArgs e)
        {
            // Raised only when the pointer is over the form's own surface, not over a child
            // control. It puts all nine shaped pictures back to their normal "a" images so none
            // stays highlighted after the pointer leaves it.
            if (picT1.Image != Properties.Resources.MenuHryT1a)
            {
                picT1.Image = Properties.Resources.MenuHryT1a;
            }
            if (picT2.Image != Properties.Resources.MenuHryT2a)
            {
                picT2.Image = Properties.Resources.MenuHryT2a;
            }
            if (picT3.Image != Properties.Resources.MenuHryT3a)
            {
                picT3.Image = Properties.Resources.MenuHryT3a;
            }
            if (picT4.Image != Properties.Resources.MenuHryT4a)
            {
                picT4.Image = Properties.Resources.MenuHryT4a;
            }
            if (picT5.Image != Properties.Resources.MenuHryT5a)
            {
                picT5.Image = Properties.Resources.MenuHryT5a;
            }
            if (picT6.Image != Properties.Resources.MenuHryT6a)
            {
                picT6.Image = Properties.Resources.MenuHryT6a;
            }
            if (picT7.Image != Properties.Resources.MenuHryT7a)
            {
                picT7.Image = Properties.Resources.MenuHryT7a;
            }
            if (picT8.Image != Properties.Resources.MenuHryT8a)
            {
                picT8.Image = Properties.Resources.MenuHryT8a;
            }
            if (picT9.Image != Properties.Resources.MenuHryT9a)
            {
                picT9.Image = Properties.Resources.MenuHryT9a;
            }
        }

        //Pohyby pomocou mysky v okne na trojuholniky
        private void picT1_MouseMove(object sender, MouseEventArgs e)
        {
            // While the left button is held the hover state is left as it is, so dragging does not
            // flicker the image or cursor.
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            // e.X and e.Y are relative to the picture box, and AutoSize keeps the box the size of
            // its image, so the same coordinates index the mask. A pixel whose Color.Name is
            // "ff000000" (opaque black) counts as inside the shape.
            if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                // Inside the shape the hover "b" image and hand cursor are shown. Each property is
                // assigned only when it differs, to avoid repainting on every move event.
                if (picT1.Image != Properties.Resources.MenuHryT1b)
                {
                    picT1.Image = Properties.Resources.MenuHryT1b;
                }

                if (picT1.Cursor != Cursors.Hand)
                {
                    picT1.Cursor = Cursors.Hand;
                }
            }
            else
            {
                // Outside the shape the transparent corners of the rectangular box behave like
                // background: normal "a" image and arrow cursor.
                if (picT1.Image != Properties.Resources.MenuHryT1a)
                {
                    picT1.Image = Properties.Resources.MenuHryT1a;
                }
                if (picT1.Cursor != Cursors.Arrow)
                {
                    picT1.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Same mask hover test as picT1, using maskaT2 and the T2 image pair.
        /// </summary>
        private void picT2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT2.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT2.Image != Properties.Resources.MenuHryT2b)
                {
                    picT2.Image = Properties.Resources.MenuHryT2b;
                }

                if (picT2.Cursor != Cursors.Hand)
                {
                    picT2.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT2.Image != Properties.Resources.MenuHryT2a)
                {
                    picT2.Image = Properties.Resources.MenuHryT2a;
                }
                if (picT2.Cursor != Cursors.Arrow)
                {
                    picT2.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Same mask hover test as picT1, using maskaT3 and the T3 images.
        /// </summary>
        private void picT3_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT3.Image != Properties.Resources.MenuHryT3b)
                {
                    picT3.Image = Properties.Resources.MenuHryT3b;
                }

                if (picT3.Cursor != Cursors.Hand)
                {
                    picT3.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT3.Image != Properties.Resources.MenuHryT3a)
                {
                    picT3.Image = Properties.Resources.MenuHryT3a;
                }
                if (picT3.Cursor != Cursors.Arrow)
                {
                    picT3.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Same mask hover test as picT1, using maskaT4 and the T4 images.
        /// </summary>
        private void picT4_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT4.Image != Properties.Resources.MenuHryT4b)
                {
                    picT4.Image = Properties.Resources.MenuHryT4b;
                }

                if (picT4.Cursor != Cursors.Hand)
                {
                    picT4.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT4.Image != Properties.Resources.MenuHryT4a)
                {
                    picT4.Image = Properties.Resources.MenuHryT4a;
                }
                if (picT4.Cursor != Cursors.Arrow)
                {
                    picT4.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Same mask hover test as picT1, using maskaT5 and the T5 images.
        /// </summary>
        private void picT5_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT5.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT5.Image != Properties.Resources.MenuHryT5b)
                {
                    picT5.Image = Properties.Resources.MenuHryT5b;
                }

                if (picT5.Cursor != Cursors.Hand)
                {
                    picT5.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT5.Image != Properties.Resources.MenuHryT5a)
                {
                    picT5.Image = Properties.Resources.MenuHryT5a;
                }
                if (picT5.Cursor != Cursors.Arrow)
                {
                    picT5.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Same mask hover test as picT1, using maskaT6 and the T6 images.
        /// </summary>
        private void picT6_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT6.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT6.Image != Properties.Resources.MenuHryT6b)
                {
                    picT6.Image = Properties.Resources.MenuHryT6b;
                }

                if (picT6.Cursor != Cursors.Hand)
                {
                    picT6.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT6.Image != Properties.Resources.MenuHryT6a)
                {
                    picT6.Image = Properties.Resources.MenuHryT6a;
                }
                if (picT6.Cursor != Cursors.Arrow)
                {
                    picT6.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Same mask hover test as picT1, using maskaT7 and the T7 images.
        /// </summary>
        private void picT7_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT7.Image != Properties.Resources.MenuHryT7b)
                {
                    picT7.Image = Properties.Resources.MenuHryT7b;
                }

                if (picT7.Cursor != Cursors.Hand)
                {
                    picT7.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT7.Image != Properties.Resources.MenuHryT7a)
                {
                    picT7.Image = Properties.Resources.MenuHryT7a;
                }
                if (picT7.Cursor != Cursors.Arrow)
                {
                    picT7.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Same mask hover test as picT1, using maskaT8 and the T8 images.
        /// </summary>
        private void picT8_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT8.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT8.Image != Properties.Resources.MenuHryT8b)
                {
                    picT8.Image = Properties.Resources.MenuHryT8b;
                }

                if (picT8.Cursor != Cursors.Hand)
                {
                    picT8.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT8.Image != Properties.Resources.MenuHryT8a)
                {
                    picT8.Image = Properties.Resources.MenuHryT8a;
                }
                if (picT8.Cursor != Cursors.Arrow)
                {
                    picT8.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Same mask hover test as picT1, using maskaT9 and the T9 images.
        /// </summary>
        private void picT9_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT9.Image != Properties.Resources.MenuHryT9b)
                {
                    picT9.Image = Properties.Resources.MenuHryT9b;
                }

                if (picT9.Cursor != Cursors.Hand)
                {
                    picT9.Cursor = Cursors.Hand;
                }
            }
            else
            {
                if (picT9.Image != Properties.Resources.MenuHryT9a)
                {
                    picT9.Image = Properties.Resources.MenuHryT9a;
                }
                if (picT9.Cursor != Cursors.Arrow)
                {
                    picT9.Cursor = Cursors.Arrow;
                }
            }
        }

        //Pohyby pomocou mysky v okne na mail, zoznam firiem, pravidla, forum, uložiť, načítať, hlavne menu
        private void picT10_MouseEnter(object sender, EventArgs e)
        {
            // The bottom-bar buttons are plain rectangles, so whole-box enter and leave events are
            // enough. The three-way language branch must match the one in the constructor, or the
            // hover image would come from a different language set.
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT10.Image = Properties.Resources.MenuHryENGT10b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT10.Image = Properties.Resources.MenuHryCZET10b;
            }
            else
            {
                picT10.Image = Properties.Resources.MenuHrySVKT10b;
            }
        }
        /// <summary>
        /// Restores the normal "a" image of the same language set chosen on enter.
        /// </summary>
        private void picT10_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT10.Image = Properties.Resources.MenuHryENGT10a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT10.Image = Properties.Resources.MenuHryCZET10a;
            }
            else
            {
                picT10.Image = Properties.Resources.MenuHrySVKT10a;
            }
        }

        /// <summary>
        /// Hover image for picT11, same language branching as picT10.
        /// </summary>
        private void picT11_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT11.Image = Properties.Resources.MenuHryENGT11b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT11.Image = Properties.Resources.MenuHryCZET11b;
            }
            else
            {
                picT11.Image = Properties.Resources.MenuHrySVKT11b;
            }
        }
        /// <summary>
        /// Restores picT11's normal image for the current language.
        /// </summary>
        private void picT11_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT11.Image = Properties.Resources.MenuHryENGT11a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT11.Image = Properties.Resources.MenuHryCZET11a;
            }
            else
            {
                picT11.Image = Properties.Resources.MenuHrySVKT11a;
            }
        }

        /// <summary>
        /// Hover image for picT12, same language branching as picT10.
        /// </summary>
        private void picT12_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT12.Image = Properties.Resources.MenuHryENGT12b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT12.Image = Properties.Resources.MenuHryCZET12b;
            }
            else
            {
                picT12.Image = Properties.Resources.MenuHrySVKT12b;
            }
        }
        /// <summary>
        /// Restores picT12's normal image for the current language.
        /// </summary>
        private void picT12_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT12.Image = Properties.Resources.MenuHryENGT12a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT12.Image = Properties.Resources.MenuHryCZET12a;
            }
            else
            {
                picT12.Image = Properties.Resources.MenuHrySVKT12a;
            }
        }

        /// <summary>
        /// Hover image for picT13, same language branching as picT10.
        /// </summary>
        private void picT13_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT13.Image = Properties.Resources.MenuHryENGT13b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT13.Image = Properties.Resources.MenuHryCZET13b;
            }
            else
            {
                picT13.Image = Properties.Resources.MenuHrySVKT13b;
            }
        }
        /// <summary>
        /// Restores picT13's normal image for the current language.
        /// </summary>
        private void picT13_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                picT13.Image = Properties.Resources.MenuHryENGT13a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                picT13.Image = Properties.Resources.MenuHryCZET13a;
            }
            else
            {
                picT13.Image = Properties.Resources.MenuHrySVKT13a;
            }
        }

        // Pri posunuti myši po pivých políčkach
        private void labUzivatel1_MouseEnter(object sender, EventArgs e)
        {
            // The name label acts as a link to KarieraInfo, so it is highlighted in gold while
            // hovered and set back to black on leave.
            labUzivatel1.ForeColor = Color.Gold;
        }
        private void labUzivatel1_MouseLeave(object sender, EventArgs e)
        {
            labUzivatel1.ForeColor = Color.Black;
        }






        // ******************************
        // Metody systému
        // ******************************

        private void NahrajSponzorov()
        {
            // Clearing first matters because the list is rebuilt again after picT13_Click; without
            // it the rows would be duplicated.
            dataGridView.Rows.Clear();

            int peniaze;
            Stat stat;
            // Candidates come from VratSponzorovBezZmluvy for this typ and are ordered by
            // SponzorComparerZaujemKvalita before rows are added, so the grid shows them in that
            // order.
            List<Sponzor> listSponzorov = Informacie.VratSponzorovBezZmluvy(typ);
            listSponzorov.Sort(Informacie.SponzorComparerZaujemKvalita);

            //Zistenie ostatných informácií o hre

            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);

            foreach (Sponzor spon in listSponzorov)
            {
                // A sponsor is skipped when a Z2 record for this team and next season (rok + 1)
                // already exists. menuItem2_Click writes exactly that year, so a sponsor signed
                // from here would not be listed again on a reload.
                if (Informacie.VratZ2PodlaPodmienky1(stajna_id, spon.id, Aplikacia.db.konstanty[0].rok + 1) == null)
                {
                    // Only sponsors whose zaujem equals 3 get a row; all others in the list are
                    // left out.
                    if (spon.zaujem == 3)
                    {
                        stat = Informacie.VratStatPodlaPodmienky(spon.stat);

                        // typ 0 passes true to the money calculation and every other typ passes
                        // false, so the amount shown depends on the same typ stored when signing.
                        if (typ == 0)
                        {
                            peniaze = Vypocty.VypocitajPeniazeOdSponzora(spon.id, kariera.seria, true);
                        }
                        else
                        {
                            peniaze = Vypocty.VypocitajPeniazeOdSponzora(spon.id, kariera.seria, false);

                        }

                        // Values follow the column order: hidden id, name, flag image, the image
                        // from VypocitajHviezdy for the quality, and the formatted money string.
                        dataGridView.Rows.Add(spon.id, spon.meno, stat.vlajka, Vypocty.VypocitajHviezdy(20, spon.kvalita), Informacie.VratRetazecPenazi(peniaze));
                    }
                }
            }
        }



        // ******************************
        // Udalosti ovládacieho ústrendia
        // ******************************

        //Udalost pri stlačení tlačítka info
        private void labUzivatel1_Click(object sender, EventArgs e)
        {
            // Shown modally, so this form waits until the career info window is closed.
            KarieraInfo frmInfo = new KarieraInfo();
            frmInfo.ShowDialog();
        }




        //Udalosti na troch uhloch
        private void picT1_Click(object sender, EventArgs e)
        {
            // The first three shaped pictures pass their mask and this form to CentralUI, which
            // decides what a click inside the shape does.
            CentralUI.T1_Click(e, maskaT1, this);
        }
        private void picT2_Click(object sender, EventArgs e)
        {
            CentralUI.T2_Click(e, maskaT2, this);
        }
        private void picT3_Click(object sender, EventArgs e)
        {
            CentralUI.T3_Click(e, maskaT3, this);
        }
        private void picT4_Click(object sender, EventArgs e)
        {
            // The career is looked up at click time, so its team reflects the current year when
            // the click happens, not when the form was opened.
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T4_Click(e, maskaT4, this, kariera.stajna);
        }
        private void picT5_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Same as picT4_Click, passing maskaT5 and the current team to CentralUI.T5_Click.
            CentralUI.T5_Click(e, maskaT5, this, kariera.stajna);
        }
        private void picT6_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Same as picT4_Click, passing maskaT6 and the current team to CentralUI.T6_Click.
            CentralUI.T6_Click(e, maskaT6, this, kariera.stajna);
        }
        private void picT7_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Same as picT4_Click, passing maskaT7 and the current team to CentralUI.T7_Click.
            CentralUI.T7_Click(e, maskaT7, this, kariera.stajna);
        }
        private void picT8_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Same as picT4_Click, passing maskaT8 and the current team to CentralUI.T8_Click.
            CentralUI.T8_Click(e, maskaT8, this, kariera.stajna);
        }
        private void picT9_Click(object sender, EventArgs e)
        {
            Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Same as picT4_Click, passing maskaT9 and the current team to CentralUI.T9_Click.
            CentralUI.T9_Click(e, maskaT9, this, kariera.stajna);
        }


        //Udalosti na hornom pruhu
        private void picT10_Click(object sender, EventArgs e)
        {
            // The first three bottom-bar buttons hand only this form to CentralUI.
            CentralUI.T10_Click(this);
        }
        private void picT11_Click(object sender, EventArgs e)
        {
            CentralUI.T11_Click(this);
        }
        private void picT12_Click(object sender, EventArgs e)
        {
            CentralUI.T12_Click(this);
        }
        private void picT13_Click(object sender, EventArgs e)
        {
            // T13 receives the six header controls instead of the form. The sponsor list is
            // rebuilt afterwards so the grid matches the state the call leaves behind.
            CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
            NahrajSponzorov();
        }


        // ******************************
        // Menu udalsoti
        // ******************************

        //Udalost pri otvoreni menu
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // With no rows there is nothing to sign, so the separator and the sign item are
            // hidden; the information item stays visible either way.
            if (dataGridView.Rows.Count > 0)
            {
                stripSeparator1.Visible = true;
                menuItem2.Visible = true;
            }
            else
            {
                stripSeparator1.Visible = false;
                menuItem2.Visible = false;
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and selection is by full row, so SelectedRows[0] is the row under
            // the selection. "#1#" in sentence 2008 is replaced by the name from column 1.
            string veta = Aplikacia.jazyk.VratVetu(2008).Replace("#1#", dataGridView.SelectedRows[0].Cells[1].Value.ToString());
            if (MessageBox.Show(veta, Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The temp flag allows one signing: the first confirmed one sets it, and while it
                // stays true any later confirmation only shows sentence 2009. Nothing in this form
                // resets it.
                if (!Aplikacia.db.temp.sponzor_podpisal)
                {
                    Aplikacia.db.temp.sponzor_podpisal = true;

                    Z2 spoluprace = new Z2();
                    // The new id is one above the current maximum, for example 41 becomes 42. The
                    // year is next season, for example rok 3 gives 4, matching the rok + 1 check
                    // in NahrajSponzorov.
                    spoluprace.id = Informacie.VratMaximalneIdZ2() + 1;
                    spoluprace.rok = Aplikacia.db.konstanty[0].rok + 1;
                    // Takes the sponsor id back from the hidden column that NahrajSponzorov filled
                    // with spon.id.
                    spoluprace.sponzor = (int)dataGridView.SelectedRows[0].Cells[0].Value;
                    spoluprace.stajna = stajna_id;
                    spoluprace.typ = typ;
                    Aplikacia.db.z2.Add(spoluprace);
                    
                    // Opens the team's sponsor window as the new global frmSponzori, then hides
                    // and disposes this list so it is not shown again.
                    Aplikacia.frmSponzori = new SponzoriOkno(stajna_id);
                    Aplikacia.frmSponzori.Show();
                    this.Hide();
                    this.Dispose();
                }
                else
                {
                    MessageBox.Show(Aplikacia.jazyk.VratVetu(2009), Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
