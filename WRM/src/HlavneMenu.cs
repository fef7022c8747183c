/*
 * Builds the program's main menu window: a fixed 800x600 form whose bottom 24-pixel strip holds
 * five clickable picture buttons laid over a background bar. The constructor picks the image set
 * and horizontal positions for the language in Aplikacia.typ_jazyka. Each button's hover handlers
 * swap between its "a" (normal) and "b" (highlighted) image for that same language. Clicks open a
 * database dialog modally, hand the form to CentralUI, show fixed information boxes, or close the
 * window. Closing asks for confirmation unless Aplikacia.hra_ukoncena is already true, then sets
 * that flag and quits the whole application.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace WRM
{
    #region Zaciatok HlavneMenu
    public class HlavneMenu : Form
    {
        #region Ovladacie prvky
        /// <summary>
        /// Container for designer-created components; nothing here assigns it, so it stays null and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Full-width bar image drawn behind the buttons; it is added to Controls last, so it sits
        /// at the bottom of the z-order and the buttons stay on top of it.
        /// </summary>
        private System.Windows.Forms.PictureBox picLista;
        /// <summary>
        /// picT1 to picT5 act as buttons; only their images, positions and event handlers tell them
        /// apart.
        /// </summary>
        private System.Windows.Forms.PictureBox picT1;
        private System.Windows.Forms.PictureBox picT2;
        private System.Windows.Forms.PictureBox picT3;
        private System.Windows.Forms.PictureBox picT4;
        private System.Windows.Forms.PictureBox picT5;

        /// <summary>
        /// Releases designer components only when called through Dispose(), not from the finalizer,
        /// then lets the Form base class release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with the Czech images as defaults; the constructor then overwrites
        /// images and X positions for the chosen language. Every picture box uses AutoSize, so the
        /// Size values set here are replaced by the size of the assigned image. BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout bracket the setup so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HlavneMenu));
            this.picLista = new System.Windows.Forms.PictureBox();
            this.picT1 = new System.Windows.Forms.PictureBox();
            this.picT2 = new System.Windows.Forms.PictureBox();
            this.picT3 = new System.Windows.Forms.PictureBox();
            this.picT4 = new System.Windows.Forms.PictureBox();
            this.picT5 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT5)).BeginInit();
            this.SuspendLayout();
            // 
            // picLista
            // 
            this.picLista.Image = WRM.Properties.Resources.HlavneMenuCZELista;
            this.picLista.Location = new System.Drawing.Point(0, 576);
            this.picLista.Name = "picLista";
            this.picLista.Size = new System.Drawing.Size(800, 24);
            this.picLista.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLista.TabIndex = 0;
            this.picLista.TabStop = false;
            // 
            // picT1
            // 
            this.picT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT1.Image = WRM.Properties.Resources.HlavneMenuCZET1a;
            this.picT1.Location = new System.Drawing.Point(0, 576);
            this.picT1.Name = "picT1";
            this.picT1.Size = new System.Drawing.Size(106, 24);
            this.picT1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT1.TabIndex = 1;
            this.picT1.TabStop = false;
            this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
            this.picT1.Click += new System.EventHandler(this.picT1_Click);
            this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
            // 
            // picT2
            // 
            this.picT2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT2.Image = WRM.Properties.Resources.HlavneMenuCZET2a;
            this.picT2.Location = new System.Drawing.Point(155, 576);
            this.picT2.Name = "picT2";
            this.picT2.Size = new System.Drawing.Size(130, 24);
            this.picT2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT2.TabIndex = 2;
            this.picT2.TabStop = false;
            this.picT2.MouseLeave += new System.EventHandler(this.picT2_MouseLeave);
            this.picT2.Click += new System.EventHandler(this.picT2_Click);
            this.picT2.MouseEnter += new System.EventHandler(this.picT2_MouseEnter);
            // 
            // picT3
            // 
            this.picT3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT3.Image = WRM.Properties.Resources.HlavneMenuCZET3a;
            this.picT3.Location = new System.Drawing.Point(340, 576);
            this.picT3.Name = "picT3";
            this.picT3.Size = new System.Drawing.Size(191, 24);
            this.picT3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT3.TabIndex = 3;
            this.picT3.TabStop = false;
            this.picT3.MouseLeave += new System.EventHandler(this.picT3_MouseLeave);
            this.picT3.Click += new System.EventHandler(this.picT3_Click);
            this.picT3.MouseEnter += new System.EventHandler(this.picT3_MouseEnter);
            // 
            // picT4
            // 
            this.picT4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT4.Image = WRM.Properties.Resources.HlavneMenuCZET4a;
            this.picT4.Location = new System.Drawing.Point(587, 576);
            this.picT4.Name = "picT4";
            this.picT4.Size = new System.Drawing.Size(76, 24);
            this.picT4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT4.TabIndex = 4;
            this.picT4.TabStop = false;
            this.picT4.MouseLeave += new System.EventHandler(this.picT4_MouseLeave);
            this.picT4.Click += new System.EventHandler(this.picT4_Click);
            this.picT4.MouseEnter += new System.EventHandler(this.picT4_MouseEnter);
            // 
            // picT5
            // 
            this.picT5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picT5.Image = WRM.Properties.Resources.HlavneMenuCZET5a;
            this.picT5.Location = new System.Drawing.Point(720, 576);
            this.picT5.Name = "picT5";
            this.picT5.Size = new System.Drawing.Size(74, 24);
            this.picT5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picT5.TabIndex = 5;
            this.picT5.TabStop = false;
            this.picT5.MouseLeave += new System.EventHandler(this.picT5_MouseLeave);
            this.picT5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picT5_MouseClick);
            this.picT5.MouseEnter += new System.EventHandler(this.picT5_MouseEnter);
            // 
            // HlavneMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = WRM.Properties.Resources.HlavneMenu;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.picT5);
            this.Controls.Add(this.picT4);
            this.Controls.Add(this.picT3);
            this.Controls.Add(this.picT2);
            this.Controls.Add(this.picT1);
            this.Controls.Add(this.picLista);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "HlavneMenu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PoZatvoreniOkna);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PredZatvorenimOkna);
            ((System.ComponentModel.ISupportInitialize)(this.picLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Udaje o formulari
        /// <summary>
        /// InitializeComponent must run first, since every line below reads or replaces properties
        /// of the controls it creates.
        /// </summary>
        public HlavneMenu()
        {
            InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            // "eng" and "cze" get their own image sets; any other value, including null or an
            // empty string, falls into the Slovak branch. The ten hover handlers repeat this same
            // three-way test, so a new language has to be added here and in all of them to stay
            // consistent.
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picLista.Image = WRM.Properties.Resources.HlavneMenuENGLista;
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuENGT1a;
                // Only X changes; Y keeps the designer value of 576, so the buttons stay on the
                // bottom strip of the 600-pixel client area.
                this.picT1.Location = new System.Drawing.Point(0, this.picT1.Location.Y);
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuENGT2a;
                this.picT2.Location = new System.Drawing.Point(182, this.picT2.Location.Y);
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuENGT3a;
                this.picT3.Location = new System.Drawing.Point(373, this.picT3.Location.Y);
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuENGT4a;
                this.picT4.Location = new System.Drawing.Point(583, this.picT4.Location.Y);
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuENGT5a;
                this.picT5.Location = new System.Drawing.Point(744, this.picT5.Location.Y);
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                // This branch repeats the designer defaults exactly (X at 0, 155, 340, 587, 720),
                // so it restores the Czech layout rather than changing it.
                this.picLista.Image = WRM.Properties.Resources.HlavneMenuCZELista;
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuCZET1a;
                this.picT1.Location = new System.Drawing.Point(0, this.picT1.Location.Y);
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuCZET2a;
                this.picT2.Location = new System.Drawing.Point(155, this.picT2.Location.Y);
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuCZET3a;
                this.picT3.Location = new System.Drawing.Point(340, this.picT3.Location.Y);
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuCZET4a;
                this.picT4.Location = new System.Drawing.Point(587, this.picT4.Location.Y);
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuCZET5a;
                this.picT5.Location = new System.Drawing.Point(720, this.picT5.Location.Y);
            }
            else
            {
                this.picLista.Image = WRM.Properties.Resources.HlavneMenuSVKLista;
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuSVKT1a;
                this.picT1.Location = new System.Drawing.Point(0, this.picT1.Location.Y);
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuSVKT2a;
                this.picT2.Location = new System.Drawing.Point(156, this.picT2.Location.Y);
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuSVKT3a;
                this.picT3.Location = new System.Drawing.Point(338, this.picT3.Location.Y);
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuSVKT4a;
                this.picT4.Location = new System.Drawing.Point(587, this.picT4.Location.Y);
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuSVKT5a;
                this.picT5.Location = new System.Drawing.Point(716, this.picT5.Location.Y);
            }
        }
        #endregion

        #region Ukoncenie
        /// <summary>
        /// Runs for every close request, including the one from picT5 and the window's close box.
        /// When hra_ukoncena is false, it asks a yes/no question built from sentence 1 of the
        /// language table plus the program name. When the flag is already true, the window closes
        /// without asking.
        /// </summary>
        private void PredZatvorenimOkna(object sender, FormClosingEventArgs e)
        {
            if (Aplikacia.hra_ukoncena == false)
            {
                if (MessageBox.Show(Aplikacia.jazyk.VratVetu(1) + Aplikacia.meno + "?", Aplikacia.meno, MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Cancelling keeps the form open and leaves the flag false, so the next close
                    // attempt asks again.
                    e.Cancel = true;
                }
                else
                {
                    // The flag is set before the window closes, so later FormClosing events skip
                    // the question if their handlers test this same flag. These include the ones
                    // Application.Exit raises for other open forms.
                    Aplikacia.hra_ukoncena = true;
                }
            }
        }
        /// <summary>
        /// Closing this form ends the whole program: Application.Exit asks every open window to
        /// close and stops the message loops, so no other form keeps the process running.
        /// </summary>
        private void PoZatvoreniOkna(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
        #endregion

        #region Tlacitka
        /// <summary>
        /// Swaps to the highlighted "b" image while the pointer is over the button; the matching
        /// MouseLeave restores the "a" image. Both must use the same language test, or the button
        /// shows another language after hovering.
        /// </summary>
        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuENGT1b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuCZET1b;
            }
            else
            {
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuSVKT1b;
            }
        }
        /// <summary>
        /// Restores the normal image by re-reading typ_jazyka instead of remembering the
        /// constructor's choice, so it relies on that value not changing while the menu is open.
        /// </summary>
        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuENGT1a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuCZET1a;
            }
            else
            {
                this.picT1.Image = WRM.Properties.Resources.HlavneMenuSVKT1a;
            }
        }
        /// <summary>
        /// The same enter/leave pair repeats for picT2 through picT5, each with its own resource
        /// names.
        /// </summary>
        private void picT2_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuENGT2b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuCZET2b;
            }
            else
            {
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuSVKT2b;
            }
        }
        private void picT2_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuENGT2a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuCZET2a;
            }
            else
            {
                this.picT2.Image = WRM.Properties.Resources.HlavneMenuSVKT2a;
            }
        }
        private void picT3_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuENGT3b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuCZET3b;
            }
            else
            {
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuSVKT3b;
            }
        }
        private void picT3_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuENGT3a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuCZET3a;
            }
            else
            {
                this.picT3.Image = WRM.Properties.Resources.HlavneMenuSVKT3a;
            }
        }
        private void picT4_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuENGT4b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuCZET4b;
            }
            else
            {
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuSVKT4b;
            }
        }
        private void picT4_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuENGT4a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuCZET4a;
            }
            else
            {
                this.picT4.Image = WRM.Properties.Resources.HlavneMenuSVKT4a;
            }
        }
        private void picT5_MouseEnter(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuENGT5b;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuCZET5b;
            }
            else
            {
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuSVKT5b;
            }
        }
        private void picT5_MouseLeave(object sender, EventArgs e)
        {
            if (Aplikacia.typ_jazyka == "eng")
            {
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuENGT5a;
            }
            else if (Aplikacia.typ_jazyka == "cze")
            {
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuCZET5a;
            }
            else
            {
                this.picT5.Image = WRM.Properties.Resources.HlavneMenuSVKT5a;
            }
        }
        /// <summary>
        /// Opens DBLoader as a modal dialog: ShowDialog blocks here, and the menu takes no input
        /// until that dialog closes.
        /// </summary>
        private void picT1_Click(object sender, EventArgs e)
        {
            DBLoader datebaza = new DBLoader();
            datebaza.ShowDialog();
        }
        /// <summary>
        /// Wired to MouseClick rather than Click, so it fires for any mouse button. Closing goes
        /// through PredZatvorenimOkna, so the user is still asked to confirm.
        /// </summary>
        private void picT5_MouseClick(object sender, MouseEventArgs e)
        {
            //Ukoncenie
            this.Close();
        }
        /// <summary>
        /// Hands this form to CentralUI.T12_Click and does nothing else itself.
        /// </summary>
        private void picT2_Click(object sender, EventArgs e)
        {
            CentralUI.T12_Click(this);
        }
        /// <summary>
        /// Only shows a notice. The text is Slovak for "svk", Czech for "cze" and English for every
        /// other value, including "eng"; this test differs from the constructor's, which treats
        /// unknown values as Slovak.
        /// </summary>
        private void picT3_Click(object sender, EventArgs e)
        {
            // Vypnutá aktualizácia
            if (Aplikacia.typ_jazyka == "svk")
                MessageBox.Show("Aktualizácia bola vypnutá!", Aplikacia.meno, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            else if (Aplikacia.typ_jazyka == "cze")
                MessageBox.Show("Aktualizace byla vypnuta!", Aplikacia.meno, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            else
                MessageBox.Show("Actualization has been already turned off!", Aplikacia.meno,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Shows a fixed information box with credits and a web address; the text is the same for
        /// every language setting.
        /// </summary>
        private void picT4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Example Studio, 2007\n\nJohn Doe (Player1)\nJane Roe (Player2)\n\nWeb: www.studio.example",
                Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
    #endregion
}
