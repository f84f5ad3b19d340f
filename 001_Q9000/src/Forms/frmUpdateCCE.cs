/*
 * Lets the user review and re-enter five calibration values: three CCE ratios, one per optic path,
 * and two integration times. Each value is typed twice, and the value it had when the form opened
 * is shown in brackets. Load fills every box from Classes.Global.controlParameter, then hides and
 * moves rows to suit the motor and path mode. Clicking a box shows the shared digital keyboard.
 * m_isAllowed_OK links TextChanged, Paint and MouseUp to enable or gray out OK. OK checks and
 * confirms the entries, writes them back to controlParameter and memoryUSB, and passes that array
 * to the irradiance calibration feature of the wrapper.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Q9000.Forms
{
    public partial class frmUpdateCCE : Form
    {
        /// <summary>
        /// Gates the OK button: picButtons_MouseUp runs Button_Ok only while this is true, and
        /// picButtons_Paint draws the OK caption gray while it is false.
        /// </summary>
        Boolean m_isAllowed_OK = true;

        public frmUpdateCCE()
        {
            InitializeComponent();
            Classes.Global.nameCurrentClass = this.GetType().Name;
        }

        #region Window Event

        private void frmUpdateCCE_Load(object sender, EventArgs e)
        {
            Classes.Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            Classes.Functions.LOG(Classes.Global.nameCurrentMethod);

            // CCE values are stored as fractions and edited as whole numbers in thousandths, e.g.
            // 0.85 * 1000 = 850, shown as "0850". A product with a fraction, such as 850.5, prints
            // with a dot and has the wrong length for the 4-digit check in Button_Ok.
            txtRatio05_1.Text = (Classes.Global.controlParameter.CCE05mm * 1000f).ToString().PadLeft(4, '0');
            txtRatio05_2.Text = txtRatio05_1.Text;
            lblCurrent_05mm.Text = "(" + txtRatio05_1.Text + ")";


            txtRatio02_1.Text = (Classes.Global.controlParameter.CCE02mm * 1000f).ToString().PadLeft(4, '0');
            txtRatio02_2.Text = txtRatio02_1.Text;
            lblCurrent_025mm.Text = "(" + txtRatio02_1.Text + ")";

            txtRatio005_1.Text = (Classes.Global.controlParameter.CCE005mm * 1000f).ToString().PadLeft(4, '0');
            txtRatio005_2.Text = txtRatio005_1.Text;
            lblCurrent_005mm.Text = "(" + txtRatio005_1.Text + ")";

            // Integration times are integers padded to 5 digits, e.g. 1200 becomes "01200"; the
            // bracketed label keeps this padded text so TextChanged can compare against it.
            txtTimer360_1.Text = Classes.Global.controlParameter.IntegrationTime360.ToString().PadLeft(5, '0');
            txtTimer360_2.Text = txtTimer360_1.Text;
            lblCurrent_360nm.Text = "(" + txtTimer360_1.Text + ")";

            txtTimer850_1.Text = Classes.Global.controlParameter.IntegrationTime850.ToString().PadLeft(5, '0');
            txtTimer850_2.Text = txtTimer850_1.Text;
            lblCurrent_850nm.Text = "(" + txtTimer850_1.Text + ")";

            #region and Optic Path Management

            // Without a motor only the fixed path's row stays visible, and the 0.05 mm row is
            // always hidden. Both group boxes are then moved and resized to fill the space. Hidden
            // boxes keep their loaded values, so both copies still match when Button_Ok checks
            // them.
            if (Classes.Global.isWithoutMotor)
            {
                if (Classes.Global.controlParameter.FixedOpticPath == Classes.Global.FIXED_OPTIC_PATH_050MM)
                {
                    pnlPath_025.Visible = false;
                    pnlPath_050.Location = new Point(30, 45);
                    if (Classes.Global.isEngineerMode == false)
                        lbl05mm.Text = "Normal";
                }
                else
                {
                    pnlPath_050.Visible = false;
                    pnlPath_025.Location = new Point(30, 45);
                    if (Classes.Global.isEngineerMode == false)
                        lbl025mm.Text = "Normal";
                }
                pnlPath_005.Visible = false;

                grpOpticPath.Location = new Point(220, 95);
                grpOpticPath.Size = new Size(520, 110);

                pnlTime_360.Location = new Point(30, 50);
                pnlTime_850.Location = new Point(30, 120);

                grpIntegrationTime.Location = new Point(220, 230);
                grpIntegrationTime.Size = new Size(520, 200);
            }
            else
            {
                // With a motor, the 0.5 mm row is hidden in the AUTO_OFF and AUTO_025_005 modes.
                // The remaining two rows move up, and non-engineer users see them labelled Normal
                // and High.
                if (Classes.Global.controlParameter.autoPathModeType == Classes.Global.AUTO_OFF
               || Classes.Global.controlParameter.autoPathModeType == Classes.Global.AUTO_025_005)
                {
                    pnlPath_050.Visible = false;
                    pnlPath_025.Location = new Point(30, 35);
                    pnlPath_005.Location = new Point(30, 95);

                    grpOpticPath.Location = new Point(220, 95);
                    grpOpticPath.Size = new Size(520, 150);

                    if (Classes.Global.isEngineerMode == false)
                    {
                        lbl025mm.Text = "Normal";
                        lbl005mm.Text = "High";
                    }
                }
            }

            // Right-aligns the other path labels to the 0.5 mm label's right edge. With the
            // designer sizes: 37 + 73 = 110, so the 83-wide 0.25 mm label gets Left = 110 - 83 =
            // 27.
            lbl025mm.Left = lbl05mm.Left + lbl05mm.Width - lbl025mm.Width;
            lbl005mm.Left = lbl05mm.Left + lbl05mm.Width - lbl005mm.Width;

            #endregion

            Keyboard_Digital.Visible = false;
            // The keyboard's own OK locks the box being edited again. m_activeTextBox is set in
            // Editing_TextBox_Click before the keyboard is made visible.
            Keyboard_Digital.picOK.MouseDown += new MouseEventHandler(picOK_MouseDown);
            // Runs after every fill above, so the TextChanged events those assignments raised do
            // not decide the button image left on screen.
            picOk.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
        }

        void picOK_MouseDown(object sender, MouseEventArgs e)
        {
            m_activeTextBox.ReadOnly = true;
        }

        private void Keyboard_Digital_VisibleChanged(object sender, EventArgs e)
        {
            if (Keyboard_Digital.Visible == false)
            {
                m_isAllowed_OK = true;
                picOk.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
        }

        /// <summary>
        /// Clicks are ignored while the save message is up. The keyboard's dash and dot keys are
        /// hidden because every value here is digits only.
        /// </summary>
        void Editing_TextBox_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible == true)
                return;

            TextBox controlText = (TextBox)sender;
            Keyboard_Digital.picBackspace.Location = new Point(305, 5);
            Keyboard_Digital.picOK.Location = new Point(305, 65);
            Keyboard_Digital.picDish.Visible = false;
            Keyboard_Digital.picDot.Visible = false;
            Keyboard_Digital.Size = new Size(422, 122);
            // Ratio boxes get the keyboard just below the optic path group; with default layout
            // that is Top 80 + Height 186 = 266. Time boxes get it just above the integration
            // group: 280 - 122 = 158.
            if (controlText.Name.Contains("Ratio"))
                Keyboard_Digital.Top = grpOpticPath.Top + grpOpticPath.Height;
            else
                Keyboard_Digital.Top = grpIntegrationTime.Top - Keyboard_Digital.Height;
            Keyboard_Digital.BringToFront();

            // Records which box is being edited before showing the keyboard, then unlocks that box
            // for input.
            m_activeTextBox = controlText;
            Keyboard_Digital.Visible = true;
            m_activeTextBox.ReadOnly = false;
        }

        void Editing_TextBox_Leave(object sender, EventArgs e)
        {
            TextBox controlText = (TextBox)sender;
            // Any box that loses focus goes back to read-only, so only the clicked box can be
            // changed.
            controlText.ReadOnly = true;
        }

        void Editing_TextBox_TextChanged(object sender, EventArgs e)
        {
            // OK is enabled only while at least one box differs from its bracketed loaded value.
            // For example, label "(0850)" with txtRatio05_1 "0851" enables OK. When every box
            // matches again, OK is disabled.
            m_isAllowed_OK = false;
            if (lblCurrent_05mm.Text != "(" + txtRatio05_1.Text + ")"
             || lblCurrent_05mm.Text != "(" + txtRatio05_2.Text + ")"
             || lblCurrent_025mm.Text != "(" + txtRatio02_1.Text + ")"
             || lblCurrent_025mm.Text != "(" + txtRatio02_2.Text + ")"
             || lblCurrent_005mm.Text != "(" + txtRatio005_1.Text + ")"
             || lblCurrent_005mm.Text != "(" + txtRatio005_2.Text + ")"
             || lblCurrent_360nm.Text != "(" + txtTimer360_1.Text + ")"
             || lblCurrent_360nm.Text != "(" + txtTimer360_2.Text + ")"
             || lblCurrent_850nm.Text != "(" + txtTimer850_1.Text + ")"
             || lblCurrent_850nm.Text != "(" + txtTimer850_2.Text + ")")
            {
                m_isAllowed_OK = true;
            }

            if (m_isAllowed_OK)
                picOk.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            else
                picOk.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
        }
        #endregion

        #region Buttons
        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            // Buttons do nothing while the save message or the keyboard is showing; otherwise they
            // show the pressed image until MouseUp.
            if (pnlMessage.Visible == true)
                return;

            if (Keyboard_Digital.Visible == true)
                return;

            PictureBox BtnFake = (PictureBox)sender;
            BtnFake.Image = Q9000.Properties.Resources.KeyboardBigBtn_md;
            BtnFake.Refresh();
        }

        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible == true)
                return;

            if (Keyboard_Digital.Visible == true)
                return;

            // select action according to selection
            if ((PictureBox)sender == picCancel)
            {
                Close();
            }
            else
            {
                // Cancel closes without saving; OK also requires that some value has changed.
                if (Keyboard_Digital.Visible == true || m_isAllowed_OK == false)
                    return;

                Button_Ok();
            }

            ((PictureBox)sender).Image = Q9000.Properties.Resources.KeyboardBigBtn;
        }

        /// <summary>
        /// Draws the Tag text, "Ok" or "Cancel", centred on the button image. The vertical offset
        /// uses the height of a sample string rather than the caption. For example, a 96-wide
        /// button with 30-wide text starts drawing at x = 33.
        /// </summary>
        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox BtnFake = (PictureBox)sender;

            Font myFont = new Font("Segoe UI", 14, FontStyle.Regular);
            SolidBrush myBrush = new SolidBrush(Color.Black);

            float TextWidth, TextHeight;
            SizeF stringSize = new SizeF();
            stringSize = e.Graphics.MeasureString(BtnFake.Tag.ToString(), myFont);
            TextWidth = stringSize.Width;
            TextWidth = (((PictureBox)sender).Width - TextWidth) / 2;
            TextHeight = e.Graphics.MeasureString("Bug", myFont).Height;
            TextHeight = (((PictureBox)sender).Height - TextHeight) / 2;

            if (m_isAllowed_OK == false && BtnFake.Name == picOk.Name)
                myBrush = new SolidBrush(Color.Gray);


            e.Graphics.DrawString(BtnFake.Tag.ToString(), myFont, myBrush, TextWidth, TextHeight);
        }
        #endregion

        /// <summary>
        /// Checks run in a fixed order and only the first failure is reported. Every length is
        /// checked before any pair is compared for equality. The field names in the messages follow
        /// isAutoPathMode.
        /// </summary>
        private void Button_Ok()
        {
            Classes.Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            DlgResult result = DlgResult.Yes;
            String errorMessage = String.Empty;

            if (txtRatio05_1.Text.Length != 4 || txtRatio05_2.Text.Length != 4)
                errorMessage = "The \"0.5 mm\" value must be 4 digits long.";
            else if (txtRatio02_1.Text.Length != 4 || txtRatio02_2.Text.Length != 4)
            {
                if (Classes.Global.controlParameter.isAutoPathMode == true)
                    errorMessage = "The \"0.25 mm\" value must be 4 digits long.";
                else
                    errorMessage = "The \"Normal\" value must be 4 digits long.";
            }
            else if (txtRatio005_1.Text.Length != 4 || txtRatio005_2.Text.Length != 4)
            {
                if (Classes.Global.controlParameter.isAutoPathMode == true)
                    errorMessage = "The \"0.05 mm\" value must be 4 digits long.";
                else
                    errorMessage = "The \"Hight\" value must be 4 digits long.";
            }
            else if (txtTimer360_1.Text.Length != 5 || txtTimer360_2.Text.Length != 5)
                errorMessage = "The \"360 nm\" value must be 5 digits long.";
            else if (txtTimer850_1.Text.Length != 5 || txtTimer850_2.Text.Length != 5)
                errorMessage = "The \"850 nm\" value must be 5 digits long.";
            else if (txtRatio05_1.Text != txtRatio05_2.Text)
                errorMessage = "The 2 of \"0.5 mm\" values are not match.";
            else if (txtRatio02_1.Text != txtRatio02_2.Text)
            {
                if (Classes.Global.controlParameter.isAutoPathMode == true)
                    errorMessage = "The 2 of \"0.25 mm\" values are not match.";
                else
                    errorMessage = "The 2 of \"Normal\" values are not match.";
            }
            else if (txtRatio005_1.Text != txtRatio005_2.Text)
            {
                if (Classes.Global.controlParameter.isAutoPathMode == true)
                    errorMessage = "The 2 of \"0.05 mm\" values are not match.";
                else
                    errorMessage = "The 2 of \"Hight\" values are not match.";
            }
            else if (txtTimer360_1.Text != txtTimer360_2.Text)
                errorMessage = "The 2 of \"360 nm\" values are not match.";
            else if (txtTimer850_1.Text != txtTimer850_2.Text)
                errorMessage = "The 2 of \"850 nm\" values are not match.";

            if (errorMessage != String.Empty)
            {
                frmMessageBox.ShowDlg(errorMessage, "Update CCE !", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                return;
            }

            // In auto path mode the confirmation lists all three paths; otherwise it lists only
            // High (0.05 mm) and Normal (0.25 mm), but all five values are still saved.
            String confirmation = "Please check the values entered are correct.\r\r";
            if (Classes.Global.controlParameter.isAutoPathMode == true)
            {
                confirmation += "\tCCE (";
                confirmation += "0.5 mm = " + txtRatio05_1.Text + ", ";
                confirmation += "0.25 mm = " + txtRatio02_1.Text + ", ";
                confirmation += "0.05 mm = " + txtRatio005_1.Text + ")";
            }
            else
            {
                confirmation += "\tCCE (";
                confirmation += "High = " + txtRatio005_1.Text + ", ";
                confirmation += "Normal = " + txtRatio02_1.Text + ")";
            }
            confirmation += "\r\tTime (";
            confirmation += "360 nm = " + txtTimer360_1.Text + ", ";
            confirmation += "850 nm = " + txtTimer850_1.Text + ")";
            result = frmMessageBox.ShowDlg(confirmation, "CCE Varification", MsgBoxBtns.OKCancel, MsgBoxIcon.Exclamation);

            if (result == DlgResult.OK)
            {
                // Ratios go back to fractions here, e.g. "0850" / 1000 = 0.85; times are stored as
                // the integers typed.
                Classes.Global.controlParameter.IntegrationTime360 = Convert.ToInt32(txtTimer360_1.Text);
                Classes.Global.controlParameter.IntegrationTime850 = Convert.ToInt32(txtTimer850_1.Text);
                Classes.Global.controlParameter.CCE05mm = Convert.ToSingle(txtRatio05_1.Text) / 1000f;
                Classes.Global.controlParameter.CCE02mm = Convert.ToSingle(txtRatio02_1.Text) / 1000f;
                Classes.Global.controlParameter.CCE005mm = Convert.ToSingle(txtRatio005_1.Text) / 1000f;
                // The Boolean result is not checked; the form closes after the write is attempted.
                Write_To_USB();

                Close();
            }
        }

        private Boolean Write_To_USB()
        {
            Classes.Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;

            // Display a processing window
            lblAction.Text = "Save data. Please wait ...";
            // Shows the save message and pumps pending messages so the panel is drawn before the
            // device call runs. While the panel is visible, the click handlers return early.
            lblScanType.Visible = false;
            pnlMessage.BringToFront();
            pnlMessage.Visible = true;
            Application.DoEvents();

            #region Write to USB
            // Only slots 51, 52, 55, 56 and 57 are overwritten; every other slot of memoryUSB is
            // sent unchanged in the same call.
            Classes.Global.memoryUSB[51] = Convert.ToDouble(Classes.Global.controlParameter.IntegrationTime360);
            Classes.Global.memoryUSB[52] = Convert.ToDouble(Classes.Global.controlParameter.IntegrationTime850);

            Classes.Global.memoryUSB[55] = Convert.ToDouble(Classes.Global.controlParameter.CCE02mm);
            Classes.Global.memoryUSB[56] = Convert.ToDouble(Classes.Global.controlParameter.CCE05mm);
            Classes.Global.memoryUSB[57] = Convert.ToDouble(Classes.Global.controlParameter.CCE005mm);

            // Sends the whole array to feature controller 0 in one call.
            Classes.Global.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).setIrradianceCalibrationFactors(Classes.Global.memoryUSB);
            #endregion
            return true;
        }
    }
}
