/*
 * Drives the logon form on the simulated instrument through a fresh archive: a wrong password is
 * refused, the default password opens the change panel instead of logging in, and saving a new one
 * logs in and writes Users.dat. A second run with a new UserManager then shows that only the new
 * password works. The dialog indexes assume that the dialogs come in this order.
 */
using System.IO;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Forms;
using Xunit;

namespace Q9000.Tests
{
    public class LogonTests
    {
        /// <summary>
        /// Fills both boxes directly, without the on-screen keyboards, then fires the login handler
        /// as if picLogin were touched.
        /// </summary>
        private static void LogIn(frmLogon logon, string uid, string password)
        {
            Instrument.Field<TextBox>(logon, "txtUID").Text = uid;
            Instrument.Field<TextBox>(logon, "txtPassword").Text = password;
            Instrument.Touch(logon, "picLogin_MouseUp", "picLogin");
        }

        [Fact]
        public void WrongPasswordIsRefusedAndDefaultPasswordMustBeChanged()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                frmLogon logon = new frmLogon();
                logon.Show();
                Application.DoEvents();

                LogIn(logon, "admin", "wrong");
                Assert.Equal(string.Empty, Global.currentUID);
                Assert.StartsWith("Invalid User ID", Instrument.Dialogs[0][1]);

                // The default password is accepted but does not log in: currentUID stays empty
                // until the change panel is saved.
                LogIn(logon, "admin", "password");
                Assert.Contains("need change your password", Instrument.Dialogs[1][1]);
                Assert.True(Instrument.Field<Panel>(logon, "pnlChangePassword").Visible);
                Assert.Equal(string.Empty, Global.currentUID);

                Instrument.Field<TextBox>(logon, "txtPassword_Current").Text = "password";
                Instrument.Field<TextBox>(logon, "txtPassword_New").Text = "secret123";
                Instrument.Field<TextBox>(logon, "txtPassword_Confirm").Text = "secret123";
                Instrument.Touch(logon, "picLogin_MouseUp", "picSave");
                Assert.Equal("Password is successful changed.", Instrument.Dialogs[2][1]);
                Assert.Equal("admin", Global.currentUID);
            });
            Assert.True(File.Exists(Instrument.Archive + "System/Users.dat"));

            // The next start reads the new password from Users.dat.
            Global.USER = new UserManager();
            // Cleared so that the later check proves the second run set the user itself.
            Global.currentUID = string.Empty;
            Instrument.OnUi(() =>
            {
                frmLogon logon = new frmLogon();
                logon.Show();
                LogIn(logon, "admin", "password");
                Assert.Equal(string.Empty, Global.currentUID);
                LogIn(logon, "admin", "secret123");
                Assert.Equal("admin", Global.currentUID);
            });
        }
    }
}
