/*
 * Shows a small fixed dialog with a picture and a localized info sentence, titled with the
 * application name and version; its one image button swaps images on hover and closes the dialog
 * when clicked.
 */
using System;
using System.Windows.Forms;
namespace WRM
{
    public partial class MonopostyInfo : Form
    {
        public MonopostyInfo ()
        {
            // Must run first: labInfo only exists once this creates it.
            this.InitializeComponent ();
            this.Text = Aplikacia.meno +  " (" +  Aplikacia.verzia  + ")";
            this.labInfo.Text = Aplikacia.jazyk.VratVetu (2201);
        }
        private void picT1_MouseEnter (object sender,  EventArgs e)
        {
            this.picT1.Image = WRM.Properties.Resources.KarieraT1b;
        }
        private void picT1_MouseLeave (object sender,  EventArgs e)
        {
            this.picT1.Image = WRM.Properties.Resources.KarieraT1a;
        }
        private void picT1_Click (object sender,  EventArgs e)
        {
            this.Close ();
        }
    }
}
