using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    public class UvitanieTests
    {
        [Fact]
        public void SlovakGoesThroughIntroToMainMenu()
        {
            Hra.Priprav("cze");
            Aplikacia.frmUvitanie = new Uvitanie();
            Aplikacia.frmUvitanie.Show();
            Hra.Klikni(Aplikacia.frmUvitanie, "picT3_Click");
            Assert.Equal("svk", Aplikacia.typ_jazyka);
            Assert.False(Aplikacia.frmUvitanie.Visible);
            while (!Aplikacia.frmIntro.IsDisposed) Application.DoEvents();
            Assert.True(Aplikacia.frmHlavneMenu.Visible);
            Assert.StartsWith("Naozaj", Aplikacia.jazyk.VratVetu(1));
        }
    }
}
