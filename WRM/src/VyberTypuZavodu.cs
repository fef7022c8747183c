/*
 * Shows a dialog to choose how a race is run. If rb1 is checked when the button is clicked, the
 * race is quick-simulated and its results are shown. The dialog then closes with OK whichever
 * option is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
    public class VyberTypuZavodu : Form
    {
        private IContainer components;
        private Label labText1;
        private PictureBox picT1;
        private RadioButton rb1;
        private RadioButton rb2;

        /// <summary>
        /// Both ids are stored only to be passed to the quick simulation and the results dialog.
        /// </summary>
        private int seria_id;
        private int zavod_id;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// rb2 starts hidden, so only rb1 can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VyberTypuZavodu));
            this.labText1 = new System.Windows.Forms.Label();
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            this.SuspendLayout();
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
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = global::WRM.Properties.Resources.KarieraT1a;
            this.picT1.Location = new System.Drawing.Point(133, 86);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(33, 23);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 1;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
            this.picT1.Click += new System.EventHandler(this.picT1_Click);
            this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.BackColor = System.Drawing.Color.Transparent;
            this.rb1.Checked = true;
            this.rb1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb1.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rb1.Location = new System.Drawing.Point(12, 30);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(121, 22);
            this.rb1.TabIndex = 83;
            this.rb1.TabStop = true;
            this.rb1.Text = "radioButton1";
            this.rb1.UseVisualStyleBackColor = false;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.BackColor = System.Drawing.Color.Transparent;
            this.rb2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rb2.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rb2.Location = new System.Drawing.Point(12, 58);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(121, 22);
            this.rb2.TabIndex = 84;
            this.rb2.Text = "radioButton2";
            this.rb2.UseVisualStyleBackColor = false;
            this.rb2.Visible = false;
            // 
            // VyberTypuZavodu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WRM.Properties.Resources.Kariera;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(300, 112);
            this.Controls.Add(this.rb2);
            this.Controls.Add(this.rb1);
            this.Controls.Add(this.labText1);
            this.Controls.Add(this.picT1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VyberTypuZavodu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public VyberTypuZavodu(int seria_id, int zavod_id)
        {
            InitializeComponent();

            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            this.seria_id = seria_id;
            this.zavod_id = zavod_id;

            labText1.Text = Aplikacia.jazyk.VratVetu(3401) + ":";
            rb1.Text = Aplikacia.jazyk.VratVetu(3402);
            rb2.Text = Aplikacia.jazyk.VratVetu(3403);
        }

        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            picT1.Image = Properties.Resources.KarieraT1b;
        }

        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            picT1.Image = Properties.Resources.KarieraT1a;
        }

        /// <summary>
        /// With rb1 checked, the race is simulated and the results dialog is shown before this
        /// dialog closes. Otherwise it closes at once, still with DialogResult OK.
        /// </summary>
        private void picT1_Click(object sender, EventArgs e)
        {
            if (rb1.Checked)
            {
                List<JazdecMonopost> pozicie = SimulaciaZavodu.RychloSimulujZavod(seria_id, zavod_id);
                VysledkyZavodu vysledky = new VysledkyZavodu(pozicie, seria_id, zavod_id);
                vysledky.ShowDialog();
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
