using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using System.IO;

namespace WRM
{
    /// <summary>
    /// Predstavuje jeden zaznam v databaze generatora mailov.
    /// </summary>
    public class MailGeneratorZaznam
    {
        public string nadpis;
        public string text;

        public MailGeneratorZaznam(string nadpis, string text)
        {
            this.nadpis = nadpis;
            this.text = text;
        }
    }

    /// <summary>
    /// Pomocna trieda, ktora z definovanych mailov v databaze generuje mail do herneho sveta. 
    /// </summary>
    public class MailGenerator
    {
        /// <summary>
        /// Predstavuje databazu mailov.
        /// </summary>
        private List<MailGeneratorZaznam> databaza;

        /// <summary>
        /// Generator nahodnych cisel.
        /// </summary>
        private Random generator;

        /// <summary>
        /// Konstruktor. Vytvori objekt aj s databazou.
        /// </summary>
        public MailGenerator()
        {
            databaza = new List<MailGeneratorZaznam>();
            generator = new Random();
        }

        /// <summary>
        /// Vygeneruje mail (novinku) podla zadaneho typu a poctu udajov pre opakovacku MAIL.
        /// </summary>
        /// <param name="typ">Typ generovaneho mailu</param>
        /// <param name="udaje">Udaje pre opakovaci blok MAIL</param>
        public void GenerujMail(Image typ, params string[] udaje)
        {
            // With no templates loaded, no news is added.
            if (databaza.Count == 0) return;

            // Vygeneruje sa nahodny mail.
            int r = generator.Next(1, databaza.Count + 1) - 1;
            // r lies in 0..Count-1. With 3 templates, Next(1, 4) gives 1..3, so r is 0..2.
            string nadpis = databaza[r].nadpis;
            string text = databaza[r].text;

            // Nahradia sa hodnoty v skeleti novinky.
            for (int i = 0; i < udaje.Length; i++)
            {
                // Placeholders count from 1, so udaje[0] replaces #1#. A placeholder with no
                // matching value stays in the text unchanged.
                nadpis = nadpis.Replace("#" + (i + 1) + "#", udaje[i]);
                text = text.Replace("#" + (i + 1) + "#", udaje[i]);
            }

            // Vytvori sa novinka a prida sa do hernej databazy.
            Novinka n = new Novinka();
            // The id is one more than the highest id, so it stays unique after a mail is deleted.
            n.id = 1;
            foreach (Novinka m in Aplikacia.db.novinky) if (m.id >= n.id) n.id = m.id + 1;
            n.nadpis = nadpis;
            n.typ = typ;
            n.text_novinky = text;
            Aplikacia.db.novinky.Add(n);
        }

        /// <summary>
        /// Nahra databazu z externeho suboruv textovej podobe.
        /// </summary>
        /// <param name="cesta">Subor s databazou</param>
        public bool NahrajDatabazu(string cesta)
        {
            // Vyprazdni sa databaza.
            databaza.Clear();

            try
            {
                string nadpis, text;

                // Nahraju sa data z externeho subora.
                StreamReader reader = new StreamReader(new FileStream(cesta, FileMode.Open), Encoding.Default);
                // Each record takes three lines: heading, body and one skipped separator line. If
                // the file ends right after a heading, that heading is not stored.
                while ((nadpis = reader.ReadLine()) != null)
                {
                    text = reader.ReadLine();
                    if (text == null) break;
                    reader.ReadLine();

                    // Prida sa novy zaznam do databazy.
                    databaza.Add(new MailGeneratorZaznam(nadpis, text));
                }
                reader.Close();

                return true;
            }
            catch (Exception ex)
            {
                // Ak sa nieco pokazi, zobrazi sa hlaska.
                MessageBox.Show(ex.Message + " (" + ex.Source + ")", Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Records read before the error stay in the database.
                return false;
            }
        }
    }
}
