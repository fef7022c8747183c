/*
 * Runs the season-end job choice. The constructor reads the current season's career row, computes
 * the final place with VratKonecneUmiestnenie, compares it with the board's target in JeUspech and
 * asks Vypocty for offers based on that result. These three steps must run in this order because
 * each uses the one before it. Offers fill up to five hidden slots while rb1 holds the current
 * team. On closing, VybranaStajna turns the checked button into a team id and PridajKarieru stores
 * it for the next season.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM {
	/// <summary>
	/// Season end (KalendarMetody.DalsieKolo, after the last round and before rok++): tells the
	/// manager whether the board's target place was reached and lets him stay with his team or take
	/// one of the offered teams. However the dialog is closed, exactly one Kariera row for the next
	/// season is added.
	/// </summary>
	public partial class ZamestnanieOkno : Form {
		/// <summary>
		/// The current season's career row, whose team is the fallback of VybranaStajna.
		/// </summary>
		private Kariera kariera;
		private int umiestnenie;
		private bool uspech;
		/// <summary>
		/// Offer i belongs to rbPonuky[i] and labPonuky[i], so the list order is the slot order.
		/// </summary>
		private List<Stajna> ponuky;
		// rb2..rb6 and labSeria2..labSeria6 in slot order; rb1 is "stay with the current team".
		private RadioButton[] rbPonuky;
		private Label[] labPonuky;

		public ZamestnanieOkno() {
			InitializeComponent();

			this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
			rbPonuky = new RadioButton[] { rb2, rb3, rb4, rb5, rb6 };
			labPonuky = new Label[] { labSeria2, labSeria3, labSeria4, labSeria5, labSeria6 };

			// Still the old season here: rok is raised only after the dialog returns.
			kariera = Informacie.VratKarieruPodlaPodmienky(Aplikacia.db.konstanty[0].rok);
			umiestnenie = VratKonecneUmiestnenie();
			uspech = JeUspech(umiestnenie);
			ponuky = Vypocty.VypocitajStajnePreZamestnanie(uspech);

			// 721 / 722: #1# = final place, #2# = the board's target place.
			labText1.Text = Aplikacia.jazyk.VratVetu(uspech ? 721 : 722)
				.Replace("#1#", umiestnenie.ToString())
				.Replace("#2#", Aplikacia.db.temp.vedenie_umiestnenie.ToString());
			labText2.Text = Aplikacia.jazyk.VratVetu(723) + ":";
			// With no offers the third label gets a different sentence, without the trailing
			// colon.
			if (ponuky.Count > 0) labText3.Text = Aplikacia.jazyk.VratVetu(724) + ":";
			else labText3.Text = Aplikacia.jazyk.VratVetu(725);

			Stajna aktualna = Informacie.VratStajnuPodlaPodmienky1(kariera.stajna);
			rb1.Text = aktualna.meno;
			labSeria1.Text = Informacie.VratSeriuPodlaPodmienky(aktualna.seria).meno;
			// Checked by default, so closing without a choice keeps the current team.
			rb1.Checked = true;

			// There are five offer slots; further offers are not shown.
			for (int i = 0; i < ponuky.Count && i < rbPonuky.Length; i++) {
				rbPonuky[i].Text = ponuky[i].meno;
				rbPonuky[i].Visible = true;
				labPonuky[i].Text = Informacie.VratSeriuPodlaPodmienky(ponuky[i].seria).meno;
				labPonuky[i].Visible = true;
			}
		}

		/// <summary>
		/// Final place of the player's team in its series this season (1 = best). The series' teams
		/// are sorted by points as at season end (StajnaComparerBody); teams with equal points share
		/// the place of the first of them.
		/// </summary>
		public static int VratKonecneUmiestnenie() {
			int rok = Aplikacia.db.konstanty[0].rok;
			Kariera k = Informacie.VratKarieruPodlaPodmienky(rok);
			List<Stajna> stajne = Informacie.VratStajnePodlaPodmienky(k.seria);
			stajne.Sort(Informacie.StajnaComparerBody);
			for (int i = 0; i < stajne.Count; i++) {
				if (stajne[i].id == k.stajna) {
					int body = Vypocty.VypocitajBodyStajne(stajne[i].id, rok);
					int miesto = i + 1;
					// Walks up while the team above has the same points. Example: points 50, 40,
					// 40, 30 with the team at index 2. miesto starts at 3; stajne[1] also has 40,
					// so miesto becomes 2; stajne[0] has 50, so it stops at 2. This relies on
					// equal teams being neighbours after the sort.
					while (miesto > 1 && Vypocty.VypocitajBodyStajne(stajne[miesto - 2].id, rok) == body) {
						miesto--;
					}
					return miesto;
				}
			}
			// The team is not in its series: treat it as last.
			return stajne.Count;
		}

		/// <summary>
		/// The board is satisfied when the final place is the target set in round 1
		/// (temp.vedenie_umiestnenie) or better.
		/// </summary>
		public static bool JeUspech(int umiestnenie) {
			// With a target of 3, place 3 gives true and place 4 gives false.
			return umiestnenie <= Aplikacia.db.temp.vedenie_umiestnenie;
		}

		/// <summary>
		/// Adds the manager's Kariera row for the next season with the given team and that team's
		/// series.
		/// </summary>
		public static Kariera PridajKarieru(int stajna_id) {
			Stajna stajna = Informacie.VratStajnuPodlaPodmienky1(stajna_id);
			Kariera k = new Kariera();
			// One above the highest existing id, so the new id is not already in use by any
			// current row.
			k.id = Informacie.VratMaximalneIdKariery() + 1;
			// Plus one because this runs before the season year is raised.
			k.rok = Aplikacia.db.konstanty[0].rok + 1;
			k.stajna = stajna.id;
			k.seria = stajna.seria;
			Aplikacia.db.kariera.Add(k);
			return k;
		}

		/// <summary>
		/// Id of the team of the checked option; the current team unless a shown offer is checked.
		/// </summary>
		public int VybranaStajna() {
			// Also bounded by the offer count, so slots without an offer are never read.
			for (int i = 0; i < rbPonuky.Length && i < ponuky.Count; i++) {
				if (rbPonuky[i].Checked) return ponuky[i].id;
			}
			return kariera.stajna;
		}

		private void picT1_MouseEnter(object sender, EventArgs e) {
			picT1.Image = Properties.Resources.KarieraT1b;
		}
		private void picT1_MouseLeave(object sender, EventArgs e) {
			picT1.Image = Properties.Resources.KarieraT1a;
		}
		private void picT1_Click(object sender, EventArgs e) {
			Close();
		}
		/// <summary>
		/// Both picT1 and the window's [X] end here, so the row is added on either path.
		/// </summary>
		private void ZamestnanieOkno_FormClosed(object sender, FormClosedEventArgs e) {
			PridajKarieru(VybranaStajna());
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox picT1;
		private System.Windows.Forms.Label labText1;
		private System.Windows.Forms.Label labText2;
		private System.Windows.Forms.Label labText3;
		private System.Windows.Forms.RadioButton rb1;
		private System.Windows.Forms.Label labSeria1;
		private System.Windows.Forms.RadioButton rb2;
		private System.Windows.Forms.Label labSeria2;
		private System.Windows.Forms.RadioButton rb3;
		private System.Windows.Forms.Label labSeria3;
		private System.Windows.Forms.RadioButton rb4;
		private System.Windows.Forms.Label labSeria4;
		private System.Windows.Forms.RadioButton rb5;
		private System.Windows.Forms.Label labSeria5;
		private System.Windows.Forms.RadioButton rb6;
		private System.Windows.Forms.Label labSeria6;

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZamestnanieOkno));
			this.picT1 = new System.Windows.Forms.PictureBox();
			this.labText1 = new System.Windows.Forms.Label();
			this.labText2 = new System.Windows.Forms.Label();
			this.labText3 = new System.Windows.Forms.Label();
			this.rb1 = new System.Windows.Forms.RadioButton();
			this.labSeria1 = new System.Windows.Forms.Label();
			this.rb2 = new System.Windows.Forms.RadioButton();
			this.labSeria2 = new System.Windows.Forms.Label();
			this.rb3 = new System.Windows.Forms.RadioButton();
			this.labSeria3 = new System.Windows.Forms.Label();
			this.rb4 = new System.Windows.Forms.RadioButton();
			this.labSeria4 = new System.Windows.Forms.Label();
			this.rb5 = new System.Windows.Forms.RadioButton();
			this.labSeria5 = new System.Windows.Forms.Label();
			this.rb6 = new System.Windows.Forms.RadioButton();
			this.labSeria6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.picT1)).BeginInit();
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
			// labText1
			// 
			this.labText1.BackColor = System.Drawing.Color.Transparent;
			this.labText1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText1.ForeColor = System.Drawing.Color.Black;
			this.labText1.Location = new System.Drawing.Point(12, 12);
			this.labText1.Name = "labText1";
			this.labText1.Size = new System.Drawing.Size(276, 60);
			this.labText1.TabIndex = 30;
			this.labText1.Text = "Vedenie";
			this.labText1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labText2
			// 
			this.labText2.BackColor = System.Drawing.Color.Transparent;
			this.labText2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText2.ForeColor = System.Drawing.Color.Black;
			this.labText2.Location = new System.Drawing.Point(12, 76);
			this.labText2.Name = "labText2";
			this.labText2.Size = new System.Drawing.Size(276, 15);
			this.labText2.TabIndex = 31;
			this.labText2.Text = "Zostať v stajni:";
			this.labText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labText3
			// 
			this.labText3.BackColor = System.Drawing.Color.Transparent;
			this.labText3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labText3.ForeColor = System.Drawing.Color.Black;
			this.labText3.Location = new System.Drawing.Point(12, 120);
			this.labText3.Name = "labText3";
			this.labText3.Size = new System.Drawing.Size(276, 15);
			this.labText3.TabIndex = 32;
			this.labText3.Text = "Ponuky:";
			this.labText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rb1
			// 
			this.rb1.BackColor = System.Drawing.Color.Transparent;
			this.rb1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rb1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb1.ForeColor = System.Drawing.Color.Gold;
			this.rb1.Location = new System.Drawing.Point(12, 94);
			this.rb1.Name = "rb1";
			this.rb1.Size = new System.Drawing.Size(150, 19);
			this.rb1.TabIndex = 2;
			this.rb1.TabStop = true;
			this.rb1.Text = "Stajňa";
			this.rb1.UseVisualStyleBackColor = false;
			// 
			// labSeria1
			// 
			this.labSeria1.BackColor = System.Drawing.Color.Transparent;
			this.labSeria1.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labSeria1.ForeColor = System.Drawing.Color.Gold;
			this.labSeria1.Location = new System.Drawing.Point(168, 96);
			this.labSeria1.Name = "labSeria1";
			this.labSeria1.Size = new System.Drawing.Size(120, 15);
			this.labSeria1.TabIndex = 21;
			this.labSeria1.Text = "Séria";
			this.labSeria1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rb2
			// 
			this.rb2.BackColor = System.Drawing.Color.Transparent;
			this.rb2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rb2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb2.ForeColor = System.Drawing.Color.Gold;
			this.rb2.Location = new System.Drawing.Point(12, 138);
			this.rb2.Name = "rb2";
			this.rb2.Size = new System.Drawing.Size(150, 19);
			this.rb2.TabIndex = 3;
			this.rb2.TabStop = true;
			this.rb2.Text = "Stajňa";
			this.rb2.UseVisualStyleBackColor = false;
			this.rb2.Visible = false;
			// 
			// labSeria2
			// 
			this.labSeria2.BackColor = System.Drawing.Color.Transparent;
			this.labSeria2.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labSeria2.ForeColor = System.Drawing.Color.Gold;
			this.labSeria2.Location = new System.Drawing.Point(168, 140);
			this.labSeria2.Name = "labSeria2";
			this.labSeria2.Size = new System.Drawing.Size(120, 15);
			this.labSeria2.TabIndex = 22;
			this.labSeria2.Text = "Séria";
			this.labSeria2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labSeria2.Visible = false;
			// 
			// rb3
			// 
			this.rb3.BackColor = System.Drawing.Color.Transparent;
			this.rb3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rb3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb3.ForeColor = System.Drawing.Color.Gold;
			this.rb3.Location = new System.Drawing.Point(12, 162);
			this.rb3.Name = "rb3";
			this.rb3.Size = new System.Drawing.Size(150, 19);
			this.rb3.TabIndex = 4;
			this.rb3.TabStop = true;
			this.rb3.Text = "Stajňa";
			this.rb3.UseVisualStyleBackColor = false;
			this.rb3.Visible = false;
			// 
			// labSeria3
			// 
			this.labSeria3.BackColor = System.Drawing.Color.Transparent;
			this.labSeria3.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labSeria3.ForeColor = System.Drawing.Color.Gold;
			this.labSeria3.Location = new System.Drawing.Point(168, 164);
			this.labSeria3.Name = "labSeria3";
			this.labSeria3.Size = new System.Drawing.Size(120, 15);
			this.labSeria3.TabIndex = 23;
			this.labSeria3.Text = "Séria";
			this.labSeria3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labSeria3.Visible = false;
			// 
			// rb4
			// 
			this.rb4.BackColor = System.Drawing.Color.Transparent;
			this.rb4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rb4.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb4.ForeColor = System.Drawing.Color.Gold;
			this.rb4.Location = new System.Drawing.Point(12, 186);
			this.rb4.Name = "rb4";
			this.rb4.Size = new System.Drawing.Size(150, 19);
			this.rb4.TabIndex = 5;
			this.rb4.TabStop = true;
			this.rb4.Text = "Stajňa";
			this.rb4.UseVisualStyleBackColor = false;
			this.rb4.Visible = false;
			// 
			// labSeria4
			// 
			this.labSeria4.BackColor = System.Drawing.Color.Transparent;
			this.labSeria4.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labSeria4.ForeColor = System.Drawing.Color.Gold;
			this.labSeria4.Location = new System.Drawing.Point(168, 188);
			this.labSeria4.Name = "labSeria4";
			this.labSeria4.Size = new System.Drawing.Size(120, 15);
			this.labSeria4.TabIndex = 24;
			this.labSeria4.Text = "Séria";
			this.labSeria4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labSeria4.Visible = false;
			// 
			// rb5
			// 
			this.rb5.BackColor = System.Drawing.Color.Transparent;
			this.rb5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rb5.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb5.ForeColor = System.Drawing.Color.Gold;
			this.rb5.Location = new System.Drawing.Point(12, 210);
			this.rb5.Name = "rb5";
			this.rb5.Size = new System.Drawing.Size(150, 19);
			this.rb5.TabIndex = 6;
			this.rb5.TabStop = true;
			this.rb5.Text = "Stajňa";
			this.rb5.UseVisualStyleBackColor = false;
			this.rb5.Visible = false;
			// 
			// labSeria5
			// 
			this.labSeria5.BackColor = System.Drawing.Color.Transparent;
			this.labSeria5.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labSeria5.ForeColor = System.Drawing.Color.Gold;
			this.labSeria5.Location = new System.Drawing.Point(168, 212);
			this.labSeria5.Name = "labSeria5";
			this.labSeria5.Size = new System.Drawing.Size(120, 15);
			this.labSeria5.TabIndex = 25;
			this.labSeria5.Text = "Séria";
			this.labSeria5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labSeria5.Visible = false;
			// 
			// rb6
			// 
			this.rb6.BackColor = System.Drawing.Color.Transparent;
			this.rb6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rb6.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rb6.ForeColor = System.Drawing.Color.Gold;
			this.rb6.Location = new System.Drawing.Point(12, 234);
			this.rb6.Name = "rb6";
			this.rb6.Size = new System.Drawing.Size(150, 19);
			this.rb6.TabIndex = 7;
			this.rb6.TabStop = true;
			this.rb6.Text = "Stajňa";
			this.rb6.UseVisualStyleBackColor = false;
			this.rb6.Visible = false;
			// 
			// labSeria6
			// 
			this.labSeria6.BackColor = System.Drawing.Color.Transparent;
			this.labSeria6.Font = new System.Drawing.Font("Arial Black", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labSeria6.ForeColor = System.Drawing.Color.Gold;
			this.labSeria6.Location = new System.Drawing.Point(168, 236);
			this.labSeria6.Name = "labSeria6";
			this.labSeria6.Size = new System.Drawing.Size(120, 15);
			this.labSeria6.TabIndex = 26;
			this.labSeria6.Text = "Séria";
			this.labSeria6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labSeria6.Visible = false;
			// 
			// ZamestnanieOkno
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::WRM.Properties.Resources.Kariera;
			this.ClientSize = new System.Drawing.Size(300, 300);
			this.Controls.Add(this.labSeria6);
			this.Controls.Add(this.rb6);
			this.Controls.Add(this.labSeria5);
			this.Controls.Add(this.rb5);
			this.Controls.Add(this.labSeria4);
			this.Controls.Add(this.rb4);
			this.Controls.Add(this.labSeria3);
			this.Controls.Add(this.rb3);
			this.Controls.Add(this.labSeria2);
			this.Controls.Add(this.rb2);
			this.Controls.Add(this.labSeria1);
			this.Controls.Add(this.rb1);
			this.Controls.Add(this.labText3);
			this.Controls.Add(this.labText2);
			this.Controls.Add(this.labText1);
			this.Controls.Add(this.picT1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ZamestnanieOkno";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ZamestnanieOkno_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.picT1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
