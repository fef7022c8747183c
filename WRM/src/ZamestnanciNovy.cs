/*
 * A fixed-size dialog offers up to five candidates of one job type to a stable and hires the one
 * the user checks. The constructor stores the stable id, job type and year. It then picks the
 * matching shared candidate list, shows as many slots as the stable's building count and the list
 * allow, places the "nobody" option, and fills in the names, flags, ages and stars. Clicking the
 * picture button turns the checked radio button into a list index. If that index is valid, the
 * employee is added to the database with a one-year contract and removed from the pool. The dialog
 * then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
    public class ZamestnanciNovy : Form
    {
		private System.ComponentModel.IContainer components;

		private PictureBox picT1;

		private Label labVek1;

		private PictureBox picStat1;

		private PictureBox picKvalita1;

		private PictureBox picStat2;

		private Label labVek2;

		private PictureBox picKvalita2;

		private PictureBox picKvalita4;

		private PictureBox picStat4;

		private PictureBox picKvalita3;

		private PictureBox picStat3;

		private PictureBox picKvalita5;

		private PictureBox picStat5;

		private RadioButton rb1;

		private RadioButton rb2;

		private RadioButton rb4;

		private RadioButton rb3;

		private RadioButton rb6;

		private RadioButton rb5;

		/// <summary>
		/// Id of the stable doing the hiring. It is used for the building lookup and as the
		/// contract's stable.
		/// </summary>
		private int stajna_id;

		/// <summary>
		/// Job type code. It chooses the candidate list and the job name in the window title.
		/// </summary>
		private int zamestnanie;

		/// <summary>
		/// Year written as the contract start. Nothing else in this form reads it.
		/// </summary>
		private int rok;

		/// <summary>
		/// Refers to one of the Aplikacia.db.temp lists, not a copy. Candidate pom[i] belongs to
		/// slot i+1, and RemoveAt in PodpisZamestnanca shrinks that shared list.
		/// </summary>
		private List<Zamestnanec> pom;

		private Label labVek4;

		private Label labVek3;

		private Label labVek5;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every slot control starts hidden. Slots sit in a two-column grid with rows at y 12, 92
		/// and 172, and right-column buttons put their check mark on the right. picT1 at the bottom
		/// acts as the confirm button.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ZamestnanciNovy));
			this.picT1 = new PictureBox();
			this.labVek1 = new Label();
			this.picStat1 = new PictureBox();
			this.picKvalita1 = new PictureBox();
			this.picStat2 = new PictureBox();
			this.labVek2 = new Label();
			this.picKvalita2 = new PictureBox();
			this.picKvalita4 = new PictureBox();
			this.picStat4 = new PictureBox();
			this.picKvalita3 = new PictureBox();
			this.picStat3 = new PictureBox();
			this.picKvalita5 = new PictureBox();
			this.picStat5 = new PictureBox();
			this.rb1 = new RadioButton();
			this.rb2 = new RadioButton();
			this.rb4 = new RadioButton();
			this.rb3 = new RadioButton();
			this.rb6 = new RadioButton();
			this.rb5 = new RadioButton();
			this.labVek4 = new Label();
			this.labVek3 = new Label();
			this.labVek5 = new Label();
			((ISupportInitialize)(this.picT1)).BeginInit();
			((ISupportInitialize)(this.picStat1)).BeginInit();
			((ISupportInitialize)(this.picKvalita1)).BeginInit();
			((ISupportInitialize)(this.picStat2)).BeginInit();
			((ISupportInitialize)(this.picKvalita2)).BeginInit();
			((ISupportInitialize)(this.picKvalita4)).BeginInit();
			((ISupportInitialize)(this.picStat4)).BeginInit();
			((ISupportInitialize)(this.picKvalita3)).BeginInit();
			((ISupportInitialize)(this.picStat3)).BeginInit();
			((ISupportInitialize)(this.picKvalita5)).BeginInit();
			((ISupportInitialize)(this.picStat5)).BeginInit();
			base.SuspendLayout();
			this.picT1.Cursor = Cursors.Hand;
			this.picT1.Image = Properties.Resources.KarieraT1a;
			this.picT1.Location = new Point(133, 269);
			this.picT1.Name = "picT1";
			this.picT1.Size = new Size(33, 23);
			this.picT1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picT1.TabIndex = 1;
			this.picT1.TabStop = false;
			this.picT1.MouseLeave += new EventHandler(this.picT1_MouseLeave);
			this.picT1.Click += new EventHandler(this.picT1_Click);
			this.picT1.MouseEnter += new EventHandler(this.picT1_MouseEnter);
			this.labVek1.BackColor = Color.Transparent;
			this.labVek1.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labVek1.ForeColor = Color.Gold;
			this.labVek1.ImageAlign = ContentAlignment.MiddleLeft;
			this.labVek1.Location = new Point(36, 35);
			this.labVek1.Name = "labVek1";
			this.labVek1.Size = new Size(80, 15);
			this.labVek1.TabIndex = 65;
			this.labVek1.Text = "22 rokov";
			this.labVek1.TextAlign = ContentAlignment.MiddleLeft;
			this.labVek1.Visible = false;
			this.picStat1.BackColor = Color.Transparent;
			this.picStat1.Location = new Point(12, 37);
			this.picStat1.Name = "picStat1";
			this.picStat1.Size = new Size(18, 12);
			this.picStat1.TabIndex = 67;
			this.picStat1.TabStop = false;
			this.picStat1.Visible = false;
			this.picKvalita1.BackColor = Color.Transparent;
			this.picKvalita1.Location = new Point(12, 55);
			this.picKvalita1.Name = "picKvalita1";
			this.picKvalita1.Size = new Size(94, 13);
			this.picKvalita1.TabIndex = 70;
			this.picKvalita1.TabStop = false;
			this.picKvalita1.Visible = false;
			this.picStat2.BackColor = Color.Transparent;
			this.picStat2.Location = new Point(270, 37);
			this.picStat2.Name = "picStat2";
			this.picStat2.Size = new Size(18, 12);
			this.picStat2.TabIndex = 72;
			this.picStat2.TabStop = false;
			this.picStat2.Visible = false;
			this.labVek2.BackColor = Color.Transparent;
			this.labVek2.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labVek2.ForeColor = Color.Gold;
			this.labVek2.ImageAlign = ContentAlignment.MiddleLeft;
			this.labVek2.Location = new Point(184, 35);
			this.labVek2.Name = "labVek2";
			this.labVek2.Size = new Size(80, 15);
			this.labVek2.TabIndex = 71;
			this.labVek2.Text = "22 rokov";
			this.labVek2.TextAlign = ContentAlignment.MiddleRight;
			this.labVek2.Visible = false;
			this.picKvalita2.BackColor = Color.Transparent;
			this.picKvalita2.Location = new Point(194, 55);
			this.picKvalita2.Name = "picKvalita2";
			this.picKvalita2.Size = new Size(94, 13);
			this.picKvalita2.TabIndex = 74;
			this.picKvalita2.TabStop = false;
			this.picKvalita2.Visible = false;
			this.picKvalita4.BackColor = Color.Transparent;
			this.picKvalita4.Location = new Point(194, 135);
			this.picKvalita4.Name = "picKvalita4";
			this.picKvalita4.Size = new Size(94, 13);
			this.picKvalita4.TabIndex = 82;
			this.picKvalita4.TabStop = false;
			this.picKvalita4.Visible = false;
			this.picStat4.BackColor = Color.Transparent;
			this.picStat4.Location = new Point(270, 117);
			this.picStat4.Name = "picStat4";
			this.picStat4.Size = new Size(18, 12);
			this.picStat4.TabIndex = 80;
			this.picStat4.TabStop = false;
			this.picStat4.Visible = false;
			this.picKvalita3.BackColor = Color.Transparent;
			this.picKvalita3.Location = new Point(12, 135);
			this.picKvalita3.Name = "picKvalita3";
			this.picKvalita3.Size = new Size(94, 13);
			this.picKvalita3.TabIndex = 78;
			this.picKvalita3.TabStop = false;
			this.picKvalita3.Visible = false;
			this.picStat3.BackColor = Color.Transparent;
			this.picStat3.Location = new Point(12, 117);
			this.picStat3.Name = "picStat3";
			this.picStat3.Size = new Size(18, 12);
			this.picStat3.TabIndex = 76;
			this.picStat3.TabStop = false;
			this.picStat3.Visible = false;
			this.picKvalita5.BackColor = Color.Transparent;
			this.picKvalita5.Location = new Point(12, 215);
			this.picKvalita5.Name = "picKvalita5";
			this.picKvalita5.Size = new Size(94, 13);
			this.picKvalita5.TabIndex = 86;
			this.picKvalita5.TabStop = false;
			this.picKvalita5.Visible = false;
			this.picStat5.BackColor = Color.Transparent;
			this.picStat5.Location = new Point(12, 197);
			this.picStat5.Name = "picStat5";
			this.picStat5.Size = new Size(18, 12);
			this.picStat5.TabIndex = 84;
			this.picStat5.TabStop = false;
			this.picStat5.Visible = false;
			this.rb1.BackColor = Color.Transparent;
			this.rb1.Cursor = Cursors.Hand;
			this.rb1.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.rb1.ForeColor = Color.Gold;
			this.rb1.Location = new Point(12, 12);
			this.rb1.Name = "rb1";
			this.rb1.Size = new Size(130, 19);
			this.rb1.TabIndex = 89;
			this.rb1.TabStop = true;
			this.rb1.Text = "Marek Kovac";
			this.rb1.UseVisualStyleBackColor = false;
			this.rb1.Visible = false;
			this.rb2.BackColor = Color.Transparent;
			this.rb2.CheckAlign = ContentAlignment.MiddleRight;
			this.rb2.Cursor = Cursors.Hand;
			this.rb2.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.rb2.ForeColor = Color.Gold;
			this.rb2.Location = new Point(158, 12);
			this.rb2.Name = "rb2";
			this.rb2.Size = new Size(130, 19);
			this.rb2.TabIndex = 90;
			this.rb2.TabStop = true;
			this.rb2.Text = "Marek Kovac";
			this.rb2.TextAlign = ContentAlignment.MiddleRight;
			this.rb2.UseVisualStyleBackColor = false;
			this.rb2.Visible = false;
			this.rb4.BackColor = Color.Transparent;
			this.rb4.CheckAlign = ContentAlignment.MiddleRight;
			this.rb4.Cursor = Cursors.Hand;
			this.rb4.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.rb4.ForeColor = Color.Gold;
			this.rb4.Location = new Point(158, 92);
			this.rb4.Name = "rb4";
			this.rb4.Size = new Size(130, 19);
			this.rb4.TabIndex = 92;
			this.rb4.TabStop = true;
			this.rb4.Text = "Marek Kovac";
			this.rb4.TextAlign = ContentAlignment.MiddleRight;
			this.rb4.UseVisualStyleBackColor = false;
			this.rb4.Visible = false;
			this.rb3.BackColor = Color.Transparent;
			this.rb3.Cursor = Cursors.Hand;
			this.rb3.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.rb3.ForeColor = Color.Gold;
			this.rb3.Location = new Point(12, 92);
			this.rb3.Name = "rb3";
			this.rb3.Size = new Size(130, 19);
			this.rb3.TabIndex = 91;
			this.rb3.TabStop = true;
			this.rb3.Text = "Marek Kovac";
			this.rb3.UseVisualStyleBackColor = false;
			this.rb3.Visible = false;
			this.rb6.BackColor = Color.Transparent;
			this.rb6.CheckAlign = ContentAlignment.MiddleRight;
			this.rb6.Cursor = Cursors.Hand;
			this.rb6.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.rb6.ForeColor = Color.Gold;
			this.rb6.Location = new Point(158, 172);
			this.rb6.Name = "rb6";
			this.rb6.Size = new Size(130, 19);
			this.rb6.TabIndex = 94;
			this.rb6.TabStop = true;
			this.rb6.Text = "Nikto";
			this.rb6.TextAlign = ContentAlignment.MiddleRight;
			this.rb6.UseVisualStyleBackColor = false;
			this.rb6.Visible = false;
			this.rb5.BackColor = Color.Transparent;
			this.rb5.Cursor = Cursors.Hand;
			this.rb5.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.rb5.ForeColor = Color.Gold;
			this.rb5.Location = new Point(12, 172);
			this.rb5.Name = "rb5";
			this.rb5.Size = new Size(130, 19);
			this.rb5.TabIndex = 93;
			this.rb5.TabStop = true;
			this.rb5.Text = "Marek Kovac";
			this.rb5.UseVisualStyleBackColor = false;
			this.rb5.Visible = false;
			this.labVek4.BackColor = Color.Transparent;
			this.labVek4.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labVek4.ForeColor = Color.Gold;
			this.labVek4.ImageAlign = ContentAlignment.MiddleLeft;
			this.labVek4.Location = new Point(184, 115);
			this.labVek4.Name = "labVek4";
			this.labVek4.Size = new Size(80, 15);
			this.labVek4.TabIndex = 96;
			this.labVek4.Text = "22 rokov";
			this.labVek4.TextAlign = ContentAlignment.MiddleRight;
			this.labVek4.Visible = false;
			this.labVek3.BackColor = Color.Transparent;
			this.labVek3.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labVek3.ForeColor = Color.Gold;
			this.labVek3.ImageAlign = ContentAlignment.MiddleLeft;
			this.labVek3.Location = new Point(36, 115);
			this.labVek3.Name = "labVek3";
			this.labVek3.Size = new Size(80, 15);
			this.labVek3.TabIndex = 95;
			this.labVek3.Text = "22 rokov";
			this.labVek3.TextAlign = ContentAlignment.MiddleLeft;
			this.labVek3.Visible = false;
			this.labVek5.BackColor = Color.Transparent;
			this.labVek5.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.labVek5.ForeColor = Color.Gold;
			this.labVek5.ImageAlign = ContentAlignment.MiddleLeft;
			this.labVek5.Location = new Point(36, 195);
			this.labVek5.Name = "labVek5";
			this.labVek5.Size = new Size(80, 15);
			this.labVek5.TabIndex = 97;
			this.labVek5.Text = "22 rokov";
			this.labVek5.TextAlign = ContentAlignment.MiddleLeft;
			this.labVek5.Visible = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.Kariera;
			base.ClientSize = new Size(300, 300);
			base.Controls.Add(this.labVek5);
			base.Controls.Add(this.labVek4);
			base.Controls.Add(this.labVek3);
			base.Controls.Add(this.rb6);
			base.Controls.Add(this.rb5);
			base.Controls.Add(this.rb4);
			base.Controls.Add(this.rb3);
			base.Controls.Add(this.rb2);
			base.Controls.Add(this.rb1);
			base.Controls.Add(this.picKvalita5);
			base.Controls.Add(this.picStat5);
			base.Controls.Add(this.picKvalita4);
			base.Controls.Add(this.picStat4);
			base.Controls.Add(this.picKvalita3);
			base.Controls.Add(this.picStat3);
			base.Controls.Add(this.picKvalita2);
			base.Controls.Add(this.picStat2);
			base.Controls.Add(this.labVek2);
			base.Controls.Add(this.picKvalita1);
			base.Controls.Add(this.picStat1);
			base.Controls.Add(this.labVek1);
			base.Controls.Add(this.picT1);
			this.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ZamestnanciNovy";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			((ISupportInitialize)(this.picT1)).EndInit();
			((ISupportInitialize)(this.picStat1)).EndInit();
			((ISupportInitialize)(this.picKvalita1)).EndInit();
			((ISupportInitialize)(this.picStat2)).EndInit();
			((ISupportInitialize)(this.picKvalita2)).EndInit();
			((ISupportInitialize)(this.picKvalita4)).EndInit();
			((ISupportInitialize)(this.picStat4)).EndInit();
			((ISupportInitialize)(this.picKvalita3)).EndInit();
			((ISupportInitialize)(this.picStat3)).EndInit();
			((ISupportInitialize)(this.picKvalita5)).EndInit();
			((ISupportInitialize)(this.picStat5)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// The title joins the application name, version and the job name found for zamestnanie.
		/// </summary>
		public ZamestnanciNovy(int stajna_id, int zamestnanie, int rok)
		{
			this.InitializeComponent();
			base.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ") - " + Informacie.VratZamestnaniePodlaPodmienky1(zamestnanie).nazov;
			// These fields must be set before NahrajZamestnancov, which reads them.
			this.stajna_id = stajna_id;
			this.zamestnanie = zamestnanie;
			this.rok = rok;
			this.NahrajZamestnancov();
		}

		/// <summary>
		/// Any zamestnanie other than 1, 2 or 3 falls through to the scouts list.
		/// </summary>
		private void NahrajZamestnancov()
		{
			if (this.zamestnanie == 1)
			{
				this.pom = Aplikacia.db.temp.lekari;
			}
			else if (this.zamestnanie == 2)
			{
				this.pom = Aplikacia.db.temp.mechanici;
			}
			else if (this.zamestnanie == 3)
			{
				this.pom = Aplikacia.db.temp.meteorologovia;
			}
			else
			{
				this.pom = Aplikacia.db.temp.scouti;
			}
			// Visibility depends only on budovy and the list size, so this call does not depend on
			// the texts set below.
			this.NastavViditelnost();
			this.NastavNiktoTlacitko();
			// Each slot is filled only if it does not already hold the "nobody" label, so
			// NastavNiktoTlacitko must run before this; otherwise a candidate would overwrite that
			// choice.
			if (this.rb1.Text != Aplikacia.jazyk.VratVetu(2502) && this.pom.Count > 0)
			{
				// A slot can get text while hidden. For example, budovy 2 with 4 candidates puts
				// "nobody" in rb3 and still writes pom[3] into rb4. rb4 stays invisible because
				// NastavViditelnost also tests budovy.
				this.rb1.Text = this.pom[0].meno + " " + this.pom[0].priezvisko;
				Stat stat = Informacie.VratStatPodlaPodmienky(this.pom[0].stat);
				this.picStat1.Image = stat.vlajka;
				this.labVek1.Text = this.pom[0].vek + " " + Aplikacia.jazyk.VratVetu(2501);
				this.picKvalita1.Image = Vypocty.VypocitajHviezdy(20, this.pom[0].kvalita);
			}
			if (this.rb2.Text != Aplikacia.jazyk.VratVetu(2502) && this.pom.Count > 1)
			{
				this.rb2.Text = this.pom[1].meno + " " + this.pom[1].priezvisko;
				Stat stat = Informacie.VratStatPodlaPodmienky(this.pom[1].stat);
				this.picStat2.Image = stat.vlajka;
				this.labVek2.Text = this.pom[1].vek + " " + Aplikacia.jazyk.VratVetu(2501);
				this.picKvalita2.Image = Vypocty.VypocitajHviezdy(20, this.pom[1].kvalita);
			}
			if (this.rb3.Text != Aplikacia.jazyk.VratVetu(2502) && this.pom.Count > 2)
			{
				this.rb3.Text = this.pom[2].meno + " " + this.pom[2].priezvisko;
				Stat stat = Informacie.VratStatPodlaPodmienky(this.pom[2].stat);
				this.picStat3.Image = stat.vlajka;
				this.labVek3.Text = this.pom[2].vek + " " + Aplikacia.jazyk.VratVetu(2501);
				this.picKvalita3.Image = Vypocty.VypocitajHviezdy(20, this.pom[2].kvalita);
			}
			if (this.rb4.Text != Aplikacia.jazyk.VratVetu(2502) && this.pom.Count > 3)
			{
				this.rb4.Text = this.pom[3].meno + " " + this.pom[3].priezvisko;
				Stat stat = Informacie.VratStatPodlaPodmienky(this.pom[3].stat);
				this.picStat4.Image = stat.vlajka;
				this.labVek4.Text = this.pom[3].vek + " " + Aplikacia.jazyk.VratVetu(2501);
				this.picKvalita4.Image = Vypocty.VypocitajHviezdy(20, this.pom[3].kvalita);
			}
			if (this.rb5.Text != Aplikacia.jazyk.VratVetu(2502) && this.pom.Count > 4)
			{
				this.rb5.Text = this.pom[4].meno + " " + this.pom[4].priezvisko;
				Stat stat = Informacie.VratStatPodlaPodmienky(this.pom[4].stat);
				this.picStat5.Image = stat.vlajka;
				this.labVek5.Text = this.pom[4].vek + " " + Aplikacia.jazyk.VratVetu(2501);
				this.picKvalita5.Image = Vypocty.VypocitajHviezdy(20, this.pom[4].kvalita);
			}
		}

		private void picT1_Click(object sender, EventArgs e)
		{
			// A checked button that shows the "nobody" label is skipped, and rb6 is never tested,
			// so these cases leave -1. The form closes either way.
			int vybrany = -1;
			if (this.rb1.Checked && this.rb1.Text != Aplikacia.jazyk.VratVetu(2502))
			{
				vybrany = 0;
			}
			else if (this.rb2.Checked && this.rb2.Text != Aplikacia.jazyk.VratVetu(2502))
			{
				vybrany = 1;
			}
			else if (this.rb3.Checked && this.rb3.Text != Aplikacia.jazyk.VratVetu(2502))
			{
				vybrany = 2;
			}
			else if (this.rb4.Checked && this.rb4.Text != Aplikacia.jazyk.VratVetu(2502))
			{
				vybrany = 3;
			}
			else if (this.rb5.Checked && this.rb5.Text != Aplikacia.jazyk.VratVetu(2502))
			{
				vybrany = 4;
			}
			// Slot n passes index n-1, which matches how NahrajZamestnancov filled slot n from
			// pom[n-1].
			this.PodpisZamestnanca(vybrany);
			base.Close();
		}

		/// <summary>
		/// Swaps to the hover image. MouseLeave puts the normal image back.
		/// </summary>
		private void picT1_MouseEnter(object sender, EventArgs e)
		{
			this.picT1.Image = Properties.Resources.KarieraT1b;
		}

		private void picT1_MouseLeave(object sender, EventArgs e)
		{
			this.picT1.Image = Properties.Resources.KarieraT1a;
		}

		/// <summary>
		/// Puts the "nobody" choice in the first slot k (0 to 4) where either budovy or the
		/// candidate count equals k, which is the slot just after the last shown candidate. If
		/// neither matches below 5, it goes to rb6. For example, budovy 2 with 4 candidates gives
		/// rb3.
		/// </summary>
		private void NastavNiktoTlacitko()
		{
			// The same stable and building lookup is repeated in NastavViditelnost. Each method
			// reads budovy on its own.
			Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(this.stajna_id);
			Zazemie zazemie = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);
			// Each level joins both tests with &&, so a match on either budovy or the count stops
			// the descent. For example, budovy 5 with 3 candidates ends at rb4, and budovy 0 ends
			// at rb1 even when candidates exist.
			if (zazemie.budovy != 0 && this.pom.Count != 0)
			{
				if (zazemie.budovy != 1 && this.pom.Count != 1)
				{
					if (zazemie.budovy != 2 && this.pom.Count != 2)
					{
						if (zazemie.budovy != 3 && this.pom.Count != 3)
						{
							if (zazemie.budovy != 4 && this.pom.Count != 4)
							{
								// Reached only when budovy and the count are both at least 5 or
								// are negative. For example, budovy 7 with 9 candidates lands
								// here, and rb6 then holds "nobody" beside five shown candidates.
								this.rb6.Visible = true;
								this.rb6.Text = Aplikacia.jazyk.VratVetu(2502);
							}
							else
							{
								this.rb5.Visible = true;
								this.rb5.Text = Aplikacia.jazyk.VratVetu(2502);
							}
						}
						else
						{
							this.rb4.Visible = true;
							this.rb4.Text = Aplikacia.jazyk.VratVetu(2502);
						}
					}
					else
					{
						this.rb3.Visible = true;
						this.rb3.Text = Aplikacia.jazyk.VratVetu(2502);
					}
				}
				else
				{
					this.rb2.Visible = true;
					this.rb2.Text = Aplikacia.jazyk.VratVetu(2502);
				}
			}
			else
			{
				this.rb1.Visible = true;
				this.rb1.Text = Aplikacia.jazyk.VratVetu(2502);
			}
		}

		/// <summary>
		/// Slot i is shown only when budovy and the candidate count both exceed i, so at most
		/// min(budovy, count, 5) candidates appear.
		/// </summary>
		private void NastavViditelnost()
		{
			Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(this.stajna_id);
			Zazemie zazemie = Informacie.VratZazemiePodlaPodmienky(stajna.zazemie);
			// For example, budovy 3 with 5 candidates shows slots 1 to 3 with their flag, age and
			// stars, while slots 4 and 5 stay hidden.
			if (zazemie.budovy > 0 && this.pom.Count > 0)
			{
				this.rb1.Visible = true;
				this.picStat1.Visible = true;
				this.labVek1.Visible = true;
				this.picKvalita1.Visible = true;
			}
			if (zazemie.budovy > 1 && this.pom.Count > 1)
			{
				this.rb2.Visible = true;
				this.picStat2.Visible = true;
				this.labVek2.Visible = true;
				this.picKvalita2.Visible = true;
			}
			if (zazemie.budovy > 2 && this.pom.Count > 2)
			{
				this.rb3.Visible = true;
				this.picStat3.Visible = true;
				this.labVek3.Visible = true;
				this.picKvalita3.Visible = true;
			}
			if (zazemie.budovy > 3 && this.pom.Count > 3)
			{
				this.rb4.Visible = true;
				this.picStat4.Visible = true;
				this.labVek4.Visible = true;
				this.picKvalita4.Visible = true;
			}
			if (zazemie.budovy > 4 && this.pom.Count > 4)
			{
				this.rb5.Visible = true;
				this.picStat5.Visible = true;
				this.labVek5.Visible = true;
				this.picKvalita5.Visible = true;
			}
		}

		/// <summary>
		/// Hires pom[index] by giving it the next employee id and appending it to db.zamestnanci.
		/// It then adds a Z4 row that links that id to this stable, starting in rok and lasting 1.
		/// </summary>
		private void PodpisZamestnanca(int index)
		{
			// An index of -1 means nothing was chosen or "nobody" was chosen, so no employee or
			// contract is added.
			if (index < 0)
			{
				return;
			}
			// The new id must be set before the contract below copies it into z4.zamestnanec.
			this.pom[index].id = Informacie.VratMaximalneIdZamestnanca() + 1;
			Aplikacia.db.zamestnanci.Add(this.pom[index]);
			// The series comes from the year in konstanty[0], while the contract start uses the
			// rok passed to the form.
			Kariera kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			Seria seria = Informacie.VratSeriuPodlaPodmienky(kariera.seria);
			// Pay is scaled twice: first zamestnanci_max_plat by the series quality, then that
			// amount by the candidate's quality.
			int percenta = (int)Vypocty.VypocitajPercenta(20, seria.kvalita);
			// Both pay steps cast to int, so any fraction is dropped at each stage before the
			// candidate scaling is applied.
			int plat_v_serii = (int)Vypocty.VypocitajHodnotuZPercent(Aplikacia.db.ekonomika[0].zamestnanci_max_plat, percenta);
			Z4 z4 = new Z4();
			// The contract id comes from its own maximum plus one and is independent of the
			// employee id given above.
			z4.id = Informacie.VratMaximalneIdZ4() + 1;
			z4.zamestnanec = this.pom[index].id;
			z4.stajna = this.stajna_id;
			z4.start = this.rok;
			// Every contract made here has length 1, whatever the candidate's quality.
			z4.dlzka = 1;
			percenta = (int)Vypocty.VypocitajPercenta(20, this.pom[index].kvalita);
			// A higher candidate quality gives a larger share of the series-level pay. The result
			// is stored as a whole number.
			z4.plat = (int)Vypocty.VypocitajHodnotuZPercent(plat_v_serii, percenta);
			Aplikacia.db.z4.Add(z4);
			// This runs last because the lines above still read pom[index]. pom refers to the
			// shared temp list, so the hired person also leaves the pool offered next time.
			this.pom.RemoveAt(index);
		}
    }
}
