#region Importy

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pakovac;
using WRM.Properties;

#endregion

namespace WRM {
    /// <summary>
    ///     <para>Popis triedy: Info o testovani.</para>
    ///     <para>Začiatok písania: 28. 3. 2006</para>
    ///     <para>Koniec písania: 28. 3. 2006</para>
    /// </summary>
    public class TestovanieInfo : Form {
        #region Metody

        /// <summary>
        ///     <para>Popis metódy: Vytvorenie aplikácie.</para>
        ///     <para>Začiatok písania: 28. 3. 2006</para>
        ///     <para>Koniec písania: 28. 3. 2006</para>
        ///     <para>Testy: 28. 3. 2006</para>
        /// </summary>
        public TestovanieInfo() {
            // This must run first, because labInfo and picT1 do not exist until the designer code
            // creates them.
            InitializeComponent();

            // The title is built once. For example, name "X" and version "1.0" give "X (1.0)".
            Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            // The localized sentence replaces the designer's "..." placeholder. It is read only
            // once, here, so the text stays as it was when the window was opened.
            labInfo.Text = Aplikacia.jazyk.VratVetu(3801);
        }

        /// <summary>
        ///     <para>Popis metódy: Mys vošla na T1.</para>
        ///     <para>Začiatok písania: 28. 3. 2006</para>
        ///     <para>Koniec písania: 28. 3. 2006</para>
        ///     <para>Testy: 28. 3. 2006</para>
        /// </summary>
        /// <param name="sender">Objekt vyvolávajúci udalosť.</param>
        /// <param name="e">Informácie o udalosti.</param>
        private void picT1_MouseEnter(object sender, EventArgs e) {
            // This lit image must stay paired with the one restored on MouseLeave. Because picT1
            // auto-sizes, an image of a different size also resizes the button.
            picT1.Image = Resources.KarieraT1b;
        }

        /// <summary>
        ///     <para>Popis metódy: Mys opustila T1.</para>
        ///     <para>Začiatok písania: 28. 3. 2006</para>
        ///     <para>Koniec písania: 28. 3. 2006</para>
        ///     <para>Testy: 28. 3. 2006</para>
        /// </summary>
        /// <param name="sender">Objekt vyvolávajúci udalosť.</param>
        /// <param name="e">Informácie o udalosti.</param>
        private void picT1_MouseLeave(object sender, EventArgs e) {
            // This restores the same image the designer code sets, so the button looks as it did
            // at startup.
            picT1.Image = Resources.KarieraT1a;
        }

        /// <summary>
        ///     <para>Popis metódy: Zatvorenie formu.</para>
        ///     <para>Začiatok písania: 28. 3. 2006</para>
        ///     <para>Koniec písania: 28. 3. 2006</para>
        ///     <para>Testy: 28. 3. 2006</para>
        /// </summary>
        /// <param name="sender">Objekt vyvolávajúci udalosť.</param>
        /// <param name="e">Informácie o udalosti.</param>
        private void picT1_Click(object sender, EventArgs e) {
            Close();
        }

        #region Windows kód

        //Prebraté.

        /// <summary>
        ///     Vyčistí všetky zdroje, ktoré používajú.
        /// </summary>
        /// <param name="disposing">hodnota true,
        ///     ak by sa spravované zdroje mali zahodiť;
        /// inak false.</param>
        protected override void Dispose(bool disposing) {
            // components is never assigned in this class, so the null check keeps disposal from
            // throwing.
            if (disposing && components != null) {
                components.Dispose();
            }
            // This always runs, so the form's own controls and window handle are released either
            // way.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        //Prebraté.

        /// <summary>
        ///     Vyžaduje sa pri práci návrhára – neupravovať obsah tejto metódy v editore kódu.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (TestovanieInfo));
            picT1 = new PictureBox();
            labInfo = new Label();
            picFotka = new PictureBox();
            ((ISupportInitialize) (picT1)).BeginInit();
            ((ISupportInitialize) (picFotka)).BeginInit();
            SuspendLayout();
            // 
            // picT1
            // 
            picT1.Cursor = Cursors.Hand;
            picT1.Image = Resources.KarieraT1a;
            picT1.Location = new Point(133, 269);
            picT1.Name = "picT1";
            picT1.Size = new Size(33, 23);
            picT1.SizeMode = PictureBoxSizeMode.AutoSize;
            picT1.TabIndex = 1;
            picT1.TabStop = false;
            picT1.MouseLeave += picT1_MouseLeave;
            picT1.Click += picT1_Click;
            picT1.MouseEnter += picT1_MouseEnter;
            // 
            // labInfo
            // 
            labInfo.BackColor = Color.Transparent;
            labInfo.Font = new Font("Arial Black", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (238));
            labInfo.ForeColor = Color.Gold;
            labInfo.Location = new Point(12, 165);
            labInfo.Name = "labInfo";
            labInfo.Size = new Size(276, 101);
            labInfo.TabIndex = 41;
            labInfo.Text = "...";
            labInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // picFotka
            // 
            picFotka.BackColor = Color.Transparent;
            picFotka.BorderStyle = BorderStyle.FixedSingle;
            picFotka.Image = Resources.TestovanieInfo;
            picFotka.Location = new Point(12, 12);
            picFotka.Name = "picFotka";
            picFotka.Size = new Size(276, 150);
            picFotka.SizeMode = PictureBoxSizeMode.StretchImage;
            picFotka.TabIndex = 40;
            picFotka.TabStop = false;
            // 
            // TestovanieInfo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.Kariera;
            ClientSize = new Size(300, 300);
            Controls.Add(labInfo);
            Controls.Add(picFotka);
            Controls.Add(picT1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TestovanieInfo";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize) (picT1)).EndInit();
            ((ISupportInitialize) (picFotka)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #endregion

        #endregion

        #region Premenné

        /// <summary>
        ///     <para>Popis premennej: Stará sa o prostredia.</para>
        ///     <para>Začiatok písania: 28. 3. 2006</para>
        ///     <para>Koniec písania: 28. 3. 2006</para>
        /// </summary>
        /// <doc ignore="always"/>
        private IContainer components;

        /// <summary>
        ///     <para>Popis premennej: PictureBox pre textúru T1.</para>
        ///     <para>Začiatok písania: 28. 3. 2006</para>
        ///     <para>Koniec písania: 28. 3. 2006</para>
        /// </summary>
        /// <doc ignore="always"/>
        private PictureBox picT1;

        /// <summary>
        ///     <para>Popis premennej: Label pre texty informácií.</para>
        ///     <para>Začiatok písania: 28. 3. 2006</para>
        ///     <para>Koniec písania: 28. 3. 2006</para>
        /// </summary>
        private Label labInfo;
        private PictureBox picFotka;

        #endregion
    }
}
