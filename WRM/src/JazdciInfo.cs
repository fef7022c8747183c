/*
 * Shows one driver's profile in a small fixed-size dialog: photo, name, age, country and flag,
 * personal sponsor, star ratings with percentages for single attributes, an estimated potential
 * and overall quality. The constructor first builds the controls, then swaps the captions for
 * sentences in the current language. After that it loads the driver, country, sponsor and
 * attribute records by the given id and fills the controls. The sponsor block and the potential
 * row are hidden when their data is absent. The picT1 image acts as the close button and changes
 * its picture while the pointer is over it.
 */
using Microsoft.DirectX.AudioVideoPlayback;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace WRM
{
	public class JazdciInfo : Form
	{
		private IContainer components;
		private PictureBox picT1;
		private Label labSponzor;
		private Label labText3;
		private PictureBox picSponzor;
		private PictureBox picAtribut5;
		private Label labAtribut5;
		private PictureBox picAtribut4;
		private Label labAtribut4;
		private PictureBox picAtribut3;
		private Label labAtribut3;
		private PictureBox picAtribut2;
		private Label labAtribut2;
		private PictureBox picAtribut1;
		private Label labAtribut1;
		private Label labPriezvisko;
		private Label labMeno;
		private PictureBox picFotka;
		private Label labAtribut6;
		private PictureBox picAtribut6;
		private Label labPercenta1;
		private Label labPercenta2;
		private Label labPercenta3;
		private Label labPercenta5;
		private Label labPercenta4;
		private Label labPercenta6;
		private Label labText1;
		private Label labVek;
		private Label labText2;
		private PictureBox picStat;
		private Label labStat;
		/// <summary>
		/// Disposes the components container only on an explicit dispose and only when it was
		/// created, then lets the base form release its own controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds every control with fixed pixel positions on a 300 by 300 client area. The name,
		/// age, country, sponsor and percentage texts set here are overwritten in the constructor.
		/// BeginInit and EndInit bracket the picture box setup, and layout stays suspended until
		/// all controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(JazdciInfo));
			this.picT1 = new PictureBox();
			this.labSponzor = new Label();
			this.labText3 = new Label();
			this.picSponzor = new PictureBox();
			this.picAtribut5 = new PictureBox();
			this.labAtribut5 = new Label();
			this.picAtribut4 = new PictureBox();
			this.labAtribut4 = new Label();
			this.picAtribut3 = new PictureBox();
			this.labAtribut3 = new Label();
			this.picAtribut2 = new PictureBox();
			this.labAtribut2 = new Label();
			this.picAtribut1 = new PictureBox();
			this.labAtribut1 = new Label();
			this.labPriezvisko = new Label();
			this.labMeno = new Label();
			this.picFotka = new PictureBox();
			this.labAtribut6 = new Label();
			this.picAtribut6 = new PictureBox();
			this.labPercenta1 = new Label();
			this.labPercenta2 = new Label();
			this.labPercenta3 = new Label();
			this.labPercenta5 = new Label();
			this.labPercenta4 = new Label();
			this.labPercenta6 = new Label();
			this.labText1 = new Label();
			this.labVek = new Label();
			this.labText2 = new Label();
			this.picStat = new PictureBox();
			this.labStat = new Label();
			((ISupportInitialize)this.picT1).BeginInit();
			((ISupportInitialize)this.picSponzor).BeginInit();
			((ISupportInitialize)this.picAtribut5).BeginInit();
			((ISupportInitialize)this.picAtribut4).BeginInit();
			((ISupportInitialize)this.picAtribut3).BeginInit();
			((ISupportInitialize)this.picAtribut2).BeginInit();
			((ISupportInitialize)this.picAtribut1).BeginInit();
			((ISupportInitialize)this.picFotka).BeginInit();
			((ISupportInitialize)this.picAtribut6).BeginInit();
			((ISupportInitialize)this.picStat).BeginInit();
			base.SuspendLayout();
			this.picT1.Cursor = Cursors.Hand;
			this.picT1.Image = WRM.Properties.Resources.KarieraT1a;
			this.picT1.Location = new Point(133, 269);
			this.picT1.Name = "picT1";
			this.picT1.Size = new System.Drawing.Size(33, 23);
			this.picT1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT1.TabIndex = 1;
			this.picT1.TabStop = false;
			this.picT1.MouseLeave += new System.EventHandler(this.picT1_MouseLeave);
			this.picT1.Click += new System.EventHandler(this.picT1_Click);
			this.picT1.MouseEnter += new System.EventHandler(this.picT1_MouseEnter);
			this.labSponzor.BackColor = Color.Transparent;
			this.labSponzor.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labSponzor.ForeColor = Color.Gold;
			this.labSponzor.Location = new Point(174, 86);
			this.labSponzor.Name = "labSponzor";
			this.labSponzor.Size = new System.Drawing.Size(114, 44);
			this.labSponzor.TabIndex = 55;
			this.labSponzor.Text = "Sponzor";
			this.labSponzor.TextAlign = ContentAlignment.TopCenter;
			this.labText3.BackColor = Color.Transparent;
			this.labText3.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labText3.ForeColor = Color.Black;
			this.labText3.Location = new Point(174, 71);
			this.labText3.Name = "labText3";
			this.labText3.Size = new System.Drawing.Size(114, 15);
			this.labText3.TabIndex = 54;
			this.labText3.Text = "Osobný Sponzor";
			this.labText3.TextAlign = ContentAlignment.MiddleCenter;
			this.picSponzor.BackColor = Color.Transparent;
			this.picSponzor.BorderStyle = BorderStyle.FixedSingle;
			this.picSponzor.Location = new Point(118, 60);
			this.picSponzor.Name = "picSponzor";
			this.picSponzor.Size = new System.Drawing.Size(52, 52);
			this.picSponzor.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picSponzor.TabIndex = 53;
			this.picSponzor.TabStop = false;
			this.picAtribut5.BackColor = Color.Transparent;
			this.picAtribut5.Location = new Point(9, 241);
			this.picAtribut5.Name = "picAtribut5";
			this.picAtribut5.Size = new System.Drawing.Size(94, 13);
			this.picAtribut5.TabIndex = 52;
			this.picAtribut5.TabStop = false;
			this.labAtribut5.BackColor = Color.Transparent;
			this.labAtribut5.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labAtribut5.ForeColor = Color.Black;
			this.labAtribut5.Location = new Point(6, 223);
			this.labAtribut5.Name = "labAtribut5";
			this.labAtribut5.Size = new System.Drawing.Size(103, 15);
			this.labAtribut5.TabIndex = 51;
			this.labAtribut5.Text = "Potenciál";
			this.labAtribut5.TextAlign = ContentAlignment.MiddleLeft;
			this.picAtribut4.BackColor = Color.Transparent;
			this.picAtribut4.Location = new Point(155, 207);
			this.picAtribut4.Name = "picAtribut4";
			this.picAtribut4.Size = new System.Drawing.Size(94, 13);
			this.picAtribut4.TabIndex = 50;
			this.picAtribut4.TabStop = false;
			this.labAtribut4.BackColor = Color.Transparent;
			this.labAtribut4.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labAtribut4.ForeColor = Color.Black;
			this.labAtribut4.Location = new Point(152, 189);
			this.labAtribut4.Name = "labAtribut4";
			this.labAtribut4.Size = new System.Drawing.Size(103, 15);
			this.labAtribut4.TabIndex = 49;
			this.labAtribut4.Text = "Testovanie";
			this.labAtribut4.TextAlign = ContentAlignment.MiddleLeft;
			this.picAtribut3.BackColor = Color.Transparent;
			this.picAtribut3.Location = new Point(9, 207);
			this.picAtribut3.Name = "picAtribut3";
			this.picAtribut3.Size = new System.Drawing.Size(94, 13);
			this.picAtribut3.TabIndex = 48;
			this.picAtribut3.TabStop = false;
			this.labAtribut3.BackColor = Color.Transparent;
			this.labAtribut3.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labAtribut3.ForeColor = Color.Black;
			this.labAtribut3.Location = new Point(6, 189);
			this.labAtribut3.Name = "labAtribut3";
			this.labAtribut3.Size = new System.Drawing.Size(103, 15);
			this.labAtribut3.TabIndex = 47;
			this.labAtribut3.Text = "Spoľahlivosť";
			this.labAtribut3.TextAlign = ContentAlignment.MiddleLeft;
			this.picAtribut2.BackColor = Color.Transparent;
			this.picAtribut2.Location = new Point(155, 173);
			this.picAtribut2.Name = "picAtribut2";
			this.picAtribut2.Size = new System.Drawing.Size(94, 13);
			this.picAtribut2.TabIndex = 46;
			this.picAtribut2.TabStop = false;
			this.labAtribut2.BackColor = Color.Transparent;
			this.labAtribut2.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labAtribut2.ForeColor = Color.Black;
			this.labAtribut2.Location = new Point(152, 155);
			this.labAtribut2.Name = "labAtribut2";
			this.labAtribut2.Size = new System.Drawing.Size(103, 15);
			this.labAtribut2.TabIndex = 45;
			this.labAtribut2.Text = "Predbiehanie";
			this.labAtribut2.TextAlign = ContentAlignment.MiddleLeft;
			this.picAtribut1.BackColor = Color.Transparent;
			this.picAtribut1.Location = new Point(9, 173);
			this.picAtribut1.Name = "picAtribut1";
			this.picAtribut1.Size = new System.Drawing.Size(94, 13);
			this.picAtribut1.TabIndex = 44;
			this.picAtribut1.TabStop = false;
			this.labAtribut1.BackColor = Color.Transparent;
			this.labAtribut1.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labAtribut1.ForeColor = Color.Black;
			this.labAtribut1.Location = new Point(6, 155);
			this.labAtribut1.Name = "labAtribut1";
			this.labAtribut1.Size = new System.Drawing.Size(103, 15);
			this.labAtribut1.TabIndex = 43;
			this.labAtribut1.Text = "Rýchlosť";
			this.labAtribut1.TextAlign = ContentAlignment.MiddleLeft;
			this.labPriezvisko.BackColor = Color.Transparent;
			this.labPriezvisko.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labPriezvisko.ForeColor = Color.Gold;
			this.labPriezvisko.Location = new Point(12, 130);
			this.labPriezvisko.Name = "labPriezvisko";
			this.labPriezvisko.Size = new System.Drawing.Size(103, 15);
			this.labPriezvisko.TabIndex = 42;
			this.labPriezvisko.Text = "Kovalik";
			this.labPriezvisko.TextAlign = ContentAlignment.MiddleCenter;
			this.labMeno.BackColor = Color.Transparent;
			this.labMeno.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labMeno.ForeColor = Color.Gold;
			this.labMeno.Location = new Point(12, 115);
			this.labMeno.Name = "labMeno";
			this.labMeno.Size = new System.Drawing.Size(103, 15);
			this.labMeno.TabIndex = 41;
			this.labMeno.Text = "Marek";
			this.labMeno.TextAlign = ContentAlignment.MiddleCenter;
			this.picFotka.BackColor = Color.Transparent;
			this.picFotka.Location = new Point(12, 12);
			this.picFotka.Name = "picFotka";
			this.picFotka.Size = new System.Drawing.Size(100, 100);
			this.picFotka.SizeMode = PictureBoxSizeMode.CenterImage;
			this.picFotka.TabIndex = 40;
			this.picFotka.TabStop = false;
			this.labAtribut6.BackColor = Color.Transparent;
			this.labAtribut6.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labAtribut6.ForeColor = Color.Black;
			this.labAtribut6.Location = new Point(152, 223);
			this.labAtribut6.Name = "labAtribut6";
			this.labAtribut6.Size = new System.Drawing.Size(103, 15);
			this.labAtribut6.TabIndex = 56;
			this.labAtribut6.Text = "Celkovo";
			this.labAtribut6.TextAlign = ContentAlignment.MiddleLeft;
			this.picAtribut6.BackColor = Color.Transparent;
			this.picAtribut6.Location = new Point(155, 241);
			this.picAtribut6.Name = "picAtribut6";
			this.picAtribut6.Size = new System.Drawing.Size(94, 13);
			this.picAtribut6.TabIndex = 57;
			this.picAtribut6.TabStop = false;
			this.labPercenta1.BackColor = Color.Transparent;
			this.labPercenta1.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labPercenta1.ForeColor = Color.Gold;
			this.labPercenta1.Location = new Point(102, 171);
			this.labPercenta1.Name = "labPercenta1";
			this.labPercenta1.Size = new System.Drawing.Size(44, 15);
			this.labPercenta1.TabIndex = 58;
			this.labPercenta1.Text = "100 %";
			this.labPercenta1.TextAlign = ContentAlignment.MiddleRight;
			this.labPercenta2.BackColor = Color.Transparent;
			this.labPercenta2.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labPercenta2.ForeColor = Color.Gold;
			this.labPercenta2.Location = new Point(248, 171);
			this.labPercenta2.Name = "labPercenta2";
			this.labPercenta2.Size = new System.Drawing.Size(44, 15);
			this.labPercenta2.TabIndex = 59;
			this.labPercenta2.Text = "100 %";
			this.labPercenta2.TextAlign = ContentAlignment.MiddleRight;
			this.labPercenta3.BackColor = Color.Transparent;
			this.labPercenta3.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labPercenta3.ForeColor = Color.Gold;
			this.labPercenta3.Location = new Point(102, 205);
			this.labPercenta3.Name = "labPercenta3";
			this.labPercenta3.Size = new System.Drawing.Size(44, 15);
			this.labPercenta3.TabIndex = 60;
			this.labPercenta3.Text = "100 %";
			this.labPercenta3.TextAlign = ContentAlignment.MiddleRight;
			this.labPercenta5.BackColor = Color.Transparent;
			this.labPercenta5.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labPercenta5.ForeColor = Color.Gold;
			this.labPercenta5.Location = new Point(102, 239);
			this.labPercenta5.Name = "labPercenta5";
			this.labPercenta5.Size = new System.Drawing.Size(44, 15);
			this.labPercenta5.TabIndex = 61;
			this.labPercenta5.Text = "100 %";
			this.labPercenta5.TextAlign = ContentAlignment.MiddleRight;
			this.labPercenta4.BackColor = Color.Transparent;
			this.labPercenta4.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labPercenta4.ForeColor = Color.Gold;
			this.labPercenta4.Location = new Point(248, 205);
			this.labPercenta4.Name = "labPercenta4";
			this.labPercenta4.Size = new System.Drawing.Size(44, 15);
			this.labPercenta4.TabIndex = 62;
			this.labPercenta4.Text = "100 %";
			this.labPercenta4.TextAlign = ContentAlignment.MiddleRight;
			this.labPercenta6.BackColor = Color.Transparent;
			this.labPercenta6.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labPercenta6.ForeColor = Color.Gold;
			this.labPercenta6.Location = new Point(248, 239);
			this.labPercenta6.Name = "labPercenta6";
			this.labPercenta6.Size = new System.Drawing.Size(44, 15);
			this.labPercenta6.TabIndex = 63;
			this.labPercenta6.Text = "100 %";
			this.labPercenta6.TextAlign = ContentAlignment.MiddleRight;
			this.labText1.BackColor = Color.Transparent;
			this.labText1.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labText1.ForeColor = Color.Black;
			this.labText1.ImageAlign = ContentAlignment.MiddleLeft;
			this.labText1.Location = new Point(118, 15);
			this.labText1.Name = "labText1";
			this.labText1.Size = new System.Drawing.Size(50, 15);
			this.labText1.TabIndex = 64;
			this.labText1.Text = "Vek:";
			this.labText1.TextAlign = ContentAlignment.MiddleLeft;
			this.labVek.BackColor = Color.Transparent;
			this.labVek.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labVek.ForeColor = Color.Gold;
			this.labVek.ImageAlign = ContentAlignment.MiddleLeft;
			this.labVek.Location = new Point(172, 15);
			this.labVek.Name = "labVek";
			this.labVek.Size = new System.Drawing.Size(114, 15);
			this.labVek.TabIndex = 65;
			this.labVek.Text = "22";
			this.labVek.TextAlign = ContentAlignment.MiddleLeft;
			this.labText2.BackColor = Color.Transparent;
			this.labText2.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labText2.ForeColor = Color.Black;
			this.labText2.ImageAlign = ContentAlignment.MiddleLeft;
			this.labText2.Location = new Point(118, 35);
			this.labText2.Name = "labText2";
			this.labText2.Size = new System.Drawing.Size(50, 15);
			this.labText2.TabIndex = 66;
			this.labText2.Text = "Štát:";
			this.labText2.TextAlign = ContentAlignment.MiddleLeft;
			this.picStat.BackColor = Color.Transparent;
			this.picStat.Location = new Point(174, 37);
			this.picStat.Name = "picStat";
			this.picStat.Size = new System.Drawing.Size(18, 12);
			this.picStat.TabIndex = 67;
			this.picStat.TabStop = false;
			this.labStat.BackColor = Color.Transparent;
			this.labStat.Font = new System.Drawing.Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labStat.ForeColor = Color.Gold;
			this.labStat.ImageAlign = ContentAlignment.MiddleLeft;
			this.labStat.Location = new Point(198, 35);
			this.labStat.Name = "labStat";
			this.labStat.Size = new System.Drawing.Size(90, 36);
			this.labStat.TabIndex = 68;
			this.labStat.Text = "Juhoafrická Republika";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = WRM.Properties.Resources.Kariera;
			base.ClientSize = new System.Drawing.Size(300, 300);
			base.Controls.Add(this.labStat);
			base.Controls.Add(this.picStat);
			base.Controls.Add(this.labText2);
			base.Controls.Add(this.labVek);
			base.Controls.Add(this.labText1);
			base.Controls.Add(this.labPercenta6);
			base.Controls.Add(this.labPercenta4);
			base.Controls.Add(this.labPercenta5);
			base.Controls.Add(this.labPercenta3);
			base.Controls.Add(this.labPercenta2);
			base.Controls.Add(this.labPercenta1);
			base.Controls.Add(this.picAtribut6);
			base.Controls.Add(this.labAtribut6);
			base.Controls.Add(this.labSponzor);
			base.Controls.Add(this.labText3);
			base.Controls.Add(this.picSponzor);
			base.Controls.Add(this.picAtribut5);
			base.Controls.Add(this.labAtribut5);
			base.Controls.Add(this.picAtribut4);
			base.Controls.Add(this.labAtribut4);
			base.Controls.Add(this.picAtribut3);
			base.Controls.Add(this.labAtribut3);
			base.Controls.Add(this.picAtribut2);
			base.Controls.Add(this.labAtribut2);
			base.Controls.Add(this.picAtribut1);
			base.Controls.Add(this.labAtribut1);
			base.Controls.Add(this.labPriezvisko);
			base.Controls.Add(this.labMeno);
			base.Controls.Add(this.picFotka);
			base.Controls.Add(this.picT1);
			this.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "JazdciInfo";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			((ISupportInitialize)this.picT1).EndInit();
			((ISupportInitialize)this.picSponzor).EndInit();
			((ISupportInitialize)this.picAtribut5).EndInit();
			((ISupportInitialize)this.picAtribut4).EndInit();
			((ISupportInitialize)this.picAtribut3).EndInit();
			((ISupportInitialize)this.picAtribut2).EndInit();
			((ISupportInitialize)this.picAtribut1).EndInit();
			((ISupportInitialize)this.picFotka).EndInit();
			((ISupportInitialize)this.picAtribut6).EndInit();
			((ISupportInitialize)this.picStat).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		/// <summary>
		/// The id selects both the driver and the attribute record. InitializeComponent must run
		/// first, because every later line writes to controls it creates.
		/// </summary>
		public JazdciInfo(int id)
		{
			this.InitializeComponent();
			// The window title is the application name followed by its version in parentheses.
			this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
			// These replace the designer text with sentences from the current language.
			this.labText1.Text = Aplikacia.jazyk.VratVetu(801) + ":";
			this.labText2.Text = Aplikacia.jazyk.VratVetu(802) + ":";
			this.labText3.Text = Aplikacia.jazyk.VratVetu(803);
			this.labAtribut1.Text = Aplikacia.jazyk.VratVetu(804);
			this.labAtribut2.Text = Aplikacia.jazyk.VratVetu(805);
			this.labAtribut3.Text = Aplikacia.jazyk.VratVetu(806);
			this.labAtribut4.Text = Aplikacia.jazyk.VratVetu(807);
			this.labAtribut5.Text = Aplikacia.jazyk.VratVetu(808);
			this.labAtribut6.Text = Aplikacia.jazyk.VratVetu(809);
			Jazdec jazdec = Informacie.VratJazdcaPodlaPodmienky(id);
			this.labMeno.Text = jazdec.meno;
			this.labPriezvisko.Text = jazdec.priezvisko;
			this.labVek.Text = jazdec.vek.ToString();
			this.picFotka.Image = jazdec.fotka;
			// The driver's stat field is the key used to look up the country, whose name and flag
			// image are shown side by side.
			Stat stat = Informacie.VratStatPodlaPodmienky(jazdec.stat);
			this.labStat.Text = stat.meno;
			this.picStat.Image = stat.vlajka;
			// A sponsor id of 0 or less means no personal sponsor, so the whole sponsor block is
			// hidden.
			if (jazdec.sponzor > 0)
			{
				Sponzor sponzor = Informacie.VratSponzoraPodlaPodmienky1(jazdec.sponzor);
				this.labSponzor.Text = sponzor.meno;
				this.picSponzor.Image = sponzor.fotka;
			}
			else
			{
				this.labText3.Visible = false;
				this.labSponzor.Visible = false;
				this.picSponzor.Visible = false;
			}
			// Each of the four plain attributes is rated on a 0 to 20 scale, and the star image
			// and percentage use the same maximum so they agree.
			Atributy atributy = Informacie.VratAtributyPodlaPodmienky(id);
			this.picAtribut1.Image = Vypocty.VypocitajHviezdy(20.0, atributy.rychlost);
			this.labPercenta1.Text = Vypocty.VypocitajPercenta(20.0, atributy.rychlost).ToString() + " %";
			this.picAtribut2.Image = Vypocty.VypocitajHviezdy(20.0, atributy.predbiehanie);
			this.labPercenta2.Text = Vypocty.VypocitajPercenta(20.0, atributy.predbiehanie).ToString() + " %";
			this.picAtribut3.Image = Vypocty.VypocitajHviezdy(20.0, atributy.spolahlivost);
			this.labPercenta3.Text = Vypocty.VypocitajPercenta(20.0, atributy.spolahlivost).ToString() + " %";
			this.picAtribut4.Image = Vypocty.VypocitajHviezdy(20.0, atributy.testovanie);
			this.labPercenta4.Text = Vypocty.VypocitajPercenta(20.0, atributy.testovanie).ToString() + " %";
			// The career record for the current year, taken from the first constants row, supplies
			// the team whose staff is searched below.
			Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			// Without a staff member of type 4 in the player's team this year, the potential row
			// stays hidden.
			Zamestnanec zamestnanec = Informacie.VratZamestnancaPodlaPodmienky2(kariera.stajna, 4, Aplikacia.db.konstanty[0].rok);
			if (zamestnanec != null)
			{
				// A new Random is made each time, so reopening the window can show a different
				// potential estimate.
				Random random = new Random();
				int percenta = (int)Vypocty.VypocitajPercenta(20.0, zamestnanec.kvalita);
				// odchylka is half the width of the estimate range, taken from the staff member's
				// quality percentage.
				int odchylka = 5 - (int)Vypocty.VypocitajHodnotuZPercent(5.0, percenta);
				int horna_hranica = atributy.potencial + odchylka;
				// Clamp both bounds to the 0 to 20 scale that the star and percent calls use.
				if (horna_hranica > 20)
				{
					horna_hranica = 20;
				}
				int dolna_hranica = atributy.potencial - odchylka;
				if (dolna_hranica < 0)
				{
					dolna_hranica = 0;
				}
				// Random.Next excludes its upper bound, so the estimate falls in
				// dolna_hranica..horna_hranica-1. Example: potencial 18 and odchylka 2 give bounds
				// 16 and 20, so 16 to 19.
				int odhad = random.Next(dolna_hranica, horna_hranica);
				// The staff member's quality percentage is appended so the player can judge how
				// reliable the estimate is.
				this.labAtribut5.Text = this.labAtribut5.Text + " (" + percenta + "%)";
				// Stars and percentage are drawn from the random estimate, so the driver's exact
				// potential value is never displayed.
				this.picAtribut5.Image = Vypocty.VypocitajHviezdy(20.0, odhad);
				this.labPercenta5.Text = Vypocty.VypocitajPercenta(20.0, odhad).ToString() + " %";
			}
			else
			{
				this.labAtribut5.Visible = false;
				this.picAtribut5.Visible = false;
				this.labPercenta5.Visible = false;
			}
			// Overall quality is computed from the driver id by Vypocty, not read from the
			// attribute record.
			int kvalita = Vypocty.VypocitajKvalituJazdca(id);
			// Overall quality uses a maximum of 80, while single attributes use 20.
			this.picAtribut6.Image = Vypocty.VypocitajHviezdy(80.0, kvalita);
			this.labPercenta6.Text = Vypocty.VypocitajPercenta(80.0, kvalita).ToString() + " %";
		}
		/// <summary>
		/// Hovering swaps in the KarieraT1b image; MouseLeave restores KarieraT1a, the image set in
		/// InitializeComponent.
		/// </summary>
		private void picT1_MouseEnter(object sender, EventArgs e)
		{
			this.picT1.Image = WRM.Properties.Resources.KarieraT1b;
		}
		private void picT1_MouseLeave(object sender, EventArgs e)
		{
			this.picT1.Image = WRM.Properties.Resources.KarieraT1a;
		}
		/// <summary>
		/// Clicking picT1 closes the dialog.
		/// </summary>
		private void picT1_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
