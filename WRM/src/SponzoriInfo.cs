/*
 * A fixed-size dialog shows a picture and one translated text, with picT1 acting as an image
 * button that swaps images on hover and closes the dialog when clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace WRM
{
    public class SponzoriInfo : Form
    {
        private IContainer components;
        private PictureBox picT1;
        private Label labInfo;
        private PictureBox picFotka;

        public SponzoriInfo()
        {
            this.InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
            // This runs after InitializeComponent, so the translated text replaces the "..."
            // placeholder that the designer sets.
            this.labInfo.Text = Aplikacia.jazyk.VratVetu(3101);
        }

        private void picT1_MouseEnter(Object sender, EventArgs e)
        {
            this.picT1.Image = Properties.Resources.KarieraT1b;
        }

        private void picT1_MouseLeave(Object sender, EventArgs e)
        {
            // This restores KarieraT1a, the image InitializeComponent starts with, so the button
            // returns to its resting look.
            this.picT1.Image = Properties.Resources.KarieraT1a;
        }

        private void picT1_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SponzoriInfo));
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.labInfo = new System.Windows.Forms.Label();
            this.picFotka = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFotka)).BeginInit();
            this.SuspendLayout();
            // 
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = global::WRM.Properties.Resources.KarieraT1a;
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
            // labInfo
            // 
            this.labInfo.BackColor = System.Drawing.Color.Transparent;
            this.labInfo.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labInfo.ForeColor = System.Drawing.Color.Gold;
            this.labInfo.Location = new System.Drawing.Point(12, 165);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(276, 101);
            this.labInfo.TabIndex = 41;
            this.labInfo.Text = "...";
            this.labInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picFotka
            // 
            this.picFotka.BackColor = System.Drawing.Color.Transparent;
            this.picFotka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFotka.Image = global::WRM.Properties.Resources.SponzoriInfo;
            this.picFotka.Location = new System.Drawing.Point(12, 12);
            this.picFotka.Name = "picFotka";
            this.picFotka.Size = new System.Drawing.Size(276, 150);
            this.picFotka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFotka.TabIndex = 40;
            this.picFotka.TabStop = false;
            // 
            // SponzoriInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.Kariera;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.picFotka);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SponzoriInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFotka)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
