namespace WRM
{
    partial class TestovanieTrate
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestovanieTrate));
            this.picAtribut1 = new System.Windows.Forms.PictureBox();
            this.labText2 = new System.Windows.Forms.Label();
            this.labText3 = new System.Windows.Forms.Label();
            this.picFotka = new System.Windows.Forms.PictureBox();
            this.picAtribut2 = new System.Windows.Forms.PictureBox();
            this.labPercenta1 = new System.Windows.Forms.Label();
            this.labPercenta2 = new System.Windows.Forms.Label();
            this.cbTrat = new System.Windows.Forms.ComboBox();
            this.labText1 = new System.Windows.Forms.Label();
            this.picStat = new System.Windows.Forms.PictureBox();
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.labText4 = new System.Windows.Forms.Label();
            this.labPeniaze = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picAtribut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFotka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtribut2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            this.SuspendLayout();
            // 
            // picAtribut1
            // 
            this.picAtribut1.BackColor = System.Drawing.Color.Transparent;
            this.picAtribut1.Location = new System.Drawing.Point(151, 95);
            this.picAtribut1.Name = "picAtribut1";
            this.picAtribut1.Size = new System.Drawing.Size(94, 13);
            this.picAtribut1.TabIndex = 50;
            this.picAtribut1.TabStop = false;
            // 
            // labText2
            // 
            this.labText2.BackColor = System.Drawing.Color.Transparent;
            this.labText2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText2.ForeColor = System.Drawing.Color.Black;
            this.labText2.Location = new System.Drawing.Point(148, 77);
            this.labText2.Name = "labText2";
            this.labText2.Size = new System.Drawing.Size(103, 15);
            this.labText2.TabIndex = 49;
            this.labText2.Text = "Náročnosť";
            this.labText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labText3
            // 
            this.labText3.BackColor = System.Drawing.Color.Transparent;
            this.labText3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText3.ForeColor = System.Drawing.Color.Black;
            this.labText3.Location = new System.Drawing.Point(148, 111);
            this.labText3.Name = "labText3";
            this.labText3.Size = new System.Drawing.Size(103, 15);
            this.labText3.TabIndex = 45;
            this.labText3.Text = "Služby";
            this.labText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picFotka
            // 
            this.picFotka.BackColor = System.Drawing.Color.White;
            this.picFotka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFotka.Location = new System.Drawing.Point(12, 70);
            this.picFotka.Name = "picFotka";
            this.picFotka.Size = new System.Drawing.Size(130, 115);
            this.picFotka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picFotka.TabIndex = 40;
            this.picFotka.TabStop = false;
            // 
            // picAtribut2
            // 
            this.picAtribut2.BackColor = System.Drawing.Color.Transparent;
            this.picAtribut2.Location = new System.Drawing.Point(151, 129);
            this.picAtribut2.Name = "picAtribut2";
            this.picAtribut2.Size = new System.Drawing.Size(94, 13);
            this.picAtribut2.TabIndex = 57;
            this.picAtribut2.TabStop = false;
            // 
            // labPercenta1
            // 
            this.labPercenta1.BackColor = System.Drawing.Color.Transparent;
            this.labPercenta1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPercenta1.ForeColor = System.Drawing.Color.Gold;
            this.labPercenta1.Location = new System.Drawing.Point(244, 94);
            this.labPercenta1.Name = "labPercenta1";
            this.labPercenta1.Size = new System.Drawing.Size(44, 15);
            this.labPercenta1.TabIndex = 62;
            this.labPercenta1.Text = "100 %";
            this.labPercenta1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPercenta2
            // 
            this.labPercenta2.BackColor = System.Drawing.Color.Transparent;
            this.labPercenta2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPercenta2.ForeColor = System.Drawing.Color.Gold;
            this.labPercenta2.Location = new System.Drawing.Point(244, 128);
            this.labPercenta2.Name = "labPercenta2";
            this.labPercenta2.Size = new System.Drawing.Size(44, 15);
            this.labPercenta2.TabIndex = 63;
            this.labPercenta2.Text = "100 %";
            this.labPercenta2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTrat
            // 
            this.cbTrat.BackColor = System.Drawing.Color.White;
            this.cbTrat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbTrat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbTrat.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTrat.FormattingEnabled = true;
            this.cbTrat.Location = new System.Drawing.Point(12, 30);
            this.cbTrat.Name = "cbTrat";
            this.cbTrat.Size = new System.Drawing.Size(273, 26);
            this.cbTrat.TabIndex = 64;
            this.cbTrat.SelectedIndexChanged += new System.EventHandler(this.cbTrat_SelectedIndexChanged);
            // 
            // labText1
            // 
            this.labText1.AutoSize = true;
            this.labText1.BackColor = System.Drawing.Color.Transparent;
            this.labText1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText1.Location = new System.Drawing.Point(9, 9);
            this.labText1.Name = "labText1";
            this.labText1.Size = new System.Drawing.Size(185, 18);
            this.labText1.TabIndex = 65;
            this.labText1.Text = "Vyberte Testovaciu Trať";
            // 
            // picStat
            // 
            this.picStat.BackColor = System.Drawing.Color.Transparent;
            this.picStat.Location = new System.Drawing.Point(267, 12);
            this.picStat.Name = "picStat";
            this.picStat.Size = new System.Drawing.Size(18, 12);
            this.picStat.TabIndex = 66;
            this.picStat.TabStop = false;
            // 
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = global::WRM.Properties.Resources.KarieraT1a;
            this.picT1.Location = new System.Drawing.Point(133, 198);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(33, 23);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 1;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
            this.picT1.Click += new System.EventHandler(this.picT1_Click);
            this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
            // 
            // labText4
            // 
            this.labText4.BackColor = System.Drawing.Color.Transparent;
            this.labText4.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labText4.ForeColor = System.Drawing.Color.Black;
            this.labText4.Location = new System.Drawing.Point(148, 145);
            this.labText4.Name = "labText4";
            this.labText4.Size = new System.Drawing.Size(103, 15);
            this.labText4.TabIndex = 67;
            this.labText4.Text = "Peniaze";
            this.labText4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labPeniaze
            // 
            this.labPeniaze.BackColor = System.Drawing.Color.Transparent;
            this.labPeniaze.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labPeniaze.ForeColor = System.Drawing.Color.Gold;
            this.labPeniaze.Location = new System.Drawing.Point(148, 162);
            this.labPeniaze.Name = "labPeniaze";
            this.labPeniaze.Size = new System.Drawing.Size(143, 15);
            this.labPeniaze.TabIndex = 68;
            this.labPeniaze.Text = "3 000 000";
            this.labPeniaze.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TestovanieTrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.Kariera;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(300, 227);
            this.Controls.Add(this.labPeniaze);
            this.Controls.Add(this.labText4);
            this.Controls.Add(this.picStat);
            this.Controls.Add(this.labText1);
            this.Controls.Add(this.cbTrat);
            this.Controls.Add(this.labPercenta2);
            this.Controls.Add(this.labPercenta1);
            this.Controls.Add(this.picAtribut2);
            this.Controls.Add(this.picAtribut1);
            this.Controls.Add(this.labText2);
            this.Controls.Add(this.labText3);
            this.Controls.Add(this.picFotka);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestovanieTrate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picAtribut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFotka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAtribut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox picAtribut1;
        private System.Windows.Forms.Label labText2;
        private System.Windows.Forms.Label labText3;
        private System.Windows.Forms.PictureBox picFotka;
        private System.Windows.Forms.PictureBox picAtribut2;
        private System.Windows.Forms.Label labPercenta1;
        private System.Windows.Forms.Label labPercenta2;
        private System.Windows.Forms.ComboBox cbTrat;
        private System.Windows.Forms.Label labText1;
        private System.Windows.Forms.PictureBox picStat;
        private System.Windows.Forms.PictureBox picT1;
        private System.Windows.Forms.Label labText4;
        private System.Windows.Forms.Label labPeniaze;
    }
}
