using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WRM;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WRM.Tests
{
    // Starts the game as Aplikacia.Main does, in the game's own output folder, and answers the
    // modal windows (message boxes and the game's dialogs) that the code under test opens.
    static class Hra
    {
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> odpovede = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static readonly HashSet<Form> vybavene = new HashSet<Form>();
        static Timer casovac;

        // Texts of the message boxes shown since the last Priprav.
        public static readonly List<string> spravy = new List<string>();

        public static void Priprav(string jazyk = "svk")
        {
            string zlozka = typeof(Hra).Assembly.GetCustomAttribute<AssemblyMetadataAttribute>().Value;
            Directory.SetCurrentDirectory(zlozka);
            foreach (Form f in new List<Form>(OtvoreneOkna())) { f.Hide(); f.Dispose(); }
            odpovede.Clear(); vybavene.Clear(); spravy.Clear();

            Aplikacia.meno = "WRM";
            Aplikacia.verzia = "1.0";
            Aplikacia.hra_ukoncena = false;
            Aplikacia.jazyk = new Jazyk();
            Aplikacia.maily = new MailGenerator();
            Aplikacia.grafika = new Pakovac.Balicek();
            Aplikacia.grafika.NahrajZoSuboru("grafika.pak");
            Aplikacia.typ_jazyka = jazyk;
            Aplikacia.jazyk.NahrajDatabazu("Jazyk\\" + jazyk + ".jaz");

            if (casovac == null)
            {
                casovac = new Timer();
                casovac.Interval = 20;
                casovac.Tick += delegate { Odpovedaj(); };
                casovac.Start();
            }
        }

        // From the main menu through DBLoader, Vyber and Udaje to the mail hub, as a new player does.
        public static void NovaHra(int seria = 0, int stajna = 0, int vek = 25, string jazyk = "svk")
        {
            Priprav(jazyk);
            Aplikacia.frmHlavneMenu = new HlavneMenu();
            Aplikacia.frmHlavneMenu.Show();
            Klikni(Aplikacia.frmHlavneMenu, "picT1_Click");
            for (int i = 0; i < seria; i++) Volaj(Aplikacia.frmVyber, "picVpravo1_Click", Aplikacia.frmVyber.Controls.Find("picVpravo1", true)[0], new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            for (int i = 0; i < stajna; i++) Volaj(Aplikacia.frmVyber, "picVpravo2_Click", Aplikacia.frmVyber.Controls.Find("picVpravo2", true)[0], new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            PriOkne<Udaje>(u =>
            {
                Pole<TextBox>(u, "tbMeno").Text = "Jozef";
                Pole<TextBox>(u, "tbPriezvisko").Text = "Mrkvicka";
                Pole<NumericUpDown>(u, "numVek").Value = vek;
                Pole<ComboBox>(u, "cbStat").SelectedIndex = 0;
                Klikni(u, "picT1_Click");
            });
            Klikni(Aplikacia.frmVyber, "picT2_Click");
        }

        // Runs akcia on the next window of type T that shows up (a modal dialog included).
        public static void PriOkne<T>(Action<T> akcia) where T : Form
        {
            odpovede.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => akcia((T)f)));
        }

        // Answers the next message box with odpoved and records its text.
        public static void PriSprave(DialogResult odpoved)
        {
            odpovede.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = odpoved));
        }

        // Answers the next file dialog (Mono shows it as a CommonDialog+DialogForm): types subor as
        // the file name and presses Save/Open; subor null presses Cancel.
        public static void PriSubore(string subor)
        {
            odpovede.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "DialogForm", f =>
            {
                FileDialog dialog = Pole<FileDialog>(f, "owner");
                FieldInfo pole(string meno) => typeof(FileDialog).GetField(meno, BindingFlags.Instance | BindingFlags.NonPublic);
                if (subor != null) ((ComboBox)pole("fileNameComboBox").GetValue(dialog)).Text = subor;
                ((Button)pole(subor != null ? "openSaveButton" : "cancelButton").GetValue(dialog)).PerformClick();
            }));
        }

        static void Odpovedaj()
        {
            foreach (Form f in OtvoreneOkna())
            {
                if (!f.Visible || vybavene.Contains(f)) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    spravy.Add(text == null ? f.Text : (string)text.GetValue(f));
                }
                for (int i = 0; i < odpovede.Count; i++)
                {
                    if (!odpovede[i].Key(f)) continue;
                    Action<Form> akcia = odpovede[i].Value;
                    odpovede.RemoveAt(i);
                    vybavene.Add(f);
                    akcia(f);
                    return;
                }
            }
        }

        static List<Form> OtvoreneOkna()
        {
            List<Form> okna = new List<Form>();
            foreach (Form f in Application.OpenForms) okna.Add(f);
            return okna;
        }

        public static T Pole<T>(object objekt, string meno)
        {
            return (T)objekt.GetType().GetField(meno, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(objekt);
        }

        public static object Volaj(object objekt, string metoda, params object[] parametre)
        {
            Type typ = objekt as Type ?? objekt.GetType();
            try
            {
                return typ.GetMethod(metoda, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                    .Invoke(objekt is Type ? null : objekt, parametre);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // A click inside a picture button (the side and bottom buttons test the click against a mask).
        public static void Tlacidlo(Form okno, string pic)
        {
            Volaj(okno, pic + "_Click", okno.Controls.Find(pic, true)[0], new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        // Answers the race round's dialogs: the first driver in the first car, quick simulation, results.
        public static void PriZavode()
        {
            PriOkne<JazdciNastavenie>(j =>
            {
                Pole<ComboBox>(j, "cbJazdec").SelectedIndex = 0;
                Pole<ComboBox>(j, "cbMonopost").SelectedIndex = 0;
                Klikni(j, "picT1_Click");
            });
            // Its OK runs the race and opens the results modally, so it is clicked from the dialog's
            // own loop: the answering timer does not tick again inside its own tick.
            PriOkne<VyberTypuZavodu>(v => v.BeginInvoke((Action)(() => Klikni(v, "picT1_Click"))));
            PriOkne<VysledkyZavodu>(v => Klikni(v, "picT1_Click"));
        }

        // From round 1 with a car built: next round (T13 of okno) through the player's race in
        // round 3 to the last round of the season.
        public static void DoPoslednehoKola(Form okno)
        {
            Klikni(okno, "picT13_Click");
            Klikni(okno, "picT13_Click");
            PriZavode();
            while (Aplikacia.db.konstanty[0].aktualne_kolo < Aplikacia.db.konstanty[0].kalendar_max) Klikni(okno, "picT13_Click");
        }

        // Calls a click handler of a form, as a click on its control does.
        public static void Klikni(Form okno, string handler)
        {
            Volaj(okno, handler, okno, EventArgs.Empty);
        }
    }
}
