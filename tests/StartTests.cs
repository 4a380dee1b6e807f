/*
 * Checks that when no one is logged in, the main menu asks for a login and, if that dialog is just
 * closed, keeps the menu strip and all six lab buttons hidden.
 */
using System.Windows.Forms;
using Account;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void ClosingTheLoginDialogLeavesTheMenuAndLabButtonsHidden()
        {
            // Clearing the flag makes showing the main menu raise the login dialog, which the
            // queued answer closes without signing in.
            DatabaseConnection.login = false;
            bool asked = false;
            Session.Answer<Loginfrm>(f => { asked = true; f.Close(); });
            using (var main = new Mainmenufrm())
            {
                main.Show();
                Assert.True(asked);
                Assert.False(Session.Find<MenuStrip>(main, "menuStrip1").Visible);
                foreach (var name in new[] { "btnsample", "btnresult", "btnverify", "btnreport", "btnsetup", "btnpwchanged" })
                    Assert.False(Session.Find<Button>(main, name).Visible);
            }
        }
    }
}
