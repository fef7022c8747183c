/*
 * Shows a fixed-size dialog about one record found by stajna_id, typ and rok: its name, the name
 * and flag of its linked Stat, a localized type label, and a grid of the Stajna entries linked to
 * it through Aplikacia.db.z3 for that year, each with its Seria name. The constructor builds the
 * controls, then fills them once. The picT1 image swaps on hover and closes the form when clicked.
 */
using System;
using System.Windows.Forms;

namespace WRM
{
    public class MPPInfo : Form
    {
        private int stajna_id;
        private string typ;
        private int rok;

        private System.ComponentModel.IContainer components;
        private PictureBox picT1;
        private Label labTyp;
        private Label labText3;
        private Label labPodporuje;
        private Label labText1;
        private Label labMeno;
        private Label labText2;
        private PictureBox picStat;
        private Label labStat;
        private DataGridView dataGridView;
        private DataGridViewTextBoxColumn Rok;
        private DataGridViewTextBoxColumn Stajňa;
        private DataGridViewTextBoxColumn Séria;

        public MPPInfo(int stajna_id, string typ, int rok)
        {
            // Must run first, because every label and the grid used below are created there and
            // would still be null otherwise.
            InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            this.stajna_id = stajna_id;
            this.typ = typ;
            this.rok = rok;

            labText1.Text = Aplikacia.jazyk.VratVetu(3001) + ":";
            labText2.Text = Aplikacia.jazyk.VratVetu(3002) + ":";
            labText3.Text = Aplikacia.jazyk.VratVetu(3003) + ":";
            // Indexes 0 to 2 follow the AddRange order in InitializeComponent: Rok, Stajňa, Séria.
            dataGridView.Columns[0].HeaderText = Aplikacia.jazyk.VratVetu(3005);
            dataGridView.Columns[1].HeaderText = Aplikacia.jazyk.VratVetu(3006);
            dataGridView.Columns[2].HeaderText = Aplikacia.jazyk.VratVetu(3007);

            MPP mpp = Informacie.VratMppPodlaPodmienky3(stajna_id, typ, rok);
            labMeno.Text = mpp.meno;
            Stat s = Informacie.VratStatPodlaPodmienky(mpp.stat);
            labStat.Text = s.meno;
            picStat.Image = s.vlajka;

            // Only the codes M, PN and PA set labTyp; any other code leaves the designer
            // placeholder "...".
            if (mpp.typ == "M") labTyp.Text = Aplikacia.jazyk.VratVetu(3008);
            else if (mpp.typ == "PN") labTyp.Text = Aplikacia.jazyk.VratVetu(3009);
            else if (mpp.typ == "PA") labTyp.Text = Aplikacia.jazyk.VratVetu(3010);

            // The #1# token in the localized sentence is replaced by the record's name, so "A #1#"
            // with name "B" becomes "A B:".
            labPodporuje.Text = Aplikacia.jazyk.VratVetu(3004).Replace("#1#", mpp.meno) + ":";

            // Scans all of z3 and adds a row for each entry whose mpp and rok both match; no match
            // leaves the grid empty, and duplicate entries give duplicate rows.
            foreach (Z3 z3 in Aplikacia.db.z3)
            {
                if (z3.mpp == mpp.id && z3.rok == rok)
                {
                    Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(z3.stajna);
                    Seria seria = Informacie.VratSeriuPodlaPodmienky(stajna.seria);
                    // The Rok cell takes the constructor's rok, which equals z3.rok for every row
                    // added here.
                    dataGridView.Rows.Add(rok, stajna.meno, seria.meno);
                }
            }
        }

        // TLACIDLA
        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            picT1.Image = Properties.Resources.KarieraT1b;
        }
        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            picT1.Image = Properties.Resources.KarieraT1a;
        }
        private void picT1_Click(object sender, EventArgs e)
        {
            Close();
        }

        // POTREBNE
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources
                    = new System.ComponentModel.ComponentResourceManager(typeof(MPPInfo));
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.labTyp = new System.Windows.Forms.Label();
            this.labText3 = new System.Windows.Forms.Label();
            this.labPodporuje = new System.Windows.Forms.Label();
            this.labText1 = new System.Windows.Forms.Label();
            this.labMeno = new System.Windows.Forms.Label();
            this.labText2 = new System.Windows.Forms.Label();
            this.picStat = new System.Windows.Forms.PictureBox();
            this.labStat = new System.Windows.Forms.Label();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.Rok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stajňa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Séria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = WRM.Properties.Resources.KarieraT1a;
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
            // labTyp
            // 
            this.labTyp.BackColor = System.Drawing.Color.Transparent;
            this.labTyp.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labTyp.ForeColor = System.Drawing.Color.Gold;
            this.labTyp.Location = new System.Drawing.Point(98, 59);
            this.labTyp.Name = "labTyp";
            this.labTyp.Size = new System.Drawing.Size(114, 15);
            this.labTyp.TabIndex = 55;
            this.labTyp.Text = "...";
            this.labTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labText3
            // 
            this.labText3.BackColor = System.Drawing.Color.Transparent;
            this.labText3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText3.ForeColor = System.Drawing.Color.Black;
            this.labText3.Location = new System.Drawing.Point(12, 59);
            this.labText3.Name = "labText3";
            this.labText3.Size = new System.Drawing.Size(50, 15);
            this.labText3.TabIndex = 54;
            this.labText3.Text = "Typ:";
            this.labText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPodporuje
            // 
            this.labPodporuje.BackColor = System.Drawing.Color.Transparent;
            this.labPodporuje.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPodporuje.ForeColor = System.Drawing.Color.Gold;
            this.labPodporuje.Location = new System.Drawing.Point(12, 83);
            this.labPodporuje.Name = "labPodporuje";
            this.labPodporuje.Size = new System.Drawing.Size(276, 30);
            this.labPodporuje.TabIndex = 42;
            this.labPodporuje.Text = "...";
            this.labPodporuje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labText1
            // 
            this.labText1.BackColor = System.Drawing.Color.Transparent;
            this.labText1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText1.ForeColor = System.Drawing.Color.Black;
            this.labText1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labText1.Location = new System.Drawing.Point(12, 9);
            this.labText1.Name = "labText1";
            this.labText1.Size = new System.Drawing.Size(50, 15);
            this.labText1.TabIndex = 64;
            this.labText1.Text = "Meno:";
            this.labText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labMeno
            // 
            this.labMeno.BackColor = System.Drawing.Color.Transparent;
            this.labMeno.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labMeno.ForeColor = System.Drawing.Color.Gold;
            this.labMeno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labMeno.Location = new System.Drawing.Point(98, 9);
            this.labMeno.Name = "labMeno";
            this.labMeno.Size = new System.Drawing.Size(114, 15);
            this.labMeno.TabIndex = 65;
            this.labMeno.Text = "...";
            this.labMeno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labText2
            // 
            this.labText2.BackColor = System.Drawing.Color.Transparent;
            this.labText2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText2.ForeColor = System.Drawing.Color.Black;
            this.labText2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labText2.Location = new System.Drawing.Point(12, 35);
            this.labText2.Name = "labText2";
            this.labText2.Size = new System.Drawing.Size(50, 15);
            this.labText2.TabIndex = 66;
            this.labText2.Text = "Štát:";
            this.labText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picStat
            // 
            this.picStat.BackColor = System.Drawing.Color.Transparent;
            this.picStat.Location = new System.Drawing.Point(100, 37);
            this.picStat.Name = "picStat";
            this.picStat.Size = new System.Drawing.Size(18, 12);
            this.picStat.TabIndex = 67;
            this.picStat.TabStop = false;
            // 
            // labStat
            // 
            this.labStat.BackColor = System.Drawing.Color.Transparent;
            this.labStat.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labStat.ForeColor = System.Drawing.Color.Gold;
            this.labStat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labStat.Location = new System.Drawing.Point(122, 35);
            this.labStat.Name = "labStat";
            this.labStat.Size = new System.Drawing.Size(160, 15);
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
            this.dataGridView.Location = new System.Drawing.Point(12, 116);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Arial Black", 6.75F, System.Drawing.FontStyle.Regular, 
                    System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.Gold;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView.RowsDefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(276, 147);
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
            // MPPInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = WRM.Properties.Resources.Kariera;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.labStat);
            this.Controls.Add(this.picStat);
            this.Controls.Add(this.labText2);
            this.Controls.Add(this.labMeno);
            this.Controls.Add(this.labText1);
            this.Controls.Add(this.labTyp);
            this.Controls.Add(this.labText3);
            this.Controls.Add(this.labPodporuje);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MPPInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
