/*
 * Shows a small progress window that loads the game database and then switches to the Vyber form.
 * After the window is first shown, a one-second timer fires twice. The first tick creates
 * Aplikacia.db and loads it, reporting progress through labPercenta and progressBar. The second
 * tick stops the timer, closes this window, opens a new Vyber, and hides and disposes
 * Aplikacia.frmHlavneMenu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WRM
{
  public class DBLoader : Form
  {
    /// <summary>
    /// Tick state set by DB_Shown: 1 means the database still has to be loaded; any other value
    /// means loading is done and the next tick switches forms.
    /// </summary>
    int stav;

    private IContainer components;
    private ProgressBar progressBar;
    private Label labPercenta;
    private Timer timer;

    //******************************************
    // Konstruktor formulara nacitanie DB
    public DBLoader()
    {
        // Inicializacia komponentov
        InitializeComponent();

        // Nastavenie titulku okna
        Text = Aplikacia.meno + " (" + Aplikacia.verzia + ")";
    }

    // Nacitanie databazy
    private void DB_Shown(object sender, System.EventArgs e)
    {
        // Zaciatocna hodnota
        stav = 1;

        // Spustenie Timera
        timer.Start();
    }

    // Tato funkcia bude volana postupne 
    //  1) nacita databazu
    //  2) uvolni main form
    //  3) vytvori a zobrazi vyber kariery form
    private void timer_Tick(object sender, System.EventArgs e)
    {
        // The Windows Forms timer ticks on the UI thread, so the load blocks this window while it
        // runs. Waiting for Shown plus one interval lets the window appear before loading begins.
        if (stav == 1)
        {
            // Nove vytvorenie databazy
            Aplikacia.db = new Databaza();

            // Nahranie databazy a zobrazenie progresu
            Aplikacia.db.NahrajDatabazu(labPercenta, progressBar);

            // Dalsi stav nacitania
            stav = 2;
        }
        else
        {
            // Definitivny koniec timera
            timer.Stop();

            // Zatvorenie aktualneho formu
            Close();

            // Vytvorenie a zobrazenie formu pre vyber
            Aplikacia.frmVyber = new Vyber();
            Aplikacia.frmVyber.Show();

            // Skrytie a uvolenie ostatnych formov
            Aplikacia.frmHlavneMenu.Hide();
            // Vyber is created and shown before the main menu is disposed, so the application
            // always has a visible form while the switch happens.
            Aplikacia.frmHlavneMenu.Dispose();
        }
    }

    // Uvolnenie prostriedkov
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    // Rozmiestnenie ovladacich prvkov
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DBLoader));
        progressBar = new ProgressBar();
        labPercenta = new Label();
        timer = new Timer(components);
        SuspendLayout();

        // progressBar
        progressBar.Location = new Point(12, 23);
        progressBar.Name = "progressBar";
        progressBar.Size = new Size(340, 23);
        progressBar.TabIndex = 0;

        // labPercenta
        labPercenta.BackColor = Color.Transparent;
        labPercenta.Font = new Font("Arial Black", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
        labPercenta.ForeColor = Color.Gold;
        labPercenta.Location = new Point(12, 5);
        labPercenta.Name = "labPercenta";
        labPercenta.Size = new Size(340, 15);
        labPercenta.TabIndex = 42;
        labPercenta.Text = "0%";
        labPercenta.TextAlign = ContentAlignment.MiddleCenter;

        // timer
        timer.Interval = 1000;
        timer.Tick += new EventHandler(timer_Tick);

        // DBLoader
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = Properties.Resources.DBLoader;
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(364, 54);
        ControlBox = false;
        Controls.Add(labPercenta);
        Controls.Add(progressBar);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "DBLoader";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Shown += new EventHandler(DB_Shown);
        ResumeLayout(false);
    }
  }
}
