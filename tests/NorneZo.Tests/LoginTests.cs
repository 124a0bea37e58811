/*
 * Logs in through the login form against the shared server fixture and checks the outcome. A good
 * account opens the location screen and stores role and location settings. A wrong password or an
 * empty user name yields the expected text in the returned list and leaves a login form visible.
 */
using System.Collections.Generic;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;
using Xunit;

namespace NorneZo.Tests
{
    [Collection("server")]
    public class LoginTests
    {
        private readonly ServerFixture server;

        public LoginTests(ServerFixture server)
        {
            this.server = server;
        }

        private static List<string> Login(string userName, string password)
        {
            frmLogin form = new frmLogin();
            List<string> shown = Ui.Run(delegate
            {
                form.Show();
                form.txtUserName.Text = userName;
                form.txtPassword.Text = password;
                form.btnLogin.PerformClick();
            });
            return shown;
        }

        [Fact]
        public void GoodUserReachesTheLocationScreen()
        {
            // Cleared first, so the NotNull check proves that this login created the screen.
            CommonFunctions.objfrmZoneNew = null;
            List<string> shown = Login("ann", "ann123");

            Assert.Empty(shown);
            Assert.NotNull(CommonFunctions.objfrmZoneNew);
            Assert.True(CommonFunctions.objfrmZoneNew.Visible);
            Assert.Equal("Driver", Settings.GetString("UserRole"));
            Assert.Equal("Main Warehouse", Settings.GetString("Location"));
            // Closed so that the screen does not stay open for later tests in the collection.
            CommonFunctions.objfrmZoneNew.Close();
        }

        [Fact]
        public void WrongPasswordAndEmptyUserNameAreRefused()
        {
            Assert.Equal(new[] { "Invalid Credentials." }, Login("ann", "wrong"));
            // Kept so the next login can be checked to have disposed it.
            frmLogin first = CommonFunctions.objfrmLogin;
            // A new login screen closes the one it finds, and only that one.
            Assert.Equal(new[] { Messages.GetString("frmMainEnterUN") }, Login("", "ann123"));
            Assert.True(first.IsDisposed);
            Assert.True(CommonFunctions.objfrmLogin.Visible);
        }
    }
}
