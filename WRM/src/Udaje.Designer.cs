namespace WRM
{
    partial class Udaje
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Udaje));
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.labMeno = new System.Windows.Forms.Label();
            this.tbMeno = new System.Windows.Forms.TextBox();
            this.tbPriezvisko = new System.Windows.Forms.TextBox();
            this.labPriezvisko = new System.Windows.Forms.Label();
            this.labVek = new System.Windows.Forms.Label();
            this.numVek = new System.Windows.Forms.NumericUpDown();
            this.labStat = new System.Windows.Forms.Label();
            this.cbStat = new System.Windows.Forms.ComboBox();
            this.picStat = new System.Windows.Forms.PictureBox();
            this.labInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStat)).BeginInit();
            this.SuspendLayout();
            // 
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = WRM.Properties.Resources.UdajeT1a;
            this.picT1.Location = new System.Drawing.Point(109, 270);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(33, 23);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 0;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
            this.picT1.Click += new System.EventHandler(this.picT1_Click);
            this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
            // 
            // labMeno
            // 
            this.labMeno.AutoSize = true;
            this.labMeno.BackColor = System.Drawing.Color.Transparent;
            this.labMeno.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labMeno.Location = new System.Drawing.Point(9, 9);
            this.labMeno.Name = "labMeno";
            this.labMeno.Size = new System.Drawing.Size(47, 18);
            this.labMeno.TabIndex = 1;
            this.labMeno.Text = "Meno";
            // 
            // tbMeno
            // 
            this.tbMeno.BackColor = System.Drawing.Color.White;
            this.tbMeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbMeno.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMeno.Location = new System.Drawing.Point(12, 30);
            this.tbMeno.MaxLength = 20;
            this.tbMeno.Name = "tbMeno";
            this.tbMeno.Size = new System.Drawing.Size(226, 26);
            this.tbMeno.TabIndex = 2;
            // 
            // tbPriezvisko
            // 
            this.tbPriezvisko.BackColor = System.Drawing.Color.White;
            this.tbPriezvisko.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPriezvisko.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPriezvisko.Location = new System.Drawing.Point(12, 90);
            this.tbPriezvisko.MaxLength = 20;
            this.tbPriezvisko.Name = "tbPriezvisko";
            this.tbPriezvisko.Size = new System.Drawing.Size(226, 26);
            this.tbPriezvisko.TabIndex = 4;
            // 
            // labPriezvisko
            // 
            this.labPriezvisko.AutoSize = true;
            this.labPriezvisko.BackColor = System.Drawing.Color.Transparent;
            this.labPriezvisko.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPriezvisko.Location = new System.Drawing.Point(9, 69);
            this.labPriezvisko.Name = "labPriezvisko";
            this.labPriezvisko.Size = new System.Drawing.Size(81, 18);
            this.labPriezvisko.TabIndex = 3;
            this.labPriezvisko.Text = "Priezvisko";
            // 
            // labVek
            // 
            this.labVek.AutoSize = true;
            this.labVek.BackColor = System.Drawing.Color.Transparent;
            this.labVek.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labVek.Location = new System.Drawing.Point(9, 129);
            this.labVek.Name = "labVek";
            this.labVek.Size = new System.Drawing.Size(36, 18);
            this.labVek.TabIndex = 5;
            this.labVek.Text = "Vek";
            // 
            // numVek
            // 
            this.numVek.BackColor = System.Drawing.Color.White;
            this.numVek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numVek.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numVek.Location = new System.Drawing.Point(12, 150);
            this.numVek.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numVek.Name = "numVek";
            this.numVek.ReadOnly = true;
            this.numVek.Size = new System.Drawing.Size(78, 26);
            this.numVek.TabIndex = 6;
            this.numVek.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            // 
            // labStat
            // 
            this.labStat.AutoSize = true;
            this.labStat.BackColor = System.Drawing.Color.Transparent;
            this.labStat.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labStat.Location = new System.Drawing.Point(9, 189);
            this.labStat.Name = "labStat";
            this.labStat.Size = new System.Drawing.Size(38, 18);
            this.labStat.TabIndex = 7;
            this.labStat.Text = "Štát";
            // 
            // cbStat
            // 
            this.cbStat.BackColor = System.Drawing.Color.White;
            this.cbStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbStat.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStat.FormattingEnabled = true;
            this.cbStat.Location = new System.Drawing.Point(12, 210);
            this.cbStat.Name = "cbStat";
            this.cbStat.Size = new System.Drawing.Size(226, 26);
            this.cbStat.TabIndex = 8;
            this.cbStat.SelectedIndexChanged += new System.EventHandler(this.cbStat_SelectedIndexChanged);
            // 
            // picStat
            // 
            this.picStat.BackColor = System.Drawing.Color.Transparent;
            this.picStat.Location = new System.Drawing.Point(218, 192);
            this.picStat.Name = "picStat";
            this.picStat.Size = new System.Drawing.Size(18, 12);
            this.picStat.TabIndex = 9;
            this.picStat.TabStop = false;
            // 
            // labInfo
            // 
            this.labInfo.AutoSize = true;
            this.labInfo.BackColor = System.Drawing.Color.Transparent;
            this.labInfo.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labInfo.Location = new System.Drawing.Point(9, 239);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(0, 18);
            this.labInfo.TabIndex = 10;
            // 
            // Udaje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.Udaje;
            this.ClientSize = new System.Drawing.Size(250, 300);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.picStat);
            this.Controls.Add(this.cbStat);
            this.Controls.Add(this.labStat);
            this.Controls.Add(this.numVek);
            this.Controls.Add(this.labVek);
            this.Controls.Add(this.tbPriezvisko);
            this.Controls.Add(this.labPriezvisko);
            this.Controls.Add(this.tbMeno);
            this.Controls.Add(this.labMeno);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Udaje";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picT1;
        private System.Windows.Forms.Label labMeno;
        private System.Windows.Forms.TextBox tbMeno;
        private System.Windows.Forms.TextBox tbPriezvisko;
        private System.Windows.Forms.Label labPriezvisko;
        private System.Windows.Forms.Label labVek;
        private System.Windows.Forms.NumericUpDown numVek;
        private System.Windows.Forms.Label labStat;
        private System.Windows.Forms.ComboBox cbStat;
        private System.Windows.Forms.PictureBox picStat;
        private System.Windows.Forms.Label labInfo;
    }
}
