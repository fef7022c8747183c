using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace WRM
{
    public class JazykZaznam
    {
        public int id;
        public string text;

        public JazykZaznam(int id, string text)
        {
            this.id = id;
            this.text = text;
        }
    }

    public class Jazyk
    {
        /* Databáza obsahuje všetky záznamy z textového súboru */
        List<JazykZaznam> databaza;

        public Jazyk()
        {
            databaza = new List<JazykZaznam>();
        }

        public string VratVetu(int id)
        {
            // With duplicate keys the first loaded line wins.
            foreach (JazykZaznam zaznam in databaza)
                if (zaznam.id == id) return zaznam.text;

            return "(LANGUAGE FILE ERROR) ";
        }

        public bool NahrajDatabazu(string cesta)
        {
            // A failed load keeps only the lines read before the error.
            databaza.Clear();

            try   // vobec nextne na medzery a tabulatory
            {
                /* Otvorenie súboru  */
                FileStream fs = new FileStream(cesta, FileMode.Open);
                StreamReader sr = new StreamReader(fs, Encoding.Default);

                /* Čítavanie riadkov */
                string riadok;
                
                while ((riadok = sr.ReadLine()) != null)
                {
                    if (!riadok.StartsWith("//") && riadok.IndexOf(":") > 0)
                    {
                        /* ID záznamu */
                        int id;
                        // Expects "key : text" and drops the character before the colon. For "12 :
                        // Ahoj" the colon is at 3, giving key "12". An unparsable key becomes 0,
                        // and a line without a colon is skipped.
                        int.TryParse(riadok.Substring(0, riadok.IndexOf(":")-1), out id);

                        /* Jazyk záznamu */
                        string jazyk = riadok.Substring(riadok.IndexOf(":")+2);

                        databaza.Add(new JazykZaznam(id, jazyk));
                    }
                }

                /* Zatvorenie súboru */
                sr.Close();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " (" + e.Source + ")", Aplikacia.meno, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }            
        }
    }
}
