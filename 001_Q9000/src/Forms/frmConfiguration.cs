/*
 * Edits the instrument's configuration record on a touch screen and writes it to the device as one
 * array of doubles. Load fills the boxes from Global.controlParameter. When the USB info is
 * flagged wrong, or any step of that fill throws, it uses fixed defaults instead. Edits come
 * through the on-screen digital keyboard, the touch calendar for the two dates, and boxes that
 * cycle through values when tapped. Each change reruns Track_Changes, which enables OK only while
 * something differs from the stored parameters or the stored data is flagged wrong. OK runs
 * Validation, then Save_Configuration packs the fields into Global.memoryUSB, sends it through
 * Global.wrapper and updates the hardware flags. Cancel asks before discarding edits and restores
 * the fixed optic path captured at load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DG = System.Drawing.Graphics;

using Microsoft.VisualBasic;

using Q9000.Classes;
using Q9000.SelfControls;

namespace Q9000.Forms
{
    public partial class frmConfiguration : Form
    {

        /// <summary>
        /// Result flag that btnOK_Click reads after Validation. Validation sets it from each check,
        /// and btnCancel_Click sets it true first and clears it when the user answers No.
        /// </summary>
        private bool m_isClose;
        /// <summary>
        /// False while Load fills the boxes, so their TextChanged events return before
        /// Track_Changes. Load sets it true at its end.
        /// </summary>
        private bool m_isEditEnabled;
        /// <summary>
        /// Auto path on/off state held by the form. Load and the model-name cycle set it, and
        /// Track_Changes compares it with controlParameter.isAutoPathMode. Save derives the stored
        /// flag from m_autoPathType, not from this field.
        /// </summary>
        private bool m_isAutoPathMode;
        /// <summary>
        /// Auto path type chosen on screen, one of the Global.AUTO_ constants.
        /// txtAutoPathType_Click cycles it, the model cycles reset it to AUTO_OFF, and Save writes
        /// it to slot 66.
        /// </summary>
        private int m_autoPathType;
        /// <summary>
        /// Short name of the running assembly. It is compared with the model name so that a
        /// mismatch highlights the model-name label.
        /// </summary>
        private string m_assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
        /// <summary>
        /// Last box tapped through the integer or decimal click handlers. The calendar writes into
        /// it, and the keyboard's OK release checks its name. It is null until the first such tap.
        /// </summary>
        private TextBox m_activeTextBox;
        /// <summary>
        /// Fixed optic path when the window opened, put back when Cancel closes it.
        /// </summary>
        private float m_fixedOpticPathAtOpen;

        /// <summary>
        /// Hides the keyboard or the calendar when the user taps elsewhere. The constructor adds
        /// this handler after InitializeComponent has wired the box handlers, so a tapped text box
        /// runs its own click handler first and m_activeTextBox already names it here. A sender
        /// that is not a TextBox hides both popups.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {

            // The type of a date box is TextBox, so every text box, not only the date boxes, goes
            // to the else branch.
            if (sender.GetType() != txtDate_Calibrated.GetType())
            {
                Keyboard_Digital.Visible = false;
                touchCalender1.Visible = false;
            }
            else
            {
                // Relies on the box the last integer or decimal click stored. A date box keeps the
                // calendar it has just opened and drops the keyboard; any other box does the
                // reverse. A box whose handler does not set m_activeTextBox, such as the auto path
                // box, is judged by the previous box.
                if (m_activeTextBox == txtDate_Calibrated || m_activeTextBox == txtDate_Manufactured)
                {
                    Keyboard_Digital.Visible = false;
                }
                else
                {
                    touchCalender1.Visible = false;
                }
            }

        }

        /// <summary>
        /// Shared by the calendar's OK and close images. OK writes the date to the active box in
        /// the configured layout and leaves the calendar open; only close hides it.
        /// </summary>
        private void picOK_Click(object sender, EventArgs e)
        {
            // Both calendar images route here, so the sender tells which one was tapped.
            PictureBox button = (PictureBox)sender;

            if (button == touchCalender1.picClose)
            {
                touchCalender1.Visible = false;
            }
            else
            {
                // When no layout is known, the current culture's short date is written, and
                // Parse_Date later reads it back through Convert.ToDateTime.
                string pattern = Date_Pattern();
                // Setting Text raises the date box's TextChanged event, which runs
                // Value_Changed_Others and so Track_Changes, and OK reflects the new date at once.
                m_activeTextBox.Text = (pattern != null) ? touchCalender1.myValue.ToString(pattern) : touchCalender1.myValue.ToShortDateString();
            }
        }

        /// <summary>
        /// Builds the controls, then routes taps on the calendar images and on the panel's contents
        /// to the shared handlers. Data is not loaded here; frmConfiguration_Load does that.
        /// </summary>
        public frmConfiguration()
        {
            InitializeComponent();

            // Stores this form's type name in Global.nameCurrentClass, in the same way the methods
            // below set Global.nameCurrentMethod before logging.
            Global.nameCurrentClass = this.GetType().Name;
            // Both calendar images share picOK_Click, which tells them apart by sender.
            touchCalender1.picOK.Click += new EventHandler(picOK_Click);
            touchCalender1.picClose.Click += new EventHandler(picOK_Click);

            // Adds Control_Click to each direct child of the panel and, for children of type
            // GroupBox (the type of groupBox1), to each of their children as well. Taps on labels,
            // boxes and group frames therefore all reach it. Controls nested deeper than that are
            // not walked.
            foreach (Control ct in pnlConfigSettings.Controls)
            {
                ct.Click += new EventHandler(Control_Click);
                if (ct.GetType() == groupBox1.GetType())
                {
                    foreach (Control child in ct.Controls)
                    {
                        child.Click += new EventHandler(Control_Click);
                    }
                }
            }
            // Taps on the bare panel background also hide the popups.
            pnlConfigSettings.Click += new EventHandler(Control_Click);
        }

        /// <summary>
        /// Fills every box before any edit is tracked. Engineer mode decides which controls can be
        /// used, and the path taken depends on the wrong-data flags. The keyboard's OK image is
        /// hooked here, after the controls exist.
        /// </summary>
        private void frmConfiguration_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // Starts the clock label updates. The designer sets no Interval, so the Windows Forms
            // Timer default of 100 ms applies.
            tmrClock.Enabled = true;
            btnEraseUSB.Visible = false;
            // OK starts enabled only when the stored USB info is flagged wrong, so that data can
            // be saved without first editing anything. Otherwise it stays off until Track_Changes
            // finds a difference.
            btnOK.Enabled = Global.wrongUSBinfo;
            m_isEditEnabled = false;
            // Captured before any tap can change it. Both Cancel paths write it back to
            // Global.sngFixedOpticPath.
            m_fixedOpticPathAtOpen = Global.sngFixedOpticPath;

            txtSerialNumberUSB.Text = Global.engineerData.usbSerialNumber;
            // The erase button is shown only in engineer mode.
            btnEraseUSB.Visible = Global.isEngineerMode;
            if (Global.isEngineerMode)
            {
                grpEngineerData.Visible = Global.isEngineerMode;
            }
            // The model number box can be tapped only in engineer mode. The model name box has no
            // such guard here.
            txtModelNumber.Enabled = Global.isEngineerMode;

            try
            {
                if (Global.wrongUSBinfo)
                {
                    // This throw is deliberate: it sends control to the catch block below, which
                    // fills the form with fixed defaults instead of the flagged data.
                    throw new Exception();
                }
                // With a wrong model number, auto path is turned off, both hardware flags are set
                // true and OK is enabled, so the corrected number can be saved at once.
                if (Global.wrongModelNumber)
                {
                    m_isAutoPathMode = false;
                    txtModelNumber.Text = Global.strModelNumber;

                    Global.isWithoutCuvette = true;
                    Global.isWithoutMotor = true;

                    btnOK.Enabled = true;
                }
                else
                {
                    m_isAutoPathMode = Global.controlParameter.isAutoPathMode;
                    txtModelNumber.Text = Global.strModelNumber;
                }

                // Shows the stored auto path type. A value outside the four constants leaves the
                // designer text "OFF" while m_autoPathType keeps the stored value.
                m_autoPathType = Global.controlParameter.autoPathModeType;
                switch (Global.controlParameter.autoPathModeType)
                {
                    case Global.AUTO_OFF:
                        this.txtAutoPathType.Text = "OFF";
                        break;

                    case Global.AUTO_05_025:
                        this.txtAutoPathType.Text = "0.5 and 0.25";
                        break;

                    case Global.AUTO_025_005:
                        this.txtAutoPathType.Text = "0.25 and 0.05";
                        break;

                    case Global.AUTO_05_025_005:
                        this.txtAutoPathType.Text = "0.5, 0.25, 0.05";
                        break;
                }

                // The control version box always shows the value that Save writes to slot 0.
                txtControlVersion.Text = "608";
                txtPCBVersion.Text = Global.controlParameter.PCBVersion.ToString();
                txtModelName.Text = Global.controlParameter.SystemModelName;
                txtSerialNumber.Text = Global.controlParameter.SystemSerialNumber;
                // The float is shown with a unit, so 0.25 becomes "0.25 mm". That matches the
                // strings txtFixedOpticPath_Click compares, so that handler can cycle it.
                txtFixedOpticPath.Text = Global.sngFixedOpticPath.ToString() + " mm";
                // The fixed path can be edited only without a motor. Auto path, set below, follows
                // the reverse rule.
                txtFixedOpticPath.Enabled = Global.isWithoutMotor;
                lblFixedOpticPath.Enabled = Global.isWithoutMotor;
                mtxFirmwareVersion.Text = Global.controlParameter.FirmwareVersion;
                Functions.LOG(Global.controlParameter.FirmwareVersion);

                // The layout follows UserConfig.DateFormat matched exactly, two spaces included.
                // Any other format leaves both date boxes empty under the designer labels.
                // Parse_Date later reads these texts in the same layout.
                if (Global.UserConfig.DateFormat == "yyyy-MM-dd  HH:mm:ss")
                {
                    lblDate_Calibrated.Text = "yyyy/mm/dd";
                    txtDate_Calibrated.Text = Global.controlParameter.DateCalibrated.ToString("yyyy/MM/dd");
                    lblDate_Manufactured.Text = "yyyy/mm/dd";
                    txtDate_Manufactured.Text = Global.controlParameter.DateManufactured.ToString("yyyy/MM/dd");
                }
                else
                    if (Global.UserConfig.DateFormat == "dd-MM-yyyy  HH:mm:ss")
                    {
                        lblDate_Calibrated.Text = "dd/mm/yyyy";
                        txtDate_Calibrated.Text = Global.controlParameter.DateCalibrated.ToString("dd/MM/yyyy");
                        lblDate_Manufactured.Text = "dd/mm/yyyy";
                        txtDate_Manufactured.Text = Global.controlParameter.DateManufactured.ToString("dd/MM/yyyy");
                    }
                    else
                        if (Global.UserConfig.DateFormat == "MM-dd-yyyy  HH:mm:ss")
                        {
                            lblDate_Calibrated.Text = "mm/dd/yyyy";
                            txtDate_Calibrated.Text = Global.controlParameter.DateCalibrated.ToString("MM/dd/yyyy");
                            lblDate_Manufactured.Text = "mm/dd/yyyy";
                            txtDate_Manufactured.Text = Global.controlParameter.DateManufactured.ToString("MM/dd/yyyy");
                        }

                txtStrobeDelay.Text = Global.controlParameter.continuousStrobeDelay.ToString();
                txtWaveBeingShifted.Text = Global.controlParameter.waveBeingShifted.ToString();
                txtIntegrationTime360.Text = Global.controlParameter.IntegrationTime360.ToString();
                txtIntegrationTime850.Text = Global.controlParameter.IntegrationTime850.ToString();
                // The calibration factors show three decimals and the target four. Track_Changes
                // later parses these texts and compares them with the stored floats.
                txtCCE_05mm.Text = String.Format("{0:F3}", Global.controlParameter.CCE05mm);
                txtCCE_02mm.Text = String.Format("{0:F3}", Global.controlParameter.CCE02mm);
                txtCCE_005mm.Text = String.Format("{0:F3}", Global.controlParameter.CCE005mm);
                txtCCE_Cuvette.Text = String.Format("{0:F3}", Global.controlParameter.CCECuvette);
                txtTarget_1.Text = String.Format("{0:F4}", Global.controlParameter.targetAbsorbance_1mm);
                // The engineer times come from Global.engineerData, separate from the
                // controlParameter times above. btnApplyEngineerData_Click copies them across on
                // request.
                txtIntegrationTime360_Eng.Text = Global.engineerData.lightIntegrationTime360.ToString();
                txtIntegrationTime850_Eng.Text = Global.engineerData.lightIntegrationTime850.ToString();

                // Turns the model-name label yellow, bold and shifted left when the stored name
                // does not match the name paired with this assembly. Any other assembly name
                // leaves the label plain.
                if ((m_assemblyName == "P200" && txtModelName.Text != "Welsalor") ||
                    (m_assemblyName == "SMA6000" && txtModelName.Text != "Alrevex") ||
                    (m_assemblyName == "BrateTor" && txtModelName.Text != "BrateTor") ||
                    (m_assemblyName == "Q9000" && txtModelName.Text != "Galtadex"))
                {
                    lblModelName.BackColor = Color.Yellow;
                    lblModelName.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
                    lblModelName.ForeColor = Color.Black;
                    lblModelName.Location = new System.Drawing.Point(20, 270);
                }

                // Auto path can be chosen only when the motor is present.
                txtAutoPathType.Enabled = !(Global.isWithoutMotor);
                lblAutoPathType.Enabled = txtAutoPathType.Enabled;
            }
            catch (Exception)
            {

                // Reached by the deliberate throw above or by any exception in the try block.
                // Values already placed in boxes are overwritten with fixed defaults, and both
                // dates become today's date.
                m_autoPathType = Global.AUTO_OFF;
                m_isAutoPathMode = false;
                txtAutoPathType.Enabled = false;
                lblAutoPathType.Enabled = txtAutoPathType.Enabled;
                txtAutoPathType.Text = "OFF";

                txtControlVersion.Text = "608";
                txtPCBVersion.Text = "63";
                txtModelName.Text = "Galtadex";
                txtModelNumber.Text = "Q9000B";
                txtFixedOpticPath.Text = "0.25 mm";
                txtFixedOpticPath.Enabled = true;
                lblFixedOpticPath.Enabled = txtFixedOpticPath.Enabled;
                txtSerialNumber.Text = "100108";
                mtxFirmwareVersion.Text = "1.2.0";
                // Uses the same three layouts as the try block. Any other date format leaves both
                // date boxes empty.
                if (Global.UserConfig.DateFormat == "yyyy-MM-dd  HH:mm:ss")
                {
                    lblDate_Calibrated.Text = "yyyy/mm/dd";
                    txtDate_Calibrated.Text = DateTime.Today.ToString("yyyy/MM/dd");
                    lblDate_Manufactured.Text = "yyyy/mm/dd";
                    txtDate_Manufactured.Text = DateTime.Today.ToString("yyyy/MM/dd");
                }
                else
                    if (Global.UserConfig.DateFormat == "dd-MM-yyyy  HH:mm:ss")
                    {
                        lblDate_Calibrated.Text = "dd/mm/yyyy";
                        txtDate_Calibrated.Text = DateTime.Today.ToString("dd/MM/yyyy");
                        lblDate_Manufactured.Text = "dd/mm/yyyy";
                        txtDate_Manufactured.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    }
                    else
                        if (Global.UserConfig.DateFormat == "MM-dd-yyyy  HH:mm:ss")
                        {
                            lblDate_Calibrated.Text = "mm/dd/yyyy";
                            txtDate_Calibrated.Text = DateTime.Today.ToString("MM/dd/yyyy");
                            lblDate_Manufactured.Text = "mm/dd/yyyy";
                            txtDate_Manufactured.Text = DateTime.Today.ToString("MM/dd/yyyy");
                        }
                txtStrobeDelay.Text = "5000";
                txtWaveBeingShifted.Text = "0";
                txtIntegrationTime360.Text = "10000";
                txtIntegrationTime850.Text = "10000";
                txtCCE_05mm.Text = "1";
                txtCCE_02mm.Text = "1";
                txtCCE_005mm.Text = "1";
                txtCCE_Cuvette.Text = "1";
                txtTarget_1.Text = "0.674";
                // These defaults are only displayed; nothing reaches the device until OK saves
                // them.
                txtIntegrationTime360_Eng.Text = "10000";
                txtIntegrationTime850_Eng.Text = "10000";
            }


            btnCancel.Select();

            // Only from here on do TextChanged events reach Track_Changes, so the filling above
            // did not change OK.
            m_isEditEnabled = true;
            Keyboard_Digital.Visible = false;
            // Releasing the keyboard's OK image runs the wavelength-shift tidy-up in
            // picOK_MouseUp.
            Keyboard_Digital.picOK.MouseUp += new MouseEventHandler(picOK_MouseUp);

        }

        /// <summary>
        /// Tidies the wavelength-shift text when the keyboard's OK is released, and only while that
        /// box is active. It parses the text as a float and writes it back, so "007.50" becomes
        /// "7.5", "-05" becomes "-5", and "-0" or "0.0" become "0". Other boxes keep their text as
        /// typed.
        /// </summary>
        private void picOK_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_activeTextBox == null) return;
            if (m_activeTextBox.Name != txtWaveBeingShifted.Name) return;

            string shiftText = txtWaveBeingShifted.Text;

            float shift = 0.0F;
            // An empty box or a lone sign or point would make Convert.ToSingle throw, so it is reset to "0".
            if (shiftText == "" || shiftText == "-" || shiftText == "." || shiftText == "-.")
            {
                txtWaveBeingShifted.Text = "0";
                return;
            }

            if (txtWaveBeingShifted.Text.Contains("-"))
            {
                // Drops the first character as the sign and parses the rest. The value is then
                // formatted without the sign, and the sign is added back only when the value is
                // not zero.
                shiftText = txtWaveBeingShifted.Text.Substring(1);

                // Convert.ToSingle uses the current culture. Text it cannot read makes it throw
                // out of this handler.
                shift = Convert.ToSingle(shiftText);
                if (shift == 0.0F)
                {
                    txtWaveBeingShifted.Text = "0";
                }
                else
                {
                    txtWaveBeingShifted.Text = "-" + shift.ToString();
                }
            }
            else
            {
                shift = Convert.ToSingle(shiftText);
                if (shift == 0.0F)
                {
                    txtWaveBeingShifted.Text = "0";
                }
                else
                {
                    txtWaveBeingShifted.Text = shift.ToString();
                }
            }
        }
        /// <summary>
        /// Validates, saves and closes. It does nothing while the wait panel is up or while
        /// Validation has set m_isClose false.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Taps are ignored while the wait panel is up, so a second tap cannot start another
            // save.
            if (pnlMessage.Visible) return;

            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // Sets m_isClose. False means a message was shown and the form stays open for
            // correction.
            Validation();

            if (m_isClose)
            {
                pnlMessage.Visible = true;
                // Centers the panel horizontally and places its bottom at the form's middle. For
                // example, an 800×480 form and a 400×150 panel give Left 200 and Top 90.
                pnlMessage.Left = (this.Width - pnlMessage.Width) / 2;
                pnlMessage.Top = this.Height / 2 - pnlMessage.Height;
                // The erase handler shares this panel, so its text is set again on each save.
                lblAction.Text = "Save data. Please wait ...";
                pnlMessage.BringToFront();

                // Disabling the form blocks taps during the save. DoEvents lets the panel paint
                // before the blocking device write.
                this.Enabled = false;
                Application.DoEvents();

                if (Save_Configuration())
                {
                    // Runs only after a successful save: it clears the wrong-info flag and copies
                    // the saved name and number into the globals.
                    Global.wrongUSBinfo = false;
                    Global.strModelName = Global.controlParameter.SystemModelName;
                    Global.strModelNumber = Global.controlParameter.SystemModelNumber;

                    int delay = Global.controlParameter.continuousStrobeDelay;
                    // Sends the saved strobe delay to the device's continuous-strobe feature at
                    // index 0.
                    Global.wrapper.getFeatureControllerContinuousStrobe(0).setContinuousStrobeDelay(delay);

                    // The wavelength intercept becomes the USB intercept plus the saved shift, so
                    // 200 and -1.5 give 198.5.
                    Global.Intercept = Global.InterceptUSB + Global.controlParameter.waveBeingShifted;

                    Functions.Apply_USB_Control_Parameters();
                    Functions.Get_FormLayout_Images();
                }

                // The panel is removed and the form closes whether or not the save succeeded. A
                // failed save has already shown its own message inside Save_Configuration.
                pnlMessage.Visible = false;
                pnlMessage.SendToBack();
                // Mono does not close a disabled form.
                this.Enabled = true;
                Close();
            }
        }

        /// <summary>
        /// Closes without saving after a confirmation when needed, and puts back the fixed optic
        /// path from opening.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing is assumed. A No answer below clears the flag and the form stays open.
            m_isClose = true;

            // Flagged data brings the warning on every cancel, whether or not anything was edited.
            if (Global.wrongUSBinfo)
            {
                string msg = "The corrent configuration data is incorrect.";
                msg = msg + " If cancel, the incorrect data will not be changed.";
                msg = msg + "\r\r";
                msg = msg + "Are you sure to continue exit?";

                Functions.LOG("Warning", msg);

                // The dialog is modal; answering No leaves the form open with all edits intact.
                if (frmMessageBox.ShowDlg(msg, "Warning", MsgBoxBtns.YesNo, MsgBoxIcon.Warning) == DlgResult.No)
                {
                    m_isClose = false;
                }
                else
                {
                    // Undoes any fixed path tapped during this session, because
                    // txtFixedOpticPath_Click writes the global at once.
                    Global.sngFixedOpticPath = m_fixedOpticPathAtOpen;
                    this.Close();
                }
            }
            else
            {
                // An enabled OK button is treated as the sign of unsaved edits, as Track_Changes
                // keeps it.
                if (btnOK.Enabled)
                {
                    string msg = "The configuration data have been modified.";
                    msg = msg + "\r\r";
                    msg = msg + "Are you sure to exit this window without save changes?";

                    Functions.LOG("Warning", msg);
                    if (frmMessageBox.ShowDlg(msg, "Warning", MsgBoxBtns.YesNo, MsgBoxIcon.Warning) == DlgResult.No)
                    {
                        m_isClose = false;
                    }
                }

                if (m_isClose)
                {
                    Global.sngFixedOpticPath = m_fixedOpticPathAtOpen;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// After a Yes, wipes the device's configuration slots. The boxes and controlParameter keep
        /// their values.
        /// </summary>
        private void btnEraseUSB_Click(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            String strMsg;
            strMsg = "All the configuration data will be permanently deleted." + "\r\r";
            strMsg = strMsg + "Are you sure to delete all those data?";
            if (frmMessageBox.ShowDlg(strMsg, "Warning", MsgBoxBtns.YesNo, MsgBoxIcon.Warning) == DlgResult.No)
            {
                return;
            }

            // The panel keeps its designer position here, unlike btnOK_Click, which centers it.
            pnlMessage.Visible = true;
            lblAction.Text = "Delete data. Please wait ...";
            pnlMessage.BringToFront();

            this.Enabled = false;
            Application.DoEvents();

            // Zeroes every slot of the shared buffer and writes all of them through the same
            // feature call that Save uses.
            Array.Clear(Global.memoryUSB, 0, Global.memoryUSB.Length);
            Global.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).setIrradianceCalibrationFactors(Global.memoryUSB);

            pnlMessage.Visible = false;
            pnlMessage.SendToBack();

            // The form stays open, and OK keeps its state.
            this.Enabled = true;
        }

        /// <summary>
        /// Copies the engineer times into the calibration boxes. Their TextChanged events run
        /// Track_Changes, so OK lights up if the values differ. Nothing is saved until OK.
        /// </summary>
        private void btnApplyEngineerData_Click(object sender, EventArgs e)
        {
            txtIntegrationTime360.Text = txtIntegrationTime360_Eng.Text;
            txtIntegrationTime850.Text = txtIntegrationTime850_Eng.Text;
        }

        private void cboModelName_KeyDown(object sender, KeyEventArgs e)
        {
            // Only navigation keys get through; every other key is marked handled and dropped.
            if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right &&
                e.KeyCode != Keys.Up && e.KeyCode != Keys.Down &&
                e.KeyCode != Keys.PageDown && e.KeyCode != Keys.PageUp &&
                e.KeyCode != Keys.Home && e.KeyCode != Keys.End)
            {
                e.Handled = (true);
            }
        }

        /// <summary>
        /// Opens the calendar for a date box, or the digit keyboard without a dot key for other
        /// editable boxes. The tapped box becomes m_activeTextBox before either popup opens.
        /// </summary>
        private void Integer_TextBox_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible) return;

            m_activeTextBox = (TextBox)sender;

            // The date boxes are read-only yet still open the calendar, because this branch comes
            // before the ReadOnly check.
            if (m_activeTextBox == txtDate_Calibrated || m_activeTextBox == txtDate_Manufactured)
            {
                // Parsed in the configured layout; unparsable text throws.
                touchCalender1.myValue = Parse_Date(m_activeTextBox.Text);
                touchCalender1.BringToFront();
                touchCalender1.Visible = true;
            }
            else
            {
                // Read-only boxes get no keyboard.
                if (m_activeTextBox.ReadOnly) return;

                // In the narrow layout there is no dot key: the keyboard is 422 wide and its
                // backspace and OK images move to x 305. The decimal layout uses x 365 in a
                // 482-wide control.
                Keyboard_Digital.picBackspace.Location = new System.Drawing.Point(305, 5);
                Keyboard_Digital.picOK.Location = new System.Drawing.Point(305, 65);
                Keyboard_Digital.Size = new System.Drawing.Size(422, 122);
                // picDish is shown only for the wavelength-shift box.
                Keyboard_Digital.picDish.Visible = (m_activeTextBox.Name == txtWaveBeingShifted.Name);
                Keyboard_Digital.picDot.Visible = false;
                Keyboard_Digital.BringToFront();
                Keyboard_Digital.Visible = true;
            }
        }

        /// <summary>
        /// Works like the integer handler's keyboard branch but uses the 482-wide layout with the
        /// dot key shown. It has no calendar path.
        /// </summary>
        private void Decimal_TextBox_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible) return;

            m_activeTextBox = (TextBox)sender;
            if (m_activeTextBox.ReadOnly) return;

            Keyboard_Digital.picBackspace.Location = new System.Drawing.Point(365, 5);
            Keyboard_Digital.picOK.Location = new System.Drawing.Point(365, 65);
            Keyboard_Digital.Size = new System.Drawing.Size(482, 122);

            Keyboard_Digital.picDish.Visible = (m_activeTextBox.Name == txtWaveBeingShifted.Name);
            Keyboard_Digital.picDot.Visible = true;
            Keyboard_Digital.BringToFront();
            Keyboard_Digital.Visible = true;
        }

        /// <summary>
        /// Filters typed characters for the decimal boxes. The rules are checked one after another;
        /// any rule that fires marks the key handled, and a later rule cannot undo that.
        /// </summary>
        private void Decimal_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // Information.IsNumeric on a single character accepts digits. Anything else except '.'
            // and Backspace is dropped, including '-' at any caret position.
            if (!Information.IsNumeric(e.KeyChar))
            {
                if (e.KeyChar.ToString() != "." && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }

            // A second point is refused: in "1.2" another '.' is ignored.
            if (e.KeyChar.ToString() == "." && ((System.Windows.Forms.TextBox)sender).Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }

            // A zero typed into a box that is exactly "0" is refused, so "00" cannot form. Other
            // digits still go in, giving "05".
            if (e.KeyChar.ToString() == "0" && ((System.Windows.Forms.TextBox)sender).Text == "0")
            {
                e.Handled = true;
            }

            if (e.KeyChar.ToString() == "-" && ((System.Windows.Forms.TextBox)sender).SelectionStart != 0)
            {
                e.Handled = true;
            }
        }
        #region Program - Custom Methods and Functions

        ///**********************************************************************************************        
        private bool Save_Configuration()
        {
            // Copies each box into Global.controlParameter and into fixed slots of
            // Global.memoryUSB, then writes the whole buffer to the device in one call. The slots
            // are: 0 control version, 1–20 name, 21–30 number, 31–40 serial, 41 PCB, 45–47 and
            // 48–50 year, month and day of manufacture and calibration, 51–52 integration times,
            // 55–58 CCE factors, 61 target, 62 strobe delay, 63 shift, 64 a character code, 66
            // auto path type, 67 fixed path and 68 zero. It returns true on success and false
            // after showing an error.
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // Fields are set one at a time. If a conversion throws, the controlParameter fields
            // already set keep their new values, but the device write below is never reached.
            try
            {
                Global.controlParameter.ControlVersion = 608;
                Global.memoryUSB[0] = Convert.ToDouble(Global.controlParameter.ControlVersion);

                Global.controlParameter.SystemModelName = txtModelName.Text.Trim();
                Global.strModelName = Global.controlParameter.SystemModelName;

                // Each character is stored as its UTF-16 code in one double. The text is padded
                // with spaces (code 32) to the slot count, and characters past that count are
                // dropped. For example, "Galtadex" fills slots 1–8 and slots 9–20 get 32.
                char[] chars = txtModelName.Text.Trim().PadRight(20, ' ').ToCharArray();
                for (int i = 0; i < 20; i++)
                {
                    Global.memoryUSB[i + 1] = Convert.ToDouble(Convert.ToInt32(chars[i]));
                }

                Global.controlParameter.SystemModelNumber = txtModelNumber.Text.Trim();
                Global.strModelNumber = Global.controlParameter.SystemModelNumber;

                // The model number takes ten slots. "Q9000B" fills slots 21–26 with its character
                // codes ('Q' is 81) and slots 27–30 with 32.
                chars = txtModelNumber.Text.Trim().PadRight(10, ' ').ToCharArray();
                for (int i = 0; i < 10; i++)
                {
                    Global.memoryUSB[i + 21] = Convert.ToDouble(Convert.ToInt32(chars[i]));
                }

                Global.controlParameter.SystemSerialNumber = txtSerialNumber.Text.Trim();
                // The serial number also takes ten slots, starting at 31. Longer text is cut at
                // ten characters.
                chars = txtSerialNumber.Text.Trim().PadRight(10, ' ').ToCharArray();
                for (int i = 0; i < 10; i++)
                {
                    Global.memoryUSB[i + 31] = Convert.ToDouble(Convert.ToInt32(chars[i]));
                }

                // The text is trimmed and parsed as an integer; non-numeric text throws into the
                // catch.
                Global.controlParameter.PCBVersion = Convert.ToInt32(txtPCBVersion.Text.Trim());
                Global.memoryUSB[41] = Convert.ToDouble(Global.controlParameter.PCBVersion);

                // Each date is parsed in the configured layout, and its year, month and day go
                // into separate slots as whole numbers.
                Global.controlParameter.DateManufactured = Parse_Date(txtDate_Manufactured.Text);
                Global.memoryUSB[45] = Convert.ToDouble(Global.controlParameter.DateManufactured.Year.ToString());
                Global.memoryUSB[46] = Convert.ToDouble(Global.controlParameter.DateManufactured.Month.ToString());
                Global.memoryUSB[47] = Convert.ToDouble(Global.controlParameter.DateManufactured.Day.ToString());

                Global.controlParameter.DateCalibrated = Parse_Date(txtDate_Calibrated.Text);
                Global.memoryUSB[48] = Convert.ToDouble(Global.controlParameter.DateCalibrated.Year.ToString());
                Global.memoryUSB[49] = Convert.ToDouble(Global.controlParameter.DateCalibrated.Month.ToString());
                Global.memoryUSB[50] = Convert.ToDouble(Global.controlParameter.DateCalibrated.Day.ToString());

                Global.controlParameter.IntegrationTime360 = Convert.ToInt32(txtIntegrationTime360.Text);
                Global.memoryUSB[51] = Convert.ToDouble(Global.controlParameter.IntegrationTime360);

                Global.controlParameter.IntegrationTime850 = Convert.ToInt32(txtIntegrationTime850.Text);
                Global.memoryUSB[52] = Convert.ToDouble(Global.controlParameter.IntegrationTime850);

                Global.controlParameter.CCE02mm = Convert.ToSingle(txtCCE_02mm.Text);
                Global.memoryUSB[55] = Convert.ToDouble(Global.controlParameter.CCE02mm);

                Global.controlParameter.CCE05mm = Convert.ToSingle(txtCCE_05mm.Text);
                Global.memoryUSB[56] = Convert.ToDouble(Global.controlParameter.CCE05mm);

                Global.controlParameter.CCE005mm = Convert.ToSingle(txtCCE_005mm.Text);
                Global.memoryUSB[57] = Convert.ToDouble(Global.controlParameter.CCE005mm);

                Global.controlParameter.CCECuvette = Convert.ToSingle(txtCCE_Cuvette.Text);
                Global.memoryUSB[58] = Convert.ToDouble(Global.controlParameter.CCECuvette);

                Global.controlParameter.targetAbsorbance_1mm = Convert.ToSingle(txtTarget_1.Text);
                Global.memoryUSB[61] = Convert.ToDouble(Global.controlParameter.targetAbsorbance_1mm);

                Global.controlParameter.continuousStrobeDelay = Convert.ToInt32(txtStrobeDelay.Text);
                Global.memoryUSB[62] = Convert.ToDouble(Global.controlParameter.continuousStrobeDelay);

                Global.controlParameter.waveBeingShifted = Convert.ToSingle(txtWaveBeingShifted.Text);
                // The float shift is stored in its slot widened to double, with no conversion
                // through text.
                Global.memoryUSB[63] = Global.controlParameter.waveBeingShifted;

                Global.controlParameter.autoPathModeType = m_autoPathType;
                Global.memoryUSB[66] = Convert.ToDouble(Global.controlParameter.autoPathModeType);

                // Slot 64 holds the code of 'T' only for the 0.5-and-0.25 type. Every other type,
                // OFF included, stores 'F'.
                if (m_autoPathType == Global.AUTO_05_025)
                {
                    Global.memoryUSB[64] = Convert.ToDouble(Convert.ToInt32('T'));
                }
                else
                {
                    Global.memoryUSB[64] = Convert.ToDouble(Convert.ToInt32('F'));
                }

                // Any type above zero counts as auto path on.
                Global.controlParameter.isAutoPathMode = (m_autoPathType > 0);

                // Saves the global, which txtFixedOpticPath_Click may already have changed, rather
                // than parsing the box text.
                Global.controlParameter.FixedOpticPath = Global.sngFixedOpticPath;
                Global.memoryUSB[67] = Convert.ToDouble(Global.sngFixedOpticPath);
                Global.memoryUSB[68] = 0;             //Spare


                // All slots are written in one call to device 0 through its irradiance calibration
                // factor feature. Only after that do the three wrong-data flags clear.
                Global.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).setIrradianceCalibrationFactors(Global.memoryUSB);
                Global.wrongModelName = false;
                Global.wrongModelNumber = false;
                Global.wrongUSBinfo = false;
                
                // The hardware flags come from the model number. For BrateTor a '+' means a
                // cuvette, and the motor is always taken as present. For other names only the text
                // from index 4 on is searched: "Q9000CM" gives "0CM" and both flags become false,
                // while "P200B" gives "B" and both stay true. A number shorter than four
                // characters throws here, after the write, and the method returns false.
                String strModNum = Global.controlParameter.SystemModelNumber;
                if (Global.controlParameter.SystemModelName == "BrateTor")
                {
                    Global.isWithoutCuvette = (strModNum.Contains("+")) ? false : true;
                    Global.isWithoutMotor = false;
                }
                else
                {
                    Global.isWithoutCuvette = (strModNum.Substring(4).Contains("C")) ? false : true;
                    Global.isWithoutMotor = (strModNum.Substring(4).Contains("M")) ? false : true;
                }

                return true;
            }
            catch (Exception)
            {
                // The failure is logged and shown with the standard MessageBox. Returning false
                // makes btnOK_Click skip the global and device updates.
                string msg;
                msg = "Error Code: 2022";
                msg = msg + " \r\r";
                msg = msg + "Failed to update system configuration data.\r";
                Functions.LOG("Err", msg);
                MessageBox.Show(msg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        ///**********************************************************************************************



        private void Track_Changes()
        {
            // Keeps OK enabled only while the form differs from what is stored. Any wrong-data
            // flag keeps OK on. Otherwise each field is compared in turn, and the first difference
            // turns OK on and returns. Text that cannot be parsed, such as an empty box, throws,
            // and the catch also turns OK on.
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (Global.wrongUSBinfo || Global.wrongModelName || Global.wrongModelNumber)
            {
                btnOK.Enabled = true;
                return;
            }

            // OK is cleared first, so reverting every edit turns it off again.
            btnOK.Enabled = false;
            try
            {
                if (Global.controlParameter.isAutoPathMode != m_isAutoPathMode)
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.CCECuvette != Convert.ToSingle(txtCCE_Cuvette.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.CCE05mm != Convert.ToSingle(txtCCE_05mm.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.CCE02mm != Convert.ToSingle(txtCCE_02mm.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.CCE005mm != Convert.ToSingle(txtCCE_005mm.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }

                // This is an unsigned parse, so negative or empty text throws and ends in the
                // catch, which enables OK.
                if (Global.controlParameter.continuousStrobeDelay != Convert.ToUInt32(txtStrobeDelay.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }

                if (Global.controlParameter.waveBeingShifted != Convert.ToSingle(txtWaveBeingShifted.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.ControlVersion != Convert.ToUInt32(txtControlVersion.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.DateCalibrated != Parse_Date(txtDate_Calibrated.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.DateManufactured != Parse_Date(txtDate_Manufactured.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.ControlVersion != Convert.ToUInt32(txtControlVersion.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.FirmwareVersion != mtxFirmwareVersion.Text)
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.IntegrationTime360 != Convert.ToUInt32(txtIntegrationTime360.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.IntegrationTime850 != Convert.ToUInt32(txtIntegrationTime850.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.PCBVersion != Convert.ToUInt32(txtPCBVersion.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                // The names are compared untrimmed while Save trims them, so a trailing space
                // counts as a change here.
                if (Global.controlParameter.SystemModelName != txtModelName.Text)
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.SystemModelNumber != txtModelNumber.Text)
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.targetAbsorbance_1mm != Convert.ToSingle(txtTarget_1.Text))
                {
                    btnOK.Enabled = true;
                    return;
                }
                if (Global.controlParameter.autoPathModeType != m_autoPathType)
                {
                    btnOK.Enabled = true;
                    return;
                }
                // Compares with the global that a fixed-path tap changes directly, not with the
                // box text.
                if (Global.controlParameter.FixedOpticPath != Global.sngFixedOpticPath)
                {
                    btnOK.Enabled = true;
                    return;
                }
            }
            catch (Exception)
            {
                // Any parse failure is treated as a change.
                btnOK.Enabled = true;
            }
        }

        /// <summary>
        /// Checks the boxes in a fixed order and stops at the first failure, leaving m_isClose
        /// false. When every step passes, m_isClose ends true. Functions.IsPresent decides each
        /// presence check. Failures found by the local checks show a message and select the
        /// offending box's text.
        /// </summary>
        private void Validation()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            // label names the field being checked so that the catch can prefix the exception
            // message. For example, PCB text "6a" yields "PCB Version -- " followed by the format
            // error.
            string label = string.Empty;
            string msg = string.Empty;

            try
            {
                //controlversion
                label = txtControlVersion.Tag.ToString();
                m_isClose = Functions.IsPresent(txtControlVersion, label);
                if (!m_isClose) return;

                // A zero control version is refused. Text that does not parse falls to the catch.
                if (Convert.ToInt32(txtControlVersion.Text) == 0)
                {
                    msg = txtControlVersion.Tag + " can not be 0.";
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtControlVersion.Select();
                    txtControlVersion.SelectAll();
                    m_isClose = false;
                    return;
                }

                //PCBVERSION
                label = txtPCBVersion.Tag.ToString();
                m_isClose = Functions.IsPresent(txtPCBVersion, label);
                if (!m_isClose) return;

                if (Convert.ToInt32(txtPCBVersion.Text) == 0)
                {
                    msg = txtPCBVersion.Tag + " can not be 0.";
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtPCBVersion.Select();
                    txtPCBVersion.SelectAll();
                    m_isClose = false;
                    return;
                }

                //SERIAL NUMBER
                label = txtSerialNumber.Tag.ToString();
                // The serial number only has to be present; any text passes.
                m_isClose = Functions.IsPresent(txtSerialNumber, label);
                if (!m_isClose) return;

                //strobedelay
                m_isClose = Functions.IsPresent(txtStrobeDelay, txtStrobeDelay.Tag.ToString());
                if (!m_isClose) return;
                if (Convert.ToInt32(txtStrobeDelay.Text) == 0)
                {
                    msg = txtStrobeDelay.Tag + " can not be 0.";
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtStrobeDelay.Select();
                    txtStrobeDelay.SelectAll();
                    m_isClose = false;
                    return;
                }

                // The shift only has to be present; zero and negative values pass.
                label = txtWaveBeingShifted.Tag.ToString();
                m_isClose = Functions.IsPresent(txtWaveBeingShifted, label);
                if (!m_isClose) return;

                //Integration Time 360 (ms)
                label = txtIntegrationTime360.Tag.ToString();
                m_isClose = Functions.IsPresent(txtIntegrationTime360, label);
                if (!m_isClose) return;

                // The range comes from device 0's integration limits through the wrapper. With
                // limits of 10 and 65000, a value of 5 is refused and the message shows both
                // bounds.
                Int32 value = Convert.ToInt32(txtIntegrationTime360.Text);
                if (value < Global.wrapper.getMinimumIntegrationTime(0) || value > Global.wrapper.getMaximumIntegrationTime(0))
                {
                    msg = (string.Format(txtIntegrationTime360.Tag + " is out of range ({0} - {1}).",
                          Global.wrapper.getMinimumIntegrationTime(0), Global.wrapper.getMaximumIntegrationTime(0)));
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtIntegrationTime360.Select();
                    txtIntegrationTime360.SelectAll();
                    m_isClose = false;
                    return;
                }

                label = txtIntegrationTime850.Tag.ToString();
                m_isClose = Functions.IsPresent(txtIntegrationTime850, label);
                if (!m_isClose) return;
                value = Convert.ToInt32(txtIntegrationTime850.Text);
                if (value < Global.wrapper.getMinimumIntegrationTime(0) || value > Global.wrapper.getMaximumIntegrationTime(0))
                {
                    msg = (string.Format(txtIntegrationTime850.Tag + " is out of range ({0} - {1}).",
                          Global.wrapper.getMinimumIntegrationTime(0), Global.wrapper.getMaximumIntegrationTime(0)));
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtIntegrationTime850.Select();
                    txtIntegrationTime850.SelectAll();
                    m_isClose = false;
                    return;
                }

                //cce-cuvette
                label = txtCCE_Cuvette.Tag.ToString();
                m_isClose = Functions.IsPresent(txtCCE_Cuvette, label);
                if (!m_isClose) return;
                if (Convert.ToSingle(txtCCE_Cuvette.Text) == 0F)
                {
                    msg = txtCCE_Cuvette.Tag + " can not be 0.";
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtCCE_Cuvette.Select();
                    txtCCE_Cuvette.SelectAll();
                    m_isClose = false;
                    return;
                }

                //cce-0.5mm
                label = txtCCE_05mm.Tag.ToString();
                m_isClose = Functions.IsPresent(txtCCE_05mm, label);
                if (!m_isClose) return;
                if (Convert.ToSingle(txtCCE_05mm.Text) == 0F)
                {
                    msg = txtCCE_05mm.Tag + " can not be 0.";
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtCCE_05mm.Select();
                    txtCCE_05mm.SelectAll();
                    m_isClose = false;
                    return;
                }

                //cce-0.25mm
                label = txtCCE_02mm.Tag.ToString();
                m_isClose = Functions.IsPresent(txtCCE_02mm, label);
                if (!m_isClose) return;
                if (Convert.ToSingle(txtCCE_02mm.Text) == 0F)
                {
                    msg = txtCCE_02mm.Tag + " can not be 0.";
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtCCE_02mm.Select();
                    txtCCE_02mm.SelectAll();
                    m_isClose = false;
                    return;
                }

                //cce-005mm
                label = txtCCE_005mm.Tag.ToString();
                m_isClose = Functions.IsPresent(txtCCE_005mm, label);
                if (!m_isClose) return;
                if (Convert.ToSingle(txtCCE_005mm.Text) == 0F)
                {
                    msg = txtCCE_005mm.Tag + " can not be 0.";
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtCCE_005mm.Select();
                    txtCCE_005mm.SelectAll();
                    m_isClose = false;
                    return;
                }

                //cce-cuvette
                label = txtCCE_Cuvette.Tag.ToString();
                m_isClose = Functions.IsPresent(txtCCE_Cuvette, label);
                if (!m_isClose) return;
                if (Convert.ToSingle(txtCCE_Cuvette.Text) == 0F)
                {
                    msg = txtCCE_Cuvette.Tag + " can not be 0.";
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    txtCCE_Cuvette.Select();
                    txtCCE_Cuvette.SelectAll();
                    m_isClose = false;
                    return;
                }


                //DATE CALIBRATED
                label = "Date Calibated";
                // Date_Validation returns an empty string when the date is valid; any message
                // blocks the close.
                msg = Date_Validation(txtDate_Calibrated);
                if (msg != string.Empty)
                {
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    m_isClose = false;
                }

                if (!m_isClose) return;

                //DATE MANUFACTURED
                label = "Date Manufactured";
                msg = Date_Validation(txtDate_Manufactured);
                if (msg != string.Empty)
                {
                    frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    m_isClose = false;
                }

                if (!m_isClose) return;

                //CHECK THE CALIBRATED DATE LATER OR SAME AS MANUFACTURED DATE
                if (Parse_Date(txtDate_Calibrated.Text) < Parse_Date(txtDate_Manufactured.Text))
                {
                    // Equal dates pass. Only a calibration date earlier than the manufacture date
                    // is refused.
                    frmMessageBox.ShowDlg("Calibration date should be same or later than the manufacture data.", "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    m_isClose = false;
                }

            }
            catch (Exception exp)
            {
                // Exceptions from the parses above land here and show the label together with the
                // exception's message.
                msg = label + " -- " + exp.Message;
                frmMessageBox.ShowDlg(msg, "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                m_isClose = false;
            }

        }

        private string Date_Validation(TextBox dateBox)
        {
            // Returns an empty string for a valid date and the message otherwise. The year must
            // lie from 2015 to the current year. The text is parsed in the configured layout, and
            // unparsable text throws to Validation.
            string result = string.Empty;

            // The box name picks the word used in the message: a name containing "Calibrated"
            // gives "Calibration", and any other name gives "Manufacture".
            string msgname = dateBox.Name;
            if (msgname.Contains("Calibrated"))
            {
                msgname = "Calibration";
            }
            else
            {
                msgname = "Manufacture";
            }

            int iDay, iMonth, iYear;

            // The text is parsed once for each part. All three calls parse the same text, so the
            // parts come from one date.
            iDay = Parse_Date(dateBox.Text).Day;
            iMonth = Parse_Date(dateBox.Text).Month;
            iYear = Parse_Date(dateBox.Text).Year;

            // A year of 2014 fails here. The month and day checks run only when the year passes.
            if (iYear < 2015 || iYear > DateTime.Today.Year)
            {
                result = "The year of the " + msgname + " date is invilid.";
            }
            else if (iMonth == 0 || iMonth > 12)
            {
                result = "The month of the " + msgname + " date should be 1 to 12.";
            }
            else if (iDay == 0 || iDay > DateTime.DaysInMonth(iYear, iMonth))
            {
                // The message states the month's length, for example 29 for February of a leap
                // year.
                result = "The day of the " + msgname + " date should be 1 to ";
                result = result + DateTime.DaysInMonth(iYear, iMonth).ToString() + ".";
            }

            return result;
        }

        private void mtxFirmwareVersion_Leave(object sender, EventArgs e)
        {
            mtxFirmwareVersion.Text = mtxFirmwareVersion.Text.Replace(" ", "");
        }

        /// <summary>
        /// Shared TextChanged handler for most editable boxes. It is ignored while Load fills them.
        /// </summary>
        private void Value_Changed_Others(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            if (!m_isEditEnabled) return;

            Track_Changes();
        }

        private void picShow_EraseButton_DoubleClick(object sender, EventArgs e)
        {
            btnEraseUSB.Visible = true;
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // Uses Global.dateFormat, which is a separate setting from the UserConfig.DateFormat
            // that sets the layout of the date boxes.
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
        }


        private void txtModelName_Click(object sender, EventArgs e)
        {
            // Cycles Galtadex, BrateTor, Alrevex, Welsalor and back, and sets each name's default
            // model number. Any unknown name goes to Galtadex.
            if (txtModelName.Text == "Galtadex")
            {
                txtModelName.Text = "BrateTor";
                txtModelNumber.Text = "TGem Plus+";
            }
            else
                if (txtModelName.Text == "BrateTor")
                {
                    txtModelName.Text = "Alrevex";
                    txtModelNumber.Text = "SMA6000B";
                }
                else
                    if (txtModelName.Text == "Alrevex")
                    {
                        txtModelName.Text = "Welsalor";
                        txtModelNumber.Text = "P200B";
                    }
                    else
                    {
                        txtModelName.Text = "Galtadex";
                        txtModelNumber.Text = "Q9000B";
                    }

            // BrateTor gets auto path and no fixed path; the other names get the reverse. Auto path
            // restarts at OFF.
            txtAutoPathType.Enabled = (txtModelName.Text == "BrateTor") ? true : false;
            lblAutoPathType.Enabled = txtAutoPathType.Enabled;
            txtAutoPathType.Text = "OFF";
            m_autoPathType = Global.AUTO_OFF;
            m_isAutoPathMode = false;
            txtFixedOpticPath.Enabled = (txtModelName.Text == "BrateTor") ? false : true;
            lblFixedOpticPath.Enabled = txtFixedOpticPath.Enabled;

            // Called after auto path is reset. The TextChanged runs from setting the name and
            // number happened before m_autoPathType changed.
            Track_Changes();

            if ((m_assemblyName == "P200" && txtModelName.Text != "Welsalor") ||
                (m_assemblyName == "SMA6000" && txtModelName.Text != "Alrevex") ||
                (m_assemblyName == "BrateTor" && txtModelName.Text != "BrateTor") ||
                (m_assemblyName == "Q9000" && txtModelName.Text != "Galtadex"))
            {
                lblModelName.BackColor = Color.Yellow;
                lblModelName.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
                lblModelName.ForeColor = Color.Black;
                lblModelName.Location = new System.Drawing.Point(20, 270);
            }
            else
            {
                // Restores the designer look of the label, undoing a highlight set by Load or by
                // an earlier tap.
                lblModelName.BackColor = System.Drawing.Color.MidnightBlue;
                lblModelName.Font = new System.Drawing.Font("Segoe UI", 9F);
                lblModelName.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
                lblModelName.Location = new System.Drawing.Point(50, 273);
            }
        }

        private void txtModelNumber_Click(object sender, EventArgs e)
        {
            // Cycles the model number for the current name. BrateTor, and any name other than the
            // three below, toggles between "TGem Plus" and "TGem Plus+". The others cycle B, C, M,
            // CM and back to B, and landing on B or C resets auto path to OFF.
            string modname = "TGem Plus";

            if (txtModelName.Text == "Alrevex")
            {
                modname = "SMA6000";
            }
            else if (txtModelName.Text == "Welsalor")
            {
                modname = "P200";
            }
            else if (txtModelName.Text == "Galtadex")
            {
                modname = "Q9000";
            }
            else
            {
                // For the two-state names, the number toggles with and without a trailing "+".
                // Auto path is enabled, and the fixed path box is left as it was.
                if (txtModelNumber.Text == modname)
                {
                    txtModelNumber.Text = modname + "+";
                }
                else
                {
                    txtModelNumber.Text = modname;
                }

                txtAutoPathType.Enabled = true;
                lblAutoPathType.Enabled = txtAutoPathType.Enabled;
                return;
            }

            if (txtModelNumber.Text == modname + "B")
            {
                txtModelNumber.Text = modname + "C";
                txtAutoPathType.Text = "OFF";
                m_autoPathType = Global.AUTO_OFF;
            }
            else if (txtModelNumber.Text == modname + "C")
            {
                txtModelNumber.Text = modname + "M";
            }
            else if (txtModelNumber.Text == modname + "M")
            {
                txtModelNumber.Text = modname + "CM";
            }
            else
            {
                txtModelNumber.Text = modname + "B";
                txtAutoPathType.Text = "OFF";
                m_autoPathType = Global.AUTO_OFF;
            }

            // The text from index 4 on decides the result. "Q9000CM" gives "0CM", so M enables
            // auto path and disables the fixed path, while "Q9000C" gives "0C" and does the
            // reverse. m_autoPathType is kept when the cycle lands on M or CM.
            txtAutoPathType.Enabled = (txtModelNumber.Text.Substring(4).Contains("M")) ? true : false;
            lblAutoPathType.Enabled = txtAutoPathType.Enabled;
            txtFixedOpticPath.Enabled = (txtModelNumber.Text.Substring(4).Contains("M")) ? false : true;
            lblFixedOpticPath.Enabled = txtFixedOpticPath.Enabled;
        }

        /// <summary>
        /// Shared by OK, Cancel and Erase. A disabled button gets light gray text; an enabled one
        /// gets the default control text color.
        /// </summary>
        private void btnOK_EnabledChanged(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (button.Enabled)
            {
                button.ForeColor = SystemColors.ControlText;
            }
            else
            {
                button.ForeColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Works like Decimal_TextBox_KeyPress, except that '-' passes the first filter. It is then
        /// accepted only with the caret at position 0: typing '-' before "5" gives "-5", and typing
        /// it after the "5" is refused.
        /// </summary>
        private void txtWaveBeingShifted_KeyPress(object sender, KeyPressEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (!Information.IsNumeric(e.KeyChar))                                    //allow number send to system
            {
                if (e.KeyChar.ToString() != "-")                                                  //allow '-' send to system
                {
                    if (e.KeyChar.ToString() != "." && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                }
            }

            if (e.KeyChar.ToString() == "." && ((System.Windows.Forms.TextBox)sender).Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }

            if (e.KeyChar.ToString() == "0" && ((System.Windows.Forms.TextBox)sender).Text == "0")
            {
                e.Handled = true;
            }

            if (e.KeyChar.ToString() == "-" && ((System.Windows.Forms.TextBox)sender).SelectionStart != 0)
            {
                e.Handled = true;
            }
        }

        private void txtAutoPathType_Click(object sender, EventArgs e)
        {
            // Cycles OFF, "0.5 and 0.25", "0.25 and 0.05", "0.5, 0.25, 0.05" and back to OFF,
            // setting the matching constant each time. Any other text is left as it is.
            if (txtAutoPathType.Text == "OFF")
            {
                txtAutoPathType.Text = "0.5 and 0.25";
                m_autoPathType = Global.AUTO_05_025;
            }
            else if (txtAutoPathType.Text == "0.5 and 0.25")
            {
                txtAutoPathType.Text = "0.25 and 0.05";
                m_autoPathType = Global.AUTO_025_005;
            }
            else if (txtAutoPathType.Text == "0.25 and 0.05")
            {
                txtAutoPathType.Text = "0.5, 0.25, 0.05";
                m_autoPathType = Global.AUTO_05_025_005;
            }
            else if (txtAutoPathType.Text == "0.5, 0.25, 0.05")
            {
                txtAutoPathType.Text = "OFF";
                m_autoPathType = Global.AUTO_OFF;
            }

            // This box has no TextChanged handler, so Track_Changes must be called directly for OK
            // to reflect the new type.
            Track_Changes();
        }

        private void txtFixedOpticPath_Click(object sender, EventArgs e)
        {
            // Toggles between 0.25 and 0.5 mm and updates Global.sngFixedOpticPath at the tap, so
            // the global changes before OK; Cancel puts back the value from opening.
            if (txtFixedOpticPath.Text == "0.25 mm")
            {
                // The box's TextChanged event runs Track_Changes before the next line sets the
                // global, so the explicit call at the end is the one that sees the new value.
                txtFixedOpticPath.Text = "0.5 mm";
                Global.sngFixedOpticPath = Global.FIXED_OPTIC_PATH_050MM;
            }
            else if (txtFixedOpticPath.Text == "0.5 mm")
            {
                txtFixedOpticPath.Text = "0.25 mm";
                Global.sngFixedOpticPath = Global.FIXED_OPTIC_PATH_025MM;
            }

            Track_Changes();
        }

        private string Date_Pattern()
        {
            // Layout of the date boxes for the configured date order, or null for any other order.
            if (Global.UserConfig.DateFormat == "yyyy-MM-dd  HH:mm:ss") return "yyyy/MM/dd";
            // For example, the setting "dd-MM-yyyy  HH:mm:ss" gives the box layout "dd/MM/yyyy".
            if (Global.UserConfig.DateFormat == "dd-MM-yyyy  HH:mm:ss") return "dd/MM/yyyy";
            if (Global.UserConfig.DateFormat == "MM-dd-yyyy  HH:mm:ss") return "MM/dd/yyyy";
            return null;
        }

        private DateTime Parse_Date(string text)
        {
            // Reads a date box in the configured layout, else with the current culture.
            DateTime value;
            string pattern = Date_Pattern();
            // In a format pattern, "/" stands for the culture's date separator, the same separator
            // ToString used in Load. Boxes written there therefore parse back: a culture whose
            // separator is "." writes and reads the dd.MM.yyyy form.
            if (pattern != null && DateTime.TryParseExact(text, pattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out value))
            {
                return value;
            }
            // Convert.ToDateTime also uses the current culture and throws FormatException on text
            // it cannot read.
            return Convert.ToDateTime(text);
        }
        #endregion Program - Custom Mehtods and Functions     

    }
}
