/*
 * Shows a team's engine, tyre and fuel suppliers and its sponsors in two read-only grids for a
 * season picked from a two-entry year list. The constructor localizes the bottom menu strip and
 * the grid headers, fills the header labels from the first user record and the current-year
 * career, then fills cbRok and loads both grids through NahrajMPP and NahrajSponzorov. Changing
 * the year or pressing T13 reloads the grids. Side menu buttons use bitmap masks for hover and
 * hand their clicks to CentralUI. Both grids share one context menu, and the focus field, set by
 * each grid's MouseDown, decides whether it opens a detail dialog or replaces this screen with a
 * search list. Closing the window asks for confirmation and then exits the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pakovac;

namespace WRM
{
    /// <summary>
    /// Screen listing the team's engine, tyre and fuel suppliers (upper grid) and its sponsors
    /// (lower grid) for the current or the next season, chosen in cbRok.
    /// </summary>
    public class SponzoriOkno : Form
    {
        /// <summary>
        /// Holds the context menu strip, which is created with this container, so Dispose releases
        /// it along with the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Side menu buttons T1 to T9. T6 stands for this screen and gets no Click or MouseMove
        /// handler in InitializeComponent.
        /// </summary>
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
        /// Bottom strip image. T10 to T13 sit on top of it, and their positions depend on the
        /// language chosen in the constructor.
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
        /// <summary>
        /// Upper grid with exactly three rows written by NahrajMPP. Cell 1 holds the supplier name,
        /// and contextMenuStrip_Opening reads it.
        /// </summary>
        private DataGridView dataGridView1;
        /// <summary>
        /// Column order here gives the indexes the constructor uses to set headers: 0 label, 1
        /// name, 2 flag, 3 rating.
        /// </summary>
        private DataGridViewTextBoxColumn DG1_MPP;
        private DataGridViewTextBoxColumn DG1_Meno;
        private DataGridViewImageColumn DG1_Stat;
        private DataGridViewImageColumn DG1_Kvalita;
        private Label labPeniaze;
        private Label labKalendar;
        private Label labTB;
        private ComboBox cbRok;
        /// <summary>
        /// Lower grid. Column 0 is the hidden sponsor id, and column 2 the name that
        /// contextMenuStrip_Opening tests for "".
        /// </summary>
        private DataGridView dataGridView2;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn DG2_Typ;
        private DataGridViewTextBoxColumn DG2_Meno;
        private DataGridViewImageColumn Stat;
        private DataGridViewImageColumn DG2_Kvalita;
        private DataGridViewTextBoxColumn DG2_Peniaze;
        /// <summary>
        /// Shared by dataGridView1 and dataGridView2. Because the strip itself does not tell the
        /// grids apart, the code relies on the focus field.
        /// </summary>
        private ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// menuItem1 opens details and menuItem2 opens a search list. contextMenuStrip_Opening
        /// shows one and hides the other.
        /// </summary>
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        /// <summary>
        /// stajna_id is the team shown in both grids. focus records the grid last pressed: 0 for
        /// none yet, 1 for dataGridView1, 2 for dataGridView2.
        /// </summary>
        private int stajna_id, focus;
        /// <summary>
        /// Hit-test masks for the side menu. An opaque black pixel marks the clickable shape of
        /// each button.
        /// </summary>
        private Bitmap maskaT1, maskaT2, maskaT3, maskaT4, maskaT5, maskaT6, maskaT7, maskaT8, maskaT9;

        /// <summary>
        /// Disposes the component container before the base form, which releases the context menu
        /// together with the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran, so the guard keeps Dispose from
            // throwing in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires every control. The texts and images set here are placeholders
        /// that the constructor replaces with localized and game data. BeginInit and SuspendLayout
        /// hold layout until all properties are set, and the matching EndInit and ResumeLayout
        /// calls at the end must stay paired with them. Event handlers are attached here, so a
        /// handler renamed in code must also be renamed in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle styleHlavicka1 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleRiadky1 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleHlavicka2 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleRiadky2 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleTyp = new DataGridViewCellStyle();
            DataGridViewCellStyle stylePeniaze = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SponzoriOkno));
            this.picT1 = new PictureBox();
            this.picT2 = new PictureBox();
            this.picT3 = new PictureBox();
            this.picT4 = new PictureBox();
            this.picT5 = new PictureBox();
            this.picT6 = new PictureBox();
            this.picT7 = new PictureBox();
            this.picT8 = new PictureBox();
            this.picT9 = new PictureBox();
            this.picLista = new PictureBox();
            this.picT10 = new PictureBox();
            this.picT11 = new PictureBox();
            this.picT12 = new PictureBox();
            this.picT13 = new PictureBox();
            this.labObrazovka = new Label();
            this.picUzivatel = new PictureBox();
            this.labUzivatel1 = new Label();
            this.labUzivatel2 = new Label();
            this.dataGridView1 = new DataGridView();
            this.DG1_MPP = new DataGridViewTextBoxColumn();
            this.DG1_Meno = new DataGridViewTextBoxColumn();
            this.DG1_Stat = new DataGridViewImageColumn();
            this.DG1_Kvalita = new DataGridViewImageColumn();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem();
            this.menuItem2 = new ToolStripMenuItem();
            this.labPeniaze = new Label();
            this.labKalendar = new Label();
            this.labTB = new Label();
            this.cbRok = new ComboBox();
            this.dataGridView2 = new DataGridView();
            this.id = new DataGridViewTextBoxColumn();
            this.DG2_Typ = new DataGridViewTextBoxColumn();
            this.DG2_Meno = new DataGridViewTextBoxColumn();
            this.Stat = new DataGridViewImageColumn();
            this.DG2_Kvalita = new DataGridViewImageColumn();
            this.DG2_Peniaze = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.picT1)).BeginInit();
            ((ISupportInitialize)(this.picT2)).BeginInit();
            ((ISupportInitialize)(this.picT3)).BeginInit();
            ((ISupportInitialize)(this.picT4)).BeginInit();
            ((ISupportInitialize)(this.picT5)).BeginInit();
            ((ISupportInitialize)(this.picT6)).BeginInit();
            ((ISupportInitialize)(this.picT7)).BeginInit();
            ((ISupportInitialize)(this.picT8)).BeginInit();
            ((ISupportInitialize)(this.picT9)).BeginInit();
            ((ISupportInitialize)(this.picLista)).BeginInit();
            ((ISupportInitialize)(this.picT10)).BeginInit();
            ((ISupportInitialize)(this.picT11)).BeginInit();
            ((ISupportInitialize)(this.picT12)).BeginInit();
            ((ISupportInitialize)(this.picT13)).BeginInit();
            ((ISupportInitialize)(this.picUzivatel)).BeginInit();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // picT1
            // 
            this.picT1.Image = WRM.Properties.Resources.MenuHryT1a;
            this.picT1.Location = new Point(9, 62);
            this.picT1.Name = "picT1";
            this.picT1.Size = new Size(48, 40);
            this.picT1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 0;
            this.picT1.TabStop = false;
            this.picT1.Click += new EventHandler(this.picT1_Click);
            this.picT1.MouseMove += new MouseEventHandler(this.picT1_MouseMove);
            // 
            // picT2
            // 
            this.picT2.Image = WRM.Properties.Resources.MenuHryT2a;
            this.picT2.Location = new Point(9, 109);
            this.picT2.Name = "picT2";
            this.picT2.Size = new Size(49, 46);
            this.picT2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT2.TabIndex = 1;
            this.picT2.TabStop = false;
            this.picT2.Click += new EventHandler(this.picT2_Click);
            this.picT2.MouseMove += new MouseEventHandler(this.picT2_MouseMove);
            // 
            // picT3
            // 
            this.picT3.Image = WRM.Properties.Resources.MenuHryT3a;
            this.picT3.Location = new Point(9, 163);
            this.picT3.Name = "picT3";
            this.picT3.Size = new Size(52, 53);
            this.picT3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT3.TabIndex = 2;
            this.picT3.TabStop = false;
            this.picT3.Click += new EventHandler(this.picT3_Click);
            this.picT3.MouseMove += new MouseEventHandler(this.picT3_MouseMove);
            // 
            // picT4
            // 
            this.picT4.Image = WRM.Properties.Resources.MenuHryT4a;
            this.picT4.Location = new Point(2, 224);
            this.picT4.Name = "picT4";
            this.picT4.Size = new Size(63, 49);
            this.picT4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT4.TabIndex = 3;
            this.picT4.TabStop = false;
            this.picT4.Click += new EventHandler(this.picT4_Click);
            this.picT4.MouseMove += new MouseEventHandler(this.picT4_MouseMove);
            // 
            // picT5
            // 
            this.picT5.Image = WRM.Properties.Resources.MenuHryT5a;
            this.picT5.Location = new Point(7, 279);
            this.picT5.Name = "picT5";
            this.picT5.Size = new Size(52, 52);
            this.picT5.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT5.TabIndex = 4;
            this.picT5.TabStop = false;
            this.picT5.Click += new EventHandler(this.picT5_Click);
            this.picT5.MouseMove += new MouseEventHandler(this.picT5_MouseMove);
            // 
            // picT6
            // 
            this.picT6.Image = WRM.Properties.Resources.MenuHryT6a;
            this.picT6.Location = new Point(9, 340);
            this.picT6.Name = "picT6";
            this.picT6.Size = new Size(52, 53);
            this.picT6.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT6.TabIndex = 5;
            this.picT6.TabStop = false;
            // 
            // picT7
            // 
            this.picT7.Image = WRM.Properties.Resources.MenuHryT7a;
            this.picT7.Location = new Point(10, 401);
            this.picT7.Name = "picT7";
            this.picT7.Size = new Size(49, 52);
            this.picT7.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT7.TabIndex = 6;
            this.picT7.TabStop = false;
            this.picT7.Click += new EventHandler(this.picT7_Click);
            this.picT7.MouseMove += new MouseEventHandler(this.picT7_MouseMove);
            // 
            // picT8
            // 
            this.picT8.Image = WRM.Properties.Resources.MenuHryT8a;
            this.picT8.Location = new Point(10, 460);
            this.picT8.Name = "picT8";
            this.picT8.Size = new Size(48, 48);
            this.picT8.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT8.TabIndex = 7;
            this.picT8.TabStop = false;
            this.picT8.Click += new EventHandler(this.picT8_Click);
            this.picT8.MouseMove += new MouseEventHandler(this.picT8_MouseMove);
            // 
            // picT9
            // 
            this.picT9.Image = WRM.Properties.Resources.MenuHryT9a;
            this.picT9.Location = new Point(9, 513);
            this.picT9.Name = "picT9";
            this.picT9.Size = new Size(49, 45);
            this.picT9.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT9.TabIndex = 8;
            this.picT9.TabStop = false;
            this.picT9.Click += new EventHandler(this.picT9_Click);
            this.picT9.MouseMove += new MouseEventHandler(this.picT9_MouseMove);
            // 
            // picLista
            // 
            this.picLista.Image = WRM.Properties.Resources.MenuHryENGLista;
            this.picLista.Location = new Point(0, 568);
            this.picLista.Name = "picLista";
            this.picLista.Size = new Size(800, 32);
            this.picLista.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picLista.TabIndex = 9;
            this.picLista.TabStop = false;
            // 
            // picT10
            // 
            this.picT10.Cursor = Cursors.Hand;
            this.picT10.Image = WRM.Properties.Resources.MenuHryENGT10a;
            this.picT10.Location = new Point(118, 570);
            this.picT10.Name = "picT10";
            this.picT10.Size = new Size(113, 25);
            this.picT10.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT10.TabIndex = 10;
            this.picT10.TabStop = false;
            this.picT10.MouseLeave += new EventHandler(this.picT10_MouseLeave);
            this.picT10.Click += new EventHandler(this.picT10_Click);
            this.picT10.MouseEnter += new EventHandler(this.picT10_MouseEnter);
            // 
            // picT11
            // 
            this.picT11.Cursor = Cursors.Hand;
            this.picT11.Image = WRM.Properties.Resources.MenuHryENGT11a;
            this.picT11.Location = new Point(272, 570);
            this.picT11.Name = "picT11";
            this.picT11.Size = new Size(117, 24);
            this.picT11.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT11.TabIndex = 11;
            this.picT11.TabStop = false;
            this.picT11.MouseLeave += new EventHandler(this.picT11_MouseLeave);
            this.picT11.Click += new EventHandler(this.picT11_Click);
            this.picT11.MouseEnter += new EventHandler(this.picT11_MouseEnter);
            // 
            // picT12
            // 
            this.picT12.Cursor = Cursors.Hand;
            this.picT12.Image = WRM.Properties.Resources.MenuHryENGT12a;
            this.picT12.Location = new Point(429, 570);
            this.picT12.Name = "picT12";
            this.picT12.Size = new Size(120, 24);
            this.picT12.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT12.TabIndex = 12;
            this.picT12.TabStop = false;
            this.picT12.MouseLeave += new EventHandler(this.picT12_MouseLeave);
            this.picT12.Click += new EventHandler(this.picT12_Click);
            this.picT12.MouseEnter += new EventHandler(this.picT12_MouseEnter);
            // 
            // picT13
            // 
            this.picT13.Cursor = Cursors.Hand;
            this.picT13.Image = WRM.Properties.Resources.MenuHryENGT13a;
            this.picT13.Location = new Point(589, 570);
            this.picT13.Name = "picT13";
            this.picT13.Size = new Size(103, 24);
            this.picT13.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picT13.TabIndex = 13;
            this.picT13.TabStop = false;
            this.picT13.MouseLeave += new EventHandler(this.picT13_MouseLeave);
            this.picT13.Click += new EventHandler(this.picT13_Click);
            this.picT13.MouseEnter += new EventHandler(this.picT13_MouseEnter);
            // 
            // labObrazovka
            // 
            this.labObrazovka.BackColor = Color.Transparent;
            this.labObrazovka.Font = new Font("Arial Black", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labObrazovka.ForeColor = Color.Black;
            this.labObrazovka.Location = new Point(520, 4);
            this.labObrazovka.Name = "labObrazovka";
            this.labObrazovka.Size = new Size(276, 30);
            this.labObrazovka.TabIndex = 15;
            this.labObrazovka.Text = "Mail Box";
            this.labObrazovka.TextAlign = ContentAlignment.MiddleRight;
            // 
            // picUzivatel
            // 
            this.picUzivatel.BackColor = Color.Transparent;
            this.picUzivatel.Location = new Point(16, 35);
            this.picUzivatel.Name = "picUzivatel";
            this.picUzivatel.Size = new Size(18, 12);
            this.picUzivatel.TabIndex = 16;
            this.picUzivatel.TabStop = false;
            // 
            // labUzivatel1
            // 
            this.labUzivatel1.AutoSize = true;
            this.labUzivatel1.BackColor = Color.Transparent;
            this.labUzivatel1.Cursor = Cursors.Hand;
            this.labUzivatel1.Font = new Font("Arial Black", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labUzivatel1.ForeColor = Color.Black;
            this.labUzivatel1.Location = new Point(10, 4);
            this.labUzivatel1.Name = "labUzivatel1";
            this.labUzivatel1.Size = new Size(170, 30);
            this.labUzivatel1.TabIndex = 17;
            this.labUzivatel1.Text = "Ján Vzorový";
            this.labUzivatel1.TextAlign = ContentAlignment.MiddleLeft;
            this.labUzivatel1.MouseLeave += new EventHandler(this.labUzivatel1_MouseLeave);
            this.labUzivatel1.Click += new EventHandler(this.labUzivatel1_Click);
            this.labUzivatel1.MouseEnter += new EventHandler(this.labUzivatel1_MouseEnter);
            // 
            // labUzivatel2
            // 
            this.labUzivatel2.BackColor = Color.Transparent;
            this.labUzivatel2.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labUzivatel2.ForeColor = Color.Black;
            this.labUzivatel2.Location = new Point(38, 33);
            this.labUzivatel2.Name = "labUzivatel2";
            this.labUzivatel2.Size = new Size(200, 15);
            this.labUzivatel2.TabIndex = 18;
            this.labUzivatel2.Text = "Manažér, Ferrari";
            this.labUzivatel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = Color.DarkRed;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            styleHlavicka1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            styleHlavicka1.BackColor = SystemColors.Control;
            styleHlavicka1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            styleHlavicka1.ForeColor = SystemColors.WindowText;
            styleHlavicka1.SelectionBackColor = SystemColors.Highlight;
            styleHlavicka1.SelectionForeColor = SystemColors.HighlightText;
            styleHlavicka1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = styleHlavicka1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.DG1_MPP,
                this.DG1_Meno,
                this.DG1_Stat,
                this.DG1_Kvalita});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView1.Cursor = Cursors.Hand;
            this.dataGridView1.GridColor = Color.Black;
            this.dataGridView1.Location = new Point(107, 120);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            styleRiadky1.BackColor = Color.DarkRed;
            styleRiadky1.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            styleRiadky1.ForeColor = Color.Gold;
            styleRiadky1.SelectionBackColor = Color.Gold;
            styleRiadky1.SelectionForeColor = Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = styleRiadky1;
            this.dataGridView1.ScrollBars = ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(654, 139);
            this.dataGridView1.TabIndex = 19;
            this.dataGridView1.MouseDown += new MouseEventHandler(this.dataGridView1_MouseDown);
            // 
            // DG1_MPP
            // 
            this.DG1_MPP.HeaderText = "MPP";
            this.DG1_MPP.Name = "DG1_MPP";
            this.DG1_MPP.ReadOnly = true;
            this.DG1_MPP.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DG1_Meno
            // 
            this.DG1_Meno.HeaderText = "Meno";
            this.DG1_Meno.Name = "DG1_Meno";
            this.DG1_Meno.ReadOnly = true;
            this.DG1_Meno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DG1_Meno.Width = 340;
            // 
            // DG1_Stat
            // 
            this.DG1_Stat.HeaderText = "Štát";
            this.DG1_Stat.Name = "DG1_Stat";
            this.DG1_Stat.ReadOnly = true;
            this.DG1_Stat.Width = 40;
            // 
            // DG1_Kvalita
            // 
            this.DG1_Kvalita.HeaderText = "Kvalita";
            this.DG1_Kvalita.Name = "DG1_Kvalita";
            this.DG1_Kvalita.ReadOnly = true;
            this.DG1_Kvalita.Width = 120;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.BackColor = Color.DarkRed;
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.menuItem1,
                this.menuItem2});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(244, 48);
            this.contextMenuStrip.Opening += new CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItem1
            // 
            this.menuItem1.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.menuItem1.ForeColor = Color.Gold;
            this.menuItem1.Image = WRM.Properties.Resources.JazdciInfo6;
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new Size(243, 22);
            this.menuItem1.Text = "Informácie";
            this.menuItem1.Click += new EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.menuItem2.ForeColor = Color.Gold;
            this.menuItem2.Image = WRM.Properties.Resources.JazdciInfo2;
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Size = new Size(243, 22);
            this.menuItem2.Text = "Hľadať sponzora / výrobcu";
            this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
            // 
            // labPeniaze
            // 
            this.labPeniaze.BackColor = Color.Transparent;
            this.labPeniaze.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labPeniaze.ForeColor = Color.Gold;
            this.labPeniaze.Location = new Point(465, 33);
            this.labPeniaze.Name = "labPeniaze";
            this.labPeniaze.Size = new Size(120, 15);
            this.labPeniaze.TabIndex = 21;
            this.labPeniaze.Text = "2 876 564 321 €";
            this.labPeniaze.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labKalendar
            // 
            this.labKalendar.BackColor = Color.Transparent;
            this.labKalendar.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labKalendar.ForeColor = Color.Gold;
            this.labKalendar.Location = new Point(591, 33);
            this.labKalendar.Name = "labKalendar";
            this.labKalendar.Size = new Size(200, 15);
            this.labKalendar.TabIndex = 22;
            this.labKalendar.Text = "1/52 (Oficiálne Testovanie)";
            this.labKalendar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labTB
            // 
            this.labTB.BackColor = Color.Transparent;
            this.labTB.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.labTB.ForeColor = Color.Gold;
            this.labTB.Location = new Point(244, 33);
            this.labTB.Name = "labTB";
            this.labTB.Size = new Size(97, 15);
            this.labTB.TabIndex = 78;
            this.labTB.Text = "1000 TB";
            this.labTB.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cbRok
            // 
            this.cbRok.Cursor = Cursors.Hand;
            this.cbRok.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRok.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new Point(354, 280);
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new Size(158, 23);
            this.cbRok.TabIndex = 79;
            this.cbRok.SelectedIndexChanged += new EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.BackgroundColor = Color.DarkRed;
            this.dataGridView2.BorderStyle = BorderStyle.None;
            styleHlavicka2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            styleHlavicka2.BackColor = SystemColors.Control;
            styleHlavicka2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            styleHlavicka2.ForeColor = SystemColors.WindowText;
            styleHlavicka2.SelectionBackColor = SystemColors.Highlight;
            styleHlavicka2.SelectionForeColor = SystemColors.HighlightText;
            styleHlavicka2.WrapMode = DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = styleHlavicka2;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
                this.id,
                this.DG2_Typ,
                this.DG2_Meno,
                this.Stat,
                this.DG2_Kvalita,
                this.DG2_Peniaze});
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView2.Cursor = Cursors.Hand;
            this.dataGridView2.GridColor = Color.Black;
            this.dataGridView2.Location = new Point(107, 324);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            styleRiadky2.BackColor = Color.DarkRed;
            styleRiadky2.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            styleRiadky2.ForeColor = Color.Gold;
            styleRiadky2.SelectionBackColor = Color.Gold;
            styleRiadky2.SelectionForeColor = Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = styleRiadky2;
            this.dataGridView2.ScrollBars = ScrollBars.Vertical;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new Size(654, 183);
            this.dataGridView2.TabIndex = 80;
            this.dataGridView2.MouseDown += new MouseEventHandler(this.dataGridView2_MouseDown);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // DG2_Typ
            // 
            styleTyp.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DG2_Typ.DefaultCellStyle = styleTyp;
            this.DG2_Typ.HeaderText = "T";
            this.DG2_Typ.Name = "DG2_Typ";
            this.DG2_Typ.ReadOnly = true;
            this.DG2_Typ.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DG2_Typ.Width = 25;
            // 
            // DG2_Meno
            // 
            this.DG2_Meno.HeaderText = "Meno";
            this.DG2_Meno.Name = "DG2_Meno";
            this.DG2_Meno.ReadOnly = true;
            this.DG2_Meno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DG2_Meno.Width = 325;
            // 
            // Stat
            // 
            this.Stat.HeaderText = "Štát";
            this.Stat.Name = "Stat";
            this.Stat.ReadOnly = true;
            this.Stat.Width = 40;
            // 
            // DG2_Kvalita
            // 
            this.DG2_Kvalita.HeaderText = "Kvalita";
            this.DG2_Kvalita.Name = "DG2_Kvalita";
            this.DG2_Kvalita.ReadOnly = true;
            this.DG2_Kvalita.Width = 120;
            // 
            // DG2_Peniaze
            // 
            stylePeniaze.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DG2_Peniaze.DefaultCellStyle = stylePeniaze;
            this.DG2_Peniaze.HeaderText = "Peniaze";
            this.DG2_Peniaze.Name = "DG2_Peniaze";
            this.DG2_Peniaze.ReadOnly = true;
            this.DG2_Peniaze.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DG2_Peniaze.Width = 90;
            // 
            // SponzoriOkno
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = WRM.Properties.Resources.SponzoriOkno;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.cbRok);
            this.Controls.Add(this.labTB);
            this.Controls.Add(this.labKalendar);
            this.Controls.Add(this.labPeniaze);
            this.Controls.Add(this.dataGridView1);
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
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SponzoriOkno";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosed += new FormClosedEventHandler(this.PoZatvoreniOkna);
            this.FormClosing += new FormClosingEventHandler(this.PredZatvorenimOkna);
            this.MouseMove += new MouseEventHandler(this.Mail_MouseMove);
            ((ISupportInitialize)(this.picT1)).EndInit();
            ((ISupportInitialize)(this.picT2)).EndInit();
            ((ISupportInitialize)(this.picT3)).EndInit();
            ((ISupportInitialize)(this.picT4)).EndInit();
            ((ISupportInitialize)(this.picT5)).EndInit();
            ((ISupportInitialize)(this.picT6)).EndInit();
            ((ISupportInitialize)(this.picT7)).EndInit();
            ((ISupportInitialize)(this.picT8)).EndInit();
            ((ISupportInitialize)(this.picT9)).EndInit();
            ((ISupportInitialize)(this.picLista)).EndInit();
            ((ISupportInitialize)(this.picT10)).EndInit();
            ((ISupportInitialize)(this.picT11)).EndInit();
            ((ISupportInitialize)(this.picT12)).EndInit();
            ((ISupportInitialize)(this.picT13)).EndInit();
            ((ISupportInitialize)(this.picUzivatel)).EndInit();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// stajna_id selects the team whose suppliers and sponsors both grids show. It is also
        /// passed on to the detail and list screens.
        /// </summary>
        public SponzoriOkno(int stajna_id)
        {
            // Has to run before anything else, because every following line touches controls that
            // this call creates.
            InitializeComponent();
            // Window title built from the application name and version.
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            this.stajna_id = stajna_id;
            // With focus 0, contextMenuStrip_Opening leaves both items as they are, and
            // menuItem1_Click takes its sponsor branch.
            focus = 0;

            // T6 stands for this screen. It keeps its highlighted image and has no click or hover
            // handlers, which is also why Mail_MouseMove leaves it alone.
            picT6.Image = WRM.Properties.Resources.MenuHryT6b; //aktualne okno
            // The masks are read by the MouseMove handlers and passed to the CentralUI click
            // methods together with this form.
            maskaT1 = WRM.Properties.Resources.MenuHryT1c;
            maskaT2 = WRM.Properties.Resources.MenuHryT2c;
            maskaT3 = WRM.Properties.Resources.MenuHryT3c;
            maskaT4 = WRM.Properties.Resources.MenuHryT4c;
            maskaT5 = WRM.Properties.Resources.MenuHryT5c;
            maskaT6 = WRM.Properties.Resources.MenuHryT6c;
            maskaT7 = WRM.Properties.Resources.MenuHryT7c;
            maskaT8 = WRM.Properties.Resources.MenuHryT8c;
            maskaT9 = WRM.Properties.Resources.MenuHryT9c;

            // Any language other than "eng" or "cze" falls back to the SVK images. The locations
            // must match the strip image of the chosen language.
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
                // Czech and Slovak strip images sit two pixels higher, at y 568, and use wider
                // gaps between buttons than the English layout.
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

            // Screen title and headers are looked up by numeric sentence id in the active
            // language.
            labObrazovka.Text = Aplikacia.jazyk.VratVetu(1900);
            // Column indexes follow the AddRange order in InitializeComponent: label, name, flag,
            // rating.
            dataGridView1.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(1901);
            dataGridView1.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(1902);
            dataGridView1.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(1909);
            dataGridView1.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(1903);
            // Column 0 of dataGridView2 is the hidden sponsor id, so it gets no header text.
            dataGridView2.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(1907);
            dataGridView2.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(1908);
            dataGridView2.Columns[3].HeaderText = Aplikacia.jazyk.VratVetu(1909);
            dataGridView2.Columns[4].HeaderText = Aplikacia.jazyk.VratVetu(1910);
            dataGridView2.Columns[5].HeaderText = Aplikacia.jazyk.VratVetu(1911);

            // The header name, flag and team come from the first user record and the current-year
            // career, not from stajna_id.
            labUzivatel1.Text = Aplikacia.db.uzivatelia[0].meno + " " + Aplikacia.db.uzivatelia[0].priezvisko;
            // Flag of the first user's country, shown left of the team line.
            Stat st = Informacie.VratStatPodlaPodmienky(Aplikacia.db.uzivatelia[0].stat);
            picUzivatel.Image = st.vlajka;
            // Looks up the career of the stored current year, then its team, which gives the team
            // name, test points and the finance record.
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            Stajna s = Informacie.VratStajnuPodlaPodmienky1(k.stajna);
            labUzivatel2.Text = Aplikacia.jazyk.VratVetu(405) + ", " + s.meno;
            labTB.Text = s.test_body + " " + Aplikacia.jazyk.VratVetu(406);
            Financie f = Informacie.VratFinanciePodlaPodmienky(s.financie);
            // The finance balance is formatted through VratRetazecPenazi before it is shown.
            labPeniaze.Text = Informacie.VratRetazecPenazi(f.stav);
            // Calendar text comes straight from KalendarMetody with no local formatting.
            labKalendar.Text = KalendarMetody.VratKalendarText();
            // Index 0 is always the current season and index 1 the next one. The items are boxed
            // ints, so the (int) casts elsewhere depend on that type.
            int year = Aplikacia.db.konstanty[0].rok;
            // year and year + 1 are boxed as int, which matches the (int) unboxing in NahrajMPP,
            // NahrajSponzorov and the menu handlers.
            cbRok.Items.Add(year);
            cbRok.Items.Add(year + 1);
            // Setting SelectedIndex already raises cbRok_SelectedIndexChanged, which loads both
            // grids.
            cbRok.SelectedIndex = 0;

            // Both loaders run here a second time after the SelectedIndexChanged load. Each clears
            // its grid first, so the rows end up the same.
            this.NahrajMPP();
            this.NahrajSponzorov();
        }

        /// <summary>
        /// Unless the game is already marked as ended, asks whether to quit and cancels the close
        /// on No. The flag is set before PoZatvoreniOkna calls Application.Exit, so any closing
        /// handler that checks it skips the question.
        /// </summary>
        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
        {
            // When hra_ukoncena is already true, the close goes ahead without a question.
            if (!Aplikacia.hra_ukoncena)
            {
                // The question text is sentence 1 followed by the application name and a question
                // mark, shown in a Yes/No box.
                DialogResult result = MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    // Cancelling keeps the window open and leaves hra_ukoncena false, so the next
                    // close attempt asks again.
                    e.Cancel = true;
                    return;
                }
                Aplikacia.hra_ukoncena = true;
            }
        }

        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
        {
            // Closing this screen ends the whole application, not just this window.
            Application.Exit();
        }

        /// <summary>
        /// Moving over the form background resets every side button except T6 to its normal image.
        /// This undoes a hover highlight left when the pointer leaves a button quickly.
        /// </summary>
        private void Mail_MouseMove(object sender, MouseEventArgs e)
        {
            // Restores the normal "a" image of each side button. T6 is skipped, so it keeps its
            // highlighted "b" image.
            if (picT1.Image != Properties.Resources.MenuHryT1a)
                picT1.Image = Properties.Resources.MenuHryT1a;

            if (picT2.Image != Properties.Resources.MenuHryT2a)
                picT2.Image = Properties.Resources.MenuHryT2a;

            if (picT3.Image != Properties.Resources.MenuHryT3a)
                picT3.Image = Properties.Resources.MenuHryT3a;

            if (picT4.Image != Properties.Resources.MenuHryT4a)
                picT4.Image = Properties.Resources.MenuHryT4a;

            if (picT5.Image != Properties.Resources.MenuHryT5a)
                picT5.Image = Properties.Resources.MenuHryT5a;

            if (picT7.Image != Properties.Resources.MenuHryT7a)
                picT7.Image = Properties.Resources.MenuHryT7a;

            if (picT8.Image != Properties.Resources.MenuHryT8a)
                picT8.Image = Properties.Resources.MenuHryT8a;

            if (picT9.Image != Properties.Resources.MenuHryT9a)
                picT9.Image = Properties.Resources.MenuHryT9a;
        }

        /// <summary>
        /// Highlights T1 and shows the hand cursor only while the pointer is inside the mask shape,
        /// not anywhere in the rectangle. The mask must be at least as large as the auto-sized
        /// picture, or GetPixel throws for points near the edge.
        /// </summary>
        private void picT1_MouseMove(object sender, MouseEventArgs e)
        {
            // Skips the hover update while the left button is held down.
            if (e.Button == MouseButtons.Left) return;

            // Color.Name of a non-named colour is its ARGB hex, so "ff000000" means fully opaque
            // black.
            if (maskaT1.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT1.Image != Properties.Resources.MenuHryT1b)
                    picT1.Image = Properties.Resources.MenuHryT1b;

                if (picT1.Cursor != Cursors.Hand)
                    picT1.Cursor = Cursors.Hand;
            }
            else
            {
                // A point inside the rectangle but outside the mask shape gets the normal image
                // and arrow cursor, so the transparent corners do not react.
                if (picT1.Image != Properties.Resources.MenuHryT1a)
                    picT1.Image = Properties.Resources.MenuHryT1a;

                if (picT1.Cursor != Cursors.Arrow)
                    picT1.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same mask hit test as picT1_MouseMove, using maskaT2 and the T2 images.
        /// </summary>
        private void picT2_MouseMove(object sender, MouseEventArgs e)
        {
            // Holding the left button freezes the current image and cursor until the button is
            // released.
            if (e.Button == MouseButtons.Left) return;

            if (maskaT2.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT2.Image != Properties.Resources.MenuHryT2b)
                    picT2.Image = Properties.Resources.MenuHryT2b;

                if (picT2.Cursor != Cursors.Hand)
                    picT2.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT2.Image != Properties.Resources.MenuHryT2a)
                    picT2.Image = Properties.Resources.MenuHryT2a;

                if (picT2.Cursor != Cursors.Arrow)
                    picT2.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same mask hit test as picT1_MouseMove, using maskaT3 and the T3 images.
        /// </summary>
        private void picT3_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT3.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT3.Image != Properties.Resources.MenuHryT3b)
                    picT3.Image = Properties.Resources.MenuHryT3b;

                if (picT3.Cursor != Cursors.Hand)
                    picT3.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT3.Image != Properties.Resources.MenuHryT3a)
                    picT3.Image = Properties.Resources.MenuHryT3a;

                if (picT3.Cursor != Cursors.Arrow)
                    picT3.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same mask hit test as picT1_MouseMove, using maskaT4 and the T4 images.
        /// </summary>
        private void picT4_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT4.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT4.Image != Properties.Resources.MenuHryT4b)
                    picT4.Image = Properties.Resources.MenuHryT4b;

                if (picT4.Cursor != Cursors.Hand)
                    picT4.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT4.Image != Properties.Resources.MenuHryT4a)
                    picT4.Image = Properties.Resources.MenuHryT4a;

                if (picT4.Cursor != Cursors.Arrow)
                    picT4.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same mask hit test as picT1_MouseMove, using maskaT5 and the T5 images.
        /// </summary>
        private void picT5_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT5.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT5.Image != Properties.Resources.MenuHryT5b)
                    picT5.Image = Properties.Resources.MenuHryT5b;

                if (picT5.Cursor != Cursors.Hand)
                    picT5.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT5.Image != Properties.Resources.MenuHryT5a)
                    picT5.Image = Properties.Resources.MenuHryT5a;

                if (picT5.Cursor != Cursors.Arrow)
                    picT5.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same mask hit test as picT1_MouseMove, using maskaT7 and the T7 images.
        /// </summary>
        private void picT7_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT7.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT7.Image != Properties.Resources.MenuHryT7b)
                    picT7.Image = Properties.Resources.MenuHryT7b;

                if (picT7.Cursor != Cursors.Hand)
                    picT7.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT7.Image != Properties.Resources.MenuHryT7a)
                    picT7.Image = Properties.Resources.MenuHryT7a;

                if (picT7.Cursor != Cursors.Arrow)
                    picT7.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same mask hit test as picT1_MouseMove, using maskaT8 and the T8 images.
        /// </summary>
        private void picT8_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT8.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT8.Image != Properties.Resources.MenuHryT8b)
                    picT8.Image = Properties.Resources.MenuHryT8b;

                if (picT8.Cursor != Cursors.Hand)
                    picT8.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT8.Image != Properties.Resources.MenuHryT8a)
                    picT8.Image = Properties.Resources.MenuHryT8a;

                if (picT8.Cursor != Cursors.Arrow)
                    picT8.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same mask hit test as picT1_MouseMove, using maskaT9 and the T9 images.
        /// </summary>
        private void picT9_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) return;

            if (maskaT9.GetPixel(e.X, e.Y).Name == "ff000000")
            {
                if (picT9.Image != Properties.Resources.MenuHryT9b)
                    picT9.Image = Properties.Resources.MenuHryT9b;

                if (picT9.Cursor != Cursors.Hand)
                    picT9.Cursor = Cursors.Hand;
            }
            else
            {
                if (picT9.Image != Properties.Resources.MenuHryT9a)
                    picT9.Image = Properties.Resources.MenuHryT9a;

                if (picT9.Cursor != Cursors.Arrow)
                    picT9.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The hover image for each language must match the one set in the constructor. Otherwise
        /// the button changes look on the first MouseLeave.
        /// </summary>
        private void picT10_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT10.Image = Properties.Resources.MenuHryENGT10b;
            else if (Aplikacia.typ_jazyka == "cze")
                picT10.Image = Properties.Resources.MenuHryCZET10b;
            else
                picT10.Image = Properties.Resources.MenuHrySVKT10b;
        }

        /// <summary>
        /// Restores the normal "a" image for the active language. Any language code other than
        /// "eng" or "cze" uses the SVK image, as in the constructor.
        /// </summary>
        private void picT10_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT10.Image = Properties.Resources.MenuHryENGT10a;
            else if (Aplikacia.typ_jazyka == "cze")
                picT10.Image = Properties.Resources.MenuHryCZET10a;
            else
                picT10.Image = Properties.Resources.MenuHrySVKT10a;
        }

        /// <summary>
        /// Same language switch as picT10_MouseEnter, for the T11 hover image.
        /// </summary>
        private void picT11_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT11.Image = Properties.Resources.MenuHryENGT11b;
            else if (Aplikacia.typ_jazyka == "cze")
                picT11.Image = Properties.Resources.MenuHryCZET11b;
            else
                picT11.Image = Properties.Resources.MenuHrySVKT11b;
        }

        /// <summary>
        /// Same language switch as picT10_MouseLeave, restoring the T11 normal image.
        /// </summary>
        private void picT11_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT11.Image = Properties.Resources.MenuHryENGT11a;
            else if (Aplikacia.typ_jazyka == "cze")
                picT11.Image = Properties.Resources.MenuHryCZET11a;
            else
                picT11.Image = Properties.Resources.MenuHrySVKT11a;
        }

        /// <summary>
        /// Same language switch as picT10_MouseEnter, for the T12 hover image.
        /// </summary>
        private void picT12_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT12.Image = Properties.Resources.MenuHryENGT12b;
            else if (Aplikacia.typ_jazyka == "cze")
                picT12.Image = Properties.Resources.MenuHryCZET12b;
            else
                picT12.Image = Properties.Resources.MenuHrySVKT12b;
        }

        /// <summary>
        /// Same language switch as picT10_MouseLeave, restoring the T12 normal image.
        /// </summary>
        private void picT12_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT12.Image = Properties.Resources.MenuHryENGT12a;
            else if (Aplikacia.typ_jazyka == "cze")
                picT12.Image = Properties.Resources.MenuHryCZET12a;
            else
                picT12.Image = Properties.Resources.MenuHrySVKT12a;
        }

        /// <summary>
        /// Same language switch as picT10_MouseEnter, for the T13 hover image.
        /// </summary>
        private void picT13_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT13.Image = Properties.Resources.MenuHryENGT13b;
            else if (Aplikacia.typ_jazyka == "cze")
                picT13.Image = Properties.Resources.MenuHryCZET13b;
            else
                picT13.Image = Properties.Resources.MenuHrySVKT13b;
        }

        /// <summary>
        /// Same language switch as picT10_MouseLeave, restoring the T13 normal image.
        /// </summary>
        private void picT13_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
                picT13.Image = Properties.Resources.MenuHryENGT13a;
            else if (Aplikacia.typ_jazyka == "cze")
                picT13.Image = Properties.Resources.MenuHryCZET13a;
            else
                picT13.Image = Properties.Resources.MenuHrySVKT13a;
        }

        /// <summary>
        /// Gold while hovered. MouseLeave sets black again, matching the colour set in
        /// InitializeComponent.
        /// </summary>
        private void labUzivatel1_MouseEnter(object sender, EventArgs e)
        {
            labUzivatel1.ForeColor = Color.Gold;
        }

        private void labUzivatel1_MouseLeave(object sender, EventArgs e)
        {
            labUzivatel1.ForeColor = Color.Black;
        }

        /// <summary>
        /// Fills exactly three rows in a fixed order: M, PN, PA. menuItem1_Click and
        /// menuItem2_Click map the row index back to these codes, so the order must stay the same.
        /// </summary>
        private void NahrajMPP()
        {
            // Needs cbRok to have a selected item. With SelectedIndex -1 the indexer throws, so
            // this only runs after the year list is filled.
            int year = (int)cbRok.Items[cbRok.SelectedIndex];

            // Clearing first makes every reload, whether from the constructor, a year change or
            // T13, give exactly three rows instead of adding more.
            dataGridView1.Rows.Clear();
            // A single default image fills both the flag and the rating cell of an empty row.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(Aplikacia.grafika.VratData("default.png"));
            Image defaultimage = Image.FromStream(ms);

            // Looks up the supplier of type "M" for this team and the chosen year. null means none
            // is signed, and the row is then filled with placeholders.
            MPP m = Informacie.VratMppPodlaPodmienky3(stajna_id, "M", year);
            if (m != null)
            {
                Stat sm = Informacie.VratStatPodlaPodmienky(m.stat);
                // Row label is sentence 1904. The rating cell gets the result of
                // VypocitajHviezdy(20, kvalita), shown in the image column.
                dataGridView1.Rows.Add(Aplikacia.jazyk.VratVetu(1904), m.meno, sm.vlajka, Vypocty.VypocitajHviezdy(20, m.kvalita));
            }
            else
            {
                // A missing supplier leaves the name as "". contextMenuStrip_Opening tests for
                // that "" to offer a search instead of details.
                dataGridView1.Rows.Add(Aplikacia.jazyk.VratVetu(1904), "", defaultimage, defaultimage);
            }

            // Second row, type "PN", labelled with sentence 1905 and built the same way as the
            // first.
            m = Informacie.VratMppPodlaPodmienky3(stajna_id, "PN", year);
            if (m != null)
            {
                Stat sm = Informacie.VratStatPodlaPodmienky(m.stat);
                dataGridView1.Rows.Add(Aplikacia.jazyk.VratVetu(1905), m.meno, sm.vlajka, Vypocty.VypocitajHviezdy(20, m.kvalita));
            }
            else
            {
                dataGridView1.Rows.Add(Aplikacia.jazyk.VratVetu(1905), "", defaultimage, defaultimage);
            }

            // Third row, type "PA", labelled with sentence 1906.
            m = Informacie.VratMppPodlaPodmienky3(stajna_id, "PA", year);
            if (m != null)
            {
                Stat sm = Informacie.VratStatPodlaPodmienky(m.stat);
                dataGridView1.Rows.Add(Aplikacia.jazyk.VratVetu(1906), m.meno, sm.vlajka, Vypocty.VypocitajHviezdy(20, m.kvalita));
            }
            else
            {
                dataGridView1.Rows.Add(Aplikacia.jazyk.VratVetu(1906), "", defaultimage, defaultimage);
            }
        }

        /// <summary>
        /// Row 0 is the title sponsor slot, and other sponsors start at row 1. Only in the current
        /// season without a title sponsor do the other sponsors start at row 0.
        /// menuItem2_Click relies on this layout when it collapses the row index.
        /// </summary>
        private void NahrajSponzorov()
        {
            // Same precondition as NahrajMPP: cbRok must already hold a selected year.
            int year = (int)cbRok.Items[cbRok.SelectedIndex];

            // Cleared first so that reloading rebuilds the grid instead of adding rows.
            dataGridView2.Rows.Clear();
            System.IO.MemoryStream ms = new System.IO.MemoryStream(Aplikacia.grafika.VratData("default.png"));
            Image defaultimage = Image.FromStream(ms);

            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // The series comes from the current-year career even when the next season is shown.
            // The payment for that season is therefore computed against the current series.
            Seria se = Informacie.VratSeriuPodlaPodmienky(k.seria);

            // For the current season, rows exist only for sponsors actually found. For the next
            // season, the number of slots comes from the team's facilities.
            if (year == Aplikacia.db.konstanty[0].rok)
            {
                // The true flag asks for the title sponsor. Only the first element is shown even
                // if the list holds more.
                List<Sponzor> tzoz = Informacie.VratSponzorovPodlaPodmienky3(stajna_id, year, true);
                if (tzoz.Count > 0)
                {
                    // The row is added with placeholders, and its cells are then overwritten by
                    // index. Column 0 gets the sponsor id.
                    dataGridView2.Rows.Add("", Aplikacia.jazyk.VratVetu(1912), "", defaultimage, defaultimage, "");
                    // Cells 0, 2, 3, 4 and 5 hold id, name, flag, rating and payment. Cell 1 keeps
                    // the type label from sentence 1912.
                    dataGridView2.Rows[0].Cells[0].Value = tzoz[0].id;
                    dataGridView2.Rows[0].Cells[2].Value = tzoz[0].meno;
                    dataGridView2.Rows[0].Cells[3].Value = Informacie.VratStatPodlaPodmienky(tzoz[0].stat).vlajka;
                    dataGridView2.Rows[0].Cells[4].Value = Vypocty.VypocitajHviezdy(20, tzoz[0].kvalita);
                    // The payment flag true or false matches whether this is the title sponsor or
                    // another sponsor.
                    dataGridView2.Rows[0].Cells[5].Value = Informacie.VratRetazecPenazi(Vypocty.VypocitajPeniazeOdSponzora(tzoz[0].id, se.id, true));
                }

                // The false flag asks for the other sponsors of the same year. These rows are
                // labelled with sentence 1913.
                tzoz = Informacie.VratSponzorovPodlaPodmienky3(stajna_id, year, false);
                // Other sponsors are listed in the order given by SponzorComparerKvalita.
                tzoz.Sort(new Comparison<Sponzor>(Informacie.SponzorComparerKvalita));

                // With no sponsors found, the grid can stay empty for the current season.
                for (int i = 0; i < tzoz.Count; i++)
                {
                    // riadok is the row just added: i + 1 after a title sponsor row, else i.
                    int riadok = dataGridView2.Rows.Add("", Aplikacia.jazyk.VratVetu(1913), "", defaultimage, defaultimage, "");
                    // Writing through riadok rather than i keeps the cells on the right row
                    // whether or not a title row was added.
                    dataGridView2.Rows[riadok].Cells[0].Value = tzoz[i].id;
                    dataGridView2.Rows[riadok].Cells[2].Value = tzoz[i].meno;
                    dataGridView2.Rows[riadok].Cells[3].Value = Informacie.VratStatPodlaPodmienky(tzoz[i].stat).vlajka;
                    dataGridView2.Rows[riadok].Cells[4].Value = Vypocty.VypocitajHviezdy(20, tzoz[i].kvalita);
                    dataGridView2.Rows[riadok].Cells[5].Value = Informacie.VratRetazecPenazi(Vypocty.VypocitajPeniazeOdSponzora(tzoz[i].id, se.id, false));
                }
            }
            else
            {
                //pole podla velkosti zazemia
                Stajna s = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
                // The next season shows empty slots: one title row plus one row per building, with
                // at most five. For example, budovy = 3 gives 4 rows and budovy = 7 gives 6 rows.
                Zazemie z = Informacie.VratZazemiePodlaPodmienky(s.zazemie);

                // The title slot is added first, whether or not a title sponsor is signed, so row
                // 0 is the title slot for the next season.
                dataGridView2.Rows.Add("", Aplikacia.jazyk.VratVetu(1912), "", defaultimage, defaultimage, "");

                // Runs for i = 1 to 5, adding a row for each i up to budovy. This caps the
                // non-title slots at five.
                for (int i = 1; i < 6; i++)
                {
                    // Zero or negative budovy leaves only the title row.
                    if (i <= z.budovy)
                    {
                        dataGridView2.Rows.Add("", Aplikacia.jazyk.VratVetu(1913), "", defaultimage, defaultimage, "");
                    }
                }

                // A signed title sponsor fills row 0. Without one, row 0 keeps its placeholders
                // and an empty name.
                List<Sponzor> tzoz = Informacie.VratSponzorovPodlaPodmienky3(stajna_id, year, true);
                if (tzoz.Count > 0)
                {
                    // Same cell layout as in the current-season branch: id, name, flag, rating,
                    // then the payment with the title flag true.
                    dataGridView2.Rows[0].Cells[0].Value = tzoz[0].id;
                    dataGridView2.Rows[0].Cells[2].Value = tzoz[0].meno;
                    dataGridView2.Rows[0].Cells[3].Value = Informacie.VratStatPodlaPodmienky(tzoz[0].stat).vlajka;
                    dataGridView2.Rows[0].Cells[4].Value = Vypocty.VypocitajHviezdy(20, tzoz[0].kvalita);
                    dataGridView2.Rows[0].Cells[5].Value = Informacie.VratRetazecPenazi(Vypocty.VypocitajPeniazeOdSponzora(tzoz[0].id, se.id, true));
                }

                // Signed sponsors overwrite the empty slots in place. The slots left over keep ""
                // as the name, which later makes the search item appear.
                tzoz = Informacie.VratSponzorovPodlaPodmienky3(stajna_id, year, false);
                tzoz.Sort(new Comparison<Sponzor>(Informacie.SponzorComparerKvalita));

                // Sponsor i lands in row i + 1, just below the title slot.
                for (int i = 0; i < tzoz.Count; i++)
                {
                    // Rows[i + 1] must already exist, so the non-title sponsors for that year have
                    // to fit in the slots created above.
                    dataGridView2.Rows[i + 1].Cells[0].Value = tzoz[i].id;
                    dataGridView2.Rows[i + 1].Cells[2].Value = tzoz[i].meno;
                    dataGridView2.Rows[i + 1].Cells[3].Value = Informacie.VratStatPodlaPodmienky(tzoz[i].stat).vlajka;
                    dataGridView2.Rows[i + 1].Cells[4].Value = Vypocty.VypocitajHviezdy(20, tzoz[i].kvalita);
                    dataGridView2.Rows[i + 1].Cells[5].Value = Informacie.VratRetazecPenazi(Vypocty.VypocitajPeniazeOdSponzora(tzoz[i].id, se.id, false));
                }
            }
        }

        /// <summary>
        /// Runs on every selection change, including the SelectedIndex set in the constructor and
        /// in picT13_Click.
        /// </summary>
        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.NahrajMPP();
            this.NahrajSponzorov();
        }

        /// <summary>
        /// Chooses the menu items for the grid last pressed. For the current season only details
        /// are offered. For the next season an empty row offers a search and a filled row offers
        /// details.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // focus 1 means dataGridView1 was pressed last, so the menu applies to a supplier row.
            if (focus == 1)
            {
                // Text 1915 for suppliers and 1916 for sponsors label the same search item.
                menuItem2.Text = Aplikacia.jazyk.VratVetu(1915);

                // The current season offers details only, whether or not the selected row is
                // empty.
                if ((int)cbRok.Items[cbRok.SelectedIndex] == Aplikacia.db.konstanty[0].rok)
                {
                    menuItem1.Visible = true;
                    menuItem2.Visible = false;
                }
                else
                {
                    // SelectedRows[0] needs a selected row. With FullRowSelect and MultiSelect
                    // off, the grid keeps one selected as long as it has rows.
                    if (dataGridView1.SelectedRows[0].Cells[1].Value.ToString() != "")
                    {
                        menuItem1.Visible = true;
                        menuItem2.Visible = false;
                    }
                    else
                    {
                        menuItem1.Visible = false;
                        menuItem2.Visible = true;
                    }
                }
            }
            else if (focus == 2)
            {
                // Same rules for the sponsor grid, with search text 1916.
                menuItem2.Text = Aplikacia.jazyk.VratVetu(1916);

                // Compares the selected year with the stored current year, the same test
                // NahrajSponzorov uses to pick its layout.
                if ((int)cbRok.Items[cbRok.SelectedIndex] == Aplikacia.db.konstanty[0].rok)
                {
                    menuItem1.Visible = true;
                    menuItem2.Visible = false;
                }
                else
                {
                    // Column 2 holds the sponsor name. Empty slots keep the "" written by
                    // NahrajSponzorov.
                    if (dataGridView2.SelectedRows[0].Cells[2].Value.ToString() != "")
                    {
                        menuItem1.Visible = true;
                        menuItem2.Visible = false;
                    }
                    else
                    {
                        menuItem1.Visible = false;
                        menuItem2.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// MouseDown is raised for the right button as well, so a right click sets focus before the
        /// context menu opens.
        /// </summary>
        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks the supplier grid as the target for the shared context menu.
            focus = 1;
        }

        private void dataGridView2_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks the sponsor grid as the target for the shared context menu.
            focus = 2;
        }

        private void labUzivatel1_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this screen until the career info window closes.
            KarieraInfo ki = new KarieraInfo();
            ki.ShowDialog();
            return;
        }

        private void picT1_Click(object sender, EventArgs e)
        {
            // Passes the click args, the button mask and this form. T1 to T3 take no team id.
            CentralUI.T1_Click(e, maskaT1, this);
        }

        private void picT2_Click(object sender, EventArgs e)
        {
            // Same call shape as picT1_Click, for T2 with maskaT2.
            CentralUI.T2_Click(e, maskaT2, this);
        }

        private void picT3_Click(object sender, EventArgs e)
        {
            // Same call shape as picT1_Click, for T3 with maskaT3.
            CentralUI.T3_Click(e, maskaT3, this);
        }

        private void picT4_Click(object sender, EventArgs e)
        {
            // The side menu gets the team from the current-year career, not stajna_id.
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            CentralUI.T4_Click(e, maskaT4, this, k.stajna);
        }

        private void picT5_Click(object sender, EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Like picT4_Click, the team comes from the current-year career.
            CentralUI.T5_Click(e, maskaT5, this, k.stajna);
        }

        private void picT7_Click(object sender, EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Like picT4_Click, the team comes from the current-year career.
            CentralUI.T7_Click(e, maskaT7, this, k.stajna);
        }

        private void picT8_Click(object sender, EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Like picT4_Click, the team comes from the current-year career.
            CentralUI.T8_Click(e, maskaT8, this, k.stajna);
        }

        private void picT9_Click(object sender, EventArgs e)
        {
            Kariera k = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
            // Like picT4_Click, the team comes from the current-year career.
            CentralUI.T9_Click(e, maskaT9, this, k.stajna);
        }

        private void picT10_Click(object sender, EventArgs e)
        {
            // T10 to T12 pass only this form. No mask or team is involved.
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
            // After CentralUI.T13_Click refreshes the header labels, the year list is rebuilt from
            // the stored year. The two entries then follow any change to konstanty, and both grids
            // are reloaded.
            CentralUI.T13_Click(labUzivatel1, picUzivatel, labUzivatel2, labPeniaze, labKalendar, labTB);
            
            int year = Aplikacia.db.konstanty[0].rok;
            // Clearing leaves SelectedIndex at -1. Setting it to 0 below then raises
            // SelectedIndexChanged, which reloads both grids before the two explicit calls run
            // again.
            cbRok.Items.Clear();
            cbRok.Items.Add(year);
            cbRok.Items.Add(year + 1);
            cbRok.SelectedIndex = 0;

            this.NahrajMPP();
            this.NahrajSponzorov();
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Supplier branch: maps the selected row back to its type code and opens a modal
            // detail window for this team and the chosen year.
            if (focus == 1)
            {
                MPPInfo mppi = null;
                // Needs a selected row in dataGridView1. NahrajMPP writes three rows, so one is
                // normally selected.
                int index = dataGridView1.SelectedRows[0].Index;

                // Row index 0, 1 and 2 match the M, PN, PA order written by NahrajMPP. Any other
                // index opens nothing.
                if (index == 0)
                    mppi = new MPPInfo(stajna_id, "M", (int)cbRok.Items[cbRok.SelectedIndex]);
                else if (index == 1)
                    mppi = new MPPInfo(stajna_id, "PN", (int)cbRok.Items[cbRok.SelectedIndex]);
                else if (index == 2)
                    mppi = new MPPInfo(stajna_id, "PA", (int)cbRok.Items[cbRok.SelectedIndex]);

                // mppi stays null for an index outside 0 to 2, and then no window opens.
                if (mppi != null) mppi.ShowDialog();
            }
            else //sponzori
            {
                // Any focus other than 1, including 0, opens SponzoriInfo modally. No row, team or
                // year is passed to it.
                SponzoriInfo sii = new SponzoriInfo();
                sii.ShowDialog();
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (focus == 1)
            {
                // Index 0 gives "M" and 1 gives "PN". Every other index, including 2, gives "PA".
                int index = dataGridView1.SelectedRows[0].Index;

                string typ;
                // Any index above 1 is treated as PA, the last of the three rows.
                if (index == 0)
                    typ = "M";
                else if (index == 1)
                    typ = "PN";
                else
                    typ = "PA";

                // The list screen replaces this one. Aplikacia.frmSponzori is hidden and disposed
                // only after the new screen is shown.
                VyrobcoviaZoznam vz = new VyrobcoviaZoznam(stajna_id, typ);
                // Shows the supplier search list for this team and type without a dialog. The
                // constructor's year choice is not passed on.
                vz.Show();
                Aplikacia.frmSponzori.Hide();
                Aplikacia.frmSponzori.Dispose();
            }
            else if (focus == 2)
            {
                // Row index in the sponsor grid. Row 0 is the title slot under both layouts that
                // NahrajSponzorov builds.
                int index = dataGridView2.SelectedRows[0].Index;
                // Index 0 means the title sponsor slot, and every later row is collapsed to 1,
                // meaning another sponsor. For example, row 4 opens the list with 1.
                if (index > 1) index = 1;

                // The second argument is 0 for the title slot or 1 for any other slot, after the
                // collapse above.
                SponzoriZoznam sz = new SponzoriZoznam(stajna_id, index);
                sz.Show();
                Aplikacia.frmSponzori.Hide();
                Aplikacia.frmSponzori.Dispose();
            }
        }
    }
}
