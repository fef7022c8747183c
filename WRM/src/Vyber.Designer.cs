namespace WRM
{
    partial class Vyber
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox picVlavo1;
        private System.Windows.Forms.PictureBox picVlavo2;
        private System.Windows.Forms.PictureBox picVpravo1;
        private System.Windows.Forms.PictureBox picVpravo2;
        private System.Windows.Forms.PictureBox picLista;
        private System.Windows.Forms.PictureBox picT1;
        private System.Windows.Forms.PictureBox picT2;
        private System.Windows.Forms.PictureBox picSeria;
        private System.Windows.Forms.PictureBox picStajna;
        private System.Windows.Forms.Label labStajna;
        private System.Windows.Forms.Label labSeria;
        private System.Windows.Forms.PictureBox picKvalita1;
        private System.Windows.Forms.PictureBox picKvalita2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vyber));
            this.picVlavo1 = new System.Windows.Forms.PictureBox();
            this.picVlavo2 = new System.Windows.Forms.PictureBox();
            this.picVpravo1 = new System.Windows.Forms.PictureBox();
            this.picVpravo2 = new System.Windows.Forms.PictureBox();
            this.picLista = new System.Windows.Forms.PictureBox();
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.picT2 = new System.Windows.Forms.PictureBox();
            this.picSeria = new System.Windows.Forms.PictureBox();
            this.picStajna = new System.Windows.Forms.PictureBox();
            this.labStajna = new System.Windows.Forms.Label();
            this.labSeria = new System.Windows.Forms.Label();
            this.picKvalita1 = new System.Windows.Forms.PictureBox();
            this.picKvalita2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picVlavo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVlavo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVpravo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVpravo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStajna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKvalita1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKvalita2)).BeginInit();
            this.SuspendLayout();
            // 
            // picVlavo1
            // 
            this.picVlavo1.Image = ((System.Drawing.Image)(resources.GetObject("picVlavo1.Image")));
            this.picVlavo1.Location = new System.Drawing.Point(282, 150);
            this.picVlavo1.Name = "picVlavo1";
            this.picVlavo1.Size = new System.Drawing.Size(41, 50);
            this.picVlavo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVlavo1.TabIndex = 0;
            this.picVlavo1.TabStop = false;
            this.picVlavo1.Click += new System.EventHandler(this.picVlavo1_Click);
            this.picVlavo1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVlavo1_MouseDown);
            this.picVlavo1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVlavo1_MouseMove);
            this.picVlavo1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picVlavo1_MouseUp);
            // 
            // picVlavo2
            // 
            this.picVlavo2.Image = global::WRM.Properties.Resources.VyberVlavo2a;
            this.picVlavo2.Location = new System.Drawing.Point(229, 341);
            this.picVlavo2.Name = "picVlavo2";
            this.picVlavo2.Size = new System.Drawing.Size(41, 50);
            this.picVlavo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVlavo2.TabIndex = 1;
            this.picVlavo2.TabStop = false;
            this.picVlavo2.Click += new System.EventHandler(this.picVlavo2_Click);
            this.picVlavo2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVlavo2_MouseDown);
            this.picVlavo2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVlavo2_MouseMove);
            this.picVlavo2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picVlavo2_MouseUp);
            // 
            // picVpravo1
            // 
            this.picVpravo1.Image = ((System.Drawing.Image)(resources.GetObject("picVpravo1.Image")));
            this.picVpravo1.Location = new System.Drawing.Point(488, 150);
            this.picVpravo1.Name = "picVpravo1";
            this.picVpravo1.Size = new System.Drawing.Size(41, 50);
            this.picVpravo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVpravo1.TabIndex = 2;
            this.picVpravo1.TabStop = false;
            this.picVpravo1.Click += new System.EventHandler(this.picVpravo1_Click);
            this.picVpravo1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVpravo1_MouseDown);
            this.picVpravo1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVpravo1_MouseMove);
            this.picVpravo1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picVpravo1_MouseUp);
            // 
            // picVpravo2
            // 
            this.picVpravo2.Image = global::WRM.Properties.Resources.VyberVpravo2a;
            this.picVpravo2.Location = new System.Drawing.Point(543, 341);
            this.picVpravo2.Name = "picVpravo2";
            this.picVpravo2.Size = new System.Drawing.Size(41, 50);
            this.picVpravo2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVpravo2.TabIndex = 3;
            this.picVpravo2.TabStop = false;
            this.picVpravo2.Click += new System.EventHandler(this.picVpravo2_Click);
            this.picVpravo2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVpravo2_MouseDown);
            this.picVpravo2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVpravo2_MouseMove);
            this.picVpravo2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picVpravo2_MouseUp);
            // 
            // picLista
            // 
            this.picLista.Image = global::WRM.Properties.Resources.VyberSVKLista;
            this.picLista.Location = new System.Drawing.Point(210, 464);
            this.picLista.Name = "picLista";
            this.picLista.Size = new System.Drawing.Size(395, 35);
            this.picLista.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLista.TabIndex = 4;
            this.picLista.TabStop = false;
            // 
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = global::WRM.Properties.Resources.VyberSVKT1a;
            this.picT1.Location = new System.Drawing.Point(215, 464);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(85, 24);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 5;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
            this.picT1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picT1_MouseClick);
            this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
            // 
            // picT2
            // 
            this.picT2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT2.Image = global::WRM.Properties.Resources.VyberSVKT2a;
            this.picT2.Location = new System.Drawing.Point(464, 465);
            this.picT2.Name = "picT2";
            this.picT2.Size = new System.Drawing.Size(136, 24);
            this.picT2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT2.TabIndex = 6;
            this.picT2.TabStop = false;
            this.picT2.MouseLeave += new System.EventHandler(this.picT2_MouseLeave);
            this.picT2.Click += new System.EventHandler(this.picT2_Click);
            this.picT2.MouseEnter += new System.EventHandler(this.picT2_MouseEnter);
            // 
            // picSeria
            // 
            this.picSeria.BackColor = System.Drawing.Color.Transparent;
            this.picSeria.Location = new System.Drawing.Point(342, 121);
            this.picSeria.Name = "picSeria";
            this.picSeria.Size = new System.Drawing.Size(130, 100);
            this.picSeria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSeria.TabIndex = 7;
            this.picSeria.TabStop = false;
            // 
            // picStajna
            // 
            this.picStajna.BackColor = System.Drawing.Color.Transparent;
            this.picStajna.Location = new System.Drawing.Point(286, 323);
            this.picStajna.Name = "picStajna";
            this.picStajna.Size = new System.Drawing.Size(240, 80);
            this.picStajna.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStajna.TabIndex = 8;
            this.picStajna.TabStop = false;
            // 
            // labStajna
            // 
            this.labStajna.BackColor = System.Drawing.Color.Transparent;
            this.labStajna.Font = new System.Drawing.Font("Arial Black", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labStajna.Location = new System.Drawing.Point(215, 272);
            this.labStajna.Name = "labStajna";
            this.labStajna.Size = new System.Drawing.Size(385, 48);
            this.labStajna.TabIndex = 9;
            this.labStajna.Text = "Ferrari";
            this.labStajna.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labSeria
            // 
            this.labSeria.BackColor = System.Drawing.Color.Transparent;
            this.labSeria.Font = new System.Drawing.Font("Arial Black", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labSeria.Location = new System.Drawing.Point(215, 70);
            this.labSeria.Name = "labSeria";
            this.labSeria.Size = new System.Drawing.Size(385, 48);
            this.labSeria.TabIndex = 10;
            this.labSeria.Text = "Ferrari";
            this.labSeria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picKvalita1
            // 
            this.picKvalita1.BackColor = System.Drawing.Color.Transparent;
            this.picKvalita1.Location = new System.Drawing.Point(360, 230);
            this.picKvalita1.Name = "picKvalita1";
            this.picKvalita1.Size = new System.Drawing.Size(94, 13);
            this.picKvalita1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picKvalita1.TabIndex = 11;
            this.picKvalita1.TabStop = false;
            // 
            // picKvalita2
            // 
            this.picKvalita2.BackColor = System.Drawing.Color.Transparent;
            this.picKvalita2.Location = new System.Drawing.Point(360, 412);
            this.picKvalita2.Name = "picKvalita2";
            this.picKvalita2.Size = new System.Drawing.Size(94, 13);
            this.picKvalita2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picKvalita2.TabIndex = 12;
            this.picKvalita2.TabStop = false;
            // 
            // Vyber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.Vyber;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.picKvalita2);
            this.Controls.Add(this.picKvalita1);
            this.Controls.Add(this.labSeria);
            this.Controls.Add(this.labStajna);
            this.Controls.Add(this.picStajna);
            this.Controls.Add(this.picSeria);
            this.Controls.Add(this.picT2);
            this.Controls.Add(this.picT1);
            this.Controls.Add(this.picLista);
            this.Controls.Add(this.picVpravo2);
            this.Controls.Add(this.picVpravo1);
            this.Controls.Add(this.picVlavo2);
            this.Controls.Add(this.picVlavo1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Vyber";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PoZatvoreniOkna);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PredZatvorenimOkna);
            ((System.ComponentModel.ISupportInitialize)(this.picVlavo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVlavo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVpravo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVpravo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSeria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStajna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKvalita1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKvalita2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
