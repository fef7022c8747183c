/*
 * Collects the new user's name, surname, age and country, then turns them into game records when
 * the button picture is clicked. The constructor fills the country combo box from the sorted staty
 * list, so a combo index is also an index into staty, and both handlers rely on that. The click
 * handler checks the inputs, assigns sponsors to every team, adds a user and a career record, and
 * generates a welcome mail. It then runs the current round's calendar actions, opens the mail form
 * and closes both the selection form and this one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

using Pakovac;

namespace WRM
{
    /// <summary>
    /// Udaje o uzivatelovi. Meno, priezvisko, vek, stat
    /// </summary>
    public partial class Udaje : Form
    {
        /// <summary>
        /// Staty, co su v hre
        /// </summary>
        List<Stat> staty;
        /// <summary>
        /// Series and team passed in by the caller; the click handler writes their ids into the
        /// career record and puts the team name in the mail.
        /// </summary>
        Seria seria;
        Stajna stajna;

        /// <summary>
        /// Konstruktor. Nastavi text formu a udaje, dalej nacita staty
        /// </summary>
        public Udaje(Seria seria, Stajna stajna)
        {
            InitializeComponent();
            this.Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";

            staty = Aplikacia.db.staty;
            // The list is shared with Aplikacia.db, so this sorts the database list in place; it
            // must happen before the combo box is filled so that item order matches staty order.
            staty.Sort(Informacie.StatComparerMeno);

            this.seria = seria;
            this.stajna = stajna;

            labMeno.Text = Aplikacia.jazyk.VratVetu(401);
            labPriezvisko.Text = Aplikacia.jazyk.VratVetu(402);
            labVek.Text = Aplikacia.jazyk.VratVetu(403);
            labStat.Text = Aplikacia.jazyk.VratVetu(404);

            foreach (Stat stat in staty)
            {
                cbStat.Items.Add(stat.meno);
            }

            if (Aplikacia.debug)
            {
                tbMeno.Text = "Jozef";
                tbPriezvisko.Text = "Mrkvicka";
                numVek.Value = 22;
                // Index 41 is a position in the sorted list and needs at least 42 countries;
                // setting it also fires cbStat_SelectedIndexChanged, so the info label and flag
                // are filled too.
                cbStat.SelectedIndex = 41;
            }
        }

        /// <summary>
        /// Nastavi obrazok tlacidla pri prechode mysou
        /// </summary>
        private void picT1_MouseEnter(object sender, EventArgs e)
        {
            picT1.Image = WRM.Properties.Resources.UdajeT1b;
        }

        /// <summary>
        /// Nastavi povodny obrazok tlacidla
        /// </summary>
        private void picT1_MouseLeave(object sender, EventArgs e)
        {
            picT1.Image = WRM.Properties.Resources.UdajeT1a;
        }

        /// <summary>
        /// Kontroluje, ci udaje su spravne a potom presunie na hlavnu obrazovku
        /// </summary>
        private void picT1_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected, so a name of spaces passes; the first missing field
            // gets focus and nothing is created.
            if (tbMeno.Text == "") { tbMeno.Focus(); return; }
            if (tbPriezvisko.Text == "") { tbPriezvisko.Focus(); return; }
            if (cbStat.SelectedIndex == -1) { cbStat.Focus(); return; }

            //pred zacatim nastav sponzorov pre stajne
	        foreach(Stajna st in Aplikacia.db.stajne) { AI.NajdiSponzorovPreStajnu(st.id, Aplikacia.db.konstanty[0].rok); }
	
	        //vytvor uzivatela
	        Uzivatel uz = new Uzivatel();
	        // The id comes from the current count, so with 3 users the new one gets 4; this
	        // assumes ids run from 1 without gaps.
	        uz.id = Aplikacia.db.uzivatelia.Count + 1;
	        uz.meno = tbMeno.Text;
	        uz.priezvisko = tbPriezvisko.Text;
            uz.vek = (int)numVek.Value;
            uz.stat = staty[cbStat.SelectedIndex].id;
            uz.pocet_loadov = 0;
	        
            Aplikacia.db.uzivatelia.Add(uz);

	        //vytvor zaznam v kariere
	        Kariera kariera = new Kariera();
	        kariera.id = Aplikacia.db.kariera.Count + 1;
	        kariera.rok = Aplikacia.db.konstanty[0].rok;
	        kariera.stajna = stajna.id;
	        kariera.seria = seria.id;
	
	        Aplikacia.db.kariera.Add(kariera);
	
	        //pridaj mail, zavri formu vyber a spusti sa nova
            {
                MemoryStream vstup = new MemoryStream(Aplikacia.grafika.VratData("tim.png"));

                // The age picks the mail text: 17 loads NovyManazer1, 18 or more loads
                // NovyManazer2, with the language type as the file extension.
                if (numVek.Value < 18)
                {
                    Aplikacia.maily.NahrajDatabazu("Texty\\NovyManazer1." + Aplikacia.typ_jazyka);
                    Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(vstup),
                        new string[] { tbMeno.Text, tbPriezvisko.Text, numVek.Value.ToString(), stajna.meno });
                }
                else
                {
                    Aplikacia.maily.NahrajDatabazu("Texty\\NovyManazer2." + Aplikacia.typ_jazyka);
                    Aplikacia.maily.GenerujMail(System.Drawing.Image.FromStream(vstup),
                        new string[] { tbMeno.Text, tbPriezvisko.Text, numVek.Value.ToString(), stajna.meno });
                }
            }

	        // This runs only after the user, the career record and the mail have been added.
	        KalendarMetody.VykonajVsetkyAkcie(Aplikacia.db.konstanty[0].aktualne_kolo);

	        // The mail form is shown before the selection form is disposed and this form closes.
	        Aplikacia.frmMail = new Mail();
	        Aplikacia.frmMail.Show();

	        Aplikacia.frmVyber.Hide();
	        Aplikacia.frmVyber.Dispose();

	        Close();
        }

        /// <summary>
        /// Po vybrati statu ukaz kontinent, hlavne mesto a vlajku
        /// </summary>
        private void cbStat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected combo index is used directly in staty, which is valid only because both
            // share the sorted order.
            Kontinent k = Informacie.VratKontinentPodlaPodmienky(staty[cbStat.SelectedIndex].kontinent);
            labInfo.Text = k.meno + " / " + staty[cbStat.SelectedIndex].hl_mesto;
            picStat.Image = staty[cbStat.SelectedIndex].vlajka;
        }
    }
}
