/*
 * Runs a protein assay on the spectrometer. The user takes blank scans, measures up to five
 * replicates of each of eight standards to build a regression curve of average absorbance against
 * concentration, and then measures samples whose concentration is read back from that curve. Menu
 * handlers switch between the Normal, High Concentration and Cuvette acquisition modes, moving the
 * optical path with Functions.MoveTo and swapping in the blank stored for that mode and path.
 * Blank, measure, display and fitting methods share state through Global: the regression arrays,
 * archiveCurve, tempDataBlank, tempDataAbsorbance, myCurveArray and curveDictionary.
 * picButtons_Enable has to run after any change to the blank, the mode or the allow flags, because
 * picButtons_MouseDown and picButtons_Paint gate each button on the same flags and on Tag text.
 */
using Microsoft.VisualBasic;
using Q9000;
using Q9000.Classes;
using Q9000.Properties;
using Q9000.SelfControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Q9000.Forms
{
    public class frmProteinAssay : Form
    {
        /// <summary>
        /// In Standard mode this is the replicate count of the selected standard row, copied from
        /// grid column 2 and limited to 0–5, so the next measurement goes into replicate column
        /// m_numberRecords. In Sample mode it counts the samples measured since the last clear, and
        /// it is the key that Prepare_Spectrum_Curve and Update_Displaying_Sample use to read
        /// Global.curveDictionary.
        /// </summary>
        private int m_numberRecords;
        /// <summary>
        /// This is the time of the blank in force for the current mode, which tmrBlank_TimeOut_Tick
        /// checks against 30 minutes. The per-mode and per-cuvette times below are copied into it
        /// when that mode or size becomes active again, so each keeps its own age.
        /// </summary>
        private DateTime m_blankTime;
        private DateTime m_blankTimeNormal;
        private DateTime m_blankTimeHigh;
        private DateTime m_blankTimeCuvette1mm;
        private DateTime m_blankTimeCuvette2mm;
        private DateTime m_blankTimeCuvette5mm;
        private DateTime m_blankTimeCuvette10mm;
        private DateTime m_HeatingTime;
        /// <summary>
        /// Holds the last answer from the confirmation dialog in Data_Clear or Data_ResetAll.
        /// tsmItem_MouseDown reads it after calling either method to decide whether the mode switch
        /// goes ahead. Neither method sets it when it returns early without asking.
        /// </summary>
        private DlgResult m_dialogResult;
        private bool m_cancel = false;
        /// <summary>
        /// This flag says whether the current mode has a blank. The per-mode flags below are copied
        /// into it on each switch. Measure, Auto Measure and the blank timeout timer all depend on
        /// it.
        /// </summary>
        private bool m_isBlankDone = false;
        private bool m_isBlankDoneNormal = false;
        private bool m_isBlankDoneHigh = false;
        private bool m_isBlankDoneCuvette1mm = false;
        private bool m_isBlankDoneCuvette2mm = false;
        private bool m_isBlankDoneCuvette5mm = false;
        private bool m_isBlankDoneCuvette10mm = false;
        /// <summary>
        /// These are the blank spectra kept for each path: Normal05 at 0.5 mm, Normal02 at 0.25 mm,
        /// High at 0.05 mm, and one for each cuvette size. Each holds the reference that
        /// Global.tempDataBlank had when its scan finished, and it is put back into tempDataBlank
        /// before a measurement on that path.
        /// </summary>
        private double[] m_BlankDataNormal05;
        private double[] m_BlankDataNormal02;
        private double[] m_BlankDataHigh;
        private double[] m_BlankDataCuvette1mm;
        private double[] m_BlankDataCuvette2mm;
        private double[] m_BlankDataCuvette5mm;
        private double[] m_BlankDataCuvette10mm;
        /// <summary>
        /// Set to false only when High Concentration moves the path. FormClosing uses it to move
        /// the path back to the normal position on exit.
        /// </summary>
        private bool m_atHome = true;
        private int m_indexFirstCell = 3;
        /// <summary>
        /// This is the upper limit of the absorbance axis passed to Functions.Coordinate_System.
        /// The arrow buttons step it by one within 1..MAX_ABSORBANCE_DISPLAY, a mode switch resets
        /// it to 10 (Normal, Cuvette) or 100 (High), and a measurement raises it so the new curve
        /// fits, clamped to 5..MAX_ABSORBANCE_DISPLAY.
        /// </summary>
        private int m_absorbance = 10;
        /// <summary>
        /// This is the index of the top visible row of gridSamples. The navigation arrows assume
        /// four rows are visible, so scrolling is possible only with more than four records.
        /// </summary>
        private int m_indexFirstRow = 0;
        /// <summary>
        /// This is the standards row being measured or edited, and the first index into the
        /// regression arrays. Rows 0–7 are the standards; row 8 is the Calibration row that exists
        /// only while an archived curve is in use.
        /// </summary>
        private int m_indexSelectedRow = 0;
        /// <summary>
        /// Holds the acquisition mode as it was after the previous menu selection.
        /// tsmItem_MouseDown compares it with the new mode, so only a real change of mode hides the
        /// blank timeout notice and switches auto measurement off.
        /// </summary>
        private string m_active_Mod = "Normal";
        /// <summary>
        /// Keeps Global.fileExtension as it was at load. High Concentration appends "5" and Cuvette
        /// appends "c", and Normal restores the plain value.
        /// </summary>
        private string m_extension = string.Empty;
        private bool m_isHeat_On = false;
        private bool m_isStir_On = false;
        private TextBox m_activeTextBox = null;
        private ToolStripItem m_menuItem = null;
        private string m_recommendation = string.Empty;
        /// <summary>
        /// Path label used only in log messages. It is set at load from autoPathModeType and
        /// updated after an auto-path rescan returns the motor.
        /// </summary>
        private string m_currentPath_Micro = "0.5 mm";
        private bool m_isAllow_Clear = false;
        private bool m_isAllow_Export = false;
        private bool m_isAllow_Delete = false;
        private bool m_isAllow_Measure = false;
        private bool m_isAllow_ResetAll = false;
        private bool m_showRecommendation = false;
        /// <summary>
        /// Time of the last completed action. Click handlers compare the new click time with it and
        /// ignore clicks that come too soon; picButtons_MouseDown and AutoMeasure_MouseUp use
        /// 1,000,000 ticks, which is 100 ms at 100 ns per tick.
        /// </summary>
        private DateTime m_timeEnableAccess = DateTime.Now;
        private DateTime m_timeMouseClick = DateTime.Now;
        /// <summary>
        /// True while the digital keypad is editing txtBaseLine rather than a concentration cell.
        /// CellClick and CellEndEdit read it to keep the keypad open until the baseline entry is
        /// valid.
        /// </summary>
        private bool m_isBaseline = false;
        /// <summary>
        /// This is the wavelength in nm whose absorbance DataCollection_Measure subtracts from
        /// every pixel of the spectrum. It is only replaced by an entry inside MinWave..MaxWave; an
        /// empty or out-of-range entry puts this value back into the text box.
        /// </summary>
        private int m_baseLine = 720;
        private string m_msgBaseline = string.Empty;
        private IContainer components;
        internal Label lblTitle;
        internal Label lblClock;
        private Panel pnlProteinAssay;
        private GroupBox grpButtons;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Timer tmrBlank_TimeOut;
        private SplitContainer spcGraphic;
        private PictureBox picDown_Abs;
        private PictureBox picUp_Abs;
        private Label lblBlank_TimeOut;
        private PictureBox picSpectrum;
        private Panel pnlMessage;
        internal Label lblScanType;
        internal Label lblAction;
        private Panel pnlStandard;
        private DataGridView gridStandards;
        private Panel pnlData;
        internal TextBox txtIDNumber;
        internal Label label9;
        private SplitContainer spcBody;
        private DigitalKeyboard Keyboard_Digital;
        private FullKeyboard Keyboard_Full;
        private TextBox txtSampleID;
        private System.Windows.Forms.Timer tmrAutoMeasurement;
        private PictureBox picBlank;
        private PictureBox picClear;
        private PictureBox picMeasure;
        private PictureBox picGraphic;
        internal Label lblStatus_Records;
        private System.Windows.Forms.Timer tmrThermalMonitor;
        private Panel pnlSample_Standard;
        private PictureBox picStandard;
        internal Label lblSample;
        internal Label lblStandard;
        private PictureBox picSample;
        internal TextBox txtConcentration;
        internal Label label6;
        internal TextBox txtAbsorbance;
        private DataGridView gridSamples;
        private PictureBox picData_Down;
        private PictureBox picData_Up;
        private PictureBox picExport;
        private Panel pnlR_value;
        internal Label label11;
        internal Label label8;
        internal Label label7;
        internal Label lblRsquared;
        internal Label label12;
        internal Label label13;
        private Panel pnlStandard_Data;
        internal Label lblConcentration;
        internal Label lblAbsorbance_Std;
        private PictureBox picStandard_Show;
        internal Label lblUserID;
        private Panel pnlNevigation;
        private Panel pnlAutoMeasure;
        private PictureBox picAutoMeasure;
        internal Label lblAutoMeasure;
        private Panel pnlCuvette;
        private PictureBox picStirControl;
        internal Label lblHeat;
        private PictureBox picHeat;
        internal Label lblStriControl;
        private GroupBox grpControls;
        internal Label lblAbsorbance;
        private PictureBox picFan;
        private PictureBox picWIFI;
        private MenuStripControl menuStripControl;
        private ToolStripMenuItem tsmMeasure_Normal;
        private ToolStripMenuItem tsmMeasure_High;
        private ToolStripMenuItem tsmMeasure_Cuvette;
        private ToolStripMenuItem tsmCuvette_10mm;
        private ToolStripMenuItem tsmCuvette_5mm;
        private ToolStripMenuItem tsmCuvette_2mm;
        private ToolStripMenuItem tsmCuvette_1mm;
        private ToolStripMenuItem tsmCuvette_Control;
        private ToolStripMenuItem tsmEmpty1;
        private ToolStripMenuItem tsmExit;
        private Panel pnlBaseline;
        internal TextBox txtBaseLine;
        internal Label label2;
        private System.Windows.Forms.Timer tmrGoHome;

        /// <summary>
        /// Records the class name in Global.nameCurrentClass. Activated and DataCollection_Measure
        /// set it again, so it names this form whenever the form is in use.
        /// </summary>
        public frmProteinAssay()
        {
            this.InitializeComponent();
            Global.nameCurrentClass = this.GetType().Name;
        }

        /// <summary>
        /// Runs each time the form becomes active. It sets the wavelength window for the assay
        /// wavelength, fills the standards grid again from the Global regression arrays, recounts
        /// the replicates of each row, and refreshes the record count, the R² label and the fan
        /// icon.
        /// </summary>
        private void frmProteinAssay_Activated(object sender, EventArgs e)
        {
            Global.nameCurrentClass = this.GetType().Name;
            // These limits feed the axis drawing and the baseline range checks. A waveBasedOn
            // other than 562, 595 or 650 leaves the previous MinWave and MaxWave unchanged.
            if (Global.waveBasedOn == 562)
            {
                Global.myWindow.MinWave = 400;
                Global.myWindow.MaxWave = 750;
            }
            else if (Global.waveBasedOn == 595)
            {
                Global.myWindow.MinWave = 550;
                Global.myWindow.MaxWave = 750;
            }
            else if (Global.waveBasedOn == 650)
            {
                Global.myWindow.MinWave = 400;
                Global.myWindow.MaxWave = 750;
            }
            Global.bgImage_Blank = Global.bgImage_Blank_Protein;
            Global.myWindow.MarginTop = 40;
            // With an archived curve, a ninth Calibration row is appended. The Rows.Count == 8
            // test keeps later activations from adding a second one. The eight standard rows
            // shrink to 28 px so that nine rows fit the panel.
            if (Global.useArchivedCurve)
            {
                if (this.gridStandards.Rows.Count == 8)
                    this.gridStandards.Rows.Add("Calibration", "0", "0", "0");
                for (int index = 0; index < 8; ++index)
                    this.gridStandards.Rows[index].Height = 28;
                this.gridStandards.Rows[8].Height = 32;
                // A Calibration row with no average yet shows a replicate count of 0.
                if (Global.regression_OpticalDensity[8, 0] == 0.0)
                    this.gridStandards.Rows[8].Cells[2].Value = "0";
                this.m_isAllow_ResetAll = Global.useArchivedCurve;
                this.picButtons_Enable();
                this.gridStandards.Refresh();
            }
            this.lblAbsorbance.Text = "Abs (";
            this.lblAbsorbance.Text += Global.waveBasedOn.ToString();
            this.lblAbsorbance.Text += " nm)";
            // Each row shows its concentration and the average in column 0 of
            // regression_OpticalDensity, multiplied by (1 - regression_availableOD[row, 0]). A
            // flag of 1 marks an excluded point, so an average of 0.412 shows as 0.412 with flag 0
            // and as 0.000 with flag 1.
            double averageAbsorbance = 0.0;
            for (int index = 0; index < this.gridStandards.Rows.Count; ++index)
            {
                this.gridStandards.Rows[index].Cells[1].Value = string.Format("{0:F3}", Global.regression_Concentration[index]);
                averageAbsorbance = Global.regression_OpticalDensity[index, 0];
                averageAbsorbance *= (1 - Global.regression_availableOD[index, 0]);
                this.gridStandards.Rows[index].Cells[3].Value = string.Format("{0:F3}", averageAbsorbance);
            }
            // Replicates sit in columns 1–5 of regression_OpticalDensity in the order they were
            // measured, and the count stops at the first zero. For example, 0.41, 0.42, 0, 0, 0
            // gives 2. A replicate that read exactly 0.0 therefore ends the count early.
            for (int row = 0; row < this.gridStandards.Rows.Count; ++row)
            {
                int replicates = 0;
                while (replicates < 5)
                {
                    if (Global.regression_OpticalDensity[row, replicates + 1] != 0.0)
                        ++replicates;
                    else
                        break;
                }
                this.gridStandards.Rows[row].Cells[2].Value = replicates;
            }
            // In Standard mode the record count follows the selected row, so the next measurement
            // fills that row's next free replicate column.
            if (Global.isStandardMod)
                this.m_numberRecords = Convert.ToInt32(this.gridStandards.Rows[this.m_indexSelectedRow].Cells[2].Value);
            this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
            this.lblRsquared.Text = Math.Round(Global.regressionCoefficient, 3).ToString();
            this.picFan.Visible = Functions.IsFanStoped();
        }

        /// <summary>
        /// Unless the system is shutting down, asks for confirmation before closing. On Yes it
        /// clears the blank scan, the project name and the archived-curve flag, then switches off
        /// heat, stirring and auto measurement, moves the path home if it was moved, and resets the
        /// shared regression state and mode flags so the next opening starts clean.
        /// </summary>
        private void frmProteinAssay_FormClosing(
          object sender,
          FormClosingEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            if (Global.isShuttingDown)
            {
                e.Cancel = false;
            }
            else
            {
                // With no comm port in normal mode, the handler returns without prompting and
                // leaves e.Cancel unchanged, so the close goes ahead with no dialog and no
                // hardware commands. frmProteinAssay_Load relies on this when it calls Close after
                // a failed connection check.
                if (Global.noCommPort)
                {
                    if (!Global.isEngineerMode)
                        return;
                }
                if (frmMessageBox.ShowDlg("Are you sure to exit " + this.Text + " application?", "Exit", MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.Yes)
                {
                    // Clearing Global.BLANK_SCAN, the project name and useArchivedCurve affects
                    // the other forms that read these globals.
                    Functions.Array_CleanUp(Global.BLANK_SCAN);
                    Global.projectName = string.Empty;
                    Global.useArchivedCurve = false;
                    e.Cancel = false;
                }
                else
                {
                    Functions.LOG("Exit was canceled.");
                    e.Cancel = true;
                    return;
                }
                // Hardware commands are skipped when only history is being viewed, because that
                // mode runs without the instrument.
                if (!Global.viewHistory)
                {
                    this.lblAction.Text = "Please wait ...";
                    this.lblScanType.Visible = false;
                    this.pnlMessage.Visible = true;
                    this.Refresh();
                    if (this.m_isHeat_On)
                        Global.COMM.WriteData("{HEAT_OFF}");
                    Global.isHeatingNow = false;
                    if (this.m_isStir_On)
                        Global.COMM.WriteData("{STIR_STOP}");
                    if (Global.isAutoMeasurement_On)
                    {
                        Global.COMM.WriteData("{AUTO_OFF}");
                        Global.isAutoMeasurement_On = false;
                    }
                    // The home position depends on autoPathModeType: 0.5 mm for AUTO_05_025 and
                    // 0.25 mm otherwise. This matches the choice of m_currentPath_Micro in Load.
                    if (!this.m_atHome)
                    {
                        if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                            Functions.MoveTo(Global.GOTO_05, true);
                        else
                            Functions.MoveTo(Global.GOTO_025, true);
                    }
                }
                // Form_Initialization clears the Global regression arrays and curve lists, so no
                // curve carries over to the next opening. isStandardMod is reset to true because
                // each opening starts in Standard mode.
                this.Form_Initialization();
                Global.isStandardMod = true;
                Global.viewHistory = false;
                Global.myCurveArray = null;
                Functions.LOG("is closed.");
            }
        }

        /// <summary>
        /// Checks the instrument connection, sets up the spectrum window geometry, both grids, the
        /// keyboards, the axis image and the archiveCurve metadata, adapts the menu labels to the
        /// motor and auto-path configuration, and finally starts the home-seeking timer.
        /// Global.isFormLoading is true throughout, so Keyboard_Digital_VisibleChanged ignores the
        /// Visible changes made here.
        /// </summary>
        private void frmProteinAssay_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            Global.isFormLoading = true;
            // A lost connection closes the form in normal mode. Engineer mode logs the problem and
            // continues. In history view the check is skipped, because no hardware is needed.
            Global.noCommPort = !Functions.Connecting_Check();
            if (Global.noCommPort && !Global.viewHistory)
            {
                string message = "Commucation has been lost.";
                if (!Global.isEngineerMode)
                {
                    message = message + "\rPlease contact your service representative for \rassistance.";
                }
                frmMessageBox.ShowDlg(message, "Error Code: 9002", MsgBoxBtns.OK, MsgBoxIcon.Error);
                if (Global.isEngineerMode)
                {
                    Functions.LOG(Global.nameCurrentMethod, "Eng: no comm port.");
                }
                else
                {
                    this.Close();
                    return;
                }
            }
            // The drawing area is the picture box less a 10 px frame on each side; for the 525×328
            // picture this gives 505×308.
            Global.myWindow.Width = this.picSpectrum.Width;
            Global.myWindow.Height = this.picSpectrum.Height;
            Global.myWindow.MarginLeft = 90;
            Global.myWindow.MarginRight = 10;
            Global.myWindow.MarginTop = 40;
            Global.myWindow.MarginBottom = 15;
            Global.myWindow.FrameEdge = 10;
            Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
            Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;
            // Form_Initialization runs before gridStandards_Initial because it clears
            // gridStandards.Rows, and gridStandards_Initial then adds the columns and the eight
            // standard rows. gridStandards_Initial adds columns on every call and is called only
            // here.
            this.Form_Initialization();
            this.Keyboard_Digital.Visible = false;
            this.Keyboard_Full.Visible = false;
            this.lblUserID.Text = "User: " + Global.currentUID;
            this.lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
            this.tmrClock.Enabled = true;
            this.lblAbsorbance_Std.Text = "0";
            this.lblConcentration.Text = "0";
            // The form starts in Normal mode, so the Normal menu item is shown bold. This matches
            // archiveCurve.Acquisition_Mod being set to "Normal" below.
            this.m_menuItem = this.tsmMeasure_Normal;
            this.m_menuItem.Font = new Font("Segoe UI", 13f, FontStyle.Bold);
            Global.lightIntegrationTime = Global.controlParameter.IntegrationTime850;
            this.gridSamples_Initial();
            this.gridStandards_Initial();
            this.pnlData.Dock = DockStyle.None;
            this.pnlData.Visible = false;
            this.pnlStandard.Dock = DockStyle.Bottom;
            this.pnlStandard.Visible = true;
            this.pnlCuvette.Visible = false;
            // convertTo_10mm = 1 stands for the 10 mm cuvette, matching the "Cuvette 10 mm" label
            // set just below.
            Global.convertTo_10mm = 1;
            this.lblTitle.Text = Global.formTitle;
            this.lblRsquared.Text = Math.Round(Global.regressionCoefficient, 2).ToString();
            Global.bgImage_Blank = Functions.Coordinate_System(this.m_absorbance, "10 mm");
            Global.bgImage_Blank_Protein = Global.bgImage_Blank;
            this.picSpectrum.Image = Global.bgImage_Blank;
            Global.bgImage_Chart = Global.bgImage_Blank;
            this.Keyboard_Digital.SendToBack();
            this.Keyboard_Digital.Visible = false;
            // The keypad's OK button commits concentration edits through picOK_MouseDown. The full
            // keyboard's Enter copies its text into the Sample ID box through picEnter_Click.
            this.Keyboard_Digital.picOK.MouseDown += new MouseEventHandler(this.picOK_MouseDown);
            if (!Global.isWithoutCuvette)
                this.tsmMeasure_Cuvette.Text = "Cuvette 10 mm";
            else
                this.tsmMeasure_Cuvette.Text = "";
            this.tsmCuvette_Control.Text = "";
            this.tsmMeasure_Cuvette.Enabled = !Global.isWithoutCuvette;
            // The baseline range message is built from MinWave and MaxWave as they stand at this
            // point.
            this.txtBaseLine.Text = this.m_baseLine.ToString();
            this.m_msgBaseline = "Baseline wavelength should be between ";
            this.m_msgBaseline += Global.myWindow.MinWave.ToString();
            this.m_msgBaseline += "nm and ";
            this.m_msgBaseline += Global.myWindow.MaxWave.ToString();
            this.m_msgBaseline += "nm .";
            // archiveCurve carries the mode, module name, serial number and wavelength range that
            // are saved with every measured curve.
            Global.archiveCurve.Acquisition_Mod = "Normal";
            Global.archiveCurve.Acquisition_Module = this.Text;
            Global.archiveCurve.Baseline = 0;
            Functions.Apply_USB_Control_Parameters();
            Global.archiveCurve.SerialNumber = Global.controlParameter.SystemSerialNumber;
            Global.archiveCurve.Wave_Begin = Global.myWindow.MinWave;
            Global.archiveCurve.Wave_End = Global.myWindow.MaxWave;
            // These are the Standard-mode labels. picButtons_Paint sets the Tags of picClear and
            // picExport again on every paint according to the current mode.
            this.picClear.Tag = "Delete Selected";
            this.picExport.Tag = "Reset All";
            this.picButtons_Enable();
            this.m_extension = Global.fileExtension;
            this.Keyboard_Full.picEnter.Click += new EventHandler(this.picEnter_Click);
            Global.isFormLoading = false;
            // With no motor, or with autoPathModeType at or above AUTO_025_005, the High menu item
            // gets empty text, which tsmItem_MouseDown ignores, and the Normal item is relabelled
            // "Measurement".
            if (Global.isWithoutMotor || Global.controlParameter.autoPathModeType >= Global.AUTO_025_005)
            {
                this.tsmMeasure_High.Text = "";
                this.tsmMeasure_Normal.Text = "Measurement";
            }
            if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                this.m_currentPath_Micro = "0.5 mm";
            else
                this.m_currentPath_Micro = "0.25 mm";
            // An empty status hides the network icon. Otherwise the icon shows the off or on
            // image, and clicking it opens the network form (wired in InitializeComponent).
            string connectionStatus = Functions.LocalConnectionStatus();
            if (connectionStatus == string.Empty)
            {
                this.picWIFI.Visible = false;
            }
            else
            {
                this.picWIFI.Visible = true;
                if (connectionStatus == "No Connection")
                    this.picWIFI.Image = Resources.wifi_off;
                else
                    this.picWIFI.Image = Resources.wifi_on;
            }
            // tmrGoHome runs only on instruments with a motor.
            this.tmrGoHome.Enabled = !Global.isWithoutMotor;
        }

        /// <summary>
        /// Copies the text typed on the full keyboard into the Sample ID box when Enter is pressed.
        /// </summary>
        private void picEnter_Click(object sender, EventArgs e)
        {
            this.txtSampleID.Text = this.Keyboard_Full.txtText.Text;
        }

        /// <summary>
        /// Resets everything that outlives one run: the curve name list and dictionary, the
        /// regression concentration, average and loaded arrays, the fit results, the record count,
        /// the standards grid rows, the measure scan and the spectrum image.
        /// </summary>
        private void Form_Initialization()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            Global.curveNameList.Clear();
            Global.curveDictionary.Clear();
            Array.Clear(Global.regression_Concentration, 0, Global.regression_Concentration.Length);
            Array.Clear(Global.regression_OpticalDensity, 0, Global.regression_OpticalDensity.Length);
            Array.Clear(Global.regression_OpticalDensity_Load, 0, Global.regression_OpticalDensity_Load.Length);
            Global.regressionPoints = 0;
            // regression_availableOD is replaced by a fresh 9×6 array: nine rows for the eight
            // standards plus the Calibration row, and six columns for the average plus five
            // replicates, all flags 0 (included).
            Global.regression_availableOD = new int[9, 6];
            Global.regressionSlope = 0.0;
            Global.regressionIntercept = 0.0;
            Global.regressionCoefficient = 0.0;
            this.txtIDNumber.Text = "0";
            this.m_numberRecords = 0;
            this.m_isAllow_Clear = false;
            this.m_isAllow_Export = false;
            this.pnlNevigation.Visible = false;
            this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
            this.gridStandards.Rows.Clear();
            Functions.Array_CleanUp(Global.MEASURE_SCAN);
            this.txtAbsorbance.Text = "";
            // Marks the data as saved, so the next Data_Clear asks only a Yes/No question instead
            // of offering to export.
            Global.isDataArchived = true;
            this.pnlNevigation.Visible = false;
            this.picSpectrum.Image = Global.bgImage_Blank;
            this.picSpectrum.Refresh();
        }

        /// <summary>
        /// Builds gridSamples with four columns (Sample ID, record number, absorbance,
        /// concentration) and four empty placeholder rows. Data_Clear removes all rows and columns
        /// before calling it again; calling it on a grid that still has columns would add a second
        /// set.
        /// </summary>
        private void gridSamples_Initial()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            this.gridSamples.Font = new Font("Segoe UI", 9f);
            this.gridSamples.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.gridSamples.RowTemplate.Height = 35;
            // The header height can only be set while resizing is enabled; switching to
            // DisableResizing afterwards locks it at 38 px.
            this.gridSamples.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.gridSamples.ColumnHeadersHeight = 38;
            this.gridSamples.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Cells can't be edited by typing. Rows are written only by Update_Displaying_Sample.
            this.gridSamples.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.gridSamples.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridSamples.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.gridSamples.Columns.Add("std0", "Sample ID");
            this.gridSamples.Columns.Add("std1", "#");
            this.gridSamples.Columns.Add("std2", "Abs");
            this.gridSamples.Columns.Add("std3", "Conc.");
            this.gridSamples.RowHeadersVisible = false;
            this.gridSamples.Columns[0].Width = 95;
            this.gridSamples.Columns[1].Width = 35;
            this.gridSamples.Columns[2].Width = 60;
            this.gridSamples.Columns[3].Width = 60;
            this.gridSamples.AllowUserToAddRows = false;
            this.gridSamples.AllowUserToDeleteRows = false;
            this.gridSamples.AllowUserToResizeColumns = false;
            this.gridSamples.AllowUserToResizeRows = false;
            this.gridSamples.AllowUserToOrderColumns = false;
            this.gridSamples.MultiSelect = false;
            this.gridSamples.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Programmatic sort mode stops header clicks from re-sorting the rows, which would
            // break the newest-at-row-0 order that Data_Export and the ID numbering depend on.
            for (int index = 0; index <= this.gridSamples.Columns.Count - 1; ++index)
                this.gridSamples.Columns[index].SortMode = DataGridViewColumnSortMode.Programmatic;
            // The placeholder rows keep the grid looking filled before the first sample.
            // Update_Displaying_Sample inserts above them and trims extra rows.
            for (int index = 0; index < 4; ++index)
                this.gridSamples.Rows.Add();
        }

        /// <summary>
        /// Builds gridStandards with eight rows, Standard 0–7, which map to index 0–7 of the
        /// regression arrays. Column 1 is the concentration edited through the keypad, column 2 the
        /// replicate count and column 3 the average absorbance. The other handlers refer to these
        /// column indexes by number.
        /// </summary>
        private void gridStandards_Initial()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            this.gridStandards.Font = new Font("Segoe UI", 9f);
            this.gridStandards.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.gridStandards.RowTemplate.Height = 32;
            this.gridStandards.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.gridStandards.ColumnHeadersHeight = 22;
            this.gridStandards.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridStandards.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.gridStandards.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridStandards.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.gridStandards.Columns.Add("std0", "Name");
            this.gridStandards.Columns.Add("std1", "Conc.");
            this.gridStandards.Columns.Add("std2", "#");
            this.gridStandards.Columns.Add("std3", "Ave Abs");
            // Every cell starts as the string "0". Later code reads the cells with Convert, so a
            // string, an int or a float in a cell is accepted equally.
            this.gridStandards.Rows.Add("Standard 0", "0", "0", "0");
            this.gridStandards.Rows.Add("Standard 1", "0", "0", "0");
            this.gridStandards.Rows.Add("Standard 2", "0", "0", "0");
            this.gridStandards.Rows.Add("Standard 3", "0", "0", "0");
            this.gridStandards.Rows.Add("Standard 4", "0", "0", "0");
            this.gridStandards.Rows.Add("Standard 5", "0", "0", "0");
            this.gridStandards.Rows.Add("Standard 6", "0", "0", "0");
            this.gridStandards.Rows.Add("Standard 7", "0", "0", "0");
            this.gridStandards.RowHeadersVisible = false;
            this.gridStandards.Columns[0].Width = 85;
            this.gridStandards.Columns[1].Width = 60;
            this.gridStandards.Columns[2].Width = 30;
            this.gridStandards.Columns[3].Width = 75;
            this.gridStandards.AllowUserToAddRows = false;
            this.gridStandards.AllowUserToDeleteRows = false;
            this.gridStandards.AllowUserToResizeColumns = false;
            this.gridStandards.AllowUserToResizeRows = false;
            this.gridStandards.AllowUserToOrderColumns = false;
            this.gridStandards.MultiSelect = false;
            this.gridStandards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            for (int index = 0; index <= this.gridStandards.Columns.Count - 1; ++index)
                this.gridStandards.Columns[index].SortMode = DataGridViewColumnSortMode.Programmatic;
        }

        /// <summary>
        /// Shows the pressed image on an axis arrow, unless the keypad is open or the axis is
        /// already at its limit: 1 for Down and MAX_ABSORBANCE_DISPLAY for Up.
        /// </summary>
        private void picAbs_UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Keyboard_Digital.Visible)
                return;
            PictureBox pictureBox = (PictureBox)sender;
            if (pictureBox.Name == this.picDown_Abs.Name)
            {
                if (this.m_absorbance == 1)
                    return;
                pictureBox.Image = Resources.arrayDown_actived;
            }
            else
            {
                if (!(pictureBox.Name == this.picUp_Abs.Name) || this.m_absorbance == Global.MAX_ABSORBANCE_DISPLAY)
                    return;
                pictureBox.Image = Resources.arrayUp_actived;
            }
        }

        /// <summary>
        /// Steps the axis limit by one on release, draws the axis again and, if there is a measured
        /// record, draws the curve again over it. At a limit the handler returns before redrawing,
        /// so nothing changes.
        /// </summary>
        private void picAbs_UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            if (pictureBox.Name == this.picDown_Abs.Name)
            {
                if (this.m_absorbance == 1)
                    return;
                pictureBox.Image = Resources.arrayDown_disabled;
                --this.m_absorbance;
            }
            else if (pictureBox.Name == this.picUp_Abs.Name)
            {
                if (this.m_absorbance == Global.MAX_ABSORBANCE_DISPLAY)
                    return;
                pictureBox.Image = Resources.arrayUp_disabled;
                ++this.m_absorbance;
            }
            // The fresh axis bitmap becomes the blank, the protein-specific blank and the chart
            // image together, so later redraws start from the new scale.
            Global.bgImage_Blank = Functions.Coordinate_System(this.m_absorbance, "10 mm");
            Global.bgImage_Blank_Protein = Global.bgImage_Blank;
            this.picSpectrum.Image = Global.bgImage_Blank;
            Global.bgImage_Chart = Global.bgImage_Blank;
            // Without a record there is no curve to draw, and only the empty axis is shown.
            if (this.m_numberRecords <= 0)
                return;
            this.Prepare_Spectrum_Curve(this.m_numberRecords);
        }

        /// <summary>
        /// Shows the pressed image only when a scroll is possible: Up when the top row is below the
        /// first record, and Down when more than four records lie from the top row onward. With
        /// four or fewer records both arrows stay inactive.
        /// </summary>
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            PictureBox pictureBox = (PictureBox)sender;
            switch (pictureBox.Name)
            {
                case "picData_Up":
                    if (this.m_numberRecords <= 4)
                        return;
                    if (this.m_indexFirstRow > 0)
                        pictureBox.Image = Resources.arrayUp_actived;
                    break;
                case "picData_Down":
                    if (this.m_numberRecords <= 4)
                        return;
                    if (this.m_numberRecords - this.m_indexFirstRow > 4)
                        pictureBox.Image = Resources.arrayDown_actived;
                    break;
            }
            pictureBox.Refresh();
        }

        /// <summary>
        /// Scrolls gridSamples by one row and updates both arrows. For example, with 6 records the
        /// top row can be 0, 1 or 2; at 2, 6 − 2 = 4 is not more than 4, so Down is shown disabled.
        /// </summary>
        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            PictureBox pictureBox = (PictureBox)sender;
            string name = pictureBox.Name;
            if (name != null)
            {
                if (name == "picData_Up")
                {
                    if (this.m_numberRecords <= 4)
                        return;
                    pictureBox.Image = Resources.arrayUp_disabled;
                    if (this.m_indexFirstRow > 0)
                        --this.m_indexFirstRow;
                    if (this.m_indexFirstRow == 0)
                        pictureBox.Image = Resources.arrayUp_disabled;
                    else
                        pictureBox.Image = Resources.arrayUp_enabled;
                    this.picData_Down.Image = Resources.arrayDown_enabled;
                    this.gridSamples.FirstDisplayedScrollingRowIndex = this.m_indexFirstRow;
                }
                else if (name == "picData_Down")
                {
                    if (this.m_numberRecords <= 4)
                        return;
                    pictureBox.Image = Resources.arrayDown_disabled;
                    if (this.m_numberRecords - this.m_indexFirstRow > 4)
                        ++this.m_indexFirstRow;
                    if (this.m_numberRecords - this.m_indexFirstRow > 4)
                        pictureBox.Image = Resources.arrayDown_enabled;
                    else
                        pictureBox.Image = Resources.arrayDown_disabled;
                    this.picData_Up.Image = Resources.arrayUp_enabled;
                    this.gridSamples.FirstDisplayedScrollingRowIndex = this.m_indexFirstRow;
                }
            }
            pictureBox.Refresh();
        }

        /// <summary>
        /// Handles a menu choice. It ignores clicks while busy, while the keypad is open and on
        /// items with empty text. A switch between the Cuvette family and the path modes first
        /// clears the data, and the switch stops if the user declines. Otherwise it pauses auto
        /// measurement, applies the chosen mode (its blank, path position, axis scale and file
        /// extension), turns off heat and stirring when leaving for Normal or High, and marks the
        /// chosen item.
        /// </summary>
        private void tsmItem_MouseDown(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            this.m_timeMouseClick = DateTime.Now;
            // Besides the timing test, clicks are ignored while the message panel or the digital
            // keypad is showing, because a scan, a move or an edit is in progress.
            if (Functions.Diff_Time(this.m_timeMouseClick, this.m_timeEnableAccess) >= 0 || this.pnlMessage.Visible || this.Keyboard_Digital.Visible)
                return;
            ToolStripItem toolStripItem = (ToolStripItem)sender;
            // An item with empty text stands for a hidden item (High, Cuvette or Cuvette Control
            // in some configurations), so clicking it does nothing.
            if (toolStripItem.Text == "")
                return;
            if (toolStripItem.Text == "Exit")
            {
                this.Close();
            }
            else
            {
                bool needsClearing = false;
                // Clearing is needed only when data exists and the choice crosses between the
                // Cuvette and the path modes, or when an item labelled "Auto" is chosen without
                // auto path mode.
                if (this.m_numberRecords > 0 || this.m_isAllow_ResetAll)
                {
                    if ((toolStripItem.Name == "tsmMeasure_Normal" || toolStripItem.Name == "tsmMeasure_High") && Global.archiveCurve.Acquisition_Mod == "Cuvette")
                        needsClearing = true;
                    else if (toolStripItem.Name == "tsmMeasure_Cuvette" && Global.archiveCurve.Acquisition_Mod != "Cuvette")
                        needsClearing = true;
                    else if (toolStripItem.Text == "Auto" && !Global.controlParameter.isAutoPathMode)
                        needsClearing = true;
                    if (needsClearing)
                    {
                        // Standard mode resets the whole standards table and Sample mode clears
                        // the sample list. Each sets m_dialogResult when it asks the user.
                        if (this.m_cancel)
                            return;
                        if (Global.isStandardMod)
                            this.Data_ResetAll();
                        else
                            this.Data_Clear();
                        // Data that is still present after the call means the user answered No or
                        // Cancel, so the menu choice is abandoned and the old mode stays.
                        if (this.m_numberRecords > 0 || this.m_isAllow_ResetAll)
                        {
                            if (this.m_dialogResult == DlgResult.Cancel || this.m_dialogResult == DlgResult.No)
                            {
                                this.m_cancel = true;
                                this.m_cancel = false;
                                return;
                            }
                        }
                    }
                }
                this.pnlCuvette.Visible = false;
                this.picClear.Visible = true;
                this.picExport.Visible = true;
                this.pnlMessage.BringToFront();
                this.pnlMessage.Visible = false;
                // Auto measurement is paused here. It is resumed with AUTO_ON only when the chosen
                // item is the mode already active; a real mode change turns it off fully further
                // down.
                if (Global.isAutoMeasurement_On)
                {
                    Global.COMM.WriteData("{AUTO_OFF}");
                    this.tmrAutoMeasurement.Enabled = false;
                    Thread.Sleep(200);
                }
                switch (toolStripItem.Name)
                {
                    // Normal restores the Normal blank state. The blank array is the 0.5 mm one in
                    // auto path mode and the 0.25 mm one otherwise, matching the path
                    // DataCollection_Measure starts from.
                    case "tsmMeasure_Normal":
                        this.m_isBlankDone = this.m_isBlankDoneNormal;
                        this.m_blankTime = this.m_blankTimeNormal;
                        if (this.m_isBlankDone)
                        {
                            if (Global.controlParameter.isAutoPathMode)
                                Global.tempDataBlank = this.m_BlankDataNormal05;
                            else
                                Global.tempDataBlank = this.m_BlankDataNormal02;
                        }
                        this.tmrBlank_TimeOut.Enabled = this.m_isBlankDone;
                        toolStripItem.Font = new Font("Segoe UI", 13f, FontStyle.Bold);
                        this.tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12f, FontStyle.Regular);
                        this.tsmMeasure_High.Font = new Font("Segoe UI", 12f, FontStyle.Regular);
                        // Choosing Normal while already in Normal only resumes auto measurement.
                        // Axis, path and extension are left as they are.
                        if (Global.archiveCurve.Acquisition_Mod == "Normal")
                        {
                            if (Global.isAutoMeasurement_On)
                            {
                                Global.COMM.WriteData("{AUTO_ON}");
                                this.tmrAutoMeasurement.Enabled = true;
                            }
                            break;
                        }
                        // Only a switch from High Concentration moves the path back (0.25 mm
                        // without auto path, 0.5 mm with it). Normal and Cuvette share a position,
                        // so Cuvette to Normal needs no move.
                        if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                        {
                            this.lblAction.Text = "Move to Normal measure position, \r\n Please wait ...";
                            this.lblScanType.Visible = false;
                            this.pnlMessage.Visible = true;
                            Application.DoEvents();
                            if (!Global.controlParameter.isAutoPathMode)
                                Functions.MoveTo(Global.GOTO_025, true, this);
                            else
                                Functions.MoveTo(Global.GOTO_05, true, this);
                            this.pnlMessage.Visible = false;
                        }
                        // Entering Normal resets the axis to 10, the file extension to the base
                        // value and hides the Cuvette Control item.
                        this.m_atHome = true;
                        Global.archiveCurve.Acquisition_Mod = "Normal";
                        Global.fileExtension = this.m_extension;
                        this.m_absorbance = 10;
                        Global.bgImage_Blank = Functions.Coordinate_System(this.m_absorbance, "10 mm");
                        Global.bgImage_Blank_Protein = Global.bgImage_Blank;
                        this.picSpectrum.Image = Global.bgImage_Blank;
                        Global.bgImage_Chart = Global.bgImage_Blank;
                        this.tsmCuvette_Control.Text = "";
                        break;
                    // High Concentration restores the 0.05 mm blank and, unless already in this
                    // mode, moves to the 0.05 mm position, sets m_atHome false, uses the axis
                    // limit 100 and appends "5" to the file extension.
                    case "tsmMeasure_High":
                        this.m_isBlankDone = this.m_isBlankDoneHigh;
                        this.m_blankTime = this.m_blankTimeHigh;
                        if (this.m_isBlankDone)
                            Global.tempDataBlank = this.m_BlankDataHigh;
                        this.tmrBlank_TimeOut.Enabled = this.m_isBlankDone;
                        toolStripItem.Font = new Font("Segoe UI", 13f, FontStyle.Bold);
                        this.tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12f, FontStyle.Regular);
                        this.tsmMeasure_Normal.Font = new Font("Segoe UI", 12f, FontStyle.Regular);
                        if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                        {
                            if (Global.isAutoMeasurement_On)
                            {
                                Global.COMM.WriteData("{AUTO_ON}");
                                this.tmrAutoMeasurement.Enabled = true;
                            }
                            this.tsmCuvette_Control.Text = "";
                            break;
                        }
                        if (Global.archiveCurve.Acquisition_Mod != "High Concentration")
                        {
                            this.lblAction.Text = "Move to High-Concentration measure positon, \r\n Please wait ...";
                            this.lblScanType.Visible = false;
                            this.pnlMessage.Visible = true;
                            Application.DoEvents();
                            Functions.MoveTo(Global.GOTO_005, true, this);
                            this.pnlMessage.Visible = false;
                            this.tsmCuvette_Control.Text = "";
                        }
                        this.m_atHome = false;
                        Global.archiveCurve.Acquisition_Mod = "High Concentration";
                        Global.fileExtension = this.m_extension + "5";
                        this.m_absorbance = 100;
                        Global.bgImage_Blank = Functions.Coordinate_System(this.m_absorbance, "10 mm");
                        Global.bgImage_Blank_Protein = Global.bgImage_Blank;
                        this.picSpectrum.Image = Global.bgImage_Blank;
                        Global.bgImage_Chart = Global.bgImage_Blank;
                        break;
                    // Cuvette Control only shows the heat and stir panel in place of the Clear and
                    // Export buttons. The acquisition mode does not change, but the item still
                    // becomes the marked menu item below.
                    case "tsmCuvette_Control":
                        this.pnlCuvette.Visible = true;
                        this.picClear.Visible = false;
                        this.picExport.Visible = false;
                        break;
                    default:
                        // The Cuvette item restores the blank for the current cuvette size.
                        this.CuvetteBlank_Restore();
                        // CuvetteBlank_Restore has just set m_isBlankDone for the current size, so
                        // the timeout timer follows that size's blank.
                        this.tmrBlank_TimeOut.Enabled = this.m_isBlankDone;
                        this.pnlCuvette.Visible = false;
                        this.picClear.Visible = true;
                        this.picExport.Visible = true;
                        toolStripItem.Font = new Font("Segoe UI", 13f, FontStyle.Bold);
                        this.tsmMeasure_High.Font = new Font("Segoe UI", 12f, FontStyle.Regular);
                        this.tsmMeasure_Normal.Font = new Font("Segoe UI", 12f, FontStyle.Regular);
                        if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                        {
                            if (Global.isAutoMeasurement_On)
                            {
                                Global.COMM.WriteData("{AUTO_ON}");
                                this.tmrAutoMeasurement.Enabled = true;
                            }
                        }
                        else
                        {
                            if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                            {
                                this.lblAction.Text = "Move to Cuvette measure position, \r\nPlease wait ...";
                                this.lblScanType.Visible = false;
                                this.pnlMessage.Visible = true;
                                Application.DoEvents();
                                if (!Global.controlParameter.isAutoPathMode)
                                    Functions.MoveTo(Global.GOTO_025, true, this);
                                else
                                    Functions.MoveTo(Global.GOTO_05, true, this);
                                this.pnlMessage.Visible = false;
                            }
                            // Entering Cuvette from Normal needs no move. The extension gets "c",
                            // the axis returns to 10, and the Cuvette Control item gets its label
                            // so it can be chosen.
                            this.m_atHome = true;
                            Global.archiveCurve.Acquisition_Mod = "Cuvette";
                            Global.fileExtension = this.m_extension + "c";
                            this.m_absorbance = 10;
                            Global.bgImage_Blank = Functions.Coordinate_System(this.m_absorbance, "10 mm");
                            Global.bgImage_Blank_Protein = Global.bgImage_Blank;
                            this.picSpectrum.Image = Global.bgImage_Blank;
                            Global.bgImage_Chart = Global.bgImage_Blank;
                            this.tsmCuvette_Control.Text = "Cuvette Control";
                        }
                        break;
                }
                // The steps below apply only to the three mode items, not to Cuvette Control or
                // the size items.
                if (toolStripItem.Name == "tsmMeasure_Cuvette" || toolStripItem.Name == "tsmMeasure_High" || toolStripItem.Name == "tsmMeasure_Normal")
                {
                    // Heat and stirring belong to the cuvette panel, so leaving for Normal or High
                    // turns both off and resets their images and Tag.
                    if (toolStripItem.Name != "tsmMeasure_Cuvette")
                    {
                        if (this.m_isHeat_On)
                        {
                            this.m_isHeat_On = false;
                            this.picHeat.Image = Resources.OFF;
                            Global.COMM.WriteData("{HEAT_OFF}");
                            Global.isHeatingNow = false;
                        }
                        if (this.m_isStir_On)
                        {
                            this.m_isStir_On = false;
                            this.picStirControl.Tag = "OFF";
                            this.picStirControl.Image = Resources.KeyboardBigBtn;
                            this.picStirControl.Refresh();
                            Global.COMM.WriteData("{STIR_STOP}");
                        }
                    }
                    // Only a real mode change hides the blank timeout notice and turns auto
                    // measurement off completely, including its image.
                    if (this.m_active_Mod != Global.archiveCurve.Acquisition_Mod)
                    {
                        this.lblBlank_TimeOut.Visible = false;
                        if (Global.isAutoMeasurement_On)
                        {
                            Global.isAutoMeasurement_On = false;
                            this.tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
                            this.picAutoMeasure.Image = Resources.OFF;
                        }
                    }
                    // The timeout timer runs only if the mode now active has a blank.
                    this.tmrBlank_TimeOut.Enabled = this.m_isBlankDone;
                }
                this.picButtons_Enable();
                this.m_menuItem = toolStripItem;
                this.m_active_Mod = Global.archiveCurve.Acquisition_Mod;
                // The chosen item gets Tag 1 and every other top-level item Tag 0 before the strip
                // is refreshed. The designer gives the Normal item Tag "1" at start.
                foreach (ToolStripMenuItem toolStripMenuItem in this.menuStripControl.Items)
                    toolStripMenuItem.Tag = 0;
                toolStripItem.Tag = 1;
                this.menuStripControl.Refresh();
                this.m_timeEnableAccess = DateTime.Now;
            }
        }

        /// <summary>
        /// Clears the sample list after confirmation. If the data has been exported, it asks
        /// Yes/No. Otherwise Yes exports first and clears only when the export dialog returns OK,
        /// No clears without saving, and Cancel keeps everything. A clear rebuilds gridSamples from
        /// nothing, drops the stored curves and allows a standard curve to be loaded again.
        /// </summary>
        private void Data_Clear()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            if (this.m_numberRecords == 0)
                return;
            bool doClear = false;
            string msgConfirm = "Are you sure you want to clear the list?";
            string msgUnsaved = "The data in the table has not been saved.\r\n\r\nYes = save and clear,   No = clear without save,   Cancel = no action.\r";
            // isDataArchived is true after Form_Initialization or an export, and false after every
            // successful measurement.
            if (Global.isDataArchived)
            {
                this.m_dialogResult = frmMessageBox.ShowDlg(msgConfirm, "Warning", MsgBoxBtns.YesNo, MsgBoxIcon.Warning);
                if (this.m_dialogResult == DlgResult.Yes)
                    doClear = true;
            }
            else
            {
                this.m_dialogResult = frmMessageBox.ShowDlg(msgUnsaved, "Warning", MsgBoxBtns.YesNoCancel, MsgBoxIcon.Warning);
                switch (this.m_dialogResult)
                {
                    case DlgResult.Yes:
                        // TopMost is dropped so the export dialog can appear above this form, and
                        // restored afterwards.
                        this.TopMost = false;
                        frmExportData frmExportData = new frmExportData("Data");
                        frmExportData.ShowDialog();
                        if (frmExportData.UserSelection == "OK")
                        {
                            this.Data_Export(frmExportData.ExportFilePath);
                            doClear = true;
                        }
                        else
                            doClear = false;
                        this.TopMost = true;
                        break;
                    case DlgResult.No:
                        doClear = true;
                        break;
                    default:
                        doClear = false;
                        break;
                }
            }
            if (!doClear)
                return;
            // Both rows and columns are removed, because gridSamples_Initial adds the columns
            // again.
            this.gridSamples.Rows.Clear();
            this.gridSamples.Columns.Clear();
            this.txtIDNumber.Text = "0";
            this.txtAbsorbance.Text = "";
            this.txtConcentration.Text = "";
            this.m_numberRecords = 0;
            this.m_isAllow_Clear = false;
            this.m_isAllow_Export = false;
            Global.isAllowLoadStandardCurve = true;
            this.picData_Down.Visible = false;
            this.picData_Up.Visible = false;
            this.picSpectrum.Image = Global.bgImage_Blank;
            this.picSpectrum.Refresh();
            this.gridSamples_Initial();
            this.picButtons_Enable();
            Global.myCurveArray = null;
            Global.curveDictionary.Clear();
            this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
            this.pnlNevigation.Visible = false;
        }

        /// <summary>
        /// Deletes every replicate of the selected standard row. It zeros the row's six absorbance
        /// values, its exclusion flags, its concentration and grid columns 1–3, recounts the points
        /// and fits the curve again. A row with neither an average nor a first replicate is left
        /// alone.
        /// </summary>
        private void Data_Delete()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            int row = this.gridStandards.CurrentRow.Index;
            if (Global.regression_OpticalDensity[row, 0] == 0.0 && Global.regression_OpticalDensity[row, 1] == 0.0)
                return;
            for (int index2 = 0; index2 <= 5; ++index2)
            {
                Global.regression_availableOD[row, index2] = 0;
                Global.regression_OpticalDensity[row, index2] = 0.0;
            }
            Global.regression_Concentration[row] = 0.0;
            for (int index2 = 1; index2 <= 3; ++index2)
                this.gridStandards.Rows[row].Cells[index2].Value = 0;
            // regressionPoints counts the rows that still have a first replicate, or is fixed at 8
            // with an archived curve. Get_Fittings then overwrites it with the fitting result when
            // any point remains.
            Global.regressionPoints = 0;
            for (int index2 = 0; index2 <= 7; ++index2)
            {
                if (Global.useArchivedCurve)
                    Global.regressionPoints = 8;
                else if (Global.regression_OpticalDensity[index2, 1] != 0.0)
                    ++Global.regressionPoints;
            }
            // Deleting the Calibration row (index 8) puts the loaded averages back into rows 0–7,
            // which undoes the scaling from Adjust_Standard.
            if (Global.useArchivedCurve && this.gridStandards.CurrentRow.Index == 8)
            {
                for (int index2 = 0; index2 <= 7; ++index2)
                {
                    Global.regression_OpticalDensity[index2, 0] = Global.regression_OpticalDensity_Load[index2, 0];
                    this.gridStandards.Rows[index2].Cells[3].Value = Global.regression_OpticalDensity[index2, 0];
                }
            }
            Global.regressionCoefficient = 0.0;
            this.Get_Fittings(Global.curveType);
            if (Global.regressionCoefficient == 0.0)
                this.lblRsquared.Text = "0";
            else
                this.lblRsquared.Text = Global.regressionCoefficient.ToString("0.000");
            // After a delete the row has no replicates, so the count shows 0 and Delete is
            // disabled until another measurement.
            this.m_numberRecords = 0;
            this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
            this.m_isAllow_Delete = false;
            this.picButtons_Enable();
        }

        /// <summary>
        /// After confirmation, clears every regression array and fit result, removes the
        /// Calibration row, leaves archived-curve mode and zeros the grid. It returns without
        /// asking when regressionPoints is 0, and then m_dialogResult keeps its earlier value.
        /// </summary>
        private void Data_ResetAll()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            if (Global.regressionPoints == 0)
                return;
            bool confirmed = false;
            string Message = "All data in the standard table will be removed.\r\nAre you sure to do this clean?";
            this.m_dialogResult = frmMessageBox.ShowDlg(Message, "Data Remove!", MsgBoxBtns.YesNo, MsgBoxIcon.Warning);
            if (this.m_dialogResult == DlgResult.Yes)
                confirmed = true;
            if (!confirmed)
                return;
            // regression_OpticalDensity_Load is not cleared here, only the working arrays.
            Array.Clear(Global.regression_Concentration, 0, Global.regression_Concentration.Length);
            Array.Clear(Global.regression_OpticalDensity, 0, Global.regression_OpticalDensity.Length);
            Array.Clear(Global.regression_availableOD, 0, Global.regression_availableOD.Length);
            Global.regressionCoefficient = 0.0;
            Global.regressionIntercept = 0.0;
            Global.regressionSlope = 0.0;
            Global.regressionPoints = 0;
            this.lblAbsorbance_Std.Text = string.Empty;
            this.lblConcentration.Text = "0";
            this.lblRsquared.Text = "0";
            this.m_numberRecords = 0;
            this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
            this.m_isAllow_Delete = false;
            this.m_isAllow_ResetAll = false;
            // The Calibration row is removed, and a selection on it moves to row 7 so
            // m_indexSelectedRow stays a valid row.
            if (Global.useArchivedCurve && this.gridStandards.Rows.Count == 9)
            {
                this.gridStandards.Rows.RemoveAt(8);
                if (this.m_indexSelectedRow == 8)
                    this.m_indexSelectedRow = 7;
            }
            Global.useArchivedCurve = false;
            for (int index1 = 0; index1 < 8; ++index1)
            {
                // Rows go back to 32 px now that only eight are shown.
                this.gridStandards.Rows[index1].Height = 32;
                for (int index2 = 1; index2 <= 3; ++index2)
                    this.gridStandards.Rows[index1].Cells[index2].Value = 0;
            }
            this.picSpectrum.Image = Global.bgImage_Blank;
            Global.bgImage_Chart = this.picSpectrum.Image;
        }

        /// <summary>
        /// Builds Global.dataForExport with the column headers in row 0 and one row per record,
        /// oldest first, and passes it to Functions.DataExport_Table with destPath. Placeholder
        /// rows below the records are not exported. Nothing happens when there are no records.
        /// </summary>
        private void Data_Export(string destPath)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            if (this.m_numberRecords == 0)
                return;
            // The form is disabled and the message panel is painted with DoEvents before the
            // blocking export, so no click reaches the form while the table is written.
            this.Enabled = false;
            this.pnlMessage.Visible = true;
            this.pnlMessage.BringToFront();
            this.lblAction.Text = "Export data to file, please wait ...";
            this.lblScanType.Visible = false;
            Application.DoEvents();
            // gridSamples holds the newest record at row 0, so export row i takes grid row
            // m_numberRecords − i. With 3 records, rowCount is 4: export row 1 is grid row 2 (the
            // oldest) and export row 3 is grid row 0 (the newest).
            int count = this.gridSamples.Columns.Count;
            int rowCount = this.m_numberRecords + 1;
            Global.dataForExport = new object[rowCount, count];
            for (int index = 0; index < count; ++index)
                Global.dataForExport[0, index] = this.gridSamples.Columns[index].HeaderText;
            for (int index = 1; index < rowCount; ++index)
            {
                for (int index2 = 0; index2 < count; ++index2)
                    Global.dataForExport[index, index2] = this.gridSamples.Rows[rowCount - index - 1].Cells[index2].Value;
            }
            Functions.DataExport_Table(destPath);
            // Marks the data as saved, so the next Data_Clear asks only Yes/No.
            Global.isDataArchived = true;
            this.picButtons_Enable();
            Thread.Sleep(1000);
            this.lblScanType.Visible = true;
            this.pnlMessage.Visible = false;
            frmMessageBox.ShowDlg("Export data completed.", "Export Table", MsgBoxBtns.OK, MsgBoxIcon.Information);
            this.lblScanType.Visible = true;
            this.pnlMessage.Visible = false;
            this.Enabled = true;
        }

        /// <summary>
        /// Takes the blank scan for the current mode and keeps the result from Global.tempDataBlank
        /// in the matching per-path field. In Normal mode with auto path, it also scans the other
        /// paths of the configuration, moving the motor between scans, so a measurement can change
        /// path without a new blank. It ends by starting the blank timeout timer and refreshing the
        /// button images.
        /// </summary>
        private void DataCollection_Blank()
        {
            if (this.Keyboard_Digital.Visible)
                return;
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            this.lblAction.Text = "Collecting Data ...";
            this.lblScanType.Text = "Blank Scan";
            this.lblScanType.Left = 10;
            this.lblScanType.Visible = true;
            this.pnlMessage.Visible = true;
            this.pnlMessage.BringToFront();
            Application.DoEvents();
            Functions.Array_CleanUp(Global.MEASURE_SCAN);
            this.lblBlank_TimeOut.Visible = false;
            // The first scan is taken at the current position. If it fails, nothing is stored and
            // the previous blank flag for the mode stays as it was.
            bool scanOk = Functions.DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
            if (!scanOk)
            {
                string message = "Failed on data collection. (" + Global.archiveCurve.Acquisition_Mod + ")";
                Functions.LOG("Error Code: 3008", message);
                frmMessageBox.ShowDlg(message, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
            else if (Global.archiveCurve.Acquisition_Mod == "Normal")
            {
                this.m_blankTime = DateTime.Now;
                this.m_blankTimeNormal = this.m_blankTime;
                this.m_isBlankDoneNormal = scanOk;
                this.m_isBlankDone = this.m_isBlankDoneNormal;
                // On a fixed-path instrument, FixedOpticPath selects the 0.5 mm or the 0.25 mm
                // slot.
                if (Global.isWithoutMotor)
                {
                    if (Global.controlParameter.FixedOpticPath == 0.5)
                    {
                        this.m_BlankDataNormal05 = Global.tempDataBlank;
                        Functions.LOG("Blank data collected at 0.5 mm");
                    }
                    else
                    {
                        this.m_BlankDataNormal02 = Global.tempDataBlank;
                        Functions.LOG("Blank data collected at 0.25 mm");
                    }
                }
                else if (!Global.controlParameter.isAutoPathMode)
                {
                    // Without auto path, Normal measures only at 0.25 mm, so only that slot is
                    // filled.
                    this.m_BlankDataNormal02 = Global.tempDataBlank;
                    Functions.LOG("Blank data collected at 0.25 mm");
                }
                else if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                {
                    // For AUTO_05_025 the first scan is at 0.5 mm. The motor then moves to 0.25 mm
                    // for a second blank and returns to 0.5 mm. If the second scan fails, the
                    // Normal blank flag is cleared even though the 0.5 mm data was kept.
                    this.m_BlankDataNormal05 = Global.tempDataBlank;
                    Functions.LOG("Blank data collected at 0.5 mm");
                    Functions.MoveTo(Global.GOTO_025, false);
                    scanOk = Functions.DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                    if (!scanOk)
                    {
                        string message = "Failed on data collection. (" + Global.archiveCurve.Acquisition_Mod + ")";
                        Functions.LOG("Error Code: 3008", message);
                        frmMessageBox.ShowDlg(message, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        this.m_isBlankDoneNormal = false;
                        this.m_isBlankDone = false;
                    }
                    else
                    {
                        this.m_BlankDataNormal02 = Global.tempDataBlank;
                        Functions.LOG("Blank data collected at 0.25 mm");
                    }
                    Functions.MoveTo(Global.GOTO_05, true, this);
                }
                else
                {
                    // For the other auto-path types the first scan is at 0.25 mm. A second blank
                    // at 0.05 mm fills the High slot; for AUTO_05_025_005 a third at 0.5 mm
                    // follows after passing through 0.25 mm. The motor always ends at 0.25 mm, the
                    // start position for these types. A failure at any step clears the Normal
                    // blank flag.
                    this.m_BlankDataNormal02 = Global.tempDataBlank;
                    Functions.LOG("Blank data collected at 0.25 mm");
                    Functions.MoveTo(Global.GOTO_005, false);
                    scanOk = Functions.DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                    if (!scanOk)
                    {
                        string message = "Failed on data collection. (" + Global.archiveCurve.Acquisition_Mod + ")";
                        Functions.LOG("Error Code: 3008", message);
                        frmMessageBox.ShowDlg(message, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        this.m_isBlankDoneNormal = false;
                        this.m_isBlankDone = false;
                    }
                    else
                    {
                        this.m_BlankDataHigh = Global.tempDataBlank;
                        Functions.LOG("Blank data collected at 0.05 mm");
                    }
                    if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005)
                    {
                        Functions.MoveTo(Global.GOTO_025, true, this);
                        Functions.MoveTo(Global.GOTO_05, false);
                        scanOk = Functions.DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                        if (!scanOk)
                        {
                            string message = "Failed on data collection. (" + Global.archiveCurve.Acquisition_Mod + ")";
                            Functions.LOG("Error Code: 3008", message);
                            frmMessageBox.ShowDlg(message, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                            this.m_isBlankDoneNormal = false;
                            this.m_isBlankDone = false;
                        }
                        else
                        {
                            this.m_BlankDataNormal05 = Global.tempDataBlank;
                            Functions.LOG("Blank data collected at 0.5 mm");
                        }
                    }
                    Functions.MoveTo(Global.GOTO_025, true, this);
                }
            }
            else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
            {
                // High Concentration takes a single scan at the current 0.05 mm position.
                this.m_BlankDataHigh = Global.tempDataBlank;
                this.m_isBlankDoneHigh = scanOk;
                this.m_isBlankDone = this.m_isBlankDoneHigh;
                this.m_blankTime = DateTime.Now;
                this.m_blankTimeHigh = this.m_blankTime;
            }
            else if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
            {
                // The cuvette blank goes into the slot for the current convertTo_10mm value, using
                // the same mapping that CuvetteBlank_Restore reads back.
                this.m_isBlankDone = scanOk;
                this.m_blankTime = DateTime.Now;
                switch (Global.convertTo_10mm)
                {
                    case 1:
                        this.m_BlankDataCuvette10mm = Global.tempDataBlank;
                        this.m_isBlankDoneCuvette10mm = this.m_isBlankDone;
                        this.m_blankTimeCuvette10mm = this.m_blankTime;
                        break;
                    case 2:
                        this.m_BlankDataCuvette5mm = Global.tempDataBlank;
                        this.m_isBlankDoneCuvette5mm = this.m_isBlankDone;
                        this.m_blankTimeCuvette5mm = this.m_blankTime;
                        break;
                    case 5:
                        this.m_BlankDataCuvette2mm = Global.tempDataBlank;
                        this.m_isBlankDoneCuvette2mm = this.m_isBlankDone;
                        this.m_blankTimeCuvette2mm = this.m_blankTime;
                        break;
                    case 10:
                        this.m_BlankDataCuvette1mm = Global.tempDataBlank;
                        this.m_isBlankDoneCuvette1mm = this.m_isBlankDone;
                        this.m_blankTimeCuvette1mm = this.m_blankTime;
                        break;
                }
            }
            // The timeout timer starts after every blank attempt. Its tick shows the notice once
            // the blank is older than 30 minutes.
            this.tmrBlank_TimeOut.Enabled = true;
            if (this.m_isBlankDone)
            {
                this.picMeasure.Image = Resources.KeyboardBigBtn;
                this.picAutoMeasure.Image = Resources.OFF;
            }
            this.picMeasure.Refresh();
            this.picBlank.Image = Resources.KeyboardBigBtn;
            this.pnlMessage.Visible = false;
            // Resetting this time makes the click handlers ignore clicks that arrived during the
            // scan.
            this.m_timeEnableAccess = DateTime.Now;
            Functions.LOG("Blank data collection is complated!");
        }

        /// <summary>
        /// Checks that a measurement is allowed: the demo allowance, a selected standard with a
        /// valid concentration, and the five-replicate limit. It then picks the blank, the
        /// instrument adjustment and the 10 mm factor for the mode and path, scans, and in Normal
        /// auto-path mode may scan again at another path. The spectrum is baseline-corrected,
        /// scaled to a 10 mm equivalent and stored in Global.myCurveArray and archiveCurve.Data_1.
        /// Samples are written to the archive. The axis is rescaled, the curve drawn, and the
        /// standard or sample display updated.
        /// </summary>
        private void DataCollection_Measure()
        {
            // A demo system stops once its allowance of measurements is used up.
            if (Global.isDemoSystem && Global.numberMeasurements <= 0)
            {
                string message = "An unexpected error has occurred.\r\rPlease contact your service representative for assistance.";
                frmMessageBox.ShowDlg(message, "Error Code: 1050", MsgBoxBtns.OK, MsgBoxIcon.Error);
                if (!Global.isAutoMeasurement_On)
                    this.picMeasure.Image = Resources.KeyboardBigBtn;
            }
            else
            {
                Global.nameCurrentClass = this.GetType().Name;
                Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
                Functions.LOG(Global.nameCurrentMethod);
                if (Global.isStandardMod)
                {
                    if (this.gridStandards.SelectedRows.Count == 0)
                    {
                        frmMessageBox.ShowDlg("Please select a standard.", "No Selection !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        return;
                    }
                    // With the standards grid in FullRowSelect, SelectedRows[0] is the clicked
                    // row.
                    int index = this.gridStandards.SelectedRows[0].Index;
                    // With an archived curve, only the Calibration row (index 8) can be measured;
                    // selecting any other row returns silently.
                    if (Global.useArchivedCurve && index != 8)
                        return;
                    // The calibration concentration must equal one of the eight standards' values,
                    // compared as float, because Adjust_Standard scales the loaded curve by the
                    // loaded average at that concentration.
                    if (Global.useArchivedCurve)
                    {
                        bool concentrationExists = false;
                        float calibrationConcentration = Convert.ToSingle(this.gridStandards.Rows[8].Cells[1].Value);
                        for (int index1 = 0; index1 < 8; ++index1)
                        {
                            if (calibrationConcentration == Convert.ToSingle(this.gridStandards.Rows[index1].Cells[1].Value))
                            {
                                concentrationExists = true;
                                break;
                            }
                        }
                        if (!concentrationExists)
                        {
                            frmMessageBox.ShowDlg("The concentration value should be the existing value in the table.", "Concentration Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                            return;
                        }
                    }
                    // Only Standard 0 may have concentration 0; any other row needs a value
                    // entered first.
                    if (Convert.ToSingle(this.gridStandards.Rows[index].Cells[1].Value) == 0.0 && index != 0)
                    {
                        frmMessageBox.ShowDlg("Please enter the concentration value.", "Concentration Error!", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        return;
                    }
                    // Each row holds at most five replicates, in absorbance columns 1–5.
                    if (this.m_numberRecords == 5)
                    {
                        frmMessageBox.ShowDlg("The maximum allowed measure times for each standard is 5.", "Out off range!", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        return;
                    }
                    // The concentration is stored under m_indexSelectedRow, which CellClick sets
                    // to the clicked row.
                    Global.regression_Concentration[this.m_indexSelectedRow] = Convert.ToDouble(this.gridStandards.Rows[index].Cells[1].Value);
                }
                this.picSpectrum.Image = Global.bgImage_Blank;
                Global.bgImage_Chart = this.picSpectrum.Image;
                Functions.Array_CleanUp(Global.MEASURE_SCAN);
                this.lblConcentration.Text = Global.regression_Concentration[this.m_indexSelectedRow].ToString();
                this.lblAbsorbance_Std.Text = "";
                this.txtAbsorbance.Text = "";
                this.txtConcentration.Text = "";
                bool scanOk = false;
                double correctedAbsorbance = 0.0;
                double adjustment = 1.0;
                double factor = 1.0;
                Global.archiveCurve.Acquisition_Date = DateTime.Now;
                // A new array of DataSize points is allocated for every measurement before the
                // spectrum is written into it.
                Global.myCurveArray = new double[Global.archiveCurve.DataSize];
                string scanLabel = string.Empty;
                // adjustment is the instrument's CCE adjustment for the path in use. factor is the
                // factor that scales that path to 10 mm, i.e. 10 divided by the path in mm.
                if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                {
                    adjustment = Global.controlParameter.CCECuvette;
                    // For a cuvette, the factor is convertTo_10mm itself; for example, a 5 mm
                    // cuvette gives 2. The matching cuvette blank is put into tempDataBlank.
                    factor = Global.convertTo_10mm;
                    switch (Global.convertTo_10mm)
                    {
                        case 1:
                            Global.tempDataBlank = this.m_BlankDataCuvette10mm;
                            break;
                        case 2:
                            Global.tempDataBlank = this.m_BlankDataCuvette5mm;
                            break;
                        case 5:
                            Global.tempDataBlank = this.m_BlankDataCuvette2mm;
                            break;
                        case 10:
                            Global.tempDataBlank = this.m_BlankDataCuvette1mm;
                            break;
                    }
                    scanLabel = "Scan - Cuvette";
                    this.m_recommendation = "The concentration is reaching to the limited.";
                }
                else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                {
                    // High Concentration always uses the 0.05 mm blank, adjustment and factor.
                    adjustment = Global.controlParameter.CCE005mm;
                    factor = Global.FACTOR10MM_005MM;
                    Global.tempDataBlank = this.m_BlankDataHigh;
                    scanLabel = "Scan - 0.05 mm";
                    this.m_recommendation = "The concentration is below the lower limit, ";
                    this.m_recommendation += "please using the Normal mode and making measurement again.";
                }
                else if (Global.archiveCurve.Acquisition_Mod == "Normal")
                {
                    // A fixed-path instrument chooses by FixedOpticPath. A motorised one starts at
                    // 0.5 mm only for AUTO_05_025 with auto path on, and at 0.25 mm otherwise.
                    if (Global.isWithoutMotor)
                    {
                        if (Global.controlParameter.FixedOpticPath == 0.5)
                        {
                            adjustment = Global.controlParameter.CCE05mm;
                            factor = Global.FACTOR10MM_05MM;
                            Global.tempDataBlank = this.m_BlankDataNormal05;
                            scanLabel = "Scan - 0.5 mm";
                        }
                        else
                        {
                            adjustment = Global.controlParameter.CCE02mm;
                            factor = Global.FACTOR10MM_02MM;
                            Global.tempDataBlank = this.m_BlankDataNormal02;
                            scanLabel = "Scan - 0.25 mm";
                        }
                    }
                    else
                    {
                        if (Global.controlParameter.isAutoPathMode && Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                        {
                            adjustment = Global.controlParameter.CCE05mm;
                            factor = Global.FACTOR10MM_05MM;
                            Global.tempDataBlank = this.m_BlankDataNormal05;
                            scanLabel = "Scan - 0.5 mm";
                        }
                        else
                        {
                            adjustment = Global.controlParameter.CCE02mm;
                            factor = Global.FACTOR10MM_02MM;
                            Global.tempDataBlank = this.m_BlankDataNormal02;
                            scanLabel = "Scan - 0.25 mm";
                        }
                        // The Normal recommendation text is set only on motorised instruments; a
                        // fixed-path instrument keeps the text from an earlier mode.
                        this.m_recommendation = "The concentration is reaching to the limited of normal mode, ";
                        this.m_recommendation += "please using the High Concentration mode and making measurement again.";
                    }
                }
                Functions.LOG(scanLabel, "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
                this.lblAction.Text = "Collecting Data ...";
                this.lblScanType.Text = "Measure Scan";
                this.lblScanType.Left = 10;
                this.lblScanType.Visible = true;
                this.pnlMessage.Visible = true;
                this.pnlMessage.BringToFront();
                Application.DoEvents();
                // In auto measurement there is a 500 ms pause before the scan starts.
                if (Global.isAutoMeasurement_On)
                    Thread.Sleep(500);
                scanOk = Functions.DataScan_Measure(Global.MEASURE_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                if (!scanOk)
                {
                    string message = "Failed on data collection.";
                    Functions.LOG("Error Code: 3008", message);
                    frmMessageBox.ShowDlg(message, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                }
                else if (Global.archiveCurve.Acquisition_Mod == "Normal" && Global.controlParameter.isAutoPathMode)
                {
                    // Auto path mode judges the first scan by its absorbance at the assay
                    // wavelength, scaled by the path's adjustment but not by the 10 mm factor,
                    // against the path thresholds.
                    int indexOfWavelength = Functions.WavelengthToPixel(Global.waveBasedOn);
                    bool pathChanged = false;
                    // Possible outcomes: AUTO_05_025 above MAX_ABSORBANCE_05MM rescans at 0.25 mm.
                    // The other types above MAX_ABSORBANCE_025MM rescan at 0.05 mm.
                    // AUTO_05_025_005 at or below MIN_ABSORBANCE_025MM rescans at 0.5 mm. A value
                    // between the limits keeps the first scan.
                    double pathAbsorbance = Global.tempDataAbsorbance[indexOfWavelength] * adjustment;
                    Functions.LOG("AutoPathMode", Global.controlParameter.autoPathModeType.ToString() + " (0 = OFF ; 1 = 0.5 and 0.25 ; 2 = 0.25 and 0.05 ; 3 = 0.5, 0.25, 0.05)");
                    Functions.LOG("Measure data collected at", this.m_currentPath_Micro);
                    Functions.LOG("_absorbance", pathAbsorbance.ToString("0.00") + " (0.5 mm < " + Global.MAX_ABSORBANCE_05MM.ToString() + " ; " + Global.MIN_ABSORBANCE_025MM.ToString() + " < 0.25 mm < " + Global.MAX_ABSORBANCE_025MM.ToString() + ")");
                    // The first path's blank, adjustment and factor are kept so they can be
                    // restored when no move takes place.
                    var keptBlank = Global.tempDataBlank;
                    double keptAdjustment = adjustment;
                    double keptFactor = factor;
                    if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                    {
                        // The float threshold is widened to double here, so it matches the value
                        // written to the log above. MIN_ABSORBANCE_025MM below is widened the same
                        // way.
                        if (pathAbsorbance > Global.MAX_ABSORBANCE_05MM)
                        {
                            pathChanged = Functions.MoveTo(Global.GOTO_025, false);
                            Global.tempDataBlank = this.m_BlankDataNormal02;
                            adjustment = Global.controlParameter.CCE02mm;
                            factor = Global.FACTOR10MM_02MM;
                            Functions.LOG("New Scan - 0.25 mm", "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
                        }
                    }
                    else if (pathAbsorbance > Global.MAX_ABSORBANCE_025MM)
                    {
                        pathChanged = Functions.MoveTo(Global.GOTO_005, false);
                        Global.tempDataBlank = this.m_BlankDataHigh;
                        adjustment = Global.controlParameter.CCE005mm;
                        factor = Global.FACTOR10MM_005MM;
                        Functions.LOG("New Scan - 0.05 mm", "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
                    }
                    else if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005 && pathAbsorbance <= Global.MIN_ABSORBANCE_025MM)
                    {
                        pathChanged = Functions.MoveTo(Global.GOTO_05, false);
                        Global.tempDataBlank = this.m_BlankDataNormal05;
                        adjustment = Global.controlParameter.CCE05mm;
                        factor = Global.FACTOR10MM_05MM;
                        Functions.LOG("New Scan - 0.5 mm", "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
                    }
                    // pathChanged is set only when a move was requested and succeeded. On a rescan,
                    // blank, adjustment and factor have already been switched to the new path, so
                    // the processing below uses them; without one they are put back.
                    if (!pathChanged)
                    {
                        Global.tempDataBlank = keptBlank;
                        adjustment = keptAdjustment;
                        factor = keptFactor;
                    }
                    // After a rescan the motor returns to the start path of the configuration, 0.5
                    // mm for AUTO_05_025 and 0.25 mm otherwise. A failed rescan leaves scanOk
                    // false, so no record is stored.
                    if (pathChanged)
                    {
                        scanOk = Functions.DataScan_Measure(Global.MEASURE_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                        if (!scanOk)
                        {
                            string message = "Failed on data collection. (" + Global.archiveCurve.Acquisition_Mod + ")";
                            Functions.LOG("Error Code: 3008", message);
                            frmMessageBox.ShowDlg(message, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        }
                        if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                        {
                            Functions.MoveTo(Global.GOTO_05, true, this);
                            this.m_currentPath_Micro = "0.5 mm";
                        }
                        else
                        {
                            Functions.MoveTo(Global.GOTO_025, true, this);
                            this.m_currentPath_Micro = "0.25 mm";
                        }
                    }
                }
                // A device AUTO_ERROR during auto measurement discards the result: no record is
                // added, the device is set back to idle and polling resumes.
                if (Global.isAutoMeasurement_On && Global.COMM.Status.Contains("AUTO_ERROR"))
                {
                    this.pnlMessage.Visible = false;
                    string text = "Failed on data collection.";
                    frmMessageBox.ShowDlg(text, "Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    Global.COMM.WriteData("{AUTO_IDLE}");
                    this.tmrAutoMeasurement.Enabled = true;
                    Functions.LOG("Error", text);
                }
                else
                {
                    if (scanOk)
                    {
                        // The record count rises only after a successful scan.
                        ++this.m_numberRecords;
                        if (Global.isDemoSystem)
                        {
                            --Global.numberMeasurements;
                            string looperPath = Global.archiveDrive + "System\\looper.dat";
                            // The remaining demo count is written as a 4-byte int at the start of
                            // looper.dat. FileMode.OpenOrCreate does not truncate, so only those
                            // first bytes are replaced.
                            FileStream output = new FileStream(looperPath, FileMode.OpenOrCreate);
                            BinaryWriter writer = new BinaryWriter(output);
                            writer.Write(Global.numberMeasurements);
                            writer.Close();
                            output.Close();
                        }
                        this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
                        string logDetail = "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString();
                        Functions.LOG("Measure", logDetail);
                        // The absorbance at the baseline wavelength is subtracted from every
                        // pixel, and the result is multiplied by adjustment × factor to give a 10
                        // mm equivalent. For a 5 mm cuvette (factor 2) with an adjustment of 1.0,
                        // a raw 0.30 and a baseline of 0.02 give (0.30 − 0.02) × 2 = 0.56.
                        int indexOfWavelength = Functions.WavelengthToPixel(this.m_baseLine);
                        double baselineAbsorbance = Global.tempDataAbsorbance[indexOfWavelength];
                        for (int index = 0; index < Global.archiveCurve.DataSize; ++index)
                        {
                            correctedAbsorbance = Global.tempDataAbsorbance[index] - baselineAbsorbance;
                            double absorbance10mm = correctedAbsorbance * (adjustment * factor);
                            // Only points inside the wavelength window can raise the axis limit.
                            // It becomes the value rounded to the nearest integer by
                            // Convert.ToInt32, plus one: 12.4 gives 13 and 12.6 gives 14. This
                            // loop never lowers the limit.
                            if ((this.m_absorbance < absorbance10mm) && Functions.PixelToWavelength(index) >= Global.myWindow.MinWave && Functions.PixelToWavelength(index) <= Global.myWindow.MaxWave)
                                this.m_absorbance = Convert.ToInt32(absorbance10mm) + 1;
                            Global.myCurveArray[index] = absorbance10mm;
                        }
                        Global.archiveCurve.Data_1 = Global.myCurveArray;
                        // Only samples are written to the archive and curveDictionary; standards
                        // go into the regression arrays in Update_Displaying_Standard.
                        if (!Global.isStandardMod)
                        {
                            if (this.m_numberRecords == 0)
                                this.txtIDNumber.Text = "1";
                            else
                            {
                                if (this.m_numberRecords > 1 && this.txtSampleID.Text.Trim() == this.gridSamples.Rows[0].Cells[0].Value.ToString())
                                    this.txtIDNumber.Text = this.gridSamples.Rows[0].Cells[1].Value.ToString();
                                // The ID number next to the Sample ID rises by one for each stored
                                // sample and becomes archiveCurve.SampleID.
                                this.txtIDNumber.Text = (Convert.ToInt32(this.txtIDNumber.Text) + 1).ToString();
                            }
                            Global.archiveCurve.SampleName = this.txtSampleID.Text;
                            Global.archiveCurve.SampleID = Convert.ToInt32(this.txtIDNumber.Text);
                            try
                            {
                                // Prepare_Spectrum_Curve and Update_Displaying_Sample read
                                // Global.curveDictionary[m_numberRecords] right after this call,
                                // so they depend on this write adding that entry. A failure is
                                // logged and shown as Error Code 8002.
                                Functions.Data_Write(this.m_numberRecords);
                            }
                            catch (Exception ex)
                            {
                                string errorCode = "Error Code: 8002";
                                string errorDetail = ex.Message + "\t m_numberRecords = " + this.m_numberRecords.ToString() + "\t DictionaryCount = " + Global.curveDictionary.Count.ToString();
                                Functions.LOG(errorCode, errorDetail);
                                frmMessageBox.ShowDlg(ex.Message, errorCode, MsgBoxBtns.OK, MsgBoxIcon.Information);
                            }
                        }
                        // The axis limit is clamped to 5..MAX_ABSORBANCE_DISPLAY before the axis
                        // is drawn again.
                        if (this.m_absorbance > Global.MAX_ABSORBANCE_DISPLAY)
                            this.m_absorbance = Global.MAX_ABSORBANCE_DISPLAY;
                        if (this.m_absorbance < 5)
                            this.m_absorbance = 5;
                        Global.bgImage_Blank = Functions.Coordinate_System(this.m_absorbance, "10 mm");
                        Global.bgImage_Blank_Protein = Global.bgImage_Blank;
                        this.picSpectrum.Image = Global.bgImage_Blank;
                        Global.bgImage_Chart = Global.bgImage_Blank;
                        this.Prepare_Spectrum_Curve(this.m_numberRecords);
                        // Standards update the replicate, the average and the fit. Samples get a
                        // new top row with the concentration read from the curve, and that row is
                        // selected.
                        if (Global.isStandardMod)
                        {
                            this.Update_Displaying_Standard(this.m_numberRecords);
                        }
                        else
                        {
                            this.Update_Displaying_Sample(this.m_numberRecords);
                            this.gridSamples.Rows[0].Selected = true;
                        }
                        // The scroll arrows panel is shown only in Sample mode.
                        this.pnlNevigation.Visible = !Global.isStandardMod;
                        // The new data is unsaved, so Data_Clear will offer to export it first.
                        Global.isDataArchived = false;
                    }
                    if (Global.isAutoMeasurement_On)
                    {
                        Global.COMM.WriteData("{AUTO_IDLE}");
                        this.tmrAutoMeasurement.Enabled = true;
                    }
                    this.pnlMessage.Visible = false;
                    Functions.LOG("Measure data collection is complated!");
                    // After a measurement, Sample mode enables Clear and Export, and Standard mode
                    // enables Delete and Reset All.
                    if (this.m_numberRecords > 0)
                    {
                        if (!Global.isStandardMod)
                        {
                            this.m_isAllow_Export = true;
                            this.m_isAllow_Clear = true;
                        }
                        else
                        {
                            this.m_isAllow_Delete = true;
                            this.m_isAllow_ResetAll = true;
                        }
                    }
                    // The recommendation is shown only without auto path, because auto path mode
                    // has already rescanned at a better path. m_showRecommendation is set only by
                    // Update_Displaying_Sample.
                    if (this.m_showRecommendation && !Global.controlParameter.isAutoPathMode)
                    {
                        frmMessageBox.ShowDlg(this.m_recommendation, "Recommendation !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                    }
                    this.m_timeEnableAccess = DateTime.Now;
                }
            }
        }

        private void tmrBlank_TimeOut_Tick(object sender, EventArgs e)
        {
            // Once more than 30 minutes, counted by Functions.Diff_Time in DateInterval.Minute,
            // have passed since m_blankTime, the timer stops and the notice asking for a new blank
            // appears.
            if (30 >= Functions.Diff_Time(DateInterval.Minute, this.m_blankTime))
                return;
            this.tmrBlank_TimeOut.Enabled = false;
            this.lblBlank_TimeOut.Visible = true;
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            this.lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
        }

        private void Prepare_Spectrum_Curve(int curveID)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            // Returns at once when there is no record to draw.
            if (this.m_numberRecords == 0)
                return;
            // Draws on a copy of the axis bitmap, so bgImage_Blank stays an empty axis for the
            // next redraw.
            Bitmap bitmap = new Bitmap(Global.bgImage_Blank);
            Graphics g = Graphics.FromImage(bitmap);
            g.ResetTransform();
            g.ScaleTransform(0.001f, 0.001f);
            Pen pen = new Pen(Brushes.Blue);
            pen.Width = 1f;
            pen.LineJoin = LineJoin.Round;
            // In Sample mode the curve for curveID is first loaded from curveDictionary into
            // myCurveArray. Standard mode draws myCurveArray as the last measurement left it.
            if (Global.isSampleMod)
                Global.myCurveArray = Global.curveDictionary[curveID].Data_1;
            pen.Color = Color.Black;
            Functions.Draw_Curve_Absorbance(g, pen);
            // The drawn bitmap becomes the chart image that other code reads from
            // Global.bgImage_Chart.
            Global.bgImage_Chart = bitmap;
            this.picSpectrum.Image = Global.bgImage_Chart;
        }

        private void Update_Displaying_Sample(int iCount)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            // The absorbance is the stored curve's 10 mm value at the assay wavelength, rounded to
            // three decimals.
            double absorbance = Math.Round(Global.curveDictionary[iCount].Data_1[Functions.WavelengthToPixel(Global.waveBasedOn)], 3);
            double netAbsorbance = absorbance - Global.regressionIntercept;
            // The concentration comes from the linear inverse of the fit: (absorbance − intercept)
            // / slope. For example, 0.550 with intercept 0.050 and slope 0.0010 gives 500.0. With
            // a slope of 0 the double division gives Infinity or NaN instead of throwing.
            double concentration = netAbsorbance / Global.regressionSlope;
            string sampleName = this.txtSampleID.Text + " -" + this.txtIDNumber.Text;
            // The newest sample is inserted at row 0, so rows run from newest to oldest, the order
            // Data_Export reverses.
            this.gridSamples.Rows.Insert(0);
            this.gridSamples.Enabled = true;
            this.gridSamples.Rows[0].Cells[0].Value = sampleName;
            this.gridSamples.Rows[0].Cells[1].Value = this.m_numberRecords;
            this.gridSamples.Rows[0].Cells[2].Value = Math.Round(absorbance, 3);
            this.gridSamples.Rows[0].Cells[3].Value = Math.Round(concentration, 3);
            this.gridSamples.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // While there are fewer than seven records, rows past the seventh are trimmed from the
            // bottom, which removes the placeholder rows as real rows push them down.
            while (this.gridSamples.RowCount > 7 && this.m_numberRecords < 7)
                this.gridSamples.Rows.RemoveAt(this.gridSamples.RowCount - 1);
            this.txtAbsorbance.Text = Math.Round(absorbance, 3).ToString();
            this.txtConcentration.Text = Math.Round(concentration, 3).ToString();
            // The view jumps to the top after each sample. The arrows appear only with more than
            // four records, with Up disabled at the top.
            this.m_indexFirstRow = 0;
            this.gridSamples.FirstDisplayedScrollingRowIndex = this.m_indexFirstRow;
            if (this.m_numberRecords > 4)
            {
                this.picData_Up.Visible = true;
                this.picData_Down.Visible = true;
                if (this.m_indexFirstRow == 0)
                    this.picData_Up.Image = Resources.arrayUp_disabled;
                else
                    this.picData_Up.Image = Resources.arrayUp_enabled;
                if (this.m_numberRecords - this.m_indexFirstRow > 4)
                    this.picData_Down.Image = Resources.arrayDown_enabled;
                else
                    this.picData_Down.Image = Resources.arrayDown_disabled;
            }
            else
            {
                this.picData_Up.Visible = false;
                this.picData_Down.Visible = false;
            }
            // A recommendation is flagged for Normal at 60 or above, for High below 60, and for
            // Cuvette at 1.5 × convertTo_10mm or above (3.0 for a 5 mm cuvette). The 60 boundary
            // matches the "0-60 Abs" and ">60 Abs" menu labels.
            this.m_showRecommendation = false;
            if (Global.archiveCurve.Acquisition_Mod == "Normal")
            {
                if (absorbance < 60.0)
                    return;
            }
            else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
            {
                if (absorbance >= 60.0)
                    return;
            }
            else if (Global.archiveCurve.Acquisition_Mod != "Cuvette" || absorbance < 1.5 * Global.convertTo_10mm)
                return;
            this.m_showRecommendation = true;
        }

        /// <summary>
        /// Stores the new replicate in absorbance column iCount (1–5) with flag 0, averages the
        /// included replicates of the row into column 0, updates the count and average cells,
        /// rescales the loaded curve when the row is the archived-curve calibration, and fits the
        /// curve again.
        /// </summary>
        private void Update_Displaying_Standard(int iCount)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            // Despite its name, this variable starts as the new replicate's value; the earlier
            // included replicates are added to it below.
            double absorbanceSum = Math.Round(Global.myCurveArray[Functions.WavelengthToPixel(Global.waveBasedOn)], 3);
            this.lblAbsorbance_Std.Text = absorbanceSum.ToString();
            Global.regression_OpticalDensity[this.m_indexSelectedRow, iCount] = absorbanceSum;
            Global.regression_availableOD[this.m_indexSelectedRow, iCount] = 0;
            // Excluded replicates (flag 1) add nothing to the sum or the count. For example, 0.40
            // and 0.42 plus a new 0.44 give 1.26 / 3 = 0.42; with the 0.42 excluded, 0.84 / 2 =
            // 0.42.
            for (int index = 1; index < iCount; ++index)
                absorbanceSum += Global.regression_OpticalDensity[this.m_indexSelectedRow, index] * (1 - Global.regression_availableOD[this.m_indexSelectedRow, index]);
            int includedCount = 1;
            for (int index = 1; index < iCount; ++index)
                includedCount += 1 - Global.regression_availableOD[this.m_indexSelectedRow, index];
            double average = absorbanceSum / includedCount;
            Global.regression_OpticalDensity[this.m_indexSelectedRow, 0] = average;
            this.gridStandards.Rows[this.m_indexSelectedRow].Cells[2].Value = iCount;
            // If the row itself is excluded (flag 1 in column 0), the grid shows 0 although the
            // average is stored.
            double shownAverage = average * (1 - Global.regression_availableOD[this.m_indexSelectedRow, 0]);
            this.gridStandards.Rows[this.m_indexSelectedRow].Cells[3].Value = Math.Round(shownAverage, 3);
            // With an archived curve, a new calibration average rescales every loaded standard
            // before the fit.
            if (Global.useArchivedCurve)
                this.Adjust_Standard();
            this.Get_Fittings(Global.curveType);
            this.lblRsquared.Text = Global.regressionCoefficient.ToString("0.000");
        }

        /// <summary>
        /// Finds the standard row whose concentration equals that of Calibration row 8, compared as
        /// float, and scales all eight loaded averages by the ratio of the measured calibration
        /// average to the loaded average at that row. For example, a loaded 0.50 and a measured
        /// 0.55 give (0.55 − 0.50) / 0.50 + 1 = 1.1, so a loaded 0.20 becomes 0.22. A calibration
        /// average of 0 leaves the scale at 1, which puts the loaded values back.
        /// </summary>
        private void Adjust_Standard()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            int matchRow = 0;
            double calibrationAverage = Global.regression_OpticalDensity[8, 0];
            double scale = 1.0;
            if (calibrationAverage != 0.0)
            {
                while (matchRow < 8)
                {
                    if (Convert.ToSingle(Global.regression_Concentration[matchRow]) != Convert.ToSingle(Global.regression_Concentration[8]))
                        ++matchRow;
                    else
                        break;
                }
                scale = calibrationAverage - Global.regression_OpticalDensity_Load[matchRow, 0];
                scale /= Global.regression_OpticalDensity_Load[matchRow, 0];
                ++scale;
            }
            for (int index2 = 0; index2 <= 7; ++index2)
            {
                Global.regression_OpticalDensity[index2, 0] = scale * Global.regression_OpticalDensity_Load[index2, 0];
                // Rows whose scaled average is 0 keep their previous grid text.
                if (Global.regression_OpticalDensity[index2, 0] != 0.0)
                    this.gridStandards.Rows[index2].Cells[3].Value = Global.regression_OpticalDensity[index2, 0].ToString("0.000");
            }
        }

        /// <summary>
        /// Commits a concentration typed on the digital keypad. It ends the grid edit, goes back to
        /// row selection and reads the cell; an empty cell counts as "0". A lone "." is refused and
        /// the keypad reopens on the same cell. Any other text is parsed as float and written to
        /// both the grid cell and regression_Concentration.
        /// </summary>
        private void picOK_MouseDown(object sender, MouseEventArgs e)
        {
            this.gridStandards.EndEdit();
            this.gridStandards.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.gridStandards.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            this.gridStandards.Rows[this.m_indexSelectedRow].Selected = true;
            if (this.gridStandards.Rows[this.m_indexSelectedRow].Cells[1].Value == null)
                this.gridStandards.Rows[this.m_indexSelectedRow].Cells[1].Value = "0";
            string concentrationText = this.gridStandards.Rows[this.m_indexSelectedRow].Cells[1].Value.ToString().Trim();
            string Message = "This concentration data is invalid.";
            if (concentrationText == ".")
            {
                frmMessageBox.ShowDlg(Message, "Invalid Data !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                this.gridStandards.EditMode = DataGridViewEditMode.EditOnKeystroke;
                this.gridStandards.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.gridStandards.CurrentCell.Selected = true;
                this.Keyboard_Digital.picOK.Image = Resources.KeyboardBigBtn;
                this.Keyboard_Digital.Visible = true;
                this.Keyboard_Digital.BringToFront();
            }
            else
            {
                float concentration = Convert.ToSingle(concentrationText);
                this.gridStandards.Rows[this.m_indexSelectedRow].Cells[1].Value = concentration;
                Global.regression_Concentration[this.m_indexSelectedRow] = concentration;
            }
        }

        private void txtSampleID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the Sample ID box opens the full keyboard, unless the digital keypad
            // already owns the input.
            if (this.Keyboard_Digital.Visible)
                return;
            this.Keyboard_Full.BringToFront();
            this.Keyboard_Full.Visible = true;
        }

        private void txtSampleID_Leave(object sender, EventArgs e)
        {
            // The keyboard hides on leaving only when a Sample ID has been entered, so an empty ID
            // keeps it on screen.
            if (this.txtSampleID.Text.Trim() == string.Empty)
                return;
            this.Keyboard_Full.Visible = false;
            this.Keyboard_Full.SendToBack();
        }

        private void txtSampleID_Click(object sender, EventArgs e)
        {
            // Clicks are ignored during a scan or while the digital keypad is open.
            if (this.pnlMessage.Visible || this.Keyboard_Digital.Visible)
                return;
            // The box is remembered so KeyBoard_Visible can put focus back on it. The full
            // keyboard opens filled with the current ID, and the digital keypad is hidden.
            this.m_activeTextBox = (TextBox)sender;
            this.Keyboard_Full.TitelOn = true;
            this.Keyboard_Full.Title = "Sample ID";
            this.Keyboard_Full.txtText.Text = this.txtSampleID.Text;
            this.Keyboard_Full.BringToFront();
            this.Keyboard_Full.Visible = true;
            this.Keyboard_Digital.Visible = false;
            this.Keyboard_Digital.SendToBack();
        }

        /// <summary>
        /// Returns true when input is still pending and the caller should stop. With an empty
        /// Sample ID it focuses the box and opens the full keyboard. With the digital keypad open
        /// it flashes the keypad three times, for about 120 ms in 20 ms steps, and returns focus.
        /// It returns false otherwise.
        /// </summary>
        private bool KeyBoard_Visible()
        {
            if (this.txtSampleID.Text.Trim() == string.Empty)
            {
                this.txtSampleID.Select();
                this.Keyboard_Full.BringToFront();
                this.Keyboard_Full.Visible = true;
                return true;
            }
            if (!this.Keyboard_Digital.Visible)
                return false;
            Color backColor = this.Keyboard_Digital.BackColor;
            for (int index = 0; index < 3; ++index)
            {
                this.Keyboard_Digital.BackColor = Color.LightBlue;
                this.Refresh();
                Thread.Sleep(20);
                this.Keyboard_Digital.BackColor = backColor;
                this.Refresh();
                Thread.Sleep(20);
            }
            this.Keyboard_Digital.BackColor = backColor;
            // The keypad may be open for a concentration cell, before any text box was touched.
            this.m_activeTextBox?.Select();
            return true;
        }

        private void tmrAutoMeasurement_Tick(object sender, EventArgs e)
        {
            // Polls the device. When measuring is allowed, no message is showing and the status
            // contains AUTO_START, it stops polling and measures; DataCollection_Measure turns the
            // timer back on when it finishes.
            if (this.m_isAllow_Measure && !this.pnlMessage.Visible && Global.COMM.Status.Contains("AUTO_START"))
            {
                this.tmrAutoMeasurement.Enabled = false;
                this.DataCollection_Measure();
            }
        }

        private void picButtons_Enable()
        {
            // Standard mode: Auto Measure is always shown invalid. Clear shows Delete and follows
            // m_isAllow_Delete. Export shows Reset All and is recomputed from Standard_ResetCheck.
            // Measure needs a blank and, with an archived curve, the Calibration row as current
            // row.
            if (Global.isStandardMod)
            {
                this.picAutoMeasure.Image = Resources.OFF_invalid;
                if (this.m_isAllow_Delete)
                    this.picClear.Image = Resources.KeyboardBigBtn;
                else
                    this.picClear.Image = Resources.KeyboardBigBtn_disabled;
                // m_isAllow_ResetAll is recalculated from the table contents on every call, not
                // only set by measurements.
                this.m_isAllow_ResetAll = this.Standard_ResetCheck();
                if (this.m_isAllow_ResetAll)
                    this.picExport.Image = Resources.KeyboardBigBtn;
                else
                    this.picExport.Image = Resources.KeyboardBigBtn_disabled;
                // Without a blank, m_isAllow_Measure keeps its previous value; only the image is
                // disabled.
                if (this.m_isBlankDone)
                {
                    if (Global.useArchivedCurve)
                    {
                        if (this.gridStandards.CurrentRow != null && this.gridStandards.CurrentRow.Index == 8)
                        {
                            this.picMeasure.Image = Resources.KeyboardBigBtn;
                            this.m_isAllow_Measure = true;
                        }
                        else
                        {
                            this.picMeasure.Image = Resources.KeyboardBigBtn_disabled;
                            this.m_isAllow_Measure = false;
                        }
                    }
                    else
                    {
                        this.picMeasure.Image = Resources.KeyboardBigBtn;
                        this.m_isAllow_Measure = true;
                    }
                }
                else
                    this.picMeasure.Image = Resources.KeyboardBigBtn_disabled;
            }
            else
            {
                // In Sample mode, m_isAllow_Measure is not changed here; picMixControl_MouseUp
                // sets it when Sample is chosen.
                if (this.m_isBlankDone)
                {
                    if (Global.isAutoMeasurement_On)
                        this.picAutoMeasure.Image = Resources.ON;
                    else
                        this.picAutoMeasure.Image = Resources.OFF;
                    this.picMeasure.Image = Resources.KeyboardBigBtn;
                }
                else
                {
                    this.picAutoMeasure.Image = Resources.OFF_invalid;
                    this.picMeasure.Image = Resources.KeyboardBigBtn_disabled;
                }
                if (this.m_isAllow_Clear)
                    this.picClear.Image = Resources.KeyboardBigBtn;
                else
                    this.picClear.Image = Resources.KeyboardBigBtn_disabled;
                if (this.m_isAllow_Export)
                    this.picExport.Image = Resources.KeyboardBigBtn;
                else
                    this.picExport.Image = Resources.KeyboardBigBtn_disabled;
            }
            // This final block overrides the Measure image chosen above. With auto measurement on,
            // Blank and Measure are always disabled. Otherwise Measure is enabled only when there
            // is a blank and m_isAllow_Measure is true.
            if (Global.isAutoMeasurement_On)
            {
                this.picBlank.Image = Resources.KeyboardBigBtn_disabled;
                this.picMeasure.Image = Resources.KeyboardBigBtn_disabled;
                if (this.m_isAllow_Measure)
                    this.picAutoMeasure.Image = Resources.ON;
                else
                    this.picAutoMeasure.Image = Resources.OFF_invalid;
            }
            else
            {
                this.picBlank.Image = Resources.KeyboardBigBtn;
                if (this.m_isBlankDone && this.m_isAllow_Measure)
                {
                    this.picMeasure.Image = Resources.KeyboardBigBtn;
                    this.picAutoMeasure.Image = Resources.OFF;
                }
                else
                {
                    this.picMeasure.Image = Resources.KeyboardBigBtn_disabled;
                    this.picAutoMeasure.Image = Resources.OFF_invalid;
                }
            }
        }

        private bool Standard_ResetCheck()
        {
            // Reset All is allowed when there is a fit, any of rows 0–7 has a concentration, or
            // any row has a first replicate.
            if (Global.regressionCoefficient > 0.0)
                return true;
            for (int index = 0; index < 8; ++index)
            {
                if (Global.regression_Concentration[index] != 0.0)
                    return true;
            }
            for (int index = 0; index < 8; ++index)
            {
                if (Global.regression_OpticalDensity[index, 1] != 0.0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the action named by the button's Tag. Clicks within 100 ms of the last action are
        /// ignored, as are clicks during a scan or while a keyboard is open, and clicks on a button
        /// that picButtons_Paint would draw grey. The handler is detached from the button while its
        /// action runs, so MouseDown events handled during DoEvents or dialogs do not start it
        /// again; it is attached again at the end.
        /// </summary>
        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            this.m_timeMouseClick = DateTime.Now;
            // The conditions mirror those in picButtons_Paint: Blank and Measure are blocked
            // during auto measurement, Measure also without a blank, and each of Clear Data,
            // Export Data, Delete Selected and Reset All by its own allow flag.
            if (this.m_timeMouseClick.Ticks - this.m_timeEnableAccess.Ticks <= 1000000L || this.pnlMessage.Visible || (this.Keyboard_Digital.Visible || this.Keyboard_Full.Visible) || ((pictureBox.Tag.ToString().Contains("Blank") || pictureBox.Tag.ToString().Contains("Measure")) && Global.isAutoMeasurement_On || Global.isAutoMeasurement_On && pictureBox.Tag.ToString() == "Blank" || (!this.m_isBlankDone || Global.isAutoMeasurement_On) && pictureBox.Tag.ToString() == "Measure" || (!this.m_isAllow_Clear && pictureBox.Tag.ToString() == "Clear Data" || !this.m_isAllow_Export && pictureBox.Tag.ToString() == "Export Data" || (!this.m_isAllow_Delete && pictureBox.Tag.ToString() == "Delete Selected" || !this.m_isAllow_ResetAll && pictureBox.Tag.ToString() == "Reset All"))))
                return;
            // Detaching here and attaching again at the end pairs one removal with one addition,
            // so the button keeps exactly one handler.
            pictureBox.MouseDown -= new MouseEventHandler(this.picButtons_MouseDown);
            pictureBox.Image = Resources.KeyboardBigBtn_md;
            pictureBox.Refresh();
            switch (pictureBox.Tag.ToString())
            {
                case "Measure":
                    // Measure and Blank run only when Functions.IsArmClosed reports true;
                    // otherwise the button image is simply restored.
                    if (Functions.IsArmClosed())
                        this.DataCollection_Measure();
                    else
                        pictureBox.Image = Resources.KeyboardBigBtn;
                    break;
                case "Clear Data":
                    this.Data_Clear();
                    break;
                case "Export Data":
                    this.TopMost = false;
                    frmExportData exportDialog = new frmExportData("Data");
                    exportDialog.ShowDialog();
                    pictureBox.Image = Resources.KeyboardBigBtn;
                    if (exportDialog.UserSelection == "OK")
                        this.Data_Export(exportDialog.ExportFilePath);
                    this.TopMost = true;
                    break;
                case "Save Screen":
                    this.TopMost = false;
                    frmExportData saveDialog = new frmExportData("SaveScreen");
                    saveDialog.ShowDialog();
                    pictureBox.Image = Resources.KeyboardBigBtn;
                    if (saveDialog.UserSelection == "OK")
                    {
                        this.lblAction.Text = "This graphic has been saved.";
                        this.lblScanType.Visible = false;
                        Functions.Screen_Capture(saveDialog.ExportFilePath, this, this.pnlMessage);
                    }
                    this.TopMost = true;
                    break;
                case "Blank":
                    if (Functions.IsArmClosed())
                    {
                        // With no project name, the create-project dialog opens first. The blank
                        // is taken after the dialog whatever it returns.
                        if (Global.projectName == string.Empty)
                        {
                            this.TopMost = false;
                            frmCreateProject frmCreateProject = new frmCreateProject(this.Text);
                            frmCreateProject.ShowDialog();
                            pictureBox.Image = Resources.KeyboardBigBtn;
                            this.TopMost = true;
                        }
                        this.DataCollection_Blank();
                        break;
                    }
                    else
                    {
                        pictureBox.Image = Resources.KeyboardBigBtn;
                        break;
                    }
                case "Delete Selected":
                    this.Data_Delete();
                    break;
                case "View Standard":
                    this.TopMost = false;
                    // Viewing the standard curve lets that form load a curve only while this form
                    // is in Standard mode.
                    Global.isAllowLoadStandardCurve = Global.isStandardMod;
                    Functions.CreateOrActivateForm("Q9000.Forms.frmRegressionCurve");
                    this.picStandard_Show.Image = Resources.KeyboardBigBtn;
                    break;
                case "Reset All":
                    this.Data_ResetAll();
                    break;
            }
            // Button images are refreshed and the click-timing reference is reset after every
            // action.
            this.picButtons_Enable();
            this.m_timeEnableAccess = DateTime.Now;
            pictureBox.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
        }

        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            Font font = new Font("Segoe UI", 10f, FontStyle.Bold);
            // Tags are set again from the control name and the current mode on every paint, so
            // picClear and picExport show and dispatch Delete Selected or Reset All in Standard
            // mode, and Clear Data or Export Data in Sample mode.
            if (pictureBox.Name.Contains("Blank"))
                pictureBox.Tag = "Blank";
            else if (pictureBox.Name == this.picClear.Name)
            {
                if (Global.isStandardMod)
                    pictureBox.Tag = "Delete Selected";
                else
                    pictureBox.Tag = "Clear Data";
            }
            else if (pictureBox.Name == this.picExport.Name)
            {
                if (Global.isStandardMod)
                    pictureBox.Tag = "Reset All";
                else
                    pictureBox.Tag = "Export Data";
            }
            else if (pictureBox.Name.Contains("Graphic"))
                pictureBox.Tag = "Save Screen";
            else if (pictureBox.Name.Contains("Measure"))
                pictureBox.Tag = "Measure";
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            float textWidth = e.Graphics.MeasureString(pictureBox.Tag.ToString(), font).Width;
            // The height of a sample string gives the line height of the font, used to centre the
            // text vertically.
            float textHeight = e.Graphics.MeasureString("Bug", font).Height;
            // Labels of disabled actions are drawn grey. picButtons_MouseDown ignores the same
            // cases.
            if ((!this.m_isBlankDone || Global.isAutoMeasurement_On || !this.m_isAllow_Measure) && pictureBox.Tag.ToString() == "Measure" || (Global.isAutoMeasurement_On && pictureBox.Tag.ToString() == "Blank" || !this.m_isAllow_Clear && pictureBox.Tag.ToString() == "Clear Data" || (!this.m_isAllow_Delete && pictureBox.Tag.ToString() == "Delete Selected" || !this.m_isAllow_Export && pictureBox.Tag.ToString() == "Export Data" || !this.m_isAllow_ResetAll && pictureBox.Tag.ToString() == "Reset All")))
                solidBrush = new SolidBrush(Color.Gray);
            // A label narrower than 7/8 of the button is centred on one line. A wider one is split
            // at spaces into the first word and the rest; "Delete Selected" becomes "Delete" over
            // "Selected".
            if (textWidth < pictureBox.Width * 7 / 8)
            {
                float left = (((Control)sender).Width - textWidth) / 2f;
                float top = (pictureBox.Height - textHeight) / 2f;
                e.Graphics.DrawString(pictureBox.Tag.ToString(), font, solidBrush, left, top);
            }
            else
            {
                string[] words = pictureBox.Tag.ToString().Split(' ');
                float firstWidth = e.Graphics.MeasureString(words[0], font).Width;
                float firstLeft = (((Control)sender).Width - firstWidth) / 2f;
                float firstTop = (pictureBox.Height - textHeight) / 2f - 7f;
                e.Graphics.DrawString(words[0], font, solidBrush, firstLeft, firstTop);
                int length = words.Length;
                string secondLine = words[1];
                if (length > 2)
                {
                    for (int index = 2; index < length; ++index)
                        secondLine = secondLine + " " + words[index];
                }
                float secondWidth = e.Graphics.MeasureString(secondLine, font).Width;
                float secondLeft = (((Control)sender).Width - secondWidth) / 2f;
                float secondTop = (pictureBox.Height - firstTop) / 2f;
                e.Graphics.DrawString(secondLine, font, solidBrush, secondLeft, secondTop);
            }
        }

        private void AutoMeasure_MouseUp(object sender, MouseEventArgs e)
        {
            this.m_timeMouseClick = DateTime.Now;
            // Clicks within 100 ms of the last action, during a scan (the picHeat exception does
            // not apply to this button) or while the full keyboard is open are ignored.
            if (this.m_timeMouseClick.Ticks - this.m_timeEnableAccess.Ticks <= 1000000L || this.pnlMessage.Visible && ((PictureBox)sender).Name != this.picHeat.Name || this.Keyboard_Full.Visible)
                return;
            // Turns auto measurement on or off. It needs a Sample ID and m_isAllow_Measure. It
            // sends AUTO_ON or AUTO_OFF and starts or stops the polling timer. Turning it on
            // without a project first opens the create-project dialog.
            if (this.txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
            }
            else if (this.m_isAllow_Measure)
            {
                this.picAutoMeasure.MouseDown -= new MouseEventHandler(this.picButtons_MouseDown);
                Global.isAutoMeasurement_On = !Global.isAutoMeasurement_On;
                this.tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
                if (Global.isAutoMeasurement_On)
                {
                    Global.COMM.WriteData("{AUTO_ON}");
                    this.picAutoMeasure.Image = Resources.ON;
                    if (Global.projectName == string.Empty)
                    {
                        this.TopMost = false;
                        frmCreateProject frmCreateProject = new frmCreateProject(this.Text);
                        frmCreateProject.ShowDialog();
                        this.TopMost = true;
                    }
                }
                else
                {
                    Global.COMM.WriteData("{AUTO_OFF}");
                    this.picAutoMeasure.Image = Resources.OFF;
                    this.tmrAutoMeasurement.Enabled = false;
                    Global.isAutoMeasurement_On = false;
                }
                this.picButtons_Enable();
                this.picBlank.Refresh();
                this.picMeasure.Refresh();
                this.m_timeEnableAccess = DateTime.Now;
                this.picAutoMeasure.MouseDown -= new MouseEventHandler(this.picButtons_MouseDown);
            }
        }

        private void picMixControl_MouseUp(object sender, MouseEventArgs e)
        {
            this.m_timeMouseClick = DateTime.Now;
            // The click is ignored unless Functions.Diff_Time of the click time and
            // m_timeEnableAccess is negative.
            if (Functions.Diff_Time(this.m_timeMouseClick, this.m_timeEnableAccess) >= 0)
                return;
            PictureBox pictureBox = (PictureBox)sender;
            // Also ignored: any click during a scan except on Heat, which must stay usable while
            // the heating message covers the form; a click on the mode already selected; and a
            // switch back to Standard while samples exist.
            if (this.pnlMessage.Visible && pictureBox.Name != this.picHeat.Name || pictureBox.Name == this.picSample.Name && !Global.isStandardMod || pictureBox.Name == this.picStandard.Name && Global.isStandardMod || this.m_numberRecords > 0 && !Global.isStandardMod && pictureBox.Name == this.picStandard.Name)
                return;
            // Switching to Sample is refused when more than two points exist but the fit
            // coefficient is still 0, meaning there is no usable curve to read concentrations
            // from.
            if (Global.regressionPoints > 2 && (pictureBox.Name == this.picSample.Name && Global.isStandardMod) && Global.regressionCoefficient == 0.0)
            {
                frmMessageBox.ShowDlg("There is not a valid standard curve.", "Invalid Operating ", MsgBoxBtns.OK, MsgBoxIcon.Error);
            }
            else
            {
                // No switch happens while either keyboard is open.
                if (this.Keyboard_Full.Visible || this.Keyboard_Digital.Visible)
                    return;
                switch (pictureBox.Name)
                {
                    case "picHeat":
                        // Heat on sends HEAT_ON, notes the start time and pauses the
                        // auto-measurement timer. tmrThermalMonitor then keeps the message panel
                        // up with the elapsed time until the device reports HOT. Heat off hides
                        // the panel and resumes polling if auto measurement is on.
                        this.m_isHeat_On = !this.m_isHeat_On;
                        if (this.m_isHeat_On)
                        {
                            this.picHeat.Image = Resources.ON;
                            Global.COMM.WriteData("{HEAT_ON}");
                            this.m_HeatingTime = DateTime.Now;
                            this.lblAction.Text = "Heating cuvette, Please wait ... ( 00 : 00 : 00 )";
                            this.lblScanType.Text = "Tap the switch(ON) to turn off the Heat.";
                            this.lblScanType.Left = this.pnlMessage.Width / 2 - this.lblScanType.Width / 2;
                            this.lblScanType.Visible = true;
                            this.tmrThermalMonitor.Enabled = this.m_isHeat_On;
                            this.tmrAutoMeasurement.Enabled = false;
                        }
                        else
                        {
                            this.picHeat.Image = Resources.OFF;
                            Global.COMM.WriteData("{HEAT_OFF}");
                            this.tmrThermalMonitor.Enabled = this.m_isHeat_On;
                            this.pnlMessage.Visible = false;
                            this.tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
                        }
                        break;
                    case "picStandard":
                        Global.isAllowLoadStandardCurve = true;
                        Global.isStandardMod = true;
                        this.lblSample.Font = new Font("Segoe UI", 10f, FontStyle.Regular);
                        this.lblSample.Top = 16;
                        this.lblStandard.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
                        this.lblStandard.Top = 14;
                        // Entering Standard mode takes the replicate count of the current row as
                        // the record count.
                        this.m_indexSelectedRow = this.gridStandards.CurrentCell.RowIndex;
                        this.m_numberRecords = Convert.ToInt32(this.gridStandards.Rows[this.m_indexSelectedRow].Cells[2].Value);
                        this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
                        // The cuvette label is rebuilt from convertTo_10mm: 10 / 2 = 5 gives
                        // "Cuvette 5 mm".
                        if (!Global.isWithoutCuvette)
                        {
                            this.tsmMeasure_Cuvette.Text = "Cuvette " + (10 / Global.convertTo_10mm).ToString() + " mm";
                            this.tsmCuvette_Control.Text = "Cuvette Control";
                        }
                        this.pnlStandard_Data.Visible = true;
                        this.picStandard.Image = Resources.radioChecked_Clean;
                        this.picSample.Image = Resources.radioUnChecked_Clean;
                        this.pnlData.Dock = DockStyle.None;
                        this.pnlData.Visible = false;
                        this.pnlStandard.Dock = DockStyle.Bottom;
                        this.pnlStandard.Visible = true;
                        break;
                    case "picSample":
                        Global.isAllowLoadStandardCurve = false;
                        Global.isStandardMod = false;
                        this.lblSample.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
                        this.lblSample.Top = 14;
                        this.lblStandard.Font = new Font("Segoe UI", 10f, FontStyle.Regular);
                        this.lblStandard.Top = 16;
                        // Sample numbering starts again from zero each time Sample mode is
                        // entered.
                        this.m_numberRecords = 0;
                        this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
                        this.pnlStandard_Data.Visible = false;
                        this.picSample.Image = Resources.radioChecked_Clean;
                        this.picStandard.Image = Resources.radioUnChecked_Clean;
                        this.pnlData.Dock = DockStyle.Bottom;
                        this.pnlData.Visible = true;
                        this.pnlStandard.Dock = DockStyle.None;
                        this.pnlStandard.Visible = false;
                        // Sample mode allows measuring at once; picButtons_Enable still requires a
                        // blank before Measure is enabled.
                        this.m_isAllow_Measure = true;
                        break;
                }
                // Global.isHeatingNow follows the heat switch after any of these clicks.
                Global.isHeatingNow = this.m_isHeat_On;
                this.picButtons_Enable();
                this.m_timeEnableAccess = DateTime.Now;
            }
        }

        private void tmrThermalMonitor_Tick(object sender, EventArgs e)
        {
            // Updates the heating message with the time since m_HeatingTime on every tick and
            // keeps the panel shown. Once Global.COMM.Status contains "HOT", the timer stops, the
            // panel hides, and polling resumes if auto measurement is on.
            string elapsed = Functions.Elapse(this.m_HeatingTime);
            this.lblAction.Text = "Heating cuvette, Please wait ... ( " + elapsed + " )";
            this.pnlMessage.Visible = true;
            if (!Global.COMM.Status.Contains("HOT"))
                return;
            this.tmrThermalMonitor.Enabled = false;
            this.pnlMessage.Visible = false;
            Global.isHeatingNow = false;
            this.tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
        }

        private void gridStandards_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (RowIndex −1) are ignored.
            if (e.RowIndex == -1)
                return;
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            // A click makes the row current and allows measuring if there is a blank.
            this.m_indexSelectedRow = e.RowIndex;
            this.m_isAllow_Measure = this.m_isBlankDone;
            // With an archived curve, rows 0–7 are locked: the edit ends, the keypad closes and
            // measuring is disallowed, so only the Calibration row can be edited or measured.
            if (Global.useArchivedCurve && e.RowIndex < 8)
            {
                this.gridStandards.EndEdit();
                this.gridStandards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                if (this.Keyboard_Digital.Visible)
                    this.Keyboard_Digital.Visible = false;
                this.m_isAllow_Measure = false;
                this.picButtons_Enable();
            }
            else
            {
                // While the keypad is open for the baseline, a click on the grid first checks the
                // baseline entry. An invalid entry shows the range message and keeps focus and the
                // keypad on txtBaseLine; a valid one ends baseline editing and lets the click go
                // on.
                if (this.Keyboard_Digital.Visible)
                {
                    if (this.m_isBaseline)
                    {
                        if (this.txtBaseLine.Text == "")
                        {
                            frmMessageBox.ShowDlg(this.m_msgBaseline, "Invalid Baseline !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        }
                        else
                        {
                            int baseline = Convert.ToInt16(this.txtBaseLine.Text);
                            if (baseline < Global.myWindow.MinWave || baseline > Global.myWindow.MaxWave)
                            {
                                frmMessageBox.ShowDlg(this.m_msgBaseline, "Invalid Baseline !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                            }
                            else
                            {
                                this.m_isBaseline = false;
                                this.gridStandards.Rows[this.m_indexSelectedRow].Cells[1].Selected = true;
                            }
                        }
                        if (this.m_isBaseline)
                        {
                            this.gridStandards.CurrentRow.Selected = true;
                            this.Keyboard_Digital.picDot.Visible = false;
                            this.txtBaseLine.SelectAll();
                            this.txtBaseLine.Select();
                            return;
                        }
                    }
                    else if (e.ColumnIndex != 1)
                    {
                        // With the keypad open for a concentration, clicking a column other than
                        // concentration closes the keypad and keeps the row selected.
                        this.Keyboard_Digital.Visible = false;
                        this.gridStandards.Rows[this.m_indexSelectedRow].Selected = true;
                        return;
                    }
                }
                // The record count and Delete follow the clicked row's replicate count in column
                // 2.
                this.m_numberRecords = Convert.ToInt32(this.gridStandards.Rows[e.RowIndex].Cells[2].Value);
                this.lblStatus_Records.Text = "Records :  " + this.m_numberRecords.ToString();
                this.m_isAllow_Delete = this.m_numberRecords > 0;
                this.picButtons_Enable();
                if (e.ColumnIndex != 1)
                {
                    this.gridStandards.Rows[this.m_indexSelectedRow].Selected = true;
                }
                else
                {
                    // A click on the concentration column switches the grid to typed editing of
                    // that single cell and opens the keypad with the decimal point available.
                    this.gridStandards.EditMode = DataGridViewEditMode.EditOnKeystroke;
                    this.gridStandards.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    this.gridStandards.CurrentCell.Selected = true;
                    this.Keyboard_Digital.picDot.Visible = true;
                    this.Keyboard_Digital.picOK.Image = Resources.KeyboardBigBtn;
                    this.Keyboard_Digital.BringToFront();
                    this.Keyboard_Digital.Visible = true;
                }
            }
        }

        private void gridStandards_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int columnIndex = this.gridStandards.CurrentCell.ColumnIndex;
            int rowIndex = this.gridStandards.CurrentCell.RowIndex;
            // Mono's grid ends an edit at every touch, so this also runs for the Name column. A lone
            // "." is left to the keypad's OK, which refuses it.
            if (columnIndex != 1 || Convert.ToString(this.gridStandards.CurrentCell.Value).Trim() == ".")
                return;
            // Checks a concentration edit and keeps it only if it passes.
            double averageAbsorbance = Global.regression_OpticalDensity[rowIndex, 0];
            double concentration = Convert.ToDouble(this.gridStandards.CurrentCell.Value);
            // Rows other than Standard 0 cannot be set to 0 once they have an average. A rejected
            // value is replaced by the stored concentration, and the keypad closes unless the
            // baseline is being edited.
            if (rowIndex != 0 && averageAbsorbance != 0.0 && concentration == 0.0)
            {
                frmMessageBox.ShowDlg("This concentration value could not be 0 .", "Invalid Concentration !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                this.gridStandards.Rows[rowIndex].Cells[columnIndex].Value = Global.regression_Concentration[rowIndex].ToString();
                if (!this.m_isBaseline)
                    this.Keyboard_Digital.Visible = false;
            }
            else
            {
                // A non-zero value already used by another row is rejected the same way, so each
                // non-zero concentration appears at most once among rows 0–7.
                for (int index = 0; index < 8; ++index)
                {
                    if (index != rowIndex && concentration != 0.0 && Global.regression_Concentration[index] == concentration)
                    {
                        frmMessageBox.ShowDlg("This concentration value (" + concentration.ToString() + ") is already in used .", "Invalid Concentration !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        this.gridStandards.Rows[rowIndex].Cells[columnIndex].Value = Global.regression_Concentration[rowIndex].ToString();
                        if (!this.m_isBaseline)
                            this.Keyboard_Digital.Visible = false;
                        return;
                    }
                }
                Global.regression_Concentration[rowIndex] = Convert.ToDouble(this.gridStandards.Rows[rowIndex].Cells[columnIndex].Value);
                // A zero concentration is stored without fitting the curve again.
                if (concentration == 0.0)
                    return;
                this.Get_Fittings(Global.curveType);
                this.lblRsquared.Text = Global.regressionCoefficient.ToString("0.000");
            }
        }

        /// <summary>
        /// Handling this event with an empty body stops the grid from showing its default error
        /// dialog when a cell value cannot be converted.
        /// </summary>
        private void gridStandards_DataError(
          object sender,
          DataGridViewDataErrorEventArgs e)
        {
        }

        private void gridStandards_EditingControlShowing(
          object sender,
          DataGridViewEditingControlShowingEventArgs e)
        {
            // Each time a text editing control is shown, the key filter is attached to it.
            if (!(e.Control is TextBox))
                return;
            TextBox textBox = e.Control as TextBox;
            textBox.KeyPress += new KeyPressEventHandler(this.innerTextBox_KeyPress);
            textBox.TextChanged += new EventHandler(this.innerTextBox_TextChanged);
        }

        private void innerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            // A second decimal point is blocked; every other key passes through.
            if (!(e.KeyChar.ToString() == ".") || !((TextBox)sender).Text.Contains("."))
                return;
            e.Handled = true;
        }

        private void innerTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void gridStandards_EditModeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Collects (concentration, average) pairs for rows 0–7 that have a non-zero average and
        /// are not excluded, packs them into the first slots of x and y, and passes the count to
        /// Global.myFitting.Fitting_Contents with the fit type. The intercept, slope and
        /// coefficient come back through ref into Global, and the returned value becomes
        /// regressionPoints. For example, averages in rows 0, 2 and 3 fill x[0..2] with points = 3.
        /// </summary>
        private void Get_Fittings(int fit)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            double[] x = new double[8];
            double[] y = new double[8];
            int points = 0;
            for (int index = 0; index < 8; ++index)
            {
                if (Global.regression_OpticalDensity[index, 0] != 0.0 && Global.regression_availableOD[index, 0] != 1)
                {
                    x[points] = Global.regression_Concentration[index];
                    y[points] = Global.regression_OpticalDensity[index, 0];
                    ++points;
                }
            }
            // With no usable point the method returns, leaving the previous fit values and
            // regressionPoints unchanged.
            if (points == 0)
                return;
            Global.regressionPoints = Global.myFitting.Fitting_Contents(fit, points, x, y, ref Global.regressionIntercept, ref Global.regressionSlope, ref Global.regressionCoefficient);
        }

        /// <summary>
        /// Runs whenever the keypad hides, outside form loading. It puts the standards grid back
        /// into row selection and checks the baseline entry. An empty or out-of-range entry
        /// restores m_baseLine with a message; a valid one becomes the new m_baseLine.
        /// </summary>
        private void Keyboard_Digital_VisibleChanged(object sender, EventArgs e)
        {
            string msg = this.m_msgBaseline + "\r\rThe default value of 720nm will be applied .";
            if (Global.isFormLoading || this.Keyboard_Digital.Visible)
                return;
            this.gridStandards.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.gridStandards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridStandards.Rows[this.m_indexSelectedRow].Selected = true;
            if (this.txtBaseLine.Text == "")
            {
                frmMessageBox.ShowDlg(msg, "Invalid Baseline !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                this.txtBaseLine.Text = this.m_baseLine.ToString();
                this.Keyboard_Digital.picOK.Image = Resources.KeyboardBigBtn;
            }
            else
            {
                // The entry is converted with Convert.ToInt16 and must lie within
                // MinWave..MaxWave.
                int baseline = Convert.ToInt16(this.txtBaseLine.Text);
                if (baseline < Global.myWindow.MinWave || baseline > Global.myWindow.MaxWave)
                {
                    frmMessageBox.ShowDlg(msg, "Invalid Baseline !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                    this.txtBaseLine.Text = this.m_baseLine.ToString();
                    this.Keyboard_Digital.picOK.Image = Resources.KeyboardBigBtn;
                }
                else
                {
                    this.m_baseLine = baseline;
                    this.m_isBaseline = false;
                }
            }
        }

        private void tsmCuvette_10mm_Click(object sender, EventArgs e)
        {
            // Shared by the four cuvette size items. The item's name goes to
            // Functions.Cuvette_Size_Selection, and its text ("5 mm" and so on) becomes the
            // Cuvette menu label.
            Functions.Cuvette_Size_Selection(((ToolStripItem)sender).Name);
            // In Cuvette mode the new size's own blank applies.
            if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                this.CuvetteBlank_Restore();
            this.tsmMeasure_Cuvette.Text = "Cuvette " + ((ToolStripItem)sender).Text;
            this.picButtons_Enable();
            this.lblBlank_TimeOut.Visible = false;
            // The blank timeout timer and notice follow the blank of the size now selected.
            this.tmrBlank_TimeOut.Enabled = this.m_isBlankDone;
        }

        /// <summary>
        /// Restores the blank flag, blank time and, when taken, the blank data of the current
        /// cuvette size (convertTo_10mm 1, 2, 5, 10 ↔ 10, 5, 2, 1 mm).
        /// </summary>
        private void CuvetteBlank_Restore()
        {
            // A value other than 1, 2, 5 or 10 leaves the current blank state unchanged.
            // Global.tempDataBlank is replaced only when that size has a blank.
            switch (Global.convertTo_10mm)
            {
                case 1:
                    this.m_isBlankDone = this.m_isBlankDoneCuvette10mm;
                    this.m_blankTime = this.m_blankTimeCuvette10mm;
                    if (this.m_isBlankDone)
                        Global.tempDataBlank = this.m_BlankDataCuvette10mm;
                    break;
                case 2:
                    this.m_isBlankDone = this.m_isBlankDoneCuvette5mm;
                    this.m_blankTime = this.m_blankTimeCuvette5mm;
                    if (this.m_isBlankDone)
                        Global.tempDataBlank = this.m_BlankDataCuvette5mm;
                    break;
                case 5:
                    this.m_isBlankDone = this.m_isBlankDoneCuvette2mm;
                    this.m_blankTime = this.m_blankTimeCuvette2mm;
                    if (this.m_isBlankDone)
                        Global.tempDataBlank = this.m_BlankDataCuvette2mm;
                    break;
                case 10:
                    this.m_isBlankDone = this.m_isBlankDoneCuvette1mm;
                    this.m_blankTime = this.m_blankTimeCuvette1mm;
                    if (this.m_isBlankDone)
                        Global.tempDataBlank = this.m_BlankDataCuvette1mm;
                    break;
            }
        }

        private void picStirControl_Click(object sender, EventArgs e)
        {
            // Stirring can be toggled during a scan only while heating is being monitored. It is
            // refused while the full keyboard is open and when KeyBoard_Visible reports pending
            // input, which includes an empty Sample ID.
            if (this.pnlMessage.Visible && !this.tmrThermalMonitor.Enabled || this.Keyboard_Full.Visible || this.KeyBoard_Visible())
                return;
            // Functions.StirControl_Click returns the new stir state, which FormClosing and the
            // mode switches use to send STIR_STOP.
            this.m_isStir_On = Functions.StirControl_Click(this.picStirControl);
        }

        private void picStirControl_Paint(object sender, PaintEventArgs e)
        {
            Functions.StirControl_Paint(this.picStirControl, e.Graphics);
        }

        /// <summary>
        /// Every refit writes lblRsquared, so this handler shows the Sample choice only while the
        /// fit coefficient is non-zero. It runs only when the text actually changes.
        /// </summary>
        private void lblRsquared_TextChanged(object sender, EventArgs e)
        {
            this.picSample.Visible = Global.regressionCoefficient != 0.0;
            this.lblSample.Visible = Global.regressionCoefficient != 0.0;
        }

        /// <summary>
        /// Focusing the baseline box opens the keypad without a decimal point, because the baseline
        /// is a whole number of nm.
        /// </summary>
        private void txtBaseLine_Enter(object sender, EventArgs e)
        {
            this.m_isBaseline = true;
            this.Keyboard_Digital.picDot.Visible = false;
            this.Keyboard_Digital.BringToFront();
            this.Keyboard_Digital.Visible = true;
        }

        /// <summary>
        /// Clicking the box does the same, for the case where it already has focus.
        /// </summary>
        private void txtBaseLine_Click(object sender, EventArgs e)
        {
            this.m_isBaseline = true;
            this.Keyboard_Digital.picDot.Visible = false;
            this.Keyboard_Digital.BringToFront();
            this.Keyboard_Digital.Visible = true;
        }

        private void tmrGoHome_Tick(object sender, EventArgs e)
        {
            this.tmrGoHome.Enabled = false;
            // The timer is stopped while Functions.SeekHome runs and restarted only if it returns
            // true, so the ticks repeat until it returns false.
            this.tmrGoHome.Enabled = Functions.SeekHome(this.pnlMessage);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the five timers.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 800×480 layout. Several wirings are not visible elsewhere: picStandard
        /// and picSample call picMixControl_MouseUp on MouseDown, all four cuvette sizes share
        /// tsmCuvette_10mm_Click, the Normal item starts with Tag "1", picExport's first Tag
        /// "Export" is replaced in Load and on each paint, and clicking the network icon opens
        /// frmNetwork.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitle = new Label();
            this.lblClock = new Label();
            this.pnlProteinAssay = new Panel();
            this.menuStripControl = new MenuStripControl();
            this.tsmMeasure_Normal = new ToolStripMenuItem();
            this.tsmMeasure_High = new ToolStripMenuItem();
            this.tsmMeasure_Cuvette = new ToolStripMenuItem();
            this.tsmCuvette_10mm = new ToolStripMenuItem();
            this.tsmCuvette_5mm = new ToolStripMenuItem();
            this.tsmCuvette_2mm = new ToolStripMenuItem();
            this.tsmCuvette_1mm = new ToolStripMenuItem();
            this.tsmCuvette_Control = new ToolStripMenuItem();
            this.tsmEmpty1 = new ToolStripMenuItem();
            this.tsmExit = new ToolStripMenuItem();
            this.grpControls = new GroupBox();
            this.pnlCuvette = new Panel();
            this.picStirControl = new PictureBox();
            this.lblHeat = new Label();
            this.picHeat = new PictureBox();
            this.lblStriControl = new Label();
            this.picClear = new PictureBox();
            this.pnlAutoMeasure = new Panel();
            this.picAutoMeasure = new PictureBox();
            this.lblAutoMeasure = new Label();
            this.picGraphic = new PictureBox();
            this.picStandard_Show = new PictureBox();
            this.picExport = new PictureBox();
            this.spcBody = new SplitContainer();
            this.spcGraphic = new SplitContainer();
            this.pnlBaseline = new Panel();
            this.txtBaseLine = new TextBox();
            this.label2 = new Label();
            this.pnlStandard_Data = new Panel();
            this.lblAbsorbance_Std = new Label();
            this.lblConcentration = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.lblBlank_TimeOut = new Label();
            this.pnlR_value = new Panel();
            this.label11 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.lblRsquared = new Label();
            this.Keyboard_Digital = new DigitalKeyboard();
            this.picDown_Abs = new PictureBox();
            this.picUp_Abs = new PictureBox();
            this.picSpectrum = new PictureBox();
            this.pnlSample_Standard = new Panel();
            this.pnlNevigation = new Panel();
            this.picData_Down = new PictureBox();
            this.picData_Up = new PictureBox();
            this.picStandard = new PictureBox();
            this.lblSample = new Label();
            this.lblStandard = new Label();
            this.picSample = new PictureBox();
            this.pnlData = new Panel();
            this.lblAbsorbance = new Label();
            this.gridSamples = new DataGridView();
            this.txtConcentration = new TextBox();
            this.label6 = new Label();
            this.txtAbsorbance = new TextBox();
            this.txtSampleID = new TextBox();
            this.txtIDNumber = new TextBox();
            this.label9 = new Label();
            this.pnlStandard = new Panel();
            this.gridStandards = new DataGridView();
            this.Keyboard_Full = new FullKeyboard();
            this.picWIFI = new PictureBox();
            this.picFan = new PictureBox();
            this.lblUserID = new Label();
            this.lblStatus_Records = new Label();
            this.grpButtons = new GroupBox();
            this.picMeasure = new PictureBox();
            this.picBlank = new PictureBox();
            this.pnlMessage = new Panel();
            this.lblScanType = new Label();
            this.lblAction = new Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tmrBlank_TimeOut = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoMeasurement = new System.Windows.Forms.Timer(this.components);
            this.tmrThermalMonitor = new System.Windows.Forms.Timer(this.components);
            this.tmrGoHome = new System.Windows.Forms.Timer(this.components);
            this.pnlProteinAssay.SuspendLayout();
            this.menuStripControl.SuspendLayout();
            this.grpControls.SuspendLayout();
            this.pnlCuvette.SuspendLayout();
            ((ISupportInitialize)this.picStirControl).BeginInit();
            ((ISupportInitialize)this.picHeat).BeginInit();
            ((ISupportInitialize)this.picClear).BeginInit();
            this.pnlAutoMeasure.SuspendLayout();
            ((ISupportInitialize)this.picAutoMeasure).BeginInit();
            ((ISupportInitialize)this.picGraphic).BeginInit();
            ((ISupportInitialize)this.picStandard_Show).BeginInit();
            ((ISupportInitialize)this.picExport).BeginInit();
            this.spcBody.Panel1.SuspendLayout();
            this.spcBody.Panel2.SuspendLayout();
            this.spcBody.SuspendLayout();
            this.spcGraphic.Panel1.SuspendLayout();
            this.spcGraphic.Panel2.SuspendLayout();
            this.spcGraphic.SuspendLayout();
            this.pnlBaseline.SuspendLayout();
            this.pnlStandard_Data.SuspendLayout();
            this.pnlR_value.SuspendLayout();
            ((ISupportInitialize)this.picDown_Abs).BeginInit();
            ((ISupportInitialize)this.picUp_Abs).BeginInit();
            ((ISupportInitialize)this.picSpectrum).BeginInit();
            this.pnlSample_Standard.SuspendLayout();
            this.pnlNevigation.SuspendLayout();
            ((ISupportInitialize)this.picData_Down).BeginInit();
            ((ISupportInitialize)this.picData_Up).BeginInit();
            ((ISupportInitialize)this.picStandard).BeginInit();
            ((ISupportInitialize)this.picSample).BeginInit();
            this.pnlData.SuspendLayout();
            ((ISupportInitialize)this.gridSamples).BeginInit();
            this.pnlStandard.SuspendLayout();
            ((ISupportInitialize)this.gridStandards).BeginInit();
            ((ISupportInitialize)this.picWIFI).BeginInit();
            ((ISupportInitialize)this.picFan).BeginInit();
            this.grpButtons.SuspendLayout();
            ((ISupportInitialize)this.picMeasure).BeginInit();
            ((ISupportInitialize)this.picBlank).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("Segoe UI", 9f);
            this.lblTitle.ForeColor = SystemColors.Window;
            this.lblTitle.Location = new Point(3, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(81, 15);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Protein  Assay";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = Color.Transparent;
            this.lblClock.Font = new Font("Segoe UI", 9f);
            this.lblClock.ForeColor = SystemColors.Window;
            this.lblClock.Location = new Point(680, 6);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new Size(113, 15);
            this.lblClock.TabIndex = 106;
            this.lblClock.Text = "07/11/2014  10:35:28";
            this.pnlProteinAssay.BackColor = SystemColors.WindowFrame;
            this.pnlProteinAssay.Controls.Add((Control)this.menuStripControl);
            this.pnlProteinAssay.Controls.Add((Control)this.grpControls);
            this.pnlProteinAssay.Controls.Add((Control)this.spcBody);
            this.pnlProteinAssay.Controls.Add((Control)this.grpButtons);
            this.pnlProteinAssay.Controls.Add((Control)this.pnlMessage);
            this.pnlProteinAssay.Cursor = Cursors.Default;
            this.pnlProteinAssay.Location = new Point(0, 0);
            this.pnlProteinAssay.Name = "pnlProteinAssay";
            this.pnlProteinAssay.Size = new Size(800, 480);
            this.pnlProteinAssay.TabIndex = 111;
            this.menuStripControl.AutoSize = false;
            this.menuStripControl.BackColor = SystemColors.MenuBar;
            this.menuStripControl.Items.AddRange(new ToolStripItem[6]
            {
         (ToolStripItem) this.tsmMeasure_Normal,
         (ToolStripItem) this.tsmMeasure_High,
         (ToolStripItem) this.tsmMeasure_Cuvette,
         (ToolStripItem) this.tsmCuvette_Control,
         (ToolStripItem) this.tsmEmpty1,
         (ToolStripItem) this.tsmExit
            });
            this.menuStripControl.Location = new Point(0, 0);
            this.menuStripControl.Name = "menuStripControl";
            this.menuStripControl.Size = new Size(800, 40);
            this.menuStripControl.TabIndex = 119;
            this.menuStripControl.Text = "menuStripControl1";
            this.menuStripControl.ThemeColor = Color.SpringGreen;
            this.tsmMeasure_Normal.AutoSize = false;
            this.tsmMeasure_Normal.Font = new Font("Segoe UI", 12f);
            this.tsmMeasure_Normal.Name = "tsmMeasure_Normal";
            this.tsmMeasure_Normal.Size = new Size(150, 38);
            this.tsmMeasure_Normal.Tag = (object)"1";
            this.tsmMeasure_Normal.Text = "0-60 Abs";
            this.tsmMeasure_Normal.MouseDown += new MouseEventHandler(this.tsmItem_MouseDown);
            this.tsmMeasure_High.AutoSize = false;
            this.tsmMeasure_High.Font = new Font("Segoe UI", 12f);
            this.tsmMeasure_High.Name = "tsmMeasure_High";
            this.tsmMeasure_High.Size = new Size(150, 38);
            this.tsmMeasure_High.Text = ">60 Abs";
            this.tsmMeasure_High.MouseDown += new MouseEventHandler(this.tsmItem_MouseDown);
            this.tsmMeasure_Cuvette.AutoSize = false;
            this.tsmMeasure_Cuvette.DropDownItems.AddRange(new ToolStripItem[4]
            {
         (ToolStripItem) this.tsmCuvette_10mm,
         (ToolStripItem) this.tsmCuvette_5mm,
         (ToolStripItem) this.tsmCuvette_2mm,
         (ToolStripItem) this.tsmCuvette_1mm
            });
            this.tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12f);
            this.tsmMeasure_Cuvette.Name = "tsmMeasure_Cuvette";
            this.tsmMeasure_Cuvette.Size = new Size(180, 38);
            this.tsmMeasure_Cuvette.Text = "Cuvette 10 mm";
            this.tsmMeasure_Cuvette.MouseDown += new MouseEventHandler(this.tsmItem_MouseDown);
            this.tsmCuvette_10mm.Name = "tsmCuvette_10mm";
            this.tsmCuvette_10mm.Size = new Size(130, 26);
            this.tsmCuvette_10mm.Text = "10 mm";
            this.tsmCuvette_10mm.Click += new EventHandler(this.tsmCuvette_10mm_Click);
            this.tsmCuvette_5mm.Name = "tsmCuvette_5mm";
            this.tsmCuvette_5mm.Size = new Size(130, 26);
            this.tsmCuvette_5mm.Text = "5 mm";
            this.tsmCuvette_5mm.Click += new EventHandler(this.tsmCuvette_10mm_Click);
            this.tsmCuvette_2mm.Name = "tsmCuvette_2mm";
            this.tsmCuvette_2mm.Size = new Size(130, 26);
            this.tsmCuvette_2mm.Text = "2 mm";
            this.tsmCuvette_2mm.Click += new EventHandler(this.tsmCuvette_10mm_Click);
            this.tsmCuvette_1mm.Name = "tsmCuvette_1mm";
            this.tsmCuvette_1mm.Size = new Size(130, 26);
            this.tsmCuvette_1mm.Text = "1 mm";
            this.tsmCuvette_1mm.Click += new EventHandler(this.tsmCuvette_10mm_Click);
            this.tsmCuvette_Control.AutoSize = false;
            this.tsmCuvette_Control.Font = new Font("Segoe UI", 12f);
            this.tsmCuvette_Control.Name = "tsmCuvette_Control";
            this.tsmCuvette_Control.Size = new Size(180, 38);
            this.tsmCuvette_Control.Text = "Cuvette Control";
            this.tsmCuvette_Control.MouseDown += new MouseEventHandler(this.tsmItem_MouseDown);
            this.tsmEmpty1.AutoSize = false;
            this.tsmEmpty1.Font = new Font("Segoe UI", 12f);
            this.tsmEmpty1.Name = "tsmEmpty1";
            this.tsmEmpty1.Size = new Size(50, 38);
            this.tsmExit.AutoSize = false;
            this.tsmExit.Font = new Font("Segoe UI", 12f);
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new Size(80, 38);
            this.tsmExit.Text = "Exit";
            this.tsmExit.MouseDown += new MouseEventHandler(this.tsmItem_MouseDown);
            this.grpControls.Controls.Add((Control)this.pnlCuvette);
            this.grpControls.Controls.Add((Control)this.picClear);
            this.grpControls.Controls.Add((Control)this.pnlAutoMeasure);
            this.grpControls.Controls.Add((Control)this.picGraphic);
            this.grpControls.Controls.Add((Control)this.picStandard_Show);
            this.grpControls.Controls.Add((Control)this.picExport);
            this.grpControls.Location = new Point(224, 40);
            this.grpControls.Name = "grpControls";
            this.grpControls.Size = new Size(570, 65);
            this.grpControls.TabIndex = 114;
            this.grpControls.TabStop = false;
            this.grpControls.UseCompatibleTextRendering = true;
            this.pnlCuvette.Controls.Add((Control)this.picStirControl);
            this.pnlCuvette.Controls.Add((Control)this.lblHeat);
            this.pnlCuvette.Controls.Add((Control)this.picHeat);
            this.pnlCuvette.Controls.Add((Control)this.lblStriControl);
            this.pnlCuvette.Location = new Point(115, 13);
            this.pnlCuvette.Name = "pnlCuvette";
            this.pnlCuvette.Size = new Size(240, 48);
            this.pnlCuvette.TabIndex = 136;
            this.picStirControl.Image = (Image)Resources.KeyboardBigBtn;
            this.picStirControl.Location = new Point(169, 4);
            this.picStirControl.Name = "picStirControl";
            this.picStirControl.Size = new Size(65, 42);
            this.picStirControl.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picStirControl.TabIndex = 137;
            this.picStirControl.TabStop = false;
            this.picStirControl.Tag = (object)"OFF";
            this.picStirControl.Click += new EventHandler(this.picStirControl_Click);
            this.picStirControl.Paint += new PaintEventHandler(this.picStirControl_Paint);
            this.lblHeat.Font = new Font("Segoe UI", 9f);
            this.lblHeat.ForeColor = SystemColors.Window;
            this.lblHeat.Location = new Point(5, 7);
            this.lblHeat.Name = "lblHeat";
            this.lblHeat.Size = new Size(46, 35);
            this.lblHeat.TabIndex = 111;
            this.lblHeat.Text = "Heat (37 °C)";
            this.picHeat.Image = (Image)Resources.OFF;
            this.picHeat.Location = new Point(57, 8);
            this.picHeat.Name = "picHeat";
            this.picHeat.Size = new Size(48, 32);
            this.picHeat.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picHeat.TabIndex = 110;
            this.picHeat.TabStop = false;
            this.picHeat.MouseUp += new MouseEventHandler(this.picMixControl_MouseUp);
            this.lblStriControl.Font = new Font("Segoe UI", 9f);
            this.lblStriControl.ForeColor = SystemColors.Window;
            this.lblStriControl.Location = new Point(117, 9);
            this.lblStriControl.Name = "lblStriControl";
            this.lblStriControl.Size = new Size(48, 30);
            this.lblStriControl.TabIndex = 116;
            this.lblStriControl.Text = "Stir Control";
            this.picClear.Image = (Image)Resources.KeyboardBigBtn;
            this.picClear.Location = new Point(148, 15);
            this.picClear.Name = "picClear";
            this.picClear.Size = new Size(100, 44);
            this.picClear.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picClear.TabIndex = 128;
            this.picClear.TabStop = false;
            this.picClear.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
            this.picClear.Paint += new PaintEventHandler(this.picButtons_Paint);
            this.pnlAutoMeasure.Controls.Add((Control)this.picAutoMeasure);
            this.pnlAutoMeasure.Controls.Add((Control)this.lblAutoMeasure);
            this.pnlAutoMeasure.Location = new Point(6, 13);
            this.pnlAutoMeasure.Name = "pnlAutoMeasure";
            this.pnlAutoMeasure.Size = new Size(110, 48);
            this.pnlAutoMeasure.TabIndex = 135;
            this.picAutoMeasure.Image = (Image)Resources.OFF_invalid;
            this.picAutoMeasure.Location = new Point(56, 8);
            this.picAutoMeasure.Name = "picAutoMeasure";
            this.picAutoMeasure.Size = new Size(48, 32);
            this.picAutoMeasure.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAutoMeasure.TabIndex = 112;
            this.picAutoMeasure.TabStop = false;
            this.picAutoMeasure.MouseUp += new MouseEventHandler(this.AutoMeasure_MouseUp);
            this.lblAutoMeasure.Font = new Font("Segoe UI", 9f);
            this.lblAutoMeasure.ForeColor =SystemColors.Window;
            this.lblAutoMeasure.Location = new Point(2, 10);
            this.lblAutoMeasure.Name = "lblAutoMeasure";
            this.lblAutoMeasure.Size = new Size(52, 30);
            this.lblAutoMeasure.TabIndex = 138;
            this.lblAutoMeasure.Text = "Auto Measure";
            this.picGraphic.Image = (Image)Resources.KeyboardBigBtn;
            this.picGraphic.Location = new Point(463, 15);
            this.picGraphic.Name = "picGraphic";
            this.picGraphic.Size = new Size(100, 44);
            this.picGraphic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picGraphic.TabIndex = 126;
            this.picGraphic.TabStop = false;
            this.picGraphic.Tag = (object)"Save Screen";
            this.picGraphic.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
            this.picGraphic.Paint += new PaintEventHandler(this.picButtons_Paint);
            this.picStandard_Show.Image = (Image)Resources.KeyboardBigBtn;
            this.picStandard_Show.Location = new Point(358, 15);
            this.picStandard_Show.Name = "picStandard_Show";
            this.picStandard_Show.Size = new Size(100, 44);
            this.picStandard_Show.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picStandard_Show.TabIndex = 134;
            this.picStandard_Show.TabStop = false;
            this.picStandard_Show.Tag = (object)"View Standard";
            this.picStandard_Show.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
            this.picStandard_Show.Paint += new PaintEventHandler(this.picButtons_Paint);
            this.picExport.Image = (Image)Resources.KeyboardBigBtn;
            this.picExport.Location = new Point(253, 15);
            this.picExport.Name = "picExport";
            this.picExport.Size = new Size(100, 44);
            this.picExport.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picExport.TabIndex = 133;
            this.picExport.TabStop = false;
            this.picExport.Tag = (object)"Export";
            this.picExport.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
            this.picExport.Paint += new PaintEventHandler(this.picButtons_Paint);
            this.spcBody.BackColor = SystemColors.WindowFrame;
            this.spcBody.Dock = DockStyle.Bottom;
            this.spcBody.IsSplitterFixed = true;
            this.spcBody.Location = new Point(0, 115);
            this.spcBody.Name = "spcBody";
            this.spcBody.Orientation = Orientation.Horizontal;
            this.spcBody.Panel1.Controls.Add((Control)this.spcGraphic);
            this.spcBody.Panel1.Controls.Add((Control)this.Keyboard_Full);
            this.spcBody.Panel2.Controls.Add((Control)this.picWIFI);
            this.spcBody.Panel2.Controls.Add((Control)this.picFan);
            this.spcBody.Panel2.Controls.Add((Control)this.lblUserID);
            this.spcBody.Panel2.Controls.Add((Control)this.lblStatus_Records);
            this.spcBody.Panel2.Controls.Add((Control)this.lblTitle);
            this.spcBody.Panel2.Controls.Add((Control)this.lblClock);
            this.spcBody.Size = new Size(800, 365);
            this.spcBody.SplitterDistance = 334;
            this.spcBody.SplitterWidth = 5;
            this.spcBody.TabIndex = 113;
            this.spcGraphic.BackColor = SystemColors.WindowFrame;
            this.spcGraphic.IsSplitterFixed = true;
            this.spcGraphic.Location = new Point(0, 0);
            this.spcGraphic.Name = "spcGraphic";
            this.spcGraphic.Panel1.Controls.Add((Control)this.pnlBaseline);
            this.spcGraphic.Panel1.Controls.Add((Control)this.pnlStandard_Data);
            this.spcGraphic.Panel1.Controls.Add((Control)this.lblBlank_TimeOut);
            this.spcGraphic.Panel1.Controls.Add((Control)this.pnlR_value);
            this.spcGraphic.Panel1.Controls.Add((Control)this.Keyboard_Digital);
            this.spcGraphic.Panel1.Controls.Add((Control)this.picDown_Abs);
            this.spcGraphic.Panel1.Controls.Add((Control)this.picUp_Abs);
            this.spcGraphic.Panel1.Controls.Add((Control)this.picSpectrum);
            this.spcGraphic.Panel2.Controls.Add((Control)this.pnlSample_Standard);
            this.spcGraphic.Panel2.Controls.Add((Control)this.pnlData);
            this.spcGraphic.Panel2.Controls.Add((Control)this.pnlStandard);
            this.spcGraphic.Size = new Size(800, 334);
            this.spcGraphic.SplitterDistance = 536;
            this.spcGraphic.SplitterWidth = 5;
            this.spcGraphic.TabIndex = 2;
            this.pnlBaseline.BackColor =SystemColors.Window;
            this.pnlBaseline.Controls.Add((Control)this.txtBaseLine);
            this.pnlBaseline.Controls.Add((Control)this.label2);
            this.pnlBaseline.Location = new Point(77, 10);
            this.pnlBaseline.Name = "pnlBaseline";
            this.pnlBaseline.Size = new Size(110, 29);
            this.pnlBaseline.TabIndex = 141;
            this.txtBaseLine.BackColor = SystemColors.Window;
            this.txtBaseLine.Font = new Font("Segoe UI", 10f);
            this.txtBaseLine.Location = new Point(74, 2);
            this.txtBaseLine.Name = "txtBaseLine";
            this.txtBaseLine.Size = new Size(34, 25);
            this.txtBaseLine.TabIndex = 142;
            this.txtBaseLine.TabStop = false;
            this.txtBaseLine.Text = "720";
            this.txtBaseLine.TextAlign = HorizontalAlignment.Center;
            this.txtBaseLine.Click += new EventHandler(this.txtBaseLine_Click);
            this.txtBaseLine.Enter += new EventHandler(this.txtBaseLine_Enter);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 10f);
            this.label2.ForeColor = SystemColors.WindowText;
            this.label2.Location = new Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 19);
            this.label2.TabIndex = 141;
            this.label2.Text = "Base Line:";
            this.pnlStandard_Data.BackColor = SystemColors.Window;
            this.pnlStandard_Data.Controls.Add((Control)this.lblAbsorbance_Std);
            this.pnlStandard_Data.Controls.Add((Control)this.lblConcentration);
            this.pnlStandard_Data.Controls.Add((Control)this.label12);
            this.pnlStandard_Data.Controls.Add((Control)this.label13);
            this.pnlStandard_Data.Location = new Point(190, 10);
            this.pnlStandard_Data.Name = "pnlStandard_Data";
            this.pnlStandard_Data.Size = new Size(230, 30);
            this.pnlStandard_Data.TabIndex = 140;
            this.lblAbsorbance_Std.BorderStyle = BorderStyle.FixedSingle;
            this.lblAbsorbance_Std.Font = new Font("Segoe UI", 9f);
            this.lblAbsorbance_Std.ForeColor = SystemColors.WindowText;
            this.lblAbsorbance_Std.Location = new Point(150, 5);
            this.lblAbsorbance_Std.Name = "lblAbsorbance_Std";
            this.lblAbsorbance_Std.Size = new Size(60, 20);
            this.lblAbsorbance_Std.TabIndex = 140;
            this.lblAbsorbance_Std.Text = "98.76";
            this.lblAbsorbance_Std.TextAlign = ContentAlignment.MiddleCenter;
            this.lblConcentration.BorderStyle = BorderStyle.FixedSingle;
            this.lblConcentration.Font = new Font("Segoe UI", 9f);
            this.lblConcentration.ForeColor = SystemColors.WindowText;
            this.lblConcentration.Location = new Point(50, 5);
            this.lblConcentration.Name = "lblConcentration";
            this.lblConcentration.Size = new Size(60, 20);
            this.lblConcentration.TabIndex = 139;
            this.lblConcentration.Text = "123.45";
            this.lblConcentration.TextAlign = ContentAlignment.MiddleCenter;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Segoe UI", 10f);
            this.label12.ForeColor = SystemColors.WindowText;
            this.label12.Location = new Point(120, 5);
            this.label12.Name = "label12";
            this.label12.Size = new Size(32, 19);
            this.label12.TabIndex = 137;
            this.label12.Text = "Abs";
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Segoe UI", 9f);
            this.label13.ForeColor = SystemColors.WindowText;
            this.label13.Location = new Point(3, 7);
            this.label13.Name = "label13";
            this.label13.Size = new Size(49, 15);
            this.label13.TabIndex = 138;
            this.label13.Text = "ug / mL";
            this.lblBlank_TimeOut.AutoSize = true;
            this.lblBlank_TimeOut.BackColor = Color.Aqua;
            this.lblBlank_TimeOut.Font = new Font("Segoe UI", 9f);
            this.lblBlank_TimeOut.Location = new Point(150, 45);
            this.lblBlank_TimeOut.Name = "lblBlank_TimeOut";
            this.lblBlank_TimeOut.Size = new Size(339, 15);
            this.lblBlank_TimeOut.TabIndex = 130;
            this.lblBlank_TimeOut.Text = "It is recommended that a new blank be taken every 30 minutes.";
            this.lblBlank_TimeOut.Visible = false;
            this.pnlR_value.BackColor = Color.White;
            this.pnlR_value.Controls.Add((Control)this.label11);
            this.pnlR_value.Controls.Add((Control)this.label8);
            this.pnlR_value.Controls.Add((Control)this.label7);
            this.pnlR_value.Controls.Add((Control)this.lblRsquared);
            this.pnlR_value.Location = new Point(417, 10);
            this.pnlR_value.Name = "pnlR_value";
            this.pnlR_value.Size = new Size(100, 30);
            this.pnlR_value.TabIndex = 135;
            this.label11.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            this.label11.ForeColor = SystemColors.ControlText;
            this.label11.Location = new Point(2, 4);
            this.label11.Name = "label11";
            this.label11.Size = new Size(15, 19);
            this.label11.TabIndex = 137;
            this.label11.Text = "R";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            this.label8.ForeColor = SystemColors.ControlText;
            this.label8.Location = new Point(21, 4);
            this.label8.Name = "label8";
            this.label8.Size = new Size(21, 21);
            this.label8.TabIndex = 136;
            this.label8.Text = "=";
            this.label7.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(13, 3);
            this.label7.Name = "label7";
            this.label7.Size = new Size(12, 11);
            this.label7.TabIndex = 135;
            this.label7.Text = "2";
            this.lblRsquared.AutoSize = true;
            this.lblRsquared.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            this.lblRsquared.ForeColor = SystemColors.ControlText;
            this.lblRsquared.Location = new Point(38, 4);
            this.lblRsquared.Name = "lblRsquared";
            this.lblRsquared.Size = new Size(59, 21);
            this.lblRsquared.TabIndex = 134;
            this.lblRsquared.Text = "0.9989";
            this.lblRsquared.TextChanged += new EventHandler(this.lblRsquared_TextChanged);
            this.Keyboard_Digital.BackColor = SystemColors.ControlDark;
            this.Keyboard_Digital.Location = new Point(230, 40);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new Size(240, 240);
            this.Keyboard_Digital.TabIndex = 133;
            this.Keyboard_Digital.VisibleChanged += new EventHandler(this.Keyboard_Digital_VisibleChanged);
            this.picDown_Abs.BackColor = Color.White;
            this.picDown_Abs.Image = (Image)Resources.arrayDown_disabled;
            this.picDown_Abs.Location = new Point(10, 280);
            this.picDown_Abs.Name = "picDown_Abs";
            this.picDown_Abs.Size = new Size(46, 46);
            this.picDown_Abs.TabIndex = 132;
            this.picDown_Abs.TabStop = false;
            this.picDown_Abs.MouseDown += new MouseEventHandler(this.picAbs_UpDown_MouseDown);
            this.picDown_Abs.MouseUp += new MouseEventHandler(this.picAbs_UpDown_MouseUp);
            this.picUp_Abs.BackColor = Color.White;
            this.picUp_Abs.Image = (Image)Resources.arrayUp_disabled;
            this.picUp_Abs.Location = new Point(10, 10);
            this.picUp_Abs.Name = "picUp_Abs";
            this.picUp_Abs.Size = new Size(46, 46);
            this.picUp_Abs.TabIndex = 131;
            this.picUp_Abs.TabStop = false;
            this.picUp_Abs.MouseDown += new MouseEventHandler(this.picAbs_UpDown_MouseDown);
            this.picUp_Abs.MouseUp += new MouseEventHandler(this.picAbs_UpDown_MouseUp);
            this.picSpectrum.Location = new Point(6, 6);
            this.picSpectrum.Name = "picSpectrum";
            this.picSpectrum.Size = new Size(525, 328);
            this.picSpectrum.TabIndex = 1;
            this.picSpectrum.TabStop = false;
            this.pnlSample_Standard.Controls.Add((Control)this.pnlNevigation);
            this.pnlSample_Standard.Controls.Add((Control)this.picStandard);
            this.pnlSample_Standard.Controls.Add((Control)this.lblSample);
            this.pnlSample_Standard.Controls.Add((Control)this.lblStandard);
            this.pnlSample_Standard.Controls.Add((Control)this.picSample);
            this.pnlSample_Standard.Dock = DockStyle.Top;
            this.pnlSample_Standard.Location = new Point(0, 0);
            this.pnlSample_Standard.Name = "pnlSample_Standard";
            this.pnlSample_Standard.Size = new Size(259, 52);
            this.pnlSample_Standard.TabIndex = 130;
            this.pnlNevigation.Controls.Add((Control)this.picData_Down);
            this.pnlNevigation.Controls.Add((Control)this.picData_Up);
            this.pnlNevigation.Location = new Point(2, 1);
            this.pnlNevigation.Name = "pnlNevigation";
            this.pnlNevigation.Size = new Size(125, 50);
            this.pnlNevigation.TabIndex = 141;
            this.picData_Down.Image = (Image)Resources.arrayDown_enabled;
            this.picData_Down.Location = new Point(71, 2);
            this.picData_Down.Name = "picData_Down";
            this.picData_Down.Size = new Size(46, 46);
            this.picData_Down.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picData_Down.TabIndex = 132;
            this.picData_Down.TabStop = false;
            this.picData_Down.MouseDown += new MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Down.MouseUp += new MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picData_Up.Image = (Image)Resources.arrayUp_disabled;
            this.picData_Up.Location = new Point(10, 2);
            this.picData_Up.Name = "picData_Up";
            this.picData_Up.Size = new Size(46, 46);
            this.picData_Up.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picData_Up.TabIndex = 131;
            this.picData_Up.TabStop = false;
            this.picData_Up.MouseDown += new MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Up.MouseUp += new MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picStandard.Image = (Image)Resources.radioChecked_Clean;
            this.picStandard.Location = new Point(2, 1);
            this.picStandard.Name = "picStandard";
            this.picStandard.Size = new Size(50, 50);
            this.picStandard.TabIndex = 125;
            this.picStandard.TabStop = false;
            this.picStandard.MouseDown += new MouseEventHandler(this.picMixControl_MouseUp);
            this.lblSample.AutoSize = true;
            this.lblSample.Font = new Font("Segoe UI", 10f);
            this.lblSample.ForeColor = SystemColors.Window;
            this.lblSample.Location = new Point(185, 16);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new Size(53, 19);
            this.lblSample.TabIndex = 128;
            this.lblSample.Text = "Sample";
            this.lblStandard.AutoSize = true;
            this.lblStandard.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            this.lblStandard.ForeColor = SystemColors.Window;
            this.lblStandard.Location = new Point(54, 16);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new Size(79, 21);
            this.lblStandard.TabIndex = 126;
            this.lblStandard.Text = "Standard";
            this.picSample.Image = (Image)Resources.radioUnChecked_Clean;
            this.picSample.Location = new Point(133, 1);
            this.picSample.Name = "picSample";
            this.picSample.Size = new Size(50, 50);
            this.picSample.TabIndex = 127;
            this.picSample.TabStop = false;
            this.picSample.MouseDown += new MouseEventHandler(this.picMixControl_MouseUp);
            this.pnlData.BackColor = SystemColors.WindowFrame;
            this.pnlData.Controls.Add((Control)this.lblAbsorbance);
            this.pnlData.Controls.Add((Control)this.gridSamples);
            this.pnlData.Controls.Add((Control)this.txtConcentration);
            this.pnlData.Controls.Add((Control)this.label6);
            this.pnlData.Controls.Add((Control)this.txtAbsorbance);
            this.pnlData.Controls.Add((Control)this.txtSampleID);
            this.pnlData.Controls.Add((Control)this.txtIDNumber);
            this.pnlData.Controls.Add((Control)this.label9);
            this.pnlData.Location = new Point(0, 50);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new Size(255, 280);
            this.pnlData.TabIndex = 111;
            this.lblAbsorbance.Font = new Font("Segoe UI", 10f);
            this.lblAbsorbance.ForeColor = SystemColors.Window;
            this.lblAbsorbance.Location = new Point(73, 225);
            this.lblAbsorbance.Name = "lblAbsorbance";
            this.lblAbsorbance.Size = new Size(98, 19);
            this.lblAbsorbance.TabIndex = 122;
            this.lblAbsorbance.Text = "Abs(595 nm)";
            this.lblAbsorbance.TextAlign = ContentAlignment.MiddleRight;
            this.gridSamples.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSamples.Location = new Point(0, 0);
            this.gridSamples.Name = "gridSamples";
            this.gridSamples.RowTemplate.Height = 23;
            this.gridSamples.ScrollBars = ScrollBars.None;
            this.gridSamples.Size = new Size(253, 180);
            this.gridSamples.TabIndex = 119;
            this.txtConcentration.BackColor = SystemColors.ActiveCaption;
            this.txtConcentration.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            this.txtConcentration.Location = new Point(120, 252);
            this.txtConcentration.Name = "txtConcentration";
            this.txtConcentration.ReadOnly = true;
            this.txtConcentration.Size = new Size(128, 29);
            this.txtConcentration.TabIndex = 118;
            this.txtConcentration.TabStop = false;
            this.txtConcentration.Text = "99.999";
            this.txtConcentration.TextAlign = HorizontalAlignment.Center;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 10f);
            this.label6.ForeColor = SystemColors.Window;
            this.label6.Location = new Point(11, 255);
            this.label6.Name = "label6";
            this.label6.Size = new Size(103, 19);
            this.label6.TabIndex = 117;
            this.label6.Text = "Conc. (ug / mL)";
            this.txtAbsorbance.BackColor = SystemColors.Window;
            this.txtAbsorbance.Font = new Font("Segoe UI", 10f);
            this.txtAbsorbance.Location = new Point(178, 220);
            this.txtAbsorbance.Name = "txtAbsorbance";
            this.txtAbsorbance.ReadOnly = true;
            this.txtAbsorbance.Size = new Size(70, 25);
            this.txtAbsorbance.TabIndex = 115;
            this.txtAbsorbance.TabStop = false;
            this.txtSampleID.BackColor = SystemColors.Window;
            this.txtSampleID.Font = new Font("Segoe UI", 10f);
            this.txtSampleID.Location = new Point(120, 187);
            this.txtSampleID.Name = "txtSampleID";
            this.txtSampleID.Size = new Size(90, 25);
            this.txtSampleID.TabIndex = 113;
            this.txtSampleID.TabStop = false;
            this.txtSampleID.Text = "Sample ID";
            this.txtSampleID.Click += new EventHandler(this.txtSampleID_Click);
            this.txtSampleID.Leave += new EventHandler(this.txtSampleID_Leave);
            this.txtIDNumber.BackColor = SystemColors.Window;
            this.txtIDNumber.Font = new Font("Segoe UI", 10f);
            this.txtIDNumber.Location = new Point(216, 187);
            this.txtIDNumber.Name = "txtIDNumber";
            this.txtIDNumber.ReadOnly = true;
            this.txtIDNumber.Size = new Size(33, 25);
            this.txtIDNumber.TabIndex = 109;
            this.txtIDNumber.TabStop = false;
            this.txtIDNumber.Text = "0";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI", 10f);
            this.label9.ForeColor = SystemColors.Window;
            this.label9.Location = new Point(40, 190);
            this.label9.Name = "label9";
            this.label9.Size = new Size(71, 19);
            this.label9.TabIndex = 90;
            this.label9.Text = "Sample ID";
            this.pnlStandard.Controls.Add((Control)this.gridStandards);
            this.pnlStandard.Location = new Point(300, 53);
            this.pnlStandard.Name = "pnlStandard";
            this.pnlStandard.Size = new Size(255, 280);
            this.pnlStandard.TabIndex = 112;
            this.gridStandards.BackgroundColor =SystemColors.WindowFrame;
            this.gridStandards.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStandards.Location = new Point(0, 0);
            this.gridStandards.Name = "gridStandards";
            this.gridStandards.RowTemplate.Height = 23;
            this.gridStandards.ScrollBars = ScrollBars.None;
            this.gridStandards.Size = new Size(250, 280);
            this.gridStandards.TabIndex = 0;
            this.gridStandards.CellEndEdit += new DataGridViewCellEventHandler(this.gridStandards_CellEndEdit);
            this.gridStandards.CellClick += new DataGridViewCellEventHandler(this.gridStandards_CellClick);
            this.gridStandards.EditModeChanged += new EventHandler(this.gridStandards_EditModeChanged);
            this.gridStandards.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.gridStandards_EditingControlShowing);
            this.gridStandards.DataError += new DataGridViewDataErrorEventHandler(this.gridStandards_DataError);
            this.Keyboard_Full.BackColor = SystemColors.Window;
            this.Keyboard_Full.BorderStyle = BorderStyle.FixedSingle;
            this.Keyboard_Full.HideEnter = false;
            this.Keyboard_Full.Location = new Point(50, 35);
            this.Keyboard_Full.Name = "Keyboard_Full";
            this.Keyboard_Full.Output = "";
            this.Keyboard_Full.Size = new Size(700, 236);
            this.Keyboard_Full.TabIndex = 3;
            this.Keyboard_Full.TitelOn = false;
            this.Keyboard_Full.Title = "";
            this.Keyboard_Full.WithSign = false;
            this.picWIFI.BackColor = Color.Transparent;
            this.picWIFI.Image = (Image)Resources.wifi_on;
            this.picWIFI.Location = new Point(655, 3);
            this.picWIFI.Name = "picWIFI";
            this.picWIFI.Size = new Size(20, 20);
            this.picWIFI.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picWIFI.TabIndex = 138;
            this.picWIFI.TabStop = false;
            this.picWIFI.Visible = false;
            this.picWIFI.Click += (s, e) => Q9000.Classes.Functions.CreateOrActivateForm("Q9000.Forms.frmNetwork");
            this.picFan.BackColor = Color.Transparent;
            this.picFan.Image = (Image)Resources.Fan;
            this.picFan.Location = new Point(630, 3);
            this.picFan.Name = "picFan";
            this.picFan.Size = new Size(20, 20);
            this.picFan.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picFan.TabIndex = 137;
            this.picFan.TabStop = false;
            this.picFan.Visible = false;
            this.lblUserID.AutoSize = true;
            this.lblUserID.BackColor = Color.Transparent;
            this.lblUserID.Font = new Font("Segoe UI", 9f);
            this.lblUserID.ForeColor = SystemColors.Window;
            this.lblUserID.Location = new Point(227, 6);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new Size(78, 15);
            this.lblUserID.TabIndex = 134;
            this.lblUserID.Text = "User :  Admin";
            this.lblUserID.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatus_Records.AutoSize = true;
            this.lblStatus_Records.BackColor = Color.Transparent;
            this.lblStatus_Records.Font = new Font("Segoe UI", 9f);
            this.lblStatus_Records.ForeColor = SystemColors.Window;
            this.lblStatus_Records.Location = new Point(540, 6);
            this.lblStatus_Records.Name = "lblStatus_Records";
            this.lblStatus_Records.Size = new Size(67, 15);
            this.lblStatus_Records.TabIndex = 132;
            this.lblStatus_Records.Text = "Records :  0";
            this.lblStatus_Records.TextAlign = ContentAlignment.MiddleCenter;
            this.grpButtons.Controls.Add((Control)this.picMeasure);
            this.grpButtons.Controls.Add((Control)this.picBlank);
            this.grpButtons.Location = new Point(6, 40);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new Size(220, 65);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            this.picMeasure.Image = (Image)Resources.KeyboardBigBtn;
            this.picMeasure.Location = new Point(110, 15);
            this.picMeasure.Name = "picMeasure";
            this.picMeasure.Size = new Size(100, 44);
            this.picMeasure.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picMeasure.TabIndex = 127;
            this.picMeasure.TabStop = false;
            this.picMeasure.Tag = (object)"Measure";
            this.picMeasure.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
            this.picMeasure.Paint += new PaintEventHandler(this.picButtons_Paint);
            this.picBlank.Image = (Image)Resources.KeyboardBigBtn;
            this.picBlank.Location = new Point(5, 15);
            this.picBlank.Name = "picBlank";
            this.picBlank.Size = new Size(100, 44);
            this.picBlank.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBlank.TabIndex = 123;
            this.picBlank.TabStop = false;
            this.picBlank.Tag = (object)"Blank";
            this.picBlank.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
            this.picBlank.Paint += new PaintEventHandler(this.picButtons_Paint);
            this.pnlMessage.BackColor = Color.Cyan;
            this.pnlMessage.Controls.Add((Control)this.lblScanType);
            this.pnlMessage.Controls.Add((Control)this.lblAction);
            this.pnlMessage.Location = new Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new Size(400, 120);
            this.pnlMessage.TabIndex = 112;
            this.pnlMessage.Visible = false;
            this.lblScanType.AutoSize = true;
            this.lblScanType.Font = new Font("Segoe UI", 9f);
            this.lblScanType.ForeColor = Color.Black;
            this.lblScanType.Location = new Point(10, 100);
            this.lblScanType.Name = "lblScanType";
            this.lblScanType.Size = new Size(36, 15);
            this.lblScanType.TabIndex = 95;
            this.lblScanType.Text = "Blank";
            this.lblAction.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            this.lblAction.ForeColor =SystemColors.ActiveCaptionText;
            this.lblAction.Location = new Point(3, 20);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new Size(394, 60);
            this.lblAction.TabIndex = 96;
            this.lblAction.Text = "Collecting Data ...";
            this.lblAction.TextAlign = ContentAlignment.MiddleCenter;
            this.tmrClock.Tick += new EventHandler(this.tmrClock_Tick);
            this.tmrBlank_TimeOut.Tick += new EventHandler(this.tmrBlank_TimeOut_Tick);
            this.tmrAutoMeasurement.Tick += new EventHandler(this.tmrAutoMeasurement_Tick);
            this.tmrThermalMonitor.Tick += new EventHandler(this.tmrThermalMonitor_Tick);
            this.tmrGoHome.Tick += new EventHandler(this.tmrGoHome_Tick);
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Highlight;
            this.ClientSize = new Size(800, 480);
            this.Controls.Add((Control)this.pnlProteinAssay);
            this.Font = new Font("Segoe UI", 9f);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximumSize = new Size(800, 480);
            this.MinimumSize = new Size(800, 480);
            this.Name = "frmProteinAssay";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Protein Assay";
            this.Load += new EventHandler(this.frmProteinAssay_Load);
            this.Activated += new EventHandler(this.frmProteinAssay_Activated);
            this.FormClosing += new FormClosingEventHandler(this.frmProteinAssay_FormClosing);
            this.pnlProteinAssay.ResumeLayout(false);
            this.menuStripControl.ResumeLayout(false);
            this.menuStripControl.PerformLayout();
            this.grpControls.ResumeLayout(false);
            this.pnlCuvette.ResumeLayout(false);
            ((ISupportInitialize)this.picStirControl).EndInit();
            ((ISupportInitialize)this.picHeat).EndInit();
            ((ISupportInitialize)this.picClear).EndInit();
            this.pnlAutoMeasure.ResumeLayout(false);
            ((ISupportInitialize)this.picAutoMeasure).EndInit();
            ((ISupportInitialize)this.picGraphic).EndInit();
            ((ISupportInitialize)this.picStandard_Show).EndInit();
            ((ISupportInitialize)this.picExport).EndInit();
            this.spcBody.Panel1.ResumeLayout(false);
            this.spcBody.Panel2.ResumeLayout(false);
            this.spcBody.Panel2.PerformLayout();
            this.spcBody.ResumeLayout(false);
            this.spcGraphic.Panel1.ResumeLayout(false);
            this.spcGraphic.Panel1.PerformLayout();
            this.spcGraphic.Panel2.ResumeLayout(false);
            this.spcGraphic.ResumeLayout(false);
            this.pnlBaseline.ResumeLayout(false);
            this.pnlBaseline.PerformLayout();
            this.pnlStandard_Data.ResumeLayout(false);
            this.pnlStandard_Data.PerformLayout();
            this.pnlR_value.ResumeLayout(false);
            this.pnlR_value.PerformLayout();
            ((ISupportInitialize)this.picDown_Abs).EndInit();
            ((ISupportInitialize)this.picUp_Abs).EndInit();
            ((ISupportInitialize)this.picSpectrum).EndInit();
            this.pnlSample_Standard.ResumeLayout(false);
            this.pnlSample_Standard.PerformLayout();
            this.pnlNevigation.ResumeLayout(false);
            ((ISupportInitialize)this.picData_Down).EndInit();
            ((ISupportInitialize)this.picData_Up).EndInit();
            ((ISupportInitialize)this.picStandard).EndInit();
            ((ISupportInitialize)this.picSample).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            ((ISupportInitialize)this.gridSamples).EndInit();
            this.pnlStandard.ResumeLayout(false);
            ((ISupportInitialize)this.gridStandards).EndInit();
            ((ISupportInitialize)this.picWIFI).EndInit();
            ((ISupportInitialize)this.picFan).EndInit();
            this.grpButtons.ResumeLayout(false);
            ((ISupportInitialize)this.picMeasure).EndInit();
            ((ISupportInitialize)this.picBlank).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
