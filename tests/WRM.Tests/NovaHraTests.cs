using System.Windows.Forms;
using Xunit;

namespace WRM.Tests
{
    public class NovaHraTests
    {
        [Fact]
        public void NewGameReachesMailHub()
        {
            Hra.NovaHra();
            Assert.True(Aplikacia.frmMail.Visible);
            Assert.Single(Aplikacia.db.uzivatelia);
            Assert.Equal("Jozef", Aplikacia.db.uzivatelia[0].meno);
            Assert.Empty(Hra.spravy);
        }
    }
}
