/*
 * Runs a diagnostics screen that measures a "Standard Substance" at each optic path the instrument
 * offers and builds a summary and report of absorbance results. On load, the form checks the
 * device link and sets the chart geometry. It then decides which optic paths exist from
 * Global.isWithoutMotor, FixedOpticPath and autoPathModeType, and sizes the report table, summary
 * labels and product CCE string to match. Closing undoes what a session set up: it archives
 * pending records, deletes blank-cycle files, turns heating and stirring off and moves the motor
 * back to its default path. Most settings and device access are shared through the static Global
 * class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Q9000.Classes;
using Q9000.Properties;
using Q9000.SelfControls;

namespace Q9000.Forms
{
	public partial class frmDiagnostics : Form
	{
		public frmDiagnostics()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent, so Global.nameCurrentClass names this form from
			// construction onward and other code reading Global sees it as the current class.
			Global.nameCurrentClass = base.GetType().Name;
		}

		/// <summary>
		/// Re-evaluated on every activation, so the fan icon reflects the fan state each time the
		/// form regains focus, not just at load.
		/// </summary>
		private void frmDiagnostics_Activated(object sender, EventArgs e)
		{
			this.picFan.Visible = Functions.IsFanStoped();
		}

		/// <summary>
		/// Has three outcomes: a shutdown closes straight away, a lost link or a failed load closes
		/// without asking, and otherwise the user must confirm before cleanup runs. Cleanup
		/// includes turning devices off and re-initialising the form.
		/// </summary>
		private void frmDiagnostics_FormClosing(object sender, FormClosingEventArgs e)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            // During shutdown no prompt is shown; unsaved records are archived first and the close
            // always proceeds.
            if (Global.isShuttingDown)
            {
                // Archiving only runs when at least one record was taken, so an empty session
                // writes nothing.
                if (m_numberRecords > 0)
                    Data_Archive();
                e.Cancel = false;
            }
            else
            {
                // Returning here leaves e.Cancel at its default of false, so the form closes with
                // no prompt and none of the device cleanup below.
                if (Global.noCommPort && !Global.isEngineerMode)
                    return;
                // Set by frmDiagnostics_Load when it calls Close() after a lost connection, so
                // that close skips the confirmation dialog.
                if (m_stopLoadding)
                    return;
                if (frmMessageBox.ShowDlg("Are you sure to exit " + Text + " application?",
                        "Exit", MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.Yes)
                {
                    if (m_numberRecords > 0)
                        Data_Archive();
                    // Each temporary blank-cycle file is removed only if it still exists on disk,
                    // so an entry for a file that is already gone is skipped quietly.
                    for (int i = 0; i < m_BlankCycleFileList.Count; ++i)
                    {
                        if (System.IO.File.Exists(m_BlankCycleFileList[i]))
                            System.IO.File.Delete(m_BlankCycleFileList[i]);
                    }
                    Functions.Array_CleanUp(Global.BLANK_SCAN);
                    // Clearing the project name means the next screen does not inherit this
                    // session's project.
                    Global.projectName = string.Empty;
                    e.Cancel = false;
                }
                else
                {
                    Functions.LOG("Exit was canceled.");
                    // Cancelling keeps the form open, and the Exit menu item's highlight is reset
                    // so it no longer looks pressed.
                    e.Cancel = true;
                    tsmExit.BackColor = SystemColors.ButtonFace;
                    return;
                }
                // Device cleanup is skipped in history view, where nothing was started on the
                // hardware.
                if (!Global.viewHistory)
                {
                    lblAction.Text = "Please wait ...";
                    lblScanType.Visible = false;
                    pnlMessage.Visible = true;
                    // Forces the "Please wait" panel to paint now, because the serial writes and
                    // motor moves below run on the UI thread and would otherwise block the
                    // repaint.
                    Refresh();
                    // Commands are sent only for devices this form switched on, tracked by
                    // m_isHeat_On and m_isStir_On; isHeatingNow is cleared in every case.
                    if (m_isHeat_On)
                        Global.COMM.WriteData("{HEAT_OFF}");
                    Global.isHeatingNow = false;
                    if (m_isStir_On)
                        Global.COMM.WriteData("{STIR_STOP}");
                    if (!Global.isWithoutMotor)
                    {
                        // The motor is parked at the default path for the mode: 0.5 mm for
                        // AUTO_05_025 and 0.25 mm for every other mode. It moves only if it is not
                        // already there. CompareString with false does a binary compare that
                        // returns 0 on equality.
                        if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                        {
                            if (!Operators.CompareString(m_currentPath_Micro, "0.5 mm", false).Equals(0))
                                Functions.MoveTo(Global.GOTO_05, true);
                        }
                        else if (!Operators.CompareString(m_currentPath_Micro, "0.25 mm", false).Equals(0))
                            Functions.MoveTo(Global.GOTO_025, true);
                    }
                }
                // Resets the form's working state so the next opening starts clean; the global
                // history flag and curve array are cleared as well.
                Form_Initialization();
                Global.viewHistory = false;
                Global.myCurveArray = null;
                Functions.LOG("is closed.");
            }
        }

        /// <summary>
        /// Sets up the whole screen, and the order matters. The link is checked before anything
        /// else. Chart geometry is set before Coordinate_System draws the axes, and the optic-path
        /// tables are built before any label or header that reads m_currentPath_Micro.
        /// </summary>
        private void frmDiagnostics_Load(object sender, EventArgs e)
		{
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            // Global.isFormLoading brackets the setup and is cleared again near the end of this
            // method.
            Global.isFormLoading = true;
            Global.noCommPort = !Functions.Connecting_Check();
            // History view can go on without a link. Otherwise, in engineer mode the error is only
            // logged and loading continues; for any other user, the form closes.
            if (Global.noCommPort && !Global.viewHistory)
            {
                string Msg = "Commucation has been lost.";
                if (!Global.isEngineerMode)
                {
                    Msg += "\r";
                    Msg += "Please contact your service representative for \rassistance.";
                }
                frmMessageBox.ShowDlg(Msg, "Error Code: 9002", MsgBoxBtns.OK, MsgBoxIcon.Error);
                if (Global.isEngineerMode)
                {
                    Functions.LOG(Global.nameCurrentMethod, "Eng: no comm port.");
                }
                else
                {
                    // Set before Close() so that frmDiagnostics_FormClosing returns without asking
                    // the user to confirm exit.
                    m_stopLoadding = true;
                    Close();
                    return;
                }
            }
            // The drawing area is the picture box minus a 10-pixel frame on each side. For
            // example, a width of 600 gives DrawingWidth = 600 - 2*10 = 580.
            Global.myWindow.Width = picSpectrum.Width;
            Global.myWindow.Height = picSpectrum.Height;
            Global.myWindow.MinWave = 200;
            Global.myWindow.MaxWave = 800;
            Global.myWindow.MarginLeft = 65;
            Global.myWindow.MarginRight = 10;
            Global.myWindow.MarginTop = 10;
            Global.myWindow.MarginBottom = 15;
            Global.myWindow.FrameEdge = 10;
            Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
            Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;
            Form_Initialization();
            m_valueBaseline = 600;
            Global.lightIntegrationTime = Global.controlParameter.IntegrationTime850;
            lblUserID.Text = "User: " + Global.currentUID;
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
            tmrClock.Enabled = true;
            // Marks Measurement as the active menu entry by making its font bold.
            m_menuItem = tsmMeasurement;
            m_menuItem.Font = new Font("Segoe UI", 13f, FontStyle.Bold);
            gridRecord_Initial();
            pnlTatle_Full.SendToBack();
            gridSummary_Initial();
            gridHistoryData_Initial();
            pnlHistoryData.SendToBack();
            // The placeholder at index 0 lines m_OpticPath up with m_reportData, whose row 0 is
            // the header. Entry i then names the path in row i; for a fixed 0.25 mm path, index 1
            // holds "0.25 mm" and so does row 1.
            m_OpticPath.Add("name");
            // The row count is one header row plus one row per available path: 2 for a fixed path,
            // 3 for modes 0 and 2, and 4 otherwise.
            if (Global.isWithoutMotor)
            {
                m_reportData = new string[2, 7];
                if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_025MM)
                {
                    m_OpticPath.Add("0.25 mm");
                    m_reportData[1, 0] = "0.25 mm";
                    // Column 2 is the "Target Absorbance @ 350 nm" column set in the header row
                    // below. The value given for each path is proportional to its length: 0.3370 =
                    // 2 × 0.1685 and 0.0337 = 0.1685 / 5.
                    m_reportData[1, 2] = "0.1685";
                }
                else if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM)
                {
                    m_OpticPath.Add("0.5 mm");
                    m_reportData[1, 0] = "0.5 mm";
                    m_reportData[1, 2] = "0.3370";
                }
            }
            else if ((Global.controlParameter.autoPathModeType == Global.AUTO_OFF) || (Global.controlParameter.autoPathModeType == Global.AUTO_025_005))
            {
                m_reportData = new string[3, 7];
                m_OpticPath.Add("0.25 mm");
                m_reportData[1, 0] = "0.25 mm";
                m_reportData[1, 2] = "0.1685";
                m_OpticPath.Add("0.05 mm");
                m_reportData[2, 0] = "0.05 mm";
                m_reportData[2, 2] = "0.0337";
            }
            else
            {
                m_reportData = new string[4, 7];
                m_OpticPath.Add("0.5 mm");
                m_reportData[1, 0] = "0.5 mm";
                m_reportData[1, 2] = "0.3370";
                m_OpticPath.Add("0.25 mm");
                m_reportData[2, 0] = "0.25 mm";
                m_reportData[2, 2] = "0.1685";
                m_OpticPath.Add("0.05 mm");
                m_reportData[3, 0] = "0.05 mm";
                m_reportData[3, 2] = "0.0337";
            }
            // The foreach casts every child of grpDiagnosticSummary to Label. A label's path is
            // recognised from its name suffix; "_005" and "_025" do not contain "_05", so the
            // three tests never match the same label.
            foreach (Label label in grpDiagnosticSummary.Controls)
            {
                if (Global.isWithoutMotor)
                {
                    if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_025MM)
                    {
                        // With a single fixed path, the labels for the other paths are hidden and
                        // the remaining column moves to x = 300.
                        if (label.Name.Contains("_05"))
                            label.Visible = false;
                        if (label.Name.Contains("_005"))
                            label.Visible = false;
                        if (label.Name.Contains("_025"))
                            label.Left = 300;
                    }
                    else if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM)
                    {
                        if (label.Name.Contains("_025"))
                            label.Visible = false;
                        if (label.Name.Contains("_005"))
                            label.Visible = false;
                        if (label.Name.Contains("_05"))
                            label.Left = 300;
                    }
                }
                else if ((Global.controlParameter.autoPathModeType == Global.AUTO_OFF) || (Global.controlParameter.autoPathModeType == Global.AUTO_025_005))
                {
                    // In the two-path modes the 0.5 mm column is hidden, and the 0.25 mm and 0.05
                    // mm columns move to x = 260 and x = 400.
                    if (label.Name.Contains("_05"))
                        label.Visible = false;
                    if (label.Name.Contains("_025"))
                        label.Left = 260;
                    if (label.Name.Contains("_005"))
                        label.Left = 400;
                }
                // Every result label starts at zero, and every status label starts at "Fail" until
                // a measurement passes.
                if (label.Name.Contains("Absorbance"))
                    label.Text = "0";
                if (label.Name.Contains("MeasuredSTD"))
                    label.Text = "0";
                if (label.Name.Contains("Replicates"))
                    label.Text = "0";
                if (label.Name.Contains("Status"))
                    label.Text = "Fail";
                // These header cells are written on each pass through the loop. Their values are
                // the same every time, so the result matches writing them once.
                m_reportData[0, 0] = "Optic Path";
                m_reportData[0, 1] = "Replicates";
                m_reportData[0, 2] = "Target Absorbance @ 350 nm";
                m_reportData[0, 3] = "Average Absorbance @ 350 nm";
                m_reportData[0, 4] = "Acceptable Standard Deviation";
                m_reportData[0, 5] = "Measurement Standard Deviation";
                m_reportData[0, 6] = "Status";
            }
            pnlReport.SendToBack();
            fullKeyboard1.SendToBack();
            pnlReport.Visible = false;
            lblDate.Text = DateAndTime.Now.ToShortDateString();
            txtReportedBy.Text = string.Empty;
            lblProduct_Name.Text = Global.controlParameter.SystemModelName;
            lblProduct_Model.Text = Convert.ToString(Global.controlParameter.SystemModelName);
            lblProduct_Model.Text = Global.controlParameter.SystemModelNumber;
            lblProduct_SerialNumber.Text = Global.controlParameter.SystemSerialNumber;
            string text = string.Empty;
            // lblProduct_CCE is built up by appending. Each CCE factor is multiplied by 1000 and
            // zero-padded to 4 characters; for example, 0.5 becomes 500 and then "0500".
            lblProduct_CCE.Text = text;
            // Without a motor, only the CCE of the one fixed path is appended; any FixedOpticPath
            // other than 0.5 mm uses the 0.25 mm factor.
            if (Global.isWithoutMotor)
            {
                if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM)
                {
                    float scaledCce05mm = Global.controlParameter.CCE05mm * 1000f;
                    text = scaledCce05mm.ToString().PadLeft(4, '0');
                }
                else
                {
                    float scaledCce02mm = Global.controlParameter.CCE02mm * 1000f;
                    text = scaledCce02mm.ToString().PadLeft(4, '0');
                }
                lblProduct_CCE.Text += text;
            }
            else
            {
                // With a motor, the 0.5 mm factor is appended only in the modes that include 0.5
                // mm. The 0.25 mm and 0.05 mm factors are always appended, giving two or three
                // 4-character groups.
                if ((Global.controlParameter.autoPathModeType == Global.AUTO_05_025) || (Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005))
                {
                    float scaledCce05mm = Global.controlParameter.CCE05mm * 1000f;
                    text = scaledCce05mm.ToString().PadLeft(4, '0');
                    lblProduct_CCE.Text += text;
                }
                float scaledCce02mm = Global.controlParameter.CCE02mm * 1000f;
                text = scaledCce02mm.ToString().PadLeft(4, '0');
                lblProduct_CCE.Text += text;
                text = (Global.controlParameter.CCE005mm * 1000f).ToString().PadLeft(4, '0');
                lblProduct_CCE.Text += text;
            }
            // After the separator, both integration times are appended, each padded to 5 digits;
            // for example, 850 becomes "00850".
            lblProduct_CCE.Text += " - ";
            text = Global.controlParameter.IntegrationTime360.ToString().PadLeft(5, '0');
            lblProduct_CCE.Text += text;
            text = Global.controlParameter.IntegrationTime850.ToString().PadLeft(5, '0');
            lblProduct_CCE.Text += text;
            if (!Global.isWithoutCuvette)
            {
                tsmCuvette.Text = "Cuvette";
            }
            else
            {
                tsmCuvette.Text = "";
            }
            // When the device is set up without a cuvette, the Cuvette menu entry is blanked and
            // disabled and its group box is hidden.
            tsmCuvette.Enabled = !Global.isWithoutCuvette;
            grpCuvette.Visible = !Global.isWithoutCuvette;
            grpReportControl.Visible = false;
            picData_Down.Visible = false;
            picData_Up.Visible = false;
            grpHistory_Info.Visible = false;
            // Sets the path measured first, its CCE factor m_Adjust and m_Target. The target
            // scales targetAbsorbance_1mm by the path length; for example, a 1 mm target of 1.0
            // gives 0.5 at 0.5 mm and 0.25 at 0.25 mm.
            if (Global.isWithoutMotor)
            {
                // With a fixed path there is nothing to select or adjust, so both path group boxes
                // are hidden.
                grpOpticPath.Visible = false;
                grpPath_Adjustment.Visible = false;
                if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM)
                {
                    m_Adjust = Global.controlParameter.CCE05mm;
                    m_currentPath_Micro = "0.5 mm";
                    m_currentMicroMod = "Only at 0.5 mm";
                    m_Target = Global.controlParameter.targetAbsorbance_1mm * 0.5f;
                }
                else
                {
                    m_Adjust = Global.controlParameter.CCE02mm;
                    m_currentPath_Micro = "0.25 mm";
                    m_currentMicroMod = "Only at 0.25 mm";
                    m_Target = Global.controlParameter.targetAbsorbance_1mm * 0.25f;
                }
            }
            else if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
            {
                // This mode starts at 0.5 mm, which matches the path the motor is parked at when
                // the form closes.
                m_Adjust = Global.controlParameter.CCE05mm;
                m_currentPath_Micro = "0.5 mm";
                m_currentMicroMod = "Only at 0.5 mm";
                m_Target = Global.controlParameter.targetAbsorbance_1mm * 0.5f;
            }
            else
            {
                // Every other mode starts at 0.25 mm and marks that radio image as selected.
                m_Adjust = Global.controlParameter.CCE02mm;
                m_currentPath_Micro = "0.25 mm";
                m_currentMicroMod = "Only at 0.25 mm";
                m_Target = Global.controlParameter.targetAbsorbance_1mm * 0.25f;
                pic02mm.Image = Resources.radioChecked_Clean;
                pic05mm.Image = Resources.radioUnChecked_Clean;
                // The 0.5 mm selector and its adjustment box stay visible only in the mode that
                // covers all three paths.
                if (Global.controlParameter.autoPathModeType != Global.AUTO_05_025_005)
                {
                    lbl05mm.Visible = false;
                    pic05mm.Visible = false;
                    lblPath_05mm.Visible = false;
                    txtPath_05mm.Visible = false;
                }
            }
            // Both grids label their value column with the starting path. lblStatus_OpticPath
            // later reads this header back.
            gridHistoryData.Columns[1].HeaderText = m_currentPath_Micro;
            gridRecord.Columns[1].HeaderText = m_currentPath_Micro;
            // m_Adjust_New starts equal to the stored factor, so there is no pending change until
            // the user edits one.
            m_Adjust_New = m_Adjust;
            SummaryTable_Initialize();
            // These values describe every spectrum this form archives: a normal acquisition of a
            // diagnostic standard, tagged with the form title and the instrument serial number.
            Global.archiveCurve.Acquisition_Mod = "Normal";
            Global.archiveCurve.Acquisition_Module = Text;
            Global.archiveCurve.Baseline = 0;
            Global.archiveCurve.SampleName = "Standard Substance";
            Global.archiveCurve.SampleType = "Diagnostic";
            Global.archiveCurve.SampleTypeValue = 0f;
            Functions.Apply_USB_Control_Parameters();
            Global.archiveCurve.SerialNumber = Global.controlParameter.SystemSerialNumber;
            // The archived wavelength range is copied from the chart window set above (200 to
            // 800), so saved curves and the display use the same bounds.
            Global.archiveCurve.Wave_Begin = Global.myWindow.MinWave;
            Global.archiveCurve.Wave_End = Global.myWindow.MaxWave;
            m_bgImage_Layout_Chart = Coordinate_System(1f);
            // Bitmap is a reference type, so the layout image and the curve image start as one
            // shared object.
            m_bgImage_Curve_Chart = m_bgImage_Layout_Chart;
            picSpectrum.Image = m_bgImage_Curve_Chart;
            // Engineer mode gets taller path labels and calls Path_Get. The summary table sits
            // lower when the motor controls are present. Other users get a taller summary table
            // and no path adjustment group.
            if (Global.isEngineerMode)
            {
                lbl05mm.Location = new Point(61, 16);
                lbl02mm.Location = new Point(190, 16);
                lbl005mm.Location = new Point(317, 16);
                lbl05mm.Size = new Size(65, 40);
                lbl02mm.Size = new Size(65, 40);
                lbl005mm.Size = new Size(65, 40);
                Path_Get();
                if (Global.isWithoutMotor)
                {
                    grpSummaryTable.Location = new Point(11, -3);
                    grpReportControl.Location = new Point(12, 200);
                }
                else
                {
                    grpSummaryTable.Location = new Point(11, 80);
                }
                grpSummaryTable.Size = new Size(237, 197);
                gridSummary.Size = new Size(230, 183);
            }
            else
            {

                lbl05mm.Location = new Point(61, 25);
                lbl02mm.Location = new Point(190, 25);
                lbl005mm.Location = new Point(317, 25);
                lbl05mm.Size = new Size(65, 20);
                lbl02mm.Size = new Size(65, 20);
                lbl005mm.Size = new Size(65, 20);
                lbl05mm.Text = "0.5 mm";
                grpSummaryTable.Location = new Point(11, -3);
                grpSummaryTable.Size = new Size(237, 227);
                gridSummary.Size = new Size(230, 213);
                // Only engineers may adjust path settings, so this group is hidden for everyone
                // else.
                grpPath_Adjustment.Visible = false;
            }
            lblStatus_Target.Text = "Target :  " + m_Target;
            lblStatus_OpticPath.Text = "Optic Path :  " + gridRecord.Columns[1].HeaderText;
            // Hides the decimal-point key on the on-screen digital keyboard.
            Keyboard_Digital.picDot.Visible = false;
            picButtons_Enable();
            string connectionStatus = string.Empty;
            connectionStatus = Functions.LocalConnectionStatus();
            // An empty status hides the network icon. "No Connection" shows the off image, and any
            // other text shows the on image.
            if (Operators.CompareString(connectionStatus, string.Empty, false) == 0)
            {
                picWIFI.Visible = false;
            }
            else
            {
                picWIFI.Visible = true;
                if (Operators.CompareString(connectionStatus, "No Connection", false) == 0)
                {
                    picWIFI.Image = Resources.wifi_off;
                }
                else
                {
                    picWIFI.Image = Resources.wifi_on;
                }
            }
            Global.isFormLoading = false;
            // The go-home timer is started only when a motor exists. Without one, no home move is
            // scheduled.
            tmrGoHome.Enabled = !Global.isWithoutMotor;
        }

		/// <summary>
		/// Count of records taken in this session. Any value above zero makes closing archive the
		/// data.
		/// </summary>
		private int m_numberRecords = 0;

		private bool m_isBlankDone = false;

		private DlgResult m_dialogResult;

		private float m_converterX = 0f;

		private float m_converterY = 0f;

		private double m_maxAbsorbance = 1.0;

		private int m_marginLeft = 25;

		private int m_marginRight = 20;

		private int m_marginTop = 5;

		private int m_marginBottom = 20;

		private int m_frameEdge = 10;

		private Bitmap m_bgImage_Curve_Chart = null;

		private Bitmap m_bgImage_Layout_Chart = null;

		/// <summary>
		/// Field initialisers run before the constructor body, so Global.controlParameter must
		/// already be populated when the form is created. frmDiagnostics_Load then replaces this
		/// value with the factor for the starting path.
		/// </summary>
		private double m_Adjust = Global.controlParameter.CCE02mm;

		/// <summary>
		/// Pending CCE factor. Load resets it to m_Adjust.
		/// </summary>
		private double m_Adjust_New = 1.0;

		private float m_Target = 0f;

		private double m_Average = 0.0;

		private double m_Maximum = 0.0;

		private double m_Minimum = 0.0;

		private double m_Error = 0.0;

		private double m_standardDeviation = 0.0;

		private int m_path02mm = 0;

		private int m_path05mm = 0;

		private int m_path005mm = 0;

		private bool m_cancel = false;

		private double[] m_BlankData_005mm;

		private double[] m_BlankData_025mm;

		private double[] m_BlankData_05mm;

		private double[] m_BlankData_1mm;

		private double[] m_BlankData_2mm;

		private double[] m_BlankData_5mm;

		private double[] m_BlankData_10mm;

		private bool m_isBlankDone_005mm = false;

		private bool m_isBlankDone_025mm = false;

		private bool m_isBlankDone_05mm = false;

		private bool m_isBlankDone_1mm = false;

		private bool m_isBlankDone_2mm = false;

		private bool m_isBlankDone_5mm = false;

		private bool m_isBlankDone_10mm = false;

		private ToolStripItem m_menuItem = null;

		private bool m_isFull_Table = false;

		private bool m_isAllow_Apply = false;

		private bool m_isAllow_Delete = false;

		private bool m_isAllow_Clear = false;

		private bool m_isAllow_Export = false;

		private bool m_isAllow_CreateReport = false;

		/// <summary>
		/// Set only when loading aborts for a lost link. It makes FormClosing skip its prompt.
		/// </summary>
		private bool m_stopLoadding = false;

		private int m_indexFirstRow = 0;

		private int m_indexFirstRowHistory = 0;

		private string[] m_DiagnosticRecords;

		private bool m_isAllow_DeleteHistory = false;

		private bool m_isAllow_ExportHistory = false;

		private bool m_isAllow_OpenHistory = false;

		private string m_port = string.Empty;

		private Pen m_curvePen = new Pen(Brushes.Blue);

		private string m_dataReceived = string.Empty;

		private string m_reportPath = string.Empty;

		private string m_reportFile = string.Empty;

		/// <summary>
		/// Tracks whether this form switched heating or stirring on. Closing sends HEAT_OFF and
		/// STIR_STOP only when the matching flag is true.
		/// </summary>
		private bool m_isHeat_On = false;

		private bool m_isStir_On = false;

		/// <summary>
		/// Path label of the current path, such as "0.5 mm". Closing compares it exactly against
		/// "0.5 mm" and "0.25 mm" to decide whether the motor must move.
		/// </summary>
		private string m_currentPath_Micro = "0.5 mm";

		private string m_currentPath_Cuvette = "10 mm";

		private string m_currentMicroMod = "Only at 0.5 mm";

		private string m_currentCuvetteMod = "Cuvette10";

		private int m_valueBaseline = 600;

		private bool m_isBlankCycle = true;

		private List<double> m_350absorbanceList = new List<double>();

		private List<bool> m_isBlankCycleList = new List<bool>();

		/// <summary>
		/// Paths of blank-cycle files written during the session. A confirmed exit deletes every
		/// one that still exists.
		/// </summary>
		private List<string> m_BlankCycleFileList = new List<string>();

		private DateTime m_timeEnableAccess = DateTime.Now;

		private DateTime m_timeMouseClick = DateTime.Now;

		private DateTime m_HeatingTime;

		private string m_tableFile = string.Empty;

		/// <summary>
		/// Report table with one header row plus one row per optic path and 7 columns, from Optic
		/// Path to Status. It is allocated in Load, which sets its size.
		/// </summary>
		private string[,] m_reportData;

		private frmDiagnostics.Diagnostic m_report = default(frmDiagnostics.Diagnostic);

		/// <summary>
		/// Path names whose index i matches row i of m_reportData, with a placeholder at index 0.
		/// </summary>
		private List<string> m_OpticPath = new List<string>();

		private IContainer components;

		internal Label lblTitle;

		internal Label lblClock;

		private Panel pnlDiagnostics;

		private GroupBox grpButtons;

		private Panel pnlTatle_Full;

		private DataGridView gridRecord;

		private System.Windows.Forms.Timer tmrClock;

		/// <summary>
		/// The form's timers. Only tmrClock and tmrGoHome are switched on here, tmrGoHome only when
		/// a motor is present.
		/// </summary>
		private System.Windows.Forms.Timer tmrAbsorbance_Change;

		private System.Windows.Forms.Timer tmrBlank_TimeOut;

		private SplitContainer spcGraphic;

		private PictureBox picSpectrum;

		private Panel pnlMessage;

		internal Label lblScanType;

		internal Label lblAction;

		private Panel pnlData;

		private PictureBox picBaseline;

		internal TextBox txtBaseline;

		internal Label label2;

		private SplitContainer spcBody;

		private DigitalKeyboard Keyboard_Digital;

		private System.Windows.Forms.Timer tmrAutoDetect;

		private System.Windows.Forms.Timer tmrAutoDetect_Error;

		private TextBox txtPath_05mm;

		private TextBox txtPath_005mm;

		private TextBox txtPath_02mm;

		internal Label lblPath_005mm;

		internal Label lblPath_02mm;

		internal Label lblPath_05mm;

		private PictureBox pic005mm;

		private PictureBox pic02mm;

		private PictureBox pic05mm;

		internal Label lbl02mm;

		internal Label lbl005mm;

		private GroupBox grpPath_Adjustment;

		internal Label lbl05mm;

		private GroupBox grpSummaryTable;

		internal Label lblStatus_Records;

		internal Label lblStatus_OpticPath;

		internal Label lblStatus_Target;

		private Panel pnlBaseline;

		private PictureBox picBlank;

		private PictureBox picMeasure_BlankCycle;

		private PictureBox picGraphic;

		private GroupBox grpOpticPath;

		private DataGridView gridSummary;

		private PictureBox picApply;

		private PictureBox picData_Up;

		private PictureBox picData_Down;

		internal Label lblUserID;

		private PictureBox picFan;

		private PictureBox picWIFI;

		private Panel pnlHistoryData;

		private DataGridView gridHistoryData;

		private DataGridView dataGridView1;

		private GroupBox grpHistoryData;

		private PictureBox picDataHistory_Up;

		private PictureBox picDataHistory_Down;

		private PictureBox picExport_History;

		private PictureBox picDelete_History;

		private PictureBox picOpen_History;

		private GroupBox grpCuvette;

		private Panel pnlCuvette;

		private PictureBox picStirControl;

		internal Label lblHeat;

		private PictureBox picHeat;

		internal Label lblStriControl;

		private PictureBox picCuvetteSize;

		internal Label lblCuvetteSize;

		private System.Windows.Forms.Timer tmrThermalMonitor;

		private MenuStripControl menuStripControl;

		private ToolStripMenuItem tsmMeasurement;

		private ToolStripMenuItem tsmCuvette;

		private ToolStripMenuItem tsmData;

		private ToolStripMenuItem tsmHistory;

		private ToolStripMenuItem tsmExit;

		private ToolStripMenuItem tsmEmpty_1;

		private ToolStripMenuItem tsmEmpty_2;

		private PictureBox picMeasure_Standard;

		private System.Windows.Forms.Timer tmrGoHome;

		private GroupBox grpHistory_Info;

		internal Label lblDateTime;

		internal Label lblValueCCE;

		private PictureBox picReport_Add;

		private GroupBox grpReportControl;

		private PictureBox picReport_View;

		private Panel pnlReport;

		private Label lblTitle_Report;

		private PictureBox picReport_Close;

		private GroupBox groupBox1;

		private Label lblProduct_SerialNumber;

		private Label label10;

		private Label label8;

		private Label lblProduct_CCE;

		private Label label6;

		private Label lblProduct_Name;

		private Label label4;

		private Label lblProduct_Model;

		private Label label1;

		private GroupBox grpDiagnosticSummary;

		private Label lblTarget_05;

		private Label label5;

		private Label lblMeasuredSTD_05;

		private Label lblAcceptSTD_05;

		private Label label12;

		private Label lblReplicates_05;

		private Label label14;

		private Label lblOpticPath_05;

		private Label label16;

		private Label lblStatus_05;

		private Label label18;

		private Label lblStatus_005;

		private Label lblTarget_005;

		private Label lblMeasuredSTD_005;

		private Label lblAcceptSTD_005;

		private Label lblReplicates_005;

		private Label lblOpticPath_005;

		private Label lblStatus_025;

		private Label lblTarget_025;

		private Label lblMeasuredSTD_025;

		private Label lblAcceptSTD_025;

		private Label lblReplicates_025;

		private Label lblOpticPath_025;

		private Label lblAbsorbance_005;

		private Label lblAbsorbance_025;

		private Label lblAbsorbance_05;

		private Label label11;

		private PictureBox picReport_Create;

		private PictureBox picReport_Export;

		private Label label9;

		private Label lblDate;

		private Label label7;

		private FullKeyboard fullKeyboard1;

		private TextBox txtReportedBy;
	}
}
