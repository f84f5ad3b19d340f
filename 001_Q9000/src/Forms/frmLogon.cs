/*
 * Runs the logon screen of the program and decides who the current user is, storing the outcome in
 * Global fields that the rest of the program reads. Load chooses between the logon panel and the
 * change-password panel from Global.currentUID and Global.changePassword, and reports
 * configuration errors. The Guest Login, Login, Cancel and Save images share picLogin_MouseUp,
 * which branches on each image's Tag, runs Logon or Change_Password, and closes other forms when a
 * different user replaces the one in Global.currentUID_Sleep. Once a user ID is set, that handler
 * sets the archive path and closes this form. A removable drive holding key.dat reveals the
 * engineer button, whether it is found on activation or through device messages in WndProc.
 */
#pragma warning disable 1591

using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Properties;
using System.Drawing;
using System;
using System.Threading;
using System.Reflection;

namespace Q9000.Forms
{
    public partial class frmLogon : Form
    {
        /// <summary>
        /// User ID being logged on or changing its password. It is set by Load, Logon, the guest
        /// branch and the engineer branch, and Change_Password validates against it.
        /// Global.currentUID is copied from it only after logon or a password change succeeds.
        /// </summary>
        private string mUidFirst = string.Empty;

        public const int WM_DEVICECHANGE = 0x0219;
        /// <summary>
        /// These two values are compared against the WParam of every message that reaches WndProc,
        /// to detect drive arrival and removal.
        /// </summary>
        public const int WM_DEVICEARRIVAL = 0x8000;
        public const int WM_DEVICEREMOVED = 0x8004;
        public const bool OSK_OFF = false;
        public const bool OSK_ON = true;

        /// <summary>
        /// Removable drive found by Functions.SearchUSB, or null when there is none. WndProc
        /// searches again only while this is null and clears it only while it is set, so one
        /// arrival and one removal toggle it once each.
        /// </summary>
        DriveInfo mDriveInfo;

        /// <summary>
        /// Records this class name in Global.nameCurrentClass and shows the test banner only when
        /// Global.isForInternalTest is set.
        /// </summary>
        public frmLogon()
        {
            InitializeComponent();

            Global.nameCurrentClass = GetType().Name;
            lblTestOnly.Visible = Global.isForInternalTest;
        }

        /// <summary>
        /// Runs each time the form gains focus and reapplies the images held in Global. Load runs
        /// before the first Activated, so the label reset here replaces the user text that Load
        /// wrote.
        /// </summary>
        private void frmLogon_Activated(object sender, EventArgs e)
        {
            BackgroundImage = Global.bgImage_Main;
            pnlSplash.BackgroundImage = Global.bgImage_Loading;
            picPowerOff.Image = Global.btnImage_Shutdown_enable;

            lblCurrentUser.Text = "Current User :";
            lblCurrentUser.Enabled = false;

            // 2021.01.12 - Search removable disk.
            mDriveInfo = Functions.SearchUSB();
            // This path only ever shows the engineer button; hiding it again is left to the
            // removal message in WndProc.
            if (mDriveInfo != null)
            {
                string file = Path.Combine(mDriveInfo.Name, "key.dat");
                if (File.Exists(file))
                {
                    picEngineer.Visible = true;
                }
            }
        }

        private void frmLogon_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // The splash stays hidden here. Dock Fill and BringToFront make it cover every other
            // control once something shows it.
            pnlSplash.Dock = DockStyle.Fill;
            pnlSplash.BringToFront();
            pnlSplash.Visible = false;

            // Guest login is hidden as soon as any one of the three configuration flags is set.
            picGuestLogin.Visible = !(Global.wrongModelName || Global.wrongModelNumber || Global.wrongUSBinfo);

            lblCurrentUser.Enabled = true;
            // With no user, the logon panel is shown. With a user and a pending password change,
            // the change panel is shown. Otherwise the panels keep their designer defaults: logon
            // visible and change hidden.
            if (Global.currentUID == string.Empty)
            {
                lblCurrentUser.Enabled = false;
                pnlUserControl.Visible = true;
                pnlLogon.Visible = true;
                pnlChangePassword.Visible = false;
                txtUID.Select();
            }
            else if (Global.changePassword == true)
            {
                // Change_Password validates the current password against mUidFirst, so it must
                // hold the signed-in user before Save is pressed.
                mUidFirst = Global.currentUID;
                pnlUserControl.Visible = true;
                pnlLogon.Visible = false;
                pnlChangePassword.Visible = true;
                // Moves the change panel from its designer position below the keyboard to the spot
                // pnlLogon occupies.
                pnlChangePassword.Location = new Point(15, 1);
                txtPassword_Current.Select();
            }

            lblCurrentUser.Text = "Current User :  " + Global.currentUID;

           if (picGuestLogin.Visible == false)
            {
                string msg = string.Empty;
                // Only one message is shown, chosen in this order of priority: USB info first,
                // then model name, then model number.
                if (Global.wrongUSBinfo)
                {
                    msg = "Error Code: 2016 \r\r";
                    msg += "This instrument does not config properly. \r";
                }
                else if (Global.wrongModelName)
                {
                    msg = "Error Code: 2017 \r\r";
                    msg += "This model name is wrong. \r";
                }
                else if (Global.wrongModelNumber)
                {
                    msg = "Error Code: 2018 \r\r";
                    msg += "This model number is wrong. \r";
                }
                else { return; }

                frmMessageBox.ShowDlg(msg, "Config Error !", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

        }

        /// <summary>
        /// Swaps in the pressed image. Refresh repaints at once, so the Paint handler redraws the
        /// Tag caption over the new image.
        /// </summary>
        private void picLogin_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            picBox.Image = Resources.KeyboardBigBtn_md;
            picBox.Refresh();
        }

        private void picLogin_MouseUp(object sender, MouseEventArgs e)
        {
            // Engineer mode is cleared on every press. Only the engineer password match and a
            // Cancel by Engineer set it again.
            Global.isEngineerMode = false;
            PictureBox picBox = (PictureBox)sender;
            // Blocks the UI thread for 200 ms so the pressed image stays visible before the
            // released image returns.
            Thread.Sleep(200);
            picBox.Image = Resources.KeyboardBigBtn;
            picBox.Refresh();

            // The Tag text is also the caption drawn by picLogin_Paint, so changing a Tag changes
            // both the branch taken and the label shown.
            switch (picBox.Tag.ToString())
            {
                case "Guest Login":
                    mUidFirst = "Guest";
                    Global.currentUID = mUidFirst;
                    break;

                case "Login":
                    // Reads a length-prefixed string from Passwd.dat and compares it with the MD5
                    // hash of the typed password. On a mismatch, control falls through to the
                    // normal Logon check.
                    if (txtUID.Text == "Engineer")
                    {
                        // Engineer can use privatae password.
                        string pwdFile = Global.archiveDrive + "System\\Passwd.dat";
                        FileStream fs = new FileStream(pwdFile, FileMode.Open);
                        BinaryReader br = new BinaryReader(fs);
                        string passwd = br.ReadString();
                        br.Close(); fs.Close();
                        if(passwd == Global.USER.MD5Hash(txtPassword.Text))
                        {
                            mUidFirst = "Engineer";
                            Global.currentUID = mUidFirst;
                            Global.isEngineerMode = true;
                            break;
                        }
                    }

                    // On failure, Logon has already shown a message and cleared the fields, so
                    // this handler simply returns.
                    if (Logon() == true)
                    {
                        // The literal default password forces a change. Global.currentUID stays
                        // empty and the method returns before the shared tail, so the form remains
                        // open on the change panel.
                        if (txtPassword.Text == "password")
                        {
                            frmMessageBox.ShowDlg("In order to access this system, you need change your password.",
                                "User Logon !", MsgBoxBtns.OK, MsgBoxIcon.Information);

                            pnlLogon.Visible = false;
                            pnlChangePassword.Visible = true;
                            pnlChangePassword.Location = pnlLogon.Location;
                            txtPassword_Current.Select();

                            lblCurrentUser.Text = "Current User :  " + mUidFirst;
                            return;
                        }
                        else
                        {
                            Global.currentUID = mUidFirst;
                            break;
                        }
                    }
                    else
                        return;

                // Clears the change fields. With nobody logged on, the logon panel comes back. For
                // Engineer, the mode cleared at the top is restored, and the shared tail then
                // closes the form because Global.currentUID is set.
                case "Cancel":
                    pnlChangePassword.Visible = false;
                    txtPassword_Current.Text = string.Empty;
                    txtPassword_New.Text = string.Empty;
                    txtPassword_Confirm.Text = string.Empty;

                    if (Global.currentUID == string.Empty)
                    {
                        pnlLogon.Visible = true;
                        txtUID.Text = string.Empty;
                        txtPassword.Text = string.Empty;
                    }
                    else
                    {
                        if (Global.currentUID == "Engineer") Global.isEngineerMode = true; 
                    }
                    break;

                case "Save":
                    // On success, Change_Password has already set Global.currentUID, so the shared
                    // tail logs the user on and closes the form.
                    if (Change_Password() == true )
                    {
                        break;
                    }
                    else
                        return;
            }

            // A different user taking over from the one recorded in Global.currentUID_Sleep logs
            // that user off and closes their forms. The same user returning keeps their forms
            // open.
            if (Global.currentUID_Sleep != string.Empty && Global.currentUID_Sleep != mUidFirst)
            {
                Functions.LOG("Log Off", Global.currentUID_Sleep);

                // Terminating all user's Foreground forms.
                FormCollection fc = Application.OpenForms;
                // Each pass closes one form, then rereads OpenForms and restarts the foreach,
                // because closing a form changes the collection being iterated. The loop ends when
                // only frmStartup, frmMain and this form remain.
                while (fc.Count > 3) // frmStartup, frmLogon, frmMain
                {
                    foreach (Form frm in fc)
                    {
                        if (frm.Name != "frmStartup" && frm.Name != "frmMain" && frm.Name != this.Name)
                        {
                            Global.isShuttingDown = true;
                            frm.Close();
                            fc = Application.OpenForms;
                            break;
                        }
                    }
                }
                Global.currentUID_Sleep = string.Empty;
                Global.isShuttingDown = false;
            }

            lblCurrentUser.Text = "Current User :  " + Global.currentUID;
            lblCurrentUser.Enabled = Global.currentUID != string.Empty;
            // Clearing this makes the next Load skip the change-password path.
            Global.changePassword = false;

            if (Global.currentUID != string.Empty)
            {
                Functions.LOG("Log On", Global.currentUID);

                // For example, the user Guest gets archiveDrive followed by "Users\Guest\".
                Global.archiveLocation = Global.archiveDrive + "Users\\" + Global.currentUID + "\\";

                // The configuration form is opened before this form closes.
                if (Global.wrongUSBinfo)
                {
                    Global.formTitle = "Configuration";
                    Functions.CreateOrActivateForm("Q9000.Forms.frmConfiguration");
                }

                Close();
            }
        }

        /// <summary>
        /// Centres the Tag caption in the image. For example, a 110 px wide box with a 50 px
        /// caption gives x = (110 - 50) / 2 = 30. Height is measured from the fixed text "Bug", so
        /// every caption gets the same vertical position whatever letters it contains.
        /// </summary>
        private void picLogin_Paint(object sender, PaintEventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            Color textColor = Color.Black;
            Font measureFont = new Font("Segoe UI", 12, FontStyle.Bold);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            float textWidth, textHeight;

            SizeF stringSize = new SizeF();
            stringSize = e.Graphics.MeasureString(picBox.Tag.ToString(), measureFont);
            textWidth = stringSize.Width;
            textWidth = (((PictureBox)sender).Width - textWidth) / 2;

            textHeight = e.Graphics.MeasureString("Bug", measureFont).Height;
            textHeight = (picBox.Height - textHeight) / 2;

            e.Graphics.DrawString(picBox.Tag.ToString(),
                                 measureFont,
                                 solidBrush, textWidth, textHeight);
        }

        /// <summary>
        /// Copies the typed ID into mUidFirst and returns true only when the user store accepts the
        /// ID and password. While USB info is wrong, only Engineer can get past the first check.
        /// Every failure clears both fields and moves focus back to the ID box.
        /// </summary>
        private bool Logon()
        {
            mUidFirst = txtUID.Text;
            if (Global.wrongUSBinfo == true && mUidFirst != "Engineer")
            {
                string msgID = "Error Code: 3002";
                string msgMessage = "Instrument does not config properly.";
                msgMessage += "\r\r";
                msgMessage += "For more information, please contact your service representative.";

                Functions.LOG(msgID, msgMessage);
                frmMessageBox.ShowDlg(msgMessage, msgID, MsgBoxBtns.OK, MsgBoxIcon.Error);
                mUidFirst = "";
                txtUID.Text = "";
                txtPassword.Text = "";
                txtUID.Select();
                return false;
            }

            string pwd = txtPassword.Text;
            if (Global.USER.IsValidUser(mUidFirst, pwd) == false)
            {
                frmMessageBox.ShowDlg("Invalid User ID and/or Password.\n\r\nPlease check the spelling and try again.",
                    "User Logon !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                txtUID.Text = string.Empty;
                txtPassword.Text = string.Empty;
                txtUID.Select();
                lblCurrentUser.Text = "Current User :";
                return false;
            }

            return true;
        }


        /// <summary>
        /// Checks run in this order, and the first failure supplies the message: current password,
        /// minimum length, maximum length, the banned word, then confirmation. The length range is
        /// 6 to 20 inclusive, so 5 and 21 characters are rejected while 6 and 20 pass. The
        /// banned-word test ignores case, so "PassWord" is refused. The confirmation comparison is
        /// exact and case-sensitive.
        /// </summary>
        private bool Change_Password()
        {
            string currentPwd = txtPassword_Current.Text;
            string newPwd = txtPassword_New.Text;
            string confirmPwd = txtPassword_Confirm.Text;

            string message = string.Empty;
            bool passwordOk = false;

            if (Global.USER.IsValidUser(mUidFirst, currentPwd) == false)
            {
                message = "The current password is wrong.";
            }
            else if (newPwd.Length < 6)
            {
                message = "The new password is too short. Password should be 6 - 20 characters.";
            }
            else if (newPwd.Length > 20)
            {
                message = "The new password is too long. Password should be 6 - 20 characters.";
            }
            else if (newPwd.ToLower() == "password")
            {
                message = "The word of 'password' cannot be used as password.";
            }
            else if (confirmPwd != newPwd)
            {
                message = "The New Passowrd and Confirm Password are not match.";
            }
            else
            {
                passwordOk = true;
            }

            // Any validation failure empties all three boxes and returns focus to the
            // current-password box.
            if (passwordOk == false)
            {
                frmMessageBox.ShowDlg("Wrong Password !\r\n\n" + message, "Change  Password !", MsgBoxBtns.OK, MsgBoxIcon.Information);

                txtPassword_Current.Text = string.Empty;
                txtPassword_New.Text = string.Empty;
                txtPassword_Confirm.Text = string.Empty;
                txtPassword_Current.Select();
                return false;
            }

            // Global.currentUID is set only after the store accepts the new password. If the store
            // update fails, the method returns false and leaves the typed values in place.
            if (Global.USER.Change_Password(mUidFirst, newPwd) == true)
            {
                message = "Password is successful changed.";
                Global.currentUID = mUidFirst;
            }
            else
            {
                message = "Failed to update password.";
                frmMessageBox.ShowDlg(message, "Change  Password !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                return false;
            }

            frmMessageBox.ShowDlg(message, "Change  Password !", MsgBoxBtns.OK, MsgBoxIcon.Information);

            return true;
        }

        private void picPowerOff_Click(object sender, EventArgs e)
        {
            // Passes the loading label and the splash panel to Functions.Shutdown.
            Functions.Shutdown(lblMessage_Loading, pnlSplash);
        }

        private void picPowerOff_MouseDown(object sender, MouseEventArgs e)
        {
            picPowerOff.Image = Resources.shutdown_down;
            picPowerOff.Image = Resources.shutdownTG_down;
            picPowerOff.Refresh();
        }

        private void picPowerOff_MouseUp(object sender, MouseEventArgs e)
        {
            picPowerOff.Image = Resources.shutdown;
            picPowerOff.Image = Resources.shutdownTG;
        }

        // This block allows the OS to receive an event notification when a drive is added to or removed from the system. 
        // After system initialization, when a filesystem mounted, or is removed. 
        // When wParam is set to DBT_DEVICEARRIVAL, lParam contains the address of a 
        // DEV_BROADCAST structure containing information about the inserted device 
        // (volume or user-defined type).
        protected override void WndProc(ref Message m)
        {
            // Listen for operating system messages.

            string file;

            // Every message reaching the form is tested here. Arrival triggers a search only when
            // no drive is remembered, and removal hides the engineer button only when one is.
            IntPtr wParam;
            wParam = m.WParam;
            if (wParam.ToInt64() == WM_DEVICEARRIVAL && mDriveInfo == null)
            {
                mDriveInfo = Functions.SearchUSB();
                if (mDriveInfo != null)
                {
                    file = Path.Combine(mDriveInfo.Name, "key.dat");
                    if (File.Exists(file))
                    {
                        picEngineer.Visible = true;
                    }
                }
            }
            else if (m.WParam.ToInt64() == WM_DEVICEREMOVED && mDriveInfo != null)
            {
                mDriveInfo = null;
                picEngineer.Visible = false;
            }

            // Base handling always runs, so normal window messages still reach the form.
            base.WndProc(ref m);
        }

        /// <summary>
        /// The pressed image was set by the shared picLogin_MouseDown, and this handler restores
        /// the released one. It logs Engineer on without a password. Unlike picLogin_MouseUp, it
        /// does not compare against Global.currentUID_Sleep or close other forms.
        /// </summary>
        private void picEngineer_MouseUp(object sender, MouseEventArgs e)
        {
            picEngineer.Image = Resources.KeyboardBigBtn;
            picEngineer.Refresh();

            Global.currentUID = "Engineer";
            Global.isEngineerMode = true;
            Functions.LOG("Log On", Global.currentUID);

            Global.archiveLocation = Global.archiveDrive + "Users\\" + Global.currentUID + "\\";

            if (Global.wrongUSBinfo == true)
            {
                Global.formTitle = "Configuration";
                Functions.CreateOrActivateForm("Q9000.Forms.frmConfiguration");
            }

            Close();
        }

        /// <summary>
        /// Draws the caption on two lines. The first line sits 10 px above centre, and the second
        /// line's y is found by applying the centring formula to the first line's y. For a 52 px
        /// box and a 22 px text height, that gives y = 5 for "Engineer" and y = 23.5 for "Login".
        /// </summary>
        private void picEngineer_Paint(object sender, PaintEventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            Color textColor = Color.Black;
            Font measureFont = new Font("Segoe UI", 12, FontStyle.Bold);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            float textWidth, textHeight;

            SizeF stringSize = new SizeF();
            stringSize = e.Graphics.MeasureString("Engineer", measureFont);
            textWidth = stringSize.Width;
            textWidth = (picBox.Width - textWidth) / 2;

            stringSize = e.Graphics.MeasureString("Bug", measureFont);
            textHeight = stringSize.Height;
            textHeight = (picBox.Height - textHeight) / 2 - 10;

            e.Graphics.DrawString("Engineer", measureFont, solidBrush, textWidth, textHeight);

            textWidth = e.Graphics.MeasureString("Login", measureFont).Width;
            textWidth = (picBox.Width - textWidth) / 2;
            textHeight = (picBox.Height - textHeight) / 2;

            e.Graphics.DrawString("Login", measureFont, solidBrush, textWidth, textHeight);

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The key data must equal this exact combination of flags. The process is killed only
            // while the engineer button is visible, which requires a drive holding key.dat, and
            // the kill is logged first.
            if (keyData == (Keys.ShiftKey | Keys.Space | Keys.Control | Keys.Alt))
            {
                // Special option for an engineer only !!
                // Please, be careful to use this function.
                if (picEngineer.Visible)
                {
                    Functions.LOG("Process","Killed by Engineer");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
   }
}

#pragma warning restore 1591
