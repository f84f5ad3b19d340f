/*
 * Drives a measurement screen: the menu switches among Normal, High Concentration and Cuvette
 * acquisition, Blank and Measure collect data, and two data views list stored records beside a
 * spectrum chart or in a full table. Static Functions helpers do most of the work, taking this
 * form's controls and, by reference, counters such as m_numberRecords and m_absorbance. Hardware
 * gets command strings through Global.COMM plus carriage moves, which closing undoes. Each mode
 * keeps its own blank state in Global, copied into Global.isBlankDone and Global.blankTime on
 * entry. Handlers drop taps that come too soon after m_timeEnableAccess.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Threading;
using Microsoft.VisualBasic;
using Q9000.Classes;
using Q9000.SelfControls;

namespace Q9000.Forms
{
    public partial class frmLabeledProteins : Form
    {
        #region "Variables "

        /// <summary>
        /// Number of records currently held; Functions helpers change it by reference on
        /// initialise, clear, measure and delete. New rows go in at index 0 of both grids, so grid
        /// row i shows record key m_numberRecords - i in Global.curveDictionary: with 5 records,
        /// row 0 is record 5 and row 4 is record 1.
        /// </summary>
        private int m_numberRecords = 0;
        /// <summary>
        /// Start time of the current heating run, set when heat is switched on; tmrThermalMonitor
        /// shows the time elapsed since it.
        /// </summary>
        private DateTime m_HeatingTime;
        /// <summary>
        /// False only while the High Concentration mode is active, after its carriage move; closing
        /// the form then moves the carriage back, and choosing Normal or Cuvette sets it true
        /// again.
        /// </summary>
        private bool m_atHome = true;
        private DlgResult m_dialogResult;
        private bool m_cancel = false;
        /// <summary>
        /// Text shown in a Recommendation dialog after a measurement, but only while
        /// m_showRecommendation is true and the auto path mode is off.
        /// </summary>
        private string m_recommendation = string.Empty;
        private bool m_showRecommendation = false;
        /// <summary>
        /// Set on load from the auto path mode type: "0.5 mm" for AUTO_05_025, otherwise "0.25 mm".
        /// </summary>
        private string m_currentPath_Micro = "0.5 mm";
        private int m_Valid_Wave = 280;
        /// <summary>
        /// Top of the absorbance axis, handed to Functions.Coordinate_System and, by reference, to
        /// the chart resize and measure helpers. Entering Normal or Cuvette sets 10, High sets 100,
        /// and history loading fits it to the data.
        /// </summary>
        private int m_absorbance = 10;
        /// <summary>
        /// Scroll position of the record tables: first visible row and first visible cell, updated
        /// by reference when the navigation arrows are released; the row offset also feeds the
        /// partial panel's painting and record deletion.
        /// </summary>
        private int m_indexFirstRow = 0;
        private int m_indexFirstCell = 3;
        /// <summary>
        /// Acquisition mode as it stood after the last menu switch; a switch that ends in a
        /// different mode hides the blank warning and turns auto measurement fully off.
        /// </summary>
        private string m_active_Mod = "Normal";
        /// <summary>
        /// True only in the Data (Graphic) view, where several curves can be drawn at once; every
        /// menu switch resets it first, grid cell clicks are ignored while it is false, and row
        /// selection redraws the chart only while it is false.
        /// </summary>
        private bool m_isMultiLine_On = false;
        /// <summary>
        /// Mirror the heat and stir commands last sent, so HEAT_OFF and STIR_STOP are sent only
        /// when these are set, both when leaving for Normal or High and on closing.
        /// </summary>
        private bool m_isHeat_On = false;
        private bool m_isStir_On = false;
        /// <summary>
        /// Result of validating the last edit of Baseline or SW nm; while false, no other editing
        /// box opens and the digital keyboard's OK shows the allowed range instead.
        /// </summary>
        private bool m_isValid = true;
        /// <summary>
        /// Menu entry currently in force; clicking it again does nothing. Load starts with the
        /// Normal entry.
        /// </summary>
        private ToolStripItem m_menuItem;
        /// <summary>
        /// File extension captured on load; Global.fileExtension takes this value in Normal, with
        /// "5" appended in High and "c" in Cuvette, and history loading reads the last character of
        /// the first curve name to pick the mode back.
        /// </summary>
        private string m_extension = string.Empty;
        /// <summary>
        /// m_timeEnableAccess is restamped when an action finishes and m_timeMouseClick holds the
        /// latest tap; several handlers drop a tap unless enough time separates the two. Where
        /// ticks are compared, 1,000,000 ticks of 100 ns each is 0.1 s.
        /// </summary>
        private DateTime m_timeEnableAccess = DateTime.Now, m_timeMouseClick = DateTime.Now;
        private List<string> mRowContentList = new List<string>();
        #endregion

        /// <summary>
        /// Win32 key injection, used here only with virtual key 17 (Ctrl): flag 0 presses it and
        /// flag 0x2 (key up) releases it. The Graphic view presses Ctrl so grid clicks act as
        /// Ctrl-clicks and add rows to the selection; most other paths release it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        /// <summary>
        /// Win32 map type 0 turns a virtual-key code into its scan code, which keybd_event takes as
        /// its second argument.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
        private static extern byte MapVirtualKey(byte wCode, int wMap);

        #region "Form Event Handleing"

        /// <summary>
        /// Besides building the controls, records this class name in Global.nameCurrentClass.
        /// </summary>
        public frmLabeledProteins()
        {
            InitializeComponent();
            Global.nameCurrentClass = this.GetType().Name;
        }

        /// <summary>
        /// Runs on each activation, so the fan icon follows Functions.IsFanStoped whenever the form
        /// comes back to the front.
        /// </summary>
        private void frmLabeledProteins_Activated(object sender, System.EventArgs e)
        {
            picFan.Visible = Functions.IsFanStoped();
        }

        /// <summary>
        /// Order matters: during shutdown the form closes at once; otherwise Ctrl is released, a
        /// lost connection outside engineer mode closes with no prompt and no commands, and only
        /// after the user confirms are heat, stir and auto turned off and the carriage moved back,
        /// before the records are reset.
        /// </summary>
        private void frmLabeledProteins_FormClosing(object sender, FormClosingEventArgs e)
        {

            Global.nameCurrentMethod = "frmLabeledProteins_FormClosing";
            if (Global.isShuttingDown)
            {
                // During shutdown no prompt appears and no hardware commands are sent.
                e.Cancel = false;
                return;
            }
            // Releases a Ctrl press the Graphic view may have left down, so the confirmation
            // dialog is not operated with Ctrl held.
            keybd_event(17, MapVirtualKey(17, 0), 0x2, 0);
            // With no port outside engineer mode, e.Cancel stays false, so the form closes without
            // a prompt and without writing to the port.
            if (Global.noCommPort & !Global.isEngineerMode)
            {
                return;
            }


            if (frmMessageBox.ShowDlg("Are you sure to exit " + this.Text + " application?", "Exit", MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.Yes)
            {
                // Confirmed: the blank scan array is cleaned up and the project name emptied, so
                // the next Blank or auto start asks for a new project.
                Functions.Array_CleanUp(Global.BLANK_SCAN);
                Global.projectName = String.Empty;
                e.Cancel = false;

            }
            else
            {
                Functions.LOG("Exit was canceled.");
                // Declined: the close is cancelled and the Exit menu item gets its normal back
                // color again.
                e.Cancel = true;
                tsmExit.BackColor = SystemColors.ButtonFace;
                return;
            }

            // History viewing sent no heat, stir, auto or move commands, so none are undone on
            // close, unless it moved the carriage to the high-concentration position.
            if (!Global.viewHistory || !m_atHome)
            {
                // The wait panel is shown and painted now because the port writes and carriage
                // move below block the UI thread.
                lblAction.Text = "Please wait ...";
                lblScanType.Visible = false;
                pnlMessage.Visible = true;
                this.Refresh();

                if (m_isHeat_On)
                {
                    // Off commands go only for what this form switched on; the auto flag is
                    // cleared together with its command.
                    Global.COMM.WriteData("{HEAT_OFF}");
                }
                Global.isHeatingNow = false;
                if (m_isStir_On)
                {
                    Global.COMM.WriteData("{STIR_STOP}");
                }
                if (Global.isAutoMeasurement_On)
                {
                    Global.COMM.WriteData("{AUTO_OFF}");
                    Global.isAutoMeasurement_On = false;
                }
                // Carriage back from the High position: GOTO_05 when the auto path type is
                // AUTO_05_025, otherwise GOTO_025, the same split Load uses for
                // m_currentPath_Micro.
                if (!m_atHome)
                {
                    if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                    {
                        Functions.MoveTo(Global.GOTO_05, true);
                    }
                    else
                    {
                        Functions.MoveTo(Global.GOTO_025, true);
                    }

                }

            }

            // Records are reset only after the hardware steps; history mode and the shared curve
            // array are then cleared so the next screen starts empty.
            Form_Initialization();
            Global.viewHistory = false;
            Global.myCurveArray = null;
            Functions.LOG("is closed.");

        }



        /// <summary>
        /// Steps depend on earlier ones: the chart geometry in Global.myWindow must be set before
        /// Functions.Coordinate_System draws the axes, the grids must be initialised before history
        /// records are inserted, and Global.isFormLoading stays true until near the end so
        /// text-change handlers skip their work meanwhile.
        /// </summary>
        private void frmLabeledProteins_Load(object sender, System.EventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            Global.isFormLoading = true;
            // Without a connection, live use stops here: the error is shown, engineer mode carries
            // on with a log entry, and other users get the form closed. History viewing goes on
            // without the port.
            Global.noCommPort = !Functions.Connecting_Check();
            string message;
            if (Global.noCommPort && !Global.viewHistory)
            {
                message = "Commucation has been lost.";
                if (!Global.isEngineerMode)
                {
                    message += "\r";
                    message += "Please contact your service representative for \rassistance.";
                }
                frmMessageBox.ShowDlg(message, "Error on write data!", MsgBoxBtns.OK, MsgBoxIcon.Error);
                if (Global.isEngineerMode)
                {
                    Functions.LOG(Global.nameCurrentMethod, "Eng: no comm port.");
                }
                else
                {
                    // Close during Load raises FormClosing, which sees the missing port outside
                    // engineer mode and lets the form close without asking.
                    this.Close();
                    return;
                }

            }
            // Chart mapping over 220 to 750 nm; with the designer's 525 x 328 picSpectrum and a
            // 10-pixel frame edge, DrawingWidth is 525 - 20 = 505 and DrawingHeight is 328 - 20 =
            // 308.
            Global.myWindow.Width = picSpectrum.Width;
            Global.myWindow.Height = picSpectrum.Height;

            Global.myWindow.MinWave = 220;
            Global.myWindow.MaxWave = 750;
            Global.myWindow.MarginLeft = 90;
            Global.myWindow.MarginRight = 10;
            Global.myWindow.MarginTop = 10;
            Global.myWindow.MarginBottom = 15;
            Global.myWindow.FrameEdge = 10;
            Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
            Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;

            this.Form_Initialization();
            // Baseline 750 and observed wavelength 280 are the defaults shown in the boxes; their
            // TextChanged handler returns at once while Global.isFormLoading is set, so no
            // validation runs here.
            Global.Baseline = 750;
            Global.waveObserved = 280;
            txtWave.Text = Global.waveObserved.ToString();
            txtBaseline.Text = Global.Baseline.ToString();
            lblUserID.Text = "User: " + Global.currentUID;
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
            tmrClock.Enabled = true;
            // Marks Normal as the current entry with the bold font the menu switch uses, so
            // choosing Normal again is ignored.
            m_menuItem = tsmMeasure_Normal;
            m_menuItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
            Global.lightIntegrationTime = Global.controlParameter.IntegrationTime360;

            // Places the 400 x 120 message panel at (800 - 400) / 2 = 200 and (480 - 120) / 2 =
            // 180, the centre of the 800 x 480 form.
            pnlMessage.Location = new Point(200, 180);
            this.gridRecord_Full_Initial();
            this.gridRecord_Partial_Initial();
            pnlTable_Partial.Visible = false;

            grpCuvette.SendToBack();

            pnlTable_Full.SendToBack();
            // Factor 1 selects the 10 mm case of the cuvette blank state in the menu switch; the
            // factors 1, 2, 5 and 10 go with 10, 5, 2 and 1 mm, that is 10 mm divided by the path.
            Global.convertTo_10mm = 1;
            lblTitle.Text = Global.formTitle;

            // Empty axes for a 10-unit absorbance scale; the one image serves as the chart
            // background and as the blank background that deselecting all curves puts back.
            Global.bgImage_Blank = Functions.Coordinate_System(m_absorbance, "10 mm");
            picSpectrum.Image = Global.bgImage_Blank;
            Global.bgImage_Chart = Global.bgImage_Blank;



            Keyboard_Digital.SendToBack();
            Keyboard_Digital.Visible = false;
            // Adds this form's check to the digital keyboard's OK button so an out-of-range
            // Baseline or SW nm is rejected.
            Keyboard_Digital.picOK.MouseDown += new MouseEventHandler(picOK_MouseDown);

            Keyboard_Full.SendToBack();
            Keyboard_Full.Visible = false;

            // Without a cuvette the entry gets empty text and is disabled; the menu switch also
            // ignores any entry with empty text.
            if (!Global.isWithoutCuvette)
            {
                tsmMeasure_Cuvette.Text = "Cuvette 10 mm";
            }
            else
            {
                tsmMeasure_Cuvette.Text = "";
            }
            tsmMeasure_Cuvette.Enabled = !(Global.isWithoutCuvette);

            // Fields every new curve record starts from: mode Normal, this form's title as module,
            // the system serial number and the 220 to 750 nm span.
            Global.archiveCurve.Acquisition_Mod = "Normal";
            Global.archiveCurve.Acquisition_Module = this.Text;
            Functions.Apply_USB_Control_Parameters();
            Global.archiveCurve.SerialNumber = Global.controlParameter.SystemSerialNumber;
            Global.archiveCurve.Wave_Begin = Global.myWindow.MinWave;
            Global.archiveCurve.Wave_End = Global.myWindow.MaxWave;

            // Dye boxes show the first two entries of Global.DyeArray; their TextChanged handlers
            // return while loading, so no absorbance lookup runs yet.
            txtDye1.Text = Global.DyeArray[0].name;
            txtDye1_Wave.Text = Global.DyeArray[0].wave.ToString();
            txtDye2.Text = Global.DyeArray[1].name;
            txtDye2_Wave.Text = Global.DyeArray[1].wave.ToString();


            // History view: the last character of the first curve name picks the mode, "5" for
            // High, "c" for Cuvette, anything else Normal; the other modes are disabled and the
            // menu switch is run for the chosen one. The list must hold at least one non-empty
            // name.
            if (Global.viewHistory)
            {
                int nameLength;
                string strLastChar;
                ToolStripDropDownItem menuItemClicked;

                nameLength = Global.curveNameList[0].Length;
                strLastChar = Global.curveNameList[0].Substring(nameLength - 1);

                if (strLastChar == "5")
                {
                    tsmMeasure_Normal.Enabled = false;
                    tsmMeasure_Cuvette.Enabled = false;
                    menuItemClicked = tsmMeasure_High;
                }
                else if (strLastChar == "c")
                {
                    tsmMeasure_Normal.Enabled = false;
                    tsmMeasure_High.Enabled = false;
                    pnlCuvette.Visible = false;
                    menuItemClicked = tsmMeasure_Cuvette;
                }
                else
                {
                    tsmMeasure_High.Enabled = false;
                    tsmMeasure_Cuvette.Enabled = false;
                    menuItemClicked = tsmMeasure_Normal;
                }
                // Calls the menu handler directly with this Load event's arguments.
                tsmItem_Click(menuItemClicked, e);

                Global.isAllow_Clear = true;
                Global.isAllow_DeleteCurve = true;
                Global.isAllow_ExportCurve = true;
                Global.isAllow_ExportData = true;
                // History records cannot be measured again: auto measurement is shown unavailable,
                // no blank counts as done and the sample ID is locked.
                picAutoMeasure.Enabled = false;
                picAutoMeasure.Image = Properties.Resources.OFF_invalid;
                Global.isBlankDone = false;
                txtSampleID.Enabled = false;

                // Each curve that reads back is counted, taken from Global.curveDictionary under
                // the new count and inserted as row 0 of both grids, newest on top; a failed read
                // shows a message and is not counted, so the keys stay 1 to m_numberRecords
                // without gaps.
                for (int fileIndex = 1; fileIndex <= Global.curveNameList.Count; fileIndex++)
                {
                    var curveName = Global.curveNameList[fileIndex - 1];

                    if (Functions.Data_Read(curveName))
                    {
                        m_numberRecords++;
                        Global.archiveCurve = Global.curveDictionary[m_numberRecords];
                        gridRecord_Partial.Rows.Insert(0, new object[0]);
                        gridRecord_Full.Rows.Insert(0, new object[0]);
                        Functions.DataPresentation_Refresh_Data(m_numberRecords, m_numberRecords, pnlData, pnlDataGraphic, gridRecord_Full, gridRecord_Partial, this);

                    }
                    else
                    {
                        MessageBox.Show(Global.curveNameList[fileIndex - 1] + " is failed to open.");
                    }
                }

                // Fits the absorbance axis to the data at Global.waveBasedOn: start from 5, raise
                // to 1 plus the whole part of the value when it is higher, cap at
                // Global.MAX_ABSORBANCE_DISPLAY. A value of 7.3 gives 8; 3.2 keeps 5.
                if (m_numberRecords != 0)
                {
                    int pix = Functions.WavelengthToPixel(Global.waveBasedOn);
                    m_absorbance = 5;
                    if (m_absorbance < Global.myCurveArray[pix])
                    {
                        m_absorbance = 1 + (int)Global.myCurveArray[pix];
                    }
                    if (m_absorbance > Global.MAX_ABSORBANCE_DISPLAY)
                    {
                        m_absorbance = Global.MAX_ABSORBANCE_DISPLAY;
                    }

                    Global.bgImage_Blank = Functions.Coordinate_System(m_absorbance, "10 mm");
                    picSpectrum.Image = Global.bgImage_Blank;
                    Global.bgImage_Chart = Global.bgImage_Blank;



                    this.Prepare_Spectrum_Curve();
                }
                lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
                picSelectAll.Image = Properties.Resources._unchecked;

                lblTitle.Text += " (History Data)";
            }

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            m_extension = Global.fileExtension;

            // Loading ends here; editing boxes and dye boxes react to text changes from now on.
            Global.isFormLoading = false;

            // Both button panels start hidden, including the cuvette panel the history switch
            // above may have shown.
            pnlCuvette.Visible = false;

            pnlDataGraphic.Visible = false;


            // Range label from the sample type: Convert.ToInt32 rounds SampleTypeValue * 60 to the
            // nearest integer, halves going to the even one, so 0.5 gives 30 and the entries read
            // "0-30 mg/mL" and ">30 mg/mL". Without motor or with auto path type 2 or more, High
            // gets empty text, which the menu switch ignores.
            int rangeLimit = Convert.ToInt32(Global.archiveCurve.SampleTypeValue * 60.0F);
            tsmMeasure_Normal.Text = "0-" + rangeLimit.ToString() + " mg/mL";
            tsmMeasure_High.Text = ">" + rangeLimit.ToString() + " mg/mL";
            if (Global.isWithoutMotor || Global.controlParameter.autoPathModeType >= 2)
            {
                tsmMeasure_High.Text = "";
                tsmMeasure_Normal.Text = "Measurement";
            }

            if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
            {
                m_currentPath_Micro = "0.5 mm";
            }
            else
            {
                m_currentPath_Micro = "0.25 mm";
            }


            // Wi-Fi icon hidden when the status text is empty, shown as off for "No Connection"
            // and as on for any other text.
            string localConnectionStatus = string.Empty;
            localConnectionStatus = Functions.LocalConnectionStatus();
            if (localConnectionStatus == string.Empty)
            {
                picWIFI.Visible = false;
            }
            else
            {
                picWIFI.Visible = true;

                if (localConnectionStatus == "No Connection")
                {
                    picWIFI.Image = Properties.Resources.wifi_off;
                }
                else
                {
                    picWIFI.Image = Properties.Resources.wifi_on;
                }
            }



            // The go-home timer runs only when a motor is fitted.
            if (Global.isWithoutMotor)
            {
                tmrGoHome.Enabled = false;
            }
            else
            {
                tmrGoHome.Enabled = true;
            }
        }



        #endregion

        #region "My Subroutines For Objects"

        #region "Form and Control Initialization "

        /// <summary>
        /// Shared reset, used on load and after closing: the helper sets m_numberRecords by
        /// reference and the status label is rewritten from it.
        /// </summary>
        private void Form_Initialization()
        {
            //We are about to reset the form to base  
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.DataPresentation_Form_Initialization(ref m_numberRecords, txtIDNumber, pnlData, pnlDataGraphic, gridRecord_Full, gridRecord_Partial, picSpectrum);
            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
        }

        private void gridRecord_Partial_Initial()
        {
            Functions.Partial_Initial(this, gridRecord_Partial);
        }

        private void gridRecord_Full_Initial()
        {
            Functions.Full_Initial(this, gridRecord_Full);
        }
        #endregion

        #region "Event Handleing For Operator"

        /// <summary>
        /// Chart resize arrows do nothing while the digital keyboard is open; KeyBoard_Visible
        /// flashes it to show why.
        /// </summary>
        private void picAbs_UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (KeyBoard_Visible())
            {
                return;
            }
            PictureBox p = (PictureBox)(sender);
            Functions.DataNevigation_ChartResize_MouseDown(p, m_absorbance);
        }

        /// <summary>
        /// The release applies the new axis top to m_absorbance by reference; curves are redrawn
        /// only when records exist.
        /// </summary>
        private void picAbs_UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox p = (PictureBox)(sender);
            Functions.DataNevigation_ChartResize_MouseUp(p, picSpectrum, ref m_absorbance);
            if (m_numberRecords > 0)
            {
                Prepare_Spectrum_Curve();
            }
        }

        /// <summary>
        /// The press passes the scroll position by value; only the release handler below changes
        /// it.
        /// </summary>
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            PictureBox p = (PictureBox)(sender);
            Functions.DataNevigation_MouseDown(p, m_numberRecords, m_indexFirstRow, m_indexFirstCell, gridRecord_Full);

        }

        /// <summary>
        /// The release updates m_indexFirstRow and m_indexFirstCell by reference against
        /// m_numberRecords, handing both grids and all arrow boxes to the helper.
        /// </summary>
        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            PictureBox p = (PictureBox)(sender);
            Functions.DataNevigation_MouseUp(p, picData_Down, picData_Up, picData_Down, picData_Up, picPage_Down, picPage_Up, m_numberRecords, ref m_indexFirstRow, ref m_indexFirstCell, gridRecord_Full, gridRecord_Partial);
        }

        /// <summary>
        /// Menu switch. Gates first: debounce against m_timeEnableAccess, nothing while a message
        /// or the digital keyboard is shown, and nothing for an entry with empty text or the one
        /// already in force. Then Exit closes, a switch between Cuvette and the other measure modes
        /// clears existing records, the screen is reset, auto measurement is paused and the chosen
        /// case runs; the end restamps m_timeEnableAccess.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
            {
                return;
            }

            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (pnlMessage.Visible)
            {
                return;
            }
            if (KeyBoard_Visible())
            {
                return;
            }
            ToolStripItem item = (ToolStripItem)(sender);
            if (item.Text == "" || m_menuItem == item)
            {
                return;
            }
            Functions.LOG(Global.nameCurrentMethod, item.Text);

            // Exit only closes; FormClosing asks for confirmation and undoes the hardware state.
            if (item.Text == "Exit")
            {
                this.Close();
                return;
            }
            bool changeMode = false;
            // Records from Cuvette and from Normal or High are not kept together: with records
            // present, crossing that line clears them first.
            if (m_numberRecords > 0)
            {
                if ((item.Name == "tsmMeasure_Normal" || item.Name == "tsmMeasure_High") && Global.archiveCurve.Acquisition_Mod == "Cuvette")
                {
                    changeMode = true;
                }
                else if ((item.Name == "tsmMeasure_Cuvette" && Global.archiveCurve.Acquisition_Mod != "Cuvette"))
                {
                    changeMode = true;
                }
                else if (item.Text == "Auto" && !Global.controlParameter.isAutoPathMode)
                {
                    changeMode = true;
                }

                if (changeMode)
                {
                    if (m_cancel) return;
                    Data_Clear();
                    if (m_numberRecords > 0)
                    {
                        if (m_dialogResult == DlgResult.Cancel || m_dialogResult == DlgResult.No)
                        {
                            m_cancel = true;
                            m_cancel = false;
                            return;
                        }
                    }
                }
            }

            // Common reset before each case: measure buttons and auto panel shown, single-curve
            // drawing, full table to the back and the message panel hidden on top.
            pnlCuvette.Visible = false;
            picBlank.Visible = true;
            picMeasure.Visible = true;
            m_isMultiLine_On = false;
            pnlAutoMeasure.Visible = true;

            pnlTable_Full.SendToBack();
            pnlTable_Partial.Visible = false;
            pnlMessage.BringToFront();
            pnlMessage.Visible = false;
            picBlank.Tag = "Blank";
            picMeasure.Tag = "Measure";

            // Auto measurement is paused, not cancelled: the port gets AUTO_OFF and the timer
            // stops, but the flag stays set so a case that keeps the same mode sends AUTO_ON
            // again. The 200 ms pause follows the command.
            if (Global.isAutoMeasurement_On)
            {
                Global.COMM.WriteData("{AUTO_OFF}");
                tmrAutoMeasurement.Enabled = false;
                Thread.Sleep(200);
            }
            // Ctrl is released for every switch; only the Graphic case presses it again.
            keybd_event(17, MapVirtualKey(17, 0), 0x2, 0);

            switch (item.Name)
            {
                case "tsmMeasure_Normal":
                    // Each measure mode keeps its own blank flag and blank time; they are copied
                    // into the shared globals here, and the blank timeout timer runs only if that
                    // mode's blank is done.
                    Global.isBlankDone = Global.isBlankDoneNormal;
                    Global.blankTime = Global.blankTimeNormal;
                    tmrBlank_TimeOut.Enabled = Global.isBlankDone;
                    item.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmMeasure_High.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    pnlCuvette.Visible = false;
                    pnlDataGraphic.Visible = false;
                    lblAutoMeasure.Visible = true;
                    picAutoMeasure.Visible = true;
                    picGraphic.Visible = true;
                    if (m_numberRecords > 0)
                    {
                        this.Prepare_Spectrum_Curve();
                    }


                    // Already in Normal: only the auto command is resent, and the break skips the
                    // state changes below. From High the carriage goes to GOTO_025, or GOTO_05 in
                    // auto path mode; from Cuvette no move is made.
                    if (Global.archiveCurve.Acquisition_Mod == "Normal")
                    {
                        if (Global.isAutoMeasurement_On)
                        {
                            Global.COMM.WriteData("{AUTO_ON}");
                            tmrAutoMeasurement.Enabled = true;
                        }
                        break;
                    }
                    else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                    {
                        lblAction.Text = "Move to Normal measure position, \r\n Please wait ...";
                        lblScanType.Visible = false;
                        pnlMessage.Visible = true;
                        // DoEvents paints the message before MoveTo blocks the UI thread.
                        Application.DoEvents();
                        if (!Global.controlParameter.isAutoPathMode)
                        {
                            Functions.MoveTo(Global.GOTO_025, true, this);
                        }
                        else
                        {
                            Functions.MoveTo(Global.GOTO_05, true, this);
                        }

                        pnlMessage.Visible = false;
                    }


                    // Reached when coming from another mode: Normal counts as home, uses the base
                    // extension and a 10-unit axis.
                    m_atHome = true;
                    Global.archiveCurve.Acquisition_Mod = "Normal";
                    Global.fileExtension = m_extension;
                    m_absorbance = 10;
                    break;
                case "tsmMeasure_High":
                    // Same blank-state copy as Normal, from the High Concentration globals.
                    Global.isBlankDone = Global.isBlankDoneHigh;
                    Global.blankTime = Global.blankTimeHigh;
                    tmrBlank_TimeOut.Enabled = Global.isBlankDone;
                    item.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmMeasure_Normal.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    pnlCuvette.Visible = false;
                    pnlDataGraphic.Visible = false;
                    picGraphic.Visible = true;
                    if (m_numberRecords > 0)
                    {
                        this.Prepare_Spectrum_Curve();
                    }

                    // Already High: resend the auto command and skip the state changes. From any
                    // other mode the carriage goes to GOTO_005.
                    if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                    {
                        if (Global.isAutoMeasurement_On)
                        {
                            Global.COMM.WriteData("{AUTO_ON}");
                            tmrAutoMeasurement.Enabled = true;
                        }
                        break;
                    }
                    else if (Global.archiveCurve.Acquisition_Mod != "High Concentration")
                    {
                        lblAction.Text = "Move to High-Concentration measure positon, \r\n Please wait ...";
                        lblScanType.Visible = false;
                        pnlMessage.Visible = true;
                        Application.DoEvents();
                        Functions.MoveTo(Global.GOTO_005, true, this);
                        pnlMessage.Visible = false;
                    }

                    // m_atHome false tells closing to move the carriage back; files get the
                    // extension with "5" and the axis goes to 100.
                    m_atHome = false;
                    Global.archiveCurve.Acquisition_Mod = "High Concentration";
                    Global.fileExtension = m_extension + "5";
                    m_absorbance = 100;
                    break;
                case "tsmMeasure_Cuvette":
                    // The blank state copied depends on the cuvette size factor; a factor outside
                    // 1, 2, 5 and 10 leaves the shared blank flag and time as they were.
                    switch (Global.convertTo_10mm)
                    {
                        case 1:
                            Global.isBlankDone = Global.isBlankDoneCuvette10mm;
                            Global.blankTime = Global.blankTimeCuvette10mm;
                            break;
                        case 2:
                            Global.isBlankDone = Global.isBlankDoneCuvette5mm;
                            Global.blankTime = Global.blankTimeCuvette5mm;
                            break;
                        case 5:
                            Global.isBlankDone = Global.isBlankDoneCuvette2mm;
                            Global.blankTime = Global.blankTimeCuvette2mm;
                            break;
                        case 10:
                            Global.isBlankDone = Global.isBlankDoneCuvette1mm;
                            Global.blankTime = Global.blankTimeCuvette1mm;
                            break;
                    }
                    tmrBlank_TimeOut.Enabled = Global.isBlankDone;

                    pnlCuvette.Visible = true;
                    pnlCuvette.BringToFront();
                    pnlDataGraphic.Visible = false;
                    picGraphic.Visible = true;
                    item.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmMeasure_High.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmMeasure_Normal.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    if (m_numberRecords > 0)
                    {
                        this.Prepare_Spectrum_Curve();
                    }
                    // Already Cuvette: resend auto and stop. From High the carriage returns as in
                    // Normal; from Normal it stays, as both leave m_atHome true.
                    if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                    {
                        if (Global.isAutoMeasurement_On)
                        {
                            Global.COMM.WriteData("{AUTO_ON}");
                            tmrAutoMeasurement.Enabled = true;
                        }
                        break;
                    }
                    else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                    {
                        lblAction.Text = "Move to Cuvette measure position, \r\nPlease wait ...";
                        lblScanType.Visible = false;
                        pnlMessage.Visible = true;
                        Application.DoEvents();
                        if (!Global.controlParameter.isAutoPathMode)
                        {
                            Functions.MoveTo(Global.GOTO_025, true, this);
                        }
                        else
                        {
                            Functions.MoveTo(Global.GOTO_05, true, this);
                        }
                        pnlMessage.Visible = false;
                    }

                    m_atHome = true;
                    // Files get the extension with "c"; the axis goes to 10.
                    Global.archiveCurve.Acquisition_Mod = "Cuvette";
                    Global.fileExtension = m_extension + "c";
                    m_absorbance = 10;
                    break;
                case "tsmData_Graphic":
                    // The Blank and Measure picture boxes are reused: their tags now read Export
                    // Selected and Delete Selected, and the button handlers dispatch and paint by
                    // tag.
                    picBlank.Tag = "Export Selected";
                    picMeasure.Tag = "Delete Selected";
                    pnlAutoMeasure.Visible = false;
                    pnlTable_Partial.Visible = true;
                    pnlTable_Partial.BringToFront();
                    picData_Left.Visible = false;
                    picData_Right.Visible = false;
                    pnlCuvette.Visible = false;
                    pnlDataGraphic.Visible = true;
                    pnlDataGraphic.BringToFront();
                    lblSelectAll.Visible = true;
                    picSelectAll.Visible = true;
                    picGraphic.Visible = false;
                    // Several curves can be drawn; with more than one record, Ctrl is pressed so
                    // grid clicks add rows to the selection.
                    m_isMultiLine_On = true;

                    if (m_numberRecords > 0)
                    {
                        this.Prepare_Spectrum_Curve();

                    }

                    if (m_numberRecords > 1)
                    {
                        keybd_event(17, MapVirtualKey(17, 0), 0, 0);
                    }
                    break;
                case "tsmData_Table":
                    // Table view reuses the same two buttons as Export Data and Clear Data and
                    // brings the full table forward with left and right arrows.
                    picBlank.Tag = "Export Data";
                    picMeasure.Tag = "Clear Data";
                    pnlAutoMeasure.Visible = false;
                    pnlTable_Full.BringToFront();
                    picData_Left.Visible = true;
                    picData_Right.Visible = true;
                    pnlCuvette.Visible = false;
                    pnlDataGraphic.Visible = true;
                    pnlDataGraphic.BringToFront();
                    lblSelectAll.Visible = false;
                    picSelectAll.Visible = false;
                    picGraphic.Visible = false;
                    break;
            }

            // Only measure entries reach this: leaving for Normal or High turns heat and stir off,
            // since those switches exist only in the cuvette panel.
            if (item.Name == "tsmMeasure_Normal" || item.Name == "tsmMeasure_High" | item.Name == "tsmMeasure_Cuvette")
            {
                if (item.Name != "tsmMeasure_Cuvette")
                {
                    if (m_isHeat_On)
                    {
                        m_isHeat_On = false;
                        picHeat.Image = Properties.Resources.OFF;
                        Global.COMM.WriteData("{HEAT_OFF}");
                        Global.isHeatingNow = false;
                    }
                    if (m_isStir_On)
                    {
                        m_isStir_On = false;
                        picStirControl.Tag = "OFF";
                        Global.COMM.WriteData("{STIR_STOP}");
                        picStirControl.Image = Properties.Resources.KeyboardBigBtn;
                        picStirControl.Refresh();
                    }
                }
                // Compared with the mode before this switch: a real mode change hides the blank
                // warning and clears the auto flag, timer and switch image; AUTO_OFF was already
                // sent above. The blank timer then follows the new mode's blank flag.
                if ((m_active_Mod != Global.archiveCurve.Acquisition_Mod))
                {
                    lblBlank_TimeOut.Visible = false;
                    if (Global.isAutoMeasurement_On)
                    {
                        Global.isAutoMeasurement_On = false;
                        tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
                        picAutoMeasure.Image = Properties.Resources.OFF;
                    }
                }
                tmrBlank_TimeOut.Enabled = Global.isBlankDone;
            }

            // Every switch, data views included, ends with a redraw and a fresh button state.
            Prepare_Spectrum_Curve();

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            m_menuItem = item;
            picBlank.Refresh();
            picMeasure.Refresh();
            m_active_Mod = Global.archiveCurve.Acquisition_Mod;

            // Menu tags mark the chosen entry with 1 and the rest with 0, as the designer's "1"
            // marks Normal at start; the menu control is then repainted.
            foreach (ToolStripMenuItem menu in menuStripControl.Items)
            {
                menu.Tag = 0;
            }
            item.Tag = 1;
            menuStripControl.Refresh();
            m_timeEnableAccess = DateTime.Now;

        }

        /// <summary>
        /// Clearing goes through the shared helper, which takes the count by reference; the label
        /// and buttons are brought in line afterwards.
        /// </summary>
        private void Data_Clear()
        {
            Functions.DataPresentation_Data_Clear(ref m_numberRecords, txtIDNumber, pnlData, pnlDataGraphic, pnlMessage, gridRecord_Full, gridRecord_Partial, picSpectrum, picBlank, picMeasure, picAutoMeasure, this);
            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

        }

        private void Data_Export(string destPath)
        {
            Functions.DataPresentation_Data_Export(destPath, m_numberRecords, pnlMessage, gridRecord_Full, this);

        }

        /// <summary>
        /// After the helper's blank run, the timeout timer restarts; if the blank succeeded,
        /// Measure and the auto switch get their enabled images. The restamp makes the debounce
        /// count from the end of the run.
        /// </summary>
        private void DataCollection_Blank()
        {
            Functions.DataCollection_Blank(txtSampleID, picAutoMeasure, picBlank, picMeasure, tmrBlank_TimeOut, pnlMessage, this);

            tmrBlank_TimeOut.Enabled = true;
            if (Global.isBlankDone)
            {
                picMeasure.Image = Properties.Resources.KeyboardBigBtn;
                picAutoMeasure.Image = Properties.Resources.OFF;
            }
            picMeasure.Refresh();
            picBlank.Image = Properties.Resources.KeyboardBigBtn;
            pnlMessage.Visible = false;

            m_timeEnableAccess = DateTime.Now;
            Functions.LOG("Blank data collection is complated!");
        }

        private void DataCollection_Measure()
        {
            // The helper adds the new record, updating the count and axis top by reference, and
            // also receives the auto timer and the blank warning label.
            Functions.DataCollection_Measure(ref m_numberRecords, ref m_absorbance, gridRecord_Full, gridRecord_Partial, txtIDNumber, txtSampleID, picSpectrum, picAutoMeasure, picBlank, picMeasure, lblBlank_TimeOut, pnlMessage, pnlData, pnlDataGraphic, tmrAutoMeasurement, this);

            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            Functions.LOG("Measure data collection is complated!");
            pnlMessage.Visible = false;
            // Select All follows the grid: checked only when every row is selected.
            if (gridRecord_Partial.SelectedRows.Count == gridRecord_Partial.Rows.Count)
            {
                picSelectAll.Image = Properties.Resources._checked;
                m_isSelectAllRecords = true;
            }
            else
            {
                picSelectAll.Image = Properties.Resources._unchecked;
                m_isSelectAllRecords = false;
            }

            // The recommendation dialog appears only outside auto path mode.
            if (m_showRecommendation && !Global.controlParameter.isAutoPathMode)
            {
                frmMessageBox.ShowDlg(m_recommendation, "Recommendation !", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
            m_timeEnableAccess = DateTime.Now;
        }

        private void gridRecord_Partial_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Active only in the Graphic view and never for the header row, whose index is -1.
            if (!m_isMultiLine_On || e.RowIndex == -1)
            {
                return;
            }

            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;


            // Convert.ToInt32 turns an empty cell into 0, so rows without a positive first cell
            // are skipped.
            if (Convert.ToInt32(gridRecord_Partial.Rows[e.RowIndex].Cells[0].Value) <= 0) return;

            this.Prepare_Spectrum_Curve();
            // The clicked row's curve becomes the shared array the dye boxes read; with 4 records,
            // row 1 maps to record 4 - 1 = 3.
            Global.myCurveArray = Global.curveDictionary[m_numberRecords - e.RowIndex].Data_1;
            if (gridRecord_Partial.SelectedRows.Count == gridRecord_Partial.Rows.Count && m_numberRecords > 0)
            {
                picSelectAll.Image = Properties.Resources._checked;
                m_isSelectAllRecords = true;
            }
            else
            {
                picSelectAll.Image = Properties.Resources._unchecked;
                m_isSelectAllRecords = false;
            }

            // Delete and export of curves are allowed only while some row is selected.
            Global.isAllow_DeleteCurve = (gridRecord_Partial.SelectedRows.Count > 0 ? true : false);
            Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            picBlank.Refresh();
            picMeasure.Refresh();
        }

        /// <summary>
        /// Having a handler at all stops the DataGridView from raising its default error dialog;
        /// the errors are dropped.
        /// </summary>
        private void gridRecord_Partial_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void gridRecord_Partial_SelectionChanged(object sender, EventArgs e)
        {
            // Maps the first selected row to its record and makes that record's curve the shared
            // array. Rows past the record count or with an empty sample cell are ignored; outside
            // the Graphic view the chart is redrawn first.
            int indexSelected, recordNumber;
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (m_numberRecords == 0)
            {
                return;
            }
            if (gridRecord_Partial.SelectedRows.Count > 0)
            {
                indexSelected = gridRecord_Partial.SelectedRows[0].Index;
                recordNumber = 0;
                if (indexSelected < m_numberRecords)
                {
                    if (gridRecord_Partial.Rows[indexSelected].Cells[1].Value != null)
                    {
                        recordNumber = m_numberRecords - indexSelected;
                        if (!m_isMultiLine_On)
                        {
                            Prepare_Spectrum_Curve();
                        }
                        Global.myCurveArray = Global.curveDictionary[recordNumber].Data_1;
                    }
                }
            }
        }
        #endregion


        #region "Control Timer tick"

        private void tmrBlank_TimeOut_Tick(object sender, EventArgs e)
        {
            // Once Functions.Diff_Time in minutes from Global.blankTime exceeds 30, the warning
            // appears and the timer stops, so the warning stays until code hides it again, as a
            // mode or cuvette-size change does. At 31 minutes it shows; at 30 it does not.
            if (30 < Functions.Diff_Time(Microsoft.VisualBasic.DateInterval.Minute, Global.blankTime))
            {
                tmrBlank_TimeOut.Enabled = false;
                lblBlank_TimeOut.Visible = true;
            }

        }

        private void tmrClock_Tick(object sender, System.EventArgs e)
        {
            // Clock text uses Global.dateFormat, the same format Load uses.
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
        }

        #endregion

        /// <summary>
        /// Single redraw point for the chart; the helper gets the record count and whether several
        /// curves may be drawn.
        /// </summary>
        private void Prepare_Spectrum_Curve()
        {
            Functions.DataPresentation_Refresh_Curve(m_numberRecords, m_isMultiLine_On, pnlMessage, picSpectrum, gridRecord_Partial);
        }

        #region "For digital keyboard"
        /// <summary>
        /// Runs alongside the keyboard's own OK handling. If the last edit failed validation, the
        /// error names the box being edited and the range from Global.myWindow, 220 to 750 after
        /// load, and the keyboard is shown again so the value can be corrected.
        /// </summary>
        private void picOK_MouseDown(object sender, MouseEventArgs e)
        {
            string errTitle = string.Empty;
            string errMsg = string.Empty;
            if (!m_isValid)
            {
                if (Global.activeTextBox.Name == "txtBaseline")
                {
                    errTitle = "Wrong Baseline !";
                }
                else
                {
                    errTitle = "Wrong SW nm !";
                }
                errMsg = "The value should be between ";
                errMsg += Global.myWindow.MinWave.ToString();
                errMsg += " and ";
                errMsg += Global.myWindow.MaxWave.ToString();
                errMsg += ".";
                frmMessageBox.ShowDlg(errMsg, errTitle, MsgBoxBtns.OK, MsgBoxIcon.Error);
                Keyboard_Digital.picOK.Image = Properties.Resources.KeyboardBigBtn;
                Keyboard_Digital.Visible = true;
                Keyboard_Digital.BringToFront();
            }

        }

        private void Editing_TextBox_Click(object sender, EventArgs e)
        {
            // An invalid value pins editing to its box until it is corrected.
            if (!m_isValid)
            {
                return;
            }

            if (pnlMessage.Visible)
            {
                return;
            }
            if (KeyBoard_Visible())
            {
                return;
            }
            // The active box is recorded before the read-only check, so clicking a read-only
            // result box still changes Global.activeTextBox.
            Global.activeTextBox = (TextBox)(sender);
            if (Global.activeTextBox.ReadOnly) return;

            // The dot key is shown only for a box named txtSampleTypeValue, which none of this
            // form's boxes is, so it stays hidden here.
            Keyboard_Digital.picDot.Visible = Global.activeTextBox.Name == "txtSampleTypeValue";
            Keyboard_Digital.BringToFront();
            Keyboard_Digital.Visible = true;
        }


        private void Editing_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;


            // Information.IsNumeric on a single character accepts the digits 0 to 9.
            if (!Information.IsNumeric(e.KeyChar))
            {
                if (e.KeyChar.ToString() != "." && e.KeyChar != (char)(8))
                {
                    //Discard every key other than digits, the dot and Backspace
                    e.Handled = true;
                }
            }

            if (e.KeyChar.ToString() == "." && ((TextBox)sender).Text.IndexOf(".") != -1)
            {          //Only one decimal point is allowed
                e.Handled = true;
            }
            if (e.KeyChar.ToString() == "0" && ((TextBox)sender).Text == "0")
            {          //No second leading 0
                e.Handled = true;
            }

        }

        private void Editing_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Text set while loading is not validated.
            if (Global.isFormLoading) return;
            // Validity is cleared first, so an empty active box counts as invalid and blocks other
            // boxes until a value is typed.
            m_isValid = false;
            if ((Global.activeTextBox.Text == string.Empty)) return;


            TextBox tbx = (TextBox)(sender);
            // The shared helper validates the changed box and is handed txtAbsorbance and the full
            // table; its boolean result becomes the new validity.
            m_isValid = Functions.EditingBox_TextChanged(9, m_numberRecords, tbx, txtAbsorbance, gridRecord_Full);

        }

        #endregion

        /// <summary>
        /// ///****full keyboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSampleID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyBoard_Visible())
            {
                return;
            }

            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
            keybd_event(17, MapVirtualKey(17, 0), 0x2, 0);

        }

        private void txtSampleID_Leave(object sender, EventArgs e)
        {
            // An empty ID keeps focus and leaves the full keyboard open; any other ID closes the
            // keyboard.
            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                txtSampleID.Select();
            }
            else
            {
                Keyboard_Full.Visible = false;
                Keyboard_Full.SendToBack();
            }
        }

        private void txtSampleID_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible)
            {
                return;
            }
            if (KeyBoard_Visible())
            {
                return;
            }

            // The full keyboard replaces the digital one; Ctrl is released so typed keys are not
            // combined with a Ctrl the Graphic view left pressed.
            Global.activeTextBox = (TextBox)(sender);

            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
            keybd_event(17, MapVirtualKey(17, 0), 0x2, 0);

            Keyboard_Digital.Visible = false;
            Keyboard_Digital.SendToBack();
        }


        private void Keyboard_Full_VisibleChanged(object sender, EventArgs e)
        {
            // Closing the keyboard with an empty ID only warns; unlike Leave, focus is not forced
            // back.
            if (txtSampleID.Text.Trim() == string.Empty && !Keyboard_Full.Visible)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return;
            }

            if (gridRecord_Partial.Rows.Count == 0 || m_numberRecords == 0)
            {
                return;
            }
            // In live use, closing the keyboard looks the typed ID up in the partial grid's sample
            // column: a match copies that row's ID number, otherwise it becomes 0. Typing an ID
            // already in row 2 shows row 2's number.
            if (!Keyboard_Full.Visible)
            {
                if (!Global.viewHistory)
                {
                    for (int rowIndex = 0; rowIndex < gridRecord_Partial.Rows.Count; rowIndex++)
                    {
                        if (txtSampleID.Text == Convert.ToString(gridRecord_Partial.Rows[rowIndex].Cells[1].Value)) //sample ID
                        {
                            txtIDNumber.Text = gridRecord_Partial.Rows[rowIndex].Cells[2].Value.ToString(); //ID
                            return;
                        }
                    }
                    txtIDNumber.Text = "0"; //ID
                }

            }
        }

        private bool KeyBoard_Visible()
        {
            // Returns true whenever the digital keyboard is open, after flashing it light blue
            // three times, 20 ms per phase, about 120 ms on the UI thread, and refocusing the
            // active box; callers treat true as a reason to ignore the tap.
            if (!Keyboard_Digital.Visible)
            {
                return false;
            }
            Color oldColor = Keyboard_Digital.BackColor;
            for (int i = 0; i < 3; i++)
            {
                Keyboard_Digital.BackColor = Color.LightBlue;
                this.Refresh();
                Thread.Sleep(20);
                Keyboard_Digital.BackColor = oldColor;
                this.Refresh();
                Thread.Sleep(20);
            }
            Keyboard_Digital.BackColor = oldColor;
            Global.activeTextBox.Select();
            return true;

        }


        private void tmrAutoMeasurement_Tick(object sender, EventArgs e)
        {
            // Measures once the port status reports AUTO_START and no message is up; the timer is
            // stopped first so further ticks cannot start a second run, and the run waits 500 ms.
            if (!pnlMessage.Visible && Global.COMM.Status.Contains("AUTO_START"))
            {
                tmrAutoMeasurement.Enabled = false;
                Thread.Sleep(500);
                this.DataCollection_Measure();
            }

        }

        /// <summary>
        /// Button dispatcher keyed on Tag. Taps within 1,000,000 ticks, 0.1 s, of the last action
        /// are dropped, and the guards below follow the gray cases in picButtons_Paint.
        /// </summary>
        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox p = (PictureBox)(sender);
            m_timeMouseClick = DateTime.Now;
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000)
            {
                return;
            }
            if (pnlMessage.Visible || Keyboard_Digital.Visible || Keyboard_Full.Visible)
            {
                return;
            }
            // Only the Blank and Measure tags contain these words, so data-view buttons stay
            // usable during auto measurement.
            if (p.Tag.ToString().Contains("Blank") || p.Tag.ToString().Contains("Measure"))
            {
                if (Global.isAutoMeasurement_On) return;
            }

            // History records cannot be blanked again; before any blank, Measure is refused.
            if (Global.viewHistory && p.Tag.ToString() == "Blank")
            {
                return;
            }

            if (!Global.isBlankDone && p.Tag.ToString() == "Measure")
            {
                return;
            }

            // Each data-view action also needs its Global.isAllow flag.
            if (!Global.isAllow_Clear && p.Tag.ToString() == "Clear Data")
            {
                return;
            }

            if (!Global.isAllow_DeleteCurve && p.Tag.ToString() == "Delete Selected")
            {
                return;
            }

            if (!Global.isAllow_ExportCurve && p.Tag.ToString() == "Export Selected")
            {
                return;
            }
            if (!Global.isAllow_ExportData && p.Tag.ToString() == "Export Data")
            {
                return;
            }

            // The handler is detached while the action runs, so a tap arriving during dialogs or
            // DoEvents cannot start a second action; it is attached again at the end.
            p.MouseDown -= new MouseEventHandler(picButtons_MouseDown);

            // The pressed image is drawn at once, before the action may block.
            p.Image = Properties.Resources.KeyboardBigBtn_md;
            p.Refresh();

            switch (p.Tag.ToString())
            {
                case "Measure":
                    // Measure and Blank run only when Functions.IsArmClosed returns true;
                    // otherwise the pressed image is undone.
                    if (Functions.IsArmClosed())
                    {
                        this.DataCollection_Measure();
                    }
                    else
                    {
                        p.Image = Properties.Resources.KeyboardBigBtn;
                    }
                    break;
                case "Clear Data":
                    this.Data_Clear();
                    break;
                case "Export Data":
                    // TopMost is dropped while the modal dialog is open so the dialog can come in
                    // front, then restored.
                    this.TopMost = false;
                    // Export Data, Export Selected and Save Screen call their helpers only when
                    // the dialog returns "OK".
                    frmExportData exportDataForm = new frmExportData("Data");
                    exportDataForm.ShowDialog();
                    p.Image = Properties.Resources.KeyboardBigBtn;
                    if (exportDataForm.UserSelection == "OK")
                    {
                        this.Data_Export(exportDataForm.ExportFilePath);
                    }
                    this.TopMost = true;
                    break;
                case "Export Selected":
                    this.TopMost = false;
                    // Selected curves are exported from the partial grid, with the message panel
                    // carrying the progress text.
                    frmExportData exportCurveForm = new frmExportData("Curve");
                    exportCurveForm.ShowDialog();
                    p.Image = Properties.Resources.KeyboardBigBtn;
                    if (exportCurveForm.UserSelection == "OK")
                    {
                        lblAction.Text = "Exporting curve data,  please wait . . .";
                        lblScanType.Visible = false;
                        Functions.DataExport_Curve(exportCurveForm.ExportFilePath, gridRecord_Partial, pnlMessage);
                    }

                    this.TopMost = true;

                    // Ctrl is pressed again, as the Graphic view expects it held.
                    keybd_event(17, MapVirtualKey(17, 0), 0, 0);
                    break;
                case "Save Screen":
                    this.TopMost = false;
                    frmExportData saveScreenForm = new frmExportData("SaveScreen");
                    saveScreenForm.ShowDialog();
                    p.Image = Properties.Resources.KeyboardBigBtn;

                    if (saveScreenForm.UserSelection == "OK")
                    {
                        lblAction.Text = "This graphic has been saved.";
                        lblScanType.Visible = false;
                        Functions.Screen_Capture(saveScreenForm.ExportFilePath, this, pnlMessage);
                    }

                    this.TopMost = true;
                    break;
                case "Blank":
                    if (Functions.IsArmClosed())
                    {
                        // Without a project the create-project dialog opens first; the blank then
                        // runs whatever the dialog returned.
                        if (Global.projectName == string.Empty)
                        {
                            this.TopMost = false;
                            frmCreateProject frmCreate = new frmCreateProject(this.Text);
                            frmCreate.ShowDialog();
                            p.Image = Properties.Resources.KeyboardBigBtn;
                            this.TopMost = true;
                        }
                        this.DataCollection_Blank();
                    }
                    else
                    {
                        p.Image = Properties.Resources.KeyboardBigBtn;
                    }
                    break;
                case "Show Dye":
                    // The dye and common panels share one location and size, so bringing one to
                    // front picks which is seen; the new tag also relabels the button.
                    picDye_ShowHide.Tag = "Hide Dye";
                    pnlCommon.SendToBack();
                    pnlDye.BringToFront();
                    break;
                case "Hide Dye":
                    picDye_ShowHide.Tag = "Show Dye";
                    pnlCommon.BringToFront();
                    pnlDye.SendToBack();
                    break;
                case "Delete Selected":
                    this.DeleteSelectedRecords();
                    // After deletion the button is drawn disabled once no records remain.
                    if (m_numberRecords > 0)
                    {
                        p.Image = Properties.Resources.KeyboardBigBtn;
                    }
                    else
                    {
                        p.Image = Properties.Resources.KeyboardBigBtn_disabled;
                    }
                    break;
            }
            // The restamp and reattach run for every tag, including tags that did nothing.
            m_timeEnableAccess = DateTime.Now;
            p.MouseDown += new MouseEventHandler(picButtons_MouseDown);
        }

        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the normal image only for taps that pass the same guards as the press, so a
            // disabled button keeps its image.
            PictureBox p = (PictureBox)(sender);

            if (pnlMessage.Visible || Keyboard_Digital.Visible || Keyboard_Full.Visible)
            {
                return;
            }
            if (p.Tag.ToString().Contains("Blank") || p.Tag.ToString().Contains("Measure"))
            {
                if (Global.isAutoMeasurement_On) return;
            }
            if (Global.viewHistory && p.Tag.ToString() == "Blank")
            {
                return;
            }

            if (!Global.isBlankDone && p.Tag.ToString() == "Measure")
            {
                return;
            }

            if (!Global.isAllow_Clear && p.Tag.ToString() == "Clear Data")
            {
                return;
            }

            if (!Global.isAllow_DeleteCurve && p.Tag.ToString() == "Delete Selected")
            {
                return;
            }

            if (!Global.isAllow_ExportCurve && p.Tag.ToString() == "Export Selected")
            {
                return;
            }

            if (!Global.isAllow_ExportData && p.Tag.ToString() == "Export Data")
            {
                return;
            }

            p.Image = Properties.Resources.KeyboardBigBtn;


        }

        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox p = (PictureBox)(sender);
            Font font1 = new System.Drawing.Font("Segoe UI", 11, FontStyle.Regular);
            SolidBrush bodyBrush = new SolidBrush(Color.Black);
            float strWidth, strYaxis;
            string[] btnText;
            int lenBtnText;
            string newBtnText;

            // Button text is painted from Tag; "Bug" only serves to measure the height of one line
            // of text.
            strWidth = e.Graphics.MeasureString(p.Tag.ToString(), font1).Width;
            strYaxis = e.Graphics.MeasureString("Bug", font1).Height;

            // Gray marks unavailable actions: Measure in history view, before a blank or during
            // auto measurement; Blank in history view or during auto measurement; and any
            // data-view action its Global.isAllow flag forbids.
            if ((Global.viewHistory || !Global.isBlankDone || Global.isAutoMeasurement_On) && p.Tag.ToString() == "Measure" ||
                    ((Global.viewHistory || Global.isAutoMeasurement_On) && p.Tag.ToString() == "Blank") ||
                    (!Global.isAllow_ExportData && p.Tag.ToString() == "Export Data") ||
                    (!Global.isAllow_Clear && p.Tag.ToString() == "Clear Data") ||
                    (!Global.isAllow_DeleteCurve && p.Tag.ToString() == "Delete Selected") ||
                    (!Global.isAllow_ExportCurve && p.Tag.ToString() == "Export Selected"))
            {
                bodyBrush = new SolidBrush(Color.Gray);
            }

            // Text narrower than 7/8 of the width is centred on one line; on a 100-pixel button
            // the limit is 100 * 7 / 8 = 87 pixels in integer arithmetic.
            if (strWidth < (p.Width * 7 / 8))
            {
                //Horizontal position of the centered text
                strWidth = (((PictureBox)(sender)).Width - strWidth) / 2.0F;
                //Vertical position of the centered text
                strYaxis = (p.Height - strYaxis) / 2.0F;
                e.Graphics.DrawString(p.Tag.ToString(), font1, bodyBrush, strWidth, strYaxis);
            }
            else
            {

                // Wider text splits at the first space, the first word above and the rest below,
                // so such a tag must contain a space, as btnText[1] is read. For a 44-pixel button
                // with a 20-pixel line, the first line sits at (44 - 20) / 2 - 7 = 5 and the
                // second at (44 - 5) / 2 = 19.5.
                btnText = p.Tag.ToString().Split(' ');
                strWidth = e.Graphics.MeasureString(btnText[0].ToString(), font1).Width;
                strWidth = (((PictureBox)(sender)).Width - strWidth) / 2.0F;
                strYaxis = (p.Height - strYaxis) / 2.0F - 7;
                e.Graphics.DrawString(btnText[0].ToString(), font1, bodyBrush, strWidth, strYaxis);

                // Words after the second are joined back with spaces, so a tag "Export Selected
                // Curves" would show "Export" over "Selected Curves".
                lenBtnText = btnText.Length;
                newBtnText = btnText[1].ToString();
                if (lenBtnText > 2)
                {
                    for (int j = 2; j < lenBtnText; j++)
                    {
                        newBtnText += " " + btnText[j].ToString();
                    }
                }
                strWidth = e.Graphics.MeasureString(newBtnText, font1).Width;
                strWidth = (((PictureBox)(sender)).Width - strWidth) / 2.0F;
                strYaxis = (((PictureBox)(sender)).Height - strYaxis) / 2.0F;
                e.Graphics.DrawString(newBtnText, font1, bodyBrush, strWidth, strYaxis);

            }
        }



        private void picBaseline_MouseUp(object sender, MouseEventArgs e)
        {
            // Baseline on/off switch, debounced like the menu switch.
            m_timeMouseClick = DateTime.Now;
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
            {
                return;
            }

            // The sender here is always picBaseline, so any visible message blocks the switch.
            if (pnlMessage.Visible && ((PictureBox)(sender)).Name != picHeat.Name)
            {
                return;
            }

            if (Keyboard_Full.Visible)
            {
                return;
            }

            if (KeyBoard_Visible())
            {
                return;
            }
            // Global.Baseline 0 means off; switching on reads the integer in txtBaseline, which
            // Convert.ToInt32 requires to be numeric, and switching off stores 0.
            if ((Global.Baseline == 0))
            {
                picBaseline.Image = Properties.Resources.ON;
                Global.Baseline = Convert.ToInt32(txtBaseline.Text);
            }
            else
            {
                picBaseline.Image = Properties.Resources.OFF;
                Global.Baseline = 0;
            }
            m_timeEnableAccess = DateTime.Now;

        }


        private void txtDye1_TextChanged(object sender, EventArgs e)
        {
            double absValue;
            float concentraion;
            if (Global.isFormLoading)
            {
                return;
            }
            // "None" empties the dye's wave, absorbance and concentration boxes.
            if (txtDye1.Text == "None")
            {
                txtDye1_Absorbance.Text = "";
                txtDye1_Concentration.Text = "";
                txtDye1_Wave.Text = "";
                return;
            }

            int i = 0;
            // The name must exist in DyeArray; the popup supplies it. If no name matches, i ends
            // at numberOfDyes and nothing is filled in.
            do
            {
                if (Global.DyeArray[i].name == txtDye1.Text)
                {
                    break;
                }
                i += 1;
            } while (i < Global.numberOfDyes);
            if (i >= Global.numberOfDyes) return;
            // The dye's wavelength is always shown; absorbance and concentration need a loaded
            // curve, read from Global.myCurveArray at the dye's pixel and rounded to three
            // decimals, then shown as 0.000 and 0.00.
            txtDye1_Wave.Text = Global.DyeArray[i].wave.ToString();
            if (m_numberRecords > 0)
            {
                int px = Functions.WavelengthToPixel(Global.DyeArray[i].wave);
                // Global.myCurveArray must be set once records exist, as the dye's pixel is read
                // from it directly.
                absValue = Math.Round(Global.myCurveArray[px], 3);
                long extinction = Global.DyeArray[i].extinction;
                // Functions.Get_DyeConcentration receives one tenth of the rounded absorbance; a
                // reading of 0.452 is passed as 0.0452.
                concentraion = Functions.Get_DyeConcentration(absValue / 10.0F, extinction);

                txtDye1_Absorbance.Text = absValue.ToString("0.000");
                txtDye1_Concentration.Text = concentraion.ToString("0.00");
            }

        }

        /// <summary>
        /// Same steps as txtDye1_TextChanged, for the second dye.
        /// </summary>
        private void txtDye2_TextChanged(object sender, EventArgs e)
        {
            double absValue;
            float concentraion;
            if (Global.isFormLoading)
            {
                return;
            }
            if (txtDye2.Text == "None")
            {
                txtDye2_Absorbance.Text = "";
                txtDye2_Concentration.Text = "";
                txtDye2_Wave.Text = "";
                return;
            }

            int i = 0;
            do
            {
                if (Global.DyeArray[i].name == txtDye2.Text)
                {
                    break;
                }
                i += 1;
            } while (i < Global.numberOfDyes);
            if (i >= Global.numberOfDyes) return;
            txtDye2_Wave.Text = Global.DyeArray[i].wave.ToString();
            if (m_numberRecords > 0)
            {
                int px = Functions.WavelengthToPixel(Global.DyeArray[i].wave);
                absValue = Math.Round(Global.myCurveArray[px], 3);
                long extinction = Global.DyeArray[i].extinction;
                concentraion = Functions.Get_DyeConcentration(absValue / 10.0F, extinction);

                txtDye2_Absorbance.Text = absValue.ToString("0.000");
                txtDye2_Concentration.Text = concentraion.ToString("0.00");
            }

        }


        private void txtDye_Click(object sender, EventArgs e)
        {

            // Opens the shared dye menu: the other box's dye is passed in Global.otherDye and the
            // current name in the menu's Tag; after the modal closes, the Tag is written back,
            // which raises TextChanged and recomputes the dye values.
            this.TopMost = false;
            Global.activeTextBox = (TextBox)(sender);

            if (Global.activeTextBox.Name.Contains("Dye1"))
            {
                Global.nameDyeCurrent = "Dye 1";
                Global.otherDye = txtDye2.Text;
            }
            else if (Global.activeTextBox.Name.Contains("Dye2"))
            {
                Global.nameDyeCurrent = "Dye 2";
                Global.otherDye = txtDye1.Text;
            }
            Global.popupMenu_Requestor = "Dye";
            Global.popupMenu.Tag = Global.activeTextBox.Text;
            // Offset 300, 120 from the corner of this centred form; on an 800 x 480 screen the
            // menu opens at 300, 120.
            Global.popupMenu.Location = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + 300, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + 120);
            Global.popupMenu.ShowDialog();
            this.TopMost = true;
            this.Refresh();
            Global.activeTextBox.Text = Global.popupMenu.Tag.ToString();

        }

        private void AutoMeasure_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            // Auto Measure switch: debounced by 0.1 s, blocked by a message or the full keyboard,
            // and refused without a sample ID or a blank in the current mode.
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000)
            {
                return;
            }

            if (pnlMessage.Visible && ((PictureBox)(sender)).Name != picHeat.Name)
            {
                return;
            }

            if (Keyboard_Full.Visible)
            {
                return;
            }

            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return;
            }
            if (!Global.isBlankDone)
            {
                return;
            }

            picAutoMeasure.MouseDown -= new MouseEventHandler(picButtons_MouseDown);
            // Turning on sends AUTO_ON and starts the poll timer, then asks for a project when
            // none exists; turning off sends AUTO_OFF and stops the timer.
            Global.isAutoMeasurement_On = !Global.isAutoMeasurement_On;
            tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
            if ((Global.isAutoMeasurement_On))
            {
                Global.COMM.WriteData("{AUTO_ON}");
                picAutoMeasure.Image = Properties.Resources.ON;


                if (Global.projectName == string.Empty)
                {
                    this.TopMost = false;
                    frmCreateProject frmCreate = new frmCreateProject(this.Text);
                    frmCreate.ShowDialog();
                    this.TopMost = true;
                }
            }
            else
            {
                Global.COMM.WriteData("{AUTO_OFF}");
                picAutoMeasure.Image = Properties.Resources.OFF;
                tmrAutoMeasurement.Enabled = false;
                Global.isAutoMeasurement_On = false;
            }

            // Blank and Measure are repainted so their gray state follows the new auto flag.
            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            picBlank.Refresh();
            picMeasure.Refresh();

            m_timeEnableAccess = DateTime.Now;
            picAutoMeasure.MouseDown -= new MouseEventHandler(picButtons_MouseDown);
        }

        private void Heat_MouseUp(object sender, MouseEventArgs e)
        {
            // Heat switch with the same 0.1 s debounce. A visible message is allowed because the
            // sender is picHeat, so heat can be switched off while the heating message is up, as
            // its hint line says.
            m_timeMouseClick = DateTime.Now;
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000)
            {
                return;
            }
            if (pnlMessage.Visible && ((PictureBox)(sender)).Name != picHeat.Name)
            {
                return;
            }

            if (Keyboard_Full.Visible)
            {
                return;
            }

            if (KeyBoard_Visible())
            {
                return;
            }

            picHeat.MouseDown -= new MouseEventHandler(picButtons_MouseDown);
            // Switching on records the start time, prepares the message text, starts
            // tmrThermalMonitor, whose tick shows the panel, and pauses auto polling. Switching
            // off hides the panel and resumes polling only if auto measurement is on.
            m_isHeat_On = !(m_isHeat_On);
            if (m_isHeat_On)
            {
                picHeat.Image = Properties.Resources.ON;
                Global.COMM.WriteData("{HEAT_ON}");
                m_HeatingTime = DateTime.Now;
                lblAction.Text = "Heating cuvette, Please wait ... ( 00 : 00 : 00 )";
                lblScanType.Text = "Tap the switch(ON) to turn off the Heat.";
                lblScanType.Left = pnlMessage.Width / 2 - lblScanType.Width / 2;
                lblScanType.Visible = true;
                tmrThermalMonitor.Enabled = m_isHeat_On;
                tmrAutoMeasurement.Enabled = false;
            }
            else
            {
                picHeat.Image = Properties.Resources.OFF;
                Global.COMM.WriteData("{HEAT_OFF}");
                tmrThermalMonitor.Enabled = m_isHeat_On;
                pnlMessage.Visible = false;
                tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
            }

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            picBlank.Refresh();
            picMeasure.Refresh();

            // Global.isHeatingNow follows the switch; the monitor clears it again once the port
            // reports HOT.
            Global.isHeatingNow = m_isHeat_On;
            m_timeEnableAccess = DateTime.Now;
            picHeat.MouseDown -= new MouseEventHandler(picButtons_MouseDown);
        }

        private void tmrThermalMonitor_Tick(object sender, EventArgs e)
        {
            string elapse;
            // Each tick rewrites the elapsed time and keeps the panel up; once the port status
            // contains HOT, monitoring ends, the panel hides and auto polling resumes if it is on.
            elapse = Functions.Elapse(m_HeatingTime);
            lblAction.Text = "Heating cuvette, Please wait ... ( " + elapse + " )";
            pnlMessage.Visible = true;

            if (Global.COMM.Status.Contains("HOT"))
            {
                tmrThermalMonitor.Enabled = false;
                pnlMessage.Visible = false;
                Global.isHeatingNow = false;
                tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
            }
        }

        private void picStirControl_Click(object sender, EventArgs e)
        {

            // A message blocks stirring except while heat is being monitored, so stirring can be
            // switched during warm-up.
            if ((pnlMessage.Visible) & !tmrThermalMonitor.Enabled)
            {
                return;
            }
            if (Keyboard_Full.Visible)
            {
                return;
            }
            if (KeyBoard_Visible())
            {
                return;
            }


            // The helper's result becomes the stir flag that closing and mode switches read before
            // sending STIR_STOP.
            m_isStir_On = Functions.StirControl_Click(picStirControl);
        }

        private void picStirControl_Paint(object sender, PaintEventArgs e)
        {
            Functions.StirControl_Paint(picStirControl, e.Graphics);
        }

        private void pnlTable_Partial_Paint(object sender, PaintEventArgs e)
        {
            // Partial panel painting depends on the record count and the first visible row.
            Functions.Color_Rectangle(m_numberRecords, m_indexFirstRow, gridRecord_Partial, e.Graphics);
        }

        /// <summary>
        /// Mirrors the Select All box; measuring, cell clicks and deletion keep it in step with the
        /// grid.
        /// </summary>
        bool m_isSelectAllRecords = false;
        private void picSelectAll_Click(object sender, EventArgs e)
        {
            // With no records the box does nothing.
            if (m_numberRecords == 0)
            {
                return;
            }

            m_isSelectAllRecords = !m_isSelectAllRecords;
            // Selecting all rows redraws the curves; clearing them puts back the empty axes
            // instead of redrawing. Curve delete and export then follow whether any row is
            // selected.
            if (m_isSelectAllRecords)
            {
                picSelectAll.Image = Properties.Resources._checked;
                picSelectAll.Refresh();
                for (int i = 0; i < gridRecord_Partial.RowCount; i++)
                {
                    gridRecord_Partial.Rows[i].Selected = true;
                }
                gridRecord_Partial.Refresh();
                Prepare_Spectrum_Curve();
            }
            else
            {
                picSelectAll.Image = Properties.Resources._unchecked;
                picSelectAll.Refresh();
                for (int i = 0; i < gridRecord_Partial.RowCount; i++)
                {
                    gridRecord_Partial.Rows[i].Selected = false;
                }
                picSpectrum.Image = Global.bgImage_Blank;
            }
            Global.isAllow_DeleteCurve = (gridRecord_Partial.SelectedRows.Count > 0 ? true : false);
            Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            picBlank.Refresh();
            picMeasure.Refresh();
        }

        private void DeleteSelectedRecords()
        {
            // After the helper deletes, the ID box shows the newest record, whose key equals the
            // new count, and Select All is checked again only if every remaining row is selected.
            Functions.DeleteSelectedRecords(ref m_numberRecords, ref m_indexFirstRow, txtIDNumber, pnlData, pnlDataGraphic, pnlMessage, gridRecord_Full, gridRecord_Partial, picSpectrum, picBlank, picMeasure, picAutoMeasure, this);
            lblStatus_Records.Text = "Records: " + m_numberRecords.ToString();
            if (m_numberRecords > 0)
            {
                txtIDNumber.Text = Global.curveDictionary[m_numberRecords].SampleID.ToString();
            }
            picSelectAll.Image = Properties.Resources._unchecked;
            m_isSelectAllRecords = false;
            if (m_numberRecords > 0 && m_numberRecords == gridRecord_Partial.SelectedRows.Count)
            {
                picSelectAll.Image = Properties.Resources._checked;
                m_isSelectAllRecords = true;
            }
            picSelectAll.Refresh();

            // Clear and table export need at least one record; curve delete and export need a
            // selected row.
            Global.isAllow_Clear = m_numberRecords > 0 ? true : false;
            Global.isAllow_ExportData = Global.isAllow_Clear;
            Global.isAllow_DeleteCurve = (gridRecord_Partial.SelectedRows.Count > 0 ? true : false);
            Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            pnlTable_Partial.Refresh();
            picBlank.Refresh();
            picMeasure.Refresh();

        }



        /// <summary>
        /// All four size entries share this handler; the entry's Name picks the size and its Text
        /// builds the caption, so 5 mm gives "Cuvette 5 mm". The blank warning is hidden and the
        /// blank timer follows Global.isBlankDone.
        /// </summary>
        private void tsmCuvette_10mm_Click(object sender, EventArgs e)
        {
            Functions.Cuvette_Size_Selection(((ToolStripMenuItem)(sender)).Name);
            tsmMeasure_Cuvette.Text = "Cuvette " + ((ToolStripMenuItem)(sender)).Text;
            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            lblBlank_TimeOut.Visible = false;
            tmrBlank_TimeOut.Enabled = Global.isBlankDone;
        }


        private void tmrGoHome_Tick(object sender, EventArgs e)
        {
            // Disabled during the call so no tick re-enters while Functions.SeekHome runs; the
            // timer keeps going only while SeekHome returns true.
            tmrGoHome.Enabled = false;
            tmrGoHome.Enabled = Functions.SeekHome(pnlMessage);
        }
        #endregion
    }
}
