/*
 * Runs a touch-screen UV-Vis measurement screen. It checks the instrument link through
 * Global.COMM, lets the user pick a measurement mode from the menu strip, takes blank and sample
 * scans, and shows the results as a spectrum chart and in partial and full record grids. Most work
 * is passed to Functions helpers, which receive the form's controls and its record counters by
 * reference. Shared state lives in Global: blank flags and times per mode,
 * archiveCurve.Acquisition_Mod, curveDictionary keyed 1..m_numberRecords, and the isAllow_*
 * permission flags. Mode changes go through tsmItem_Click, which calls Functions.MoveTo, restores
 * that mode's blank state and re-tags the two big picture buttons; each button's Tag is both its
 * painted label and the action picked on press. Timers poll the instrument status for auto
 * measurement, heating and homing, and m_timeEnableAccess is reset after each action so the clicks
 * that follow it are filtered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Threading;
using Q9000.Classes;
using Q9000.Properties;
using Q9000.Forms;

namespace Q9000.Forms
{
    public partial class frmUV_VIS : Form
    {

        #region Declaration
        /// <summary>
        /// Number of records held in this session. Records are stored in Global.curveDictionary
        /// under keys 1..m_numberRecords, and grid rows are inserted at index 0, so row r shows
        /// record m_numberRecords - r.
        /// </summary>
        private int m_numberRecords;
        /// <summary>
        /// Time that heating was switched on; tmrThermalMonitor_Tick shows the elapsed time since
        /// this moment.
        /// </summary>
        private DateTime m_HeatingTime;
        private DlgResult m_dialogResult;
        private Boolean m_cancel;
        /// <summary>
        /// False only after the High Concentration mode has called MoveTo with GOTO_005;
        /// FormClosing uses it to decide whether to send a move back before exit.
        /// </summary>
        private Boolean m_atHome = true;
        private Boolean m_showRecommendation;
        private String m_recommendation = String.Empty;
        /// <summary>
        /// Set in Load from autoPathModeType: "0.5 mm" for AUTO_05_025, otherwise "0.25 mm".
        /// </summary>
        private string m_currentPath_Micro = "0.5 mm";
        /// <summary>
        /// Top of the absorbance axis handed to Functions.Coordinate_System and to the chart-resize
        /// helpers. Mode switches set it to 10 for Normal and Cuvette and to 100 for High
        /// Concentration.
        /// </summary>
        private int m_absorbance = 10;
        /// <summary>
        /// Index of the first visible grid row; the navigation and delete helpers update it through
        /// ref.
        /// </summary>
        private int m_indexFirstRow;
        private int m_indexFirstCell = 3;
        /// <summary>
        /// True only in the Data (Graphic) view. In that view grid clicks and selection draw
        /// several curves together instead of one.
        /// </summary>
        private Boolean m_isMultiLine_On;
        private Boolean m_isHeat_On;
        private Boolean m_isStir_On;
        /// <summary>
        /// Acquisition mode that was in force after the last menu switch; it is compared with
        /// archiveCurve.Acquisition_Mod to detect a real mode change.
        /// </summary>
        private String m_active_Mod = "Normal";
        /// <summary>
        /// Result of the last numeric-box validation. While it is false, Editing_TextBox_Click
        /// refuses to open another box and picOK_MouseDown shows the range error.
        /// </summary>
        private Boolean m_isValid = true;
        /// <summary>
        /// Menu item chosen last. tsmItem_Click ignores a click on this same item, so Load sets it
        /// to tsmMeasure_Normal to match the designer's initial Tag "1".
        /// </summary>
        ToolStripItem m_menuItem;
        private Boolean mIsSelectAllRecords;
        /// <summary>
        /// Base file extension taken in Load; the High and Cuvette modes append "5" or "c" to it,
        /// and Normal restores it unchanged.
        /// </summary>
        string m_extension = String.Empty;
        /// <summary>
        /// Time the last action finished. Clicks are compared against it so that taps arriving
        /// during or just after a long operation are dropped.
        /// </summary>
        DateTime m_timeEnableAccess = DateTime.Now;
        DateTime m_timeMouseClick = DateTime.Now;

        private List<string> mRowContentList = new List<string>();
        #endregion Declaration

        #region Initiation 
        public frmUV_VIS()
        {
            InitializeComponent();
            // Records this form's type name in Global.nameCurrentClass, next to the method name
            // that the handlers below write into Global.nameCurrentMethod.
            Global.nameCurrentClass = this.GetType().Name;
        }

        private void frmUV_VIS_Activated(object sender, EventArgs e)
        {

            // Shows the fan icon whenever Functions.IsFanStoped reports true; the check is
            // repeated each time the form regains focus.
            picFan.Visible = Functions.IsFanStoped();
        }

        private void frmUV_VIS_FormClosing(object sender, FormClosingEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;


            // During a system shutdown the form closes at once, with no prompt and no instrument
            // commands.
            if (Global.isShuttingDown)
            {
                e.Cancel = false;
                return;
            }

            // Releases the Ctrl key that the Data (Graphic) view may have pressed, so it is not
            // left held down after the form is gone.
            keybd_event(17, MapVirtualKey(17, 0), 2, 0);     // Ctrl Key up

            // Without a comm port outside engineer mode the close goes ahead without asking and
            // without any cleanup. This is the path Load takes when it closes itself on a lost
            // connection.
            if (Global.noCommPort && !Global.isEngineerMode) return;

            if (frmMessageBox.ShowDlg("Are you sure to exit " + this.Text + " application?", "Exit", MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.Yes)
            {
                // The user confirmed the exit: the blank scan array is cleaned up and the project
                // name is cleared, so the next session must create a project before its first
                // blank.
                Functions.Array_CleanUp(Global.BLANK_SCAN);
                Global.projectName = string.Empty;
                e.Cancel = false;
            }
            else
            {
                Functions.LOG("Exit was canceled.");
                // Cancelling leaves the form open; the Exit item's back colour is reset so it no
                // longer looks pressed.
                e.Cancel = true;
                tsmExit.BackColor = SystemColors.ButtonFace;
                return;
            }

            // Instrument cleanup happens for live sessions, and for history viewing when the
            // carriage was moved to the high-concentration position.
            if (!Global.viewHistory || !m_atHome)
            {
                // The message panel is drawn at once with Refresh, because the instrument commands
                // below run on the UI thread and no paint would happen before they finish.
                lblAction.Text = "Please wait ...";
                lblScanType.Visible = false;
                pnlMessage.Visible = true;
                this.Refresh();

                // Heating and stirring are only switched off when this form turned them on, but
                // isHeatingNow is cleared in every case.
                if (m_isHeat_On)
                {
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

                // Returns from the high-concentration position using the move target that matches
                // autoPathModeType: GOTO_05 for AUTO_05_025, otherwise GOTO_025.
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

            // Resets the record counter and the data views, then clears the history flag and the
            // current curve so the next open starts empty.
            Form_Initialization();

            Global.viewHistory = false;
            Global.myCurveArray = null;
            Functions.LOG("is closed.");
        }

        private void frmUV_VIS_Load(object sender, EventArgs e)
        {

            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            // isFormLoading stays true until the end of Load, so Editing_TextBox_TextChanged
            // ignores the text that Load writes into the baseline and wavelength boxes.
            Global.isFormLoading = true;

            Global.noCommPort = !Functions.Connecting_Check();
            // A missing link is only tolerated when viewing history. In engineer mode the error is
            // logged and loading goes on; otherwise the form closes and Load returns early.
            if (Global.noCommPort && !Global.viewHistory)
            {
                string message = "Commucation has been lost.";
                if (!Global.isEngineerMode)
                {
                    message += "\r" + "Please contact your service representative for \rassistance.";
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

            // Chart geometry is shared through Global.myWindow. With the designer's 525 x 328
            // picSpectrum and FrameEdge 10, the drawing area is 505 x 308.
            Global.myWindow.Width = picSpectrum.Width;
            Global.myWindow.Height = picSpectrum.Height;
            Global.myWindow.MinWave = 210;
            Global.myWindow.MaxWave = 900;
            Global.myWindow.MarginLeft = 90;
            Global.myWindow.MarginRight = 10;
            Global.myWindow.MarginTop = 10;
            Global.myWindow.MarginBottom = 15;
            Global.myWindow.FrameEdge = 10;

            Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
            Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;

            // Clears any records left over, then sets the defaults 750 for the baseline and 350
            // for the wavelength, which match the designer text of the two boxes.
            Form_Initialization();
            Global.Baseline = 750;
            Global.waveObserved = 350;

            txtBaseline.Text = Global.Baseline.ToString();
            txtWave.Text = Global.waveObserved.ToString();
            lblUserID.Text = "User: " + Global.currentUID;
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
            tmrClock.Enabled = true;

            // Starts in Normal mode; its menu item is drawn bold at 13 pt, and the other modes
            // return to 12 pt regular when chosen.
            m_menuItem = tsmMeasure_Normal;
            m_menuItem.Font = new Font("Segoe UI", 13, System.Drawing.FontStyle.Bold);

            Global.lightIntegrationTime = Global.controlParameter.IntegrationTime850;

            gridRecord_Full_Initial();
            gridRecord_Partial_Initial();
            pnlTable_Partial.Visible = false;
            grpCuvette.SendToBack();
            // Sends the cuvette group and the full table behind the other controls so the spectrum
            // area is what shows first.
            pnlTable_Full.SendToBack();

            // A factor of 1 stands for the 10 mm cuvette. The cuvette branch of tsmItem_Click maps
            // 1, 2, 5 and 10 to the 10, 5, 2 and 1 mm blanks, since 10 mm divided by the path
            // length gives that factor.
            Global.convertTo_10mm = 1;
            lblTitle.Text = Global.formTitle;
            // Draws the empty axes once for an absorbance top of 10. The same image serves as the
            // blank background and as the chart base until records are drawn over it.
            Global.bgImage_Blank = Functions.Coordinate_System(m_absorbance, "10 mm");
            picSpectrum.Image = Global.bgImage_Blank;
            Global.bgImage_Chart = Global.bgImage_Blank;

            Keyboard_Digital.SendToBack();
            Keyboard_Digital.Visible = false;
            // Adds a second handler to the keypad's OK button, so an out-of-range value is
            // reported and the keypad reopens.
            Keyboard_Digital.picOK.MouseDown += new MouseEventHandler(picOK_MouseDown);

            Keyboard_Full.SendToBack();
            Keyboard_Full.Visible = false;

            // Without a cuvette holder the Cuvette menu item gets an empty label and is disabled.
            // tsmItem_Click also ignores any item whose text is empty.
            if (!Global.isWithoutCuvette)
            {
                tsmMeasure_Cuvette.Text = "Cuvette 10 mm";
            }
            else
            {
                tsmMeasure_Cuvette.Text = "";
            }

            tsmMeasure_Cuvette.Enabled = !Global.isWithoutCuvette;

            Global.archiveCurve.Acquisition_Mod = "Normal";
            Global.archiveCurve.Acquisition_Module = this.Text;

            Functions.Apply_USB_Control_Parameters();

            Global.archiveCurve.SerialNumber = Global.controlParameter.SystemSerialNumber;
            Global.archiveCurve.Wave_Begin = Global.myWindow.MinWave;
            Global.archiveCurve.Wave_End = Global.myWindow.MaxWave;

            // In history mode the last character of the first file name picks the mode: "5" gives
            // High Concentration and "c" gives Cuvette, the same suffixes tsmItem_Click appends to
            // fileExtension. The other modes are disabled so the loaded records cannot be mixed
            // with a different mode.
            if (Global.viewHistory)
            {
                int leng = Global.curveNameList[0].Length;
                switch (Global.curveNameList[0].Substring(leng - 1))
                {
                    case "5":
                        tsmMeasure_Normal.Enabled = false;
                        tsmMeasure_Cuvette.Enabled = false;
                        tsmItem_Click(tsmMeasure_High, e);
                        break;
                    case "c":
                        tsmMeasure_Normal.Enabled = false;
                        tsmMeasure_High.Enabled = false;
                        pnlCuvette.Visible = false;
                        tsmItem_Click(tsmMeasure_Cuvette, e);
                        break;
                    default:
                        tsmMeasure_High.Enabled = false;
                        tsmMeasure_Cuvette.Enabled = false;
                        // Normal is already m_menuItem at this point, so tsmItem_Click returns
                        // without changes and the form stays in its default Normal setup.
                        tsmItem_Click(tsmMeasure_Normal, e);
                        break;
                }

                Global.isAllow_Clear = true;
                Global.isAllow_DeleteCurve = true;
                Global.isAllow_ExportCurve = true;
                Global.isAllow_ExportData = true;

                picAutoMeasure.Enabled = false;
                picAutoMeasure.Image = Resources.OFF_invalid;

                Global.isBlankDone = false;
                txtSampleID.Enabled = false;

                // The counter is raised before the dictionary lookup because Data_Read stores the
                // n-th read file under key n. A file that fails to read shows a message and is
                // skipped without using a key.
                for (int n = 1; n <= Global.curveNameList.Count; n++)
                {
                    string curveFileName = Global.curveNameList[n - 1];
                    if (Functions.Data_Read(curveFileName))
                    {
                        m_numberRecords += 1;
                        Global.archiveCurve = Global.curveDictionary[m_numberRecords];
                        // Each record gets a new top row in both grids, so the last file read ends
                        // up at row 0.
                        gridRecord_Partial.Rows.Insert(0);
                        gridRecord_Full.Rows.Insert(0);
                        Functions.DataPresentation_Refresh_Data(m_numberRecords, m_numberRecords, pnlData, pnlDataGraphic, gridRecord_Full, gridRecord_Partial, this);
                    }
                    else
                    {
                        MessageBox.Show(Global.curveNameList[n - 1] + " is failed to open.");
                    }

                }

                if (m_numberRecords != 0)
                {
                    // Picks an axis top that fits the current curve at the reference wavelength:
                    // start at 5, and if the value there is above 5, use its whole part plus 1. A
                    // value of 7.3 gives 8 and 3.2 keeps 5; the result is capped at
                    // MAX_ABSORBANCE_DISPLAY.
                    int pixelNo_basedOne = Functions.WavelengthToPixel(Global.waveBasedOn);

                    m_absorbance = 5;
                    if (m_absorbance < Global.myCurveArray[pixelNo_basedOne])
                    {
                        m_absorbance = 1 + (int)Global.myCurveArray[pixelNo_basedOne];
                    }

                    if (m_absorbance > Global.MAX_ABSORBANCE_DISPLAY)
                    {
                        m_absorbance = Global.MAX_ABSORBANCE_DISPLAY;
                    }
                    Global.bgImage_Blank = Functions.Coordinate_System(m_absorbance, "10 mm");
                    picSpectrum.Image = Global.bgImage_Blank;
                    Global.bgImage_Chart = Global.bgImage_Blank;
                    Prepare_Spectrum_Curve();
                }
                lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
                picSelectAll.Image = Resources._unchecked;
                lblTitle.Text += " (History Data)";
            }

            // The enabled look of Blank, Measure and Auto Measure depends on the Global flags set
            // above, so it is recomputed after the history setup.
            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            m_extension = Global.fileExtension;

            Global.isFormLoading = false;
            // Both optional panels are hidden here, whatever the mode switch above left visible.
            pnlCuvette.Visible  = false;
            pnlDataGraphic.Visible = false;

            // Without a motor, or with autoPathModeType 2 or higher, the >60 Abs item gets an
            // empty label so tsmItem_Click ignores it, and Normal is relabelled "Measurement".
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

            string wifiStatus = string.Empty;
            wifiStatus = Functions.LocalConnectionStatus();
            // An empty status hides the Wi-Fi icon; the text "No Connection" shows the off icon,
            // and any other text shows the on icon.
            if (wifiStatus == string.Empty)
            {
                picWIFI.Visible = false;
            }
            else
            {
                picWIFI.Visible = true;
                if (wifiStatus == "No Connection")
                {
                    picWIFI.Image = Resources.wifi_off;
                }
                else
                {
                    picWIFI.Image = Resources.wifi_on;
                }

            }

            // The homing timer only runs when a motor is present; tmrGoHome_Tick keeps it running
            // while SeekHome returns true.
            tmrGoHome.Enabled = !Global.isWithoutMotor;
        }

        private void Form_Initialization()
        {

            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            // Passes m_numberRecords by reference so the helper can reset it, then shows the new
            // count in the status bar.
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
        #endregion Initiation

        #region  Data Nevigation
        //-------Absorbance--- UP/DOWN -----------------------------------------------
        private void picAbs_UpDown_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // While the digital keypad is open the chart is not resized; KeyBoard_Visible flashes
            // the keypad instead.
            if (KeyBoard_Visible())
            {
                return;
            }

            PictureBox picAbs_UpDown = (PictureBox)(sender);
            Functions.DataNevigation_ChartResize_MouseDown(picAbs_UpDown, m_absorbance);
        }

        private void picAbs_UpDown_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PictureBox picAbs_UpDown = (PictureBox)(sender);
            // The helper changes m_absorbance through ref. The curves are redrawn against the new
            // axes only when there are records to draw.
            Functions.DataNevigation_ChartResize_MouseUp(picAbs_UpDown, picSpectrum, ref m_absorbance);

            if (m_numberRecords > 0)
            {
                Prepare_Spectrum_Curve();
            }
        }
        //--------data history  UP/DOWN & PAGE UP/DOWN  ------------------------------
        private void picData_Nevigation_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;

            PictureBox picButton = (PictureBox)(sender);
            Functions.DataNevigation_MouseDown(picButton, m_numberRecords, m_indexFirstRow, m_indexFirstCell, gridRecord_Full);
        }

        private void picData_Nevigation_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;

            PictureBox picButton = (PictureBox)(sender);
            // Scrolls the full grid and updates m_indexFirstRow and m_indexFirstCell through ref,
            // so later presses and the partial-table paint use the new position.
            Functions.DataNevigation_MouseUp(picButton, picData_Down, picData_Up, picData_Down, picData_Up, picPage_Down, picPage_Up, m_numberRecords, ref m_indexFirstRow, ref m_indexFirstCell, gridRecord_Full, gridRecord_Partial);
        }
        #endregion Data Nevigation

        #region Methods and Properties 
        private void tsmItem_Click(System.Object sender, System.EventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            // Drops the click when Functions.Diff_Time, comparing this click with the end of the
            // last action, returns zero or more.
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0) return;

            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;

            if (pnlMessage.Visible) return;

            if (KeyBoard_Visible()) return;

            ToolStripItem menuItem = (ToolStripItem)(sender);
            // An item with an empty label is turned off for this setup, and re-choosing the
            // current item would only repeat the same setup, so both are ignored.
            if (menuItem.Text == "" || m_menuItem ==  menuItem) return;

            Functions.LOG(Global.nameCurrentMethod, menuItem.Text);
            if (menuItem.Text == "Exit")
            {
                this.Close();
                return;
            }

            Boolean clearConfirm = false;

            // Switching between Cuvette and a non-cuvette mode with records present goes through
            // Data_Clear first, so records taken in the two setups are not mixed.
            if (m_numberRecords > 0)
            {
                if (menuItem.Name == "tsmMeasure_Normal" || menuItem.Name == "tsmMeasure_High")
                {
                    if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                    {
                        clearConfirm = true;
                    }
                }

                else if (menuItem.Name == "tsmMeasure_Cuvette")
                {
                    if (Global.archiveCurve.Acquisition_Mod != "Cuvette")
                    {
                        clearConfirm = true;
                    }
                }
                else if (menuItem.Text == "Auto")
                {
                    if (!Global.controlParameter.isAutoPathMode) clearConfirm = true;
                }

                if (clearConfirm)
                {
                    if (m_cancel) return;

                    Data_Clear();

                    // If records are still there after Data_Clear, m_dialogResult decides whether
                    // the mode switch is abandoned.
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

            // Common reset for every choice: measurement buttons are shown, the Graphic
            // multi-select is off, the table panels are hidden, and the two big buttons return to
            // the Blank and Measure tags.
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

            // Auto measurement is paused while the mode changes. The branch for the mode already
            // in use sends AUTO_ON again; the mode-change check further down switches it off for
            // good.
            if (Global.isAutoMeasurement_On)
            {
                Global.COMM.WriteData("{AUTO_OFF}");
                tmrAutoMeasurement.Enabled = false;
                Thread.Sleep(200);
            }

            // Releases the Ctrl key that the Graphic view may have held down, so grid taps outside
            // that view no longer add to the selection.
            keybd_event(17, MapVirtualKey(17, 0), 2, 0);     // Ctrl Key up

            switch (menuItem.Name)
            {
                case "tsmMeasure_Normal":
                    {
                        // Each mode keeps its own blank flag and time in Global. Switching copies
                        // that mode's pair into the shared isBlankDone and blankTime, so a blank
                        // taken in another mode never enables Measure here.
                        Global.isBlankDone = Global.isBlankDoneNormal;
                        Global.blankTime = Global.blankTimeNormal;

                        tmrBlank_TimeOut.Enabled = Global.isBlankDone;
                        menuItem.Font = new Font("Segoe UI", 13, System.Drawing.FontStyle.Bold);
                        tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12, System.Drawing.FontStyle.Regular);
                        tsmMeasure_High.Font = new Font("Segoe UI", 12, System.Drawing.FontStyle.Regular);

                        pnlCuvette.Visible = false;
                        pnlDataGraphic.Visible = false;
                        lblAutoMeasure.Visible = true;
                        picAutoMeasure.Visible = true;
                        picGraphic.Visible = true;

                        if (m_numberRecords > 0)
                        {
                            Prepare_Spectrum_Curve();
                        }

                        // Choosing the mode that is already the acquisition mode only redraws and
                        // resumes auto measurement; the break skips the position change below.
                        if (Global.archiveCurve.Acquisition_Mod == "Normal")
                        {
                            if (Global.isAutoMeasurement_On)
                            {
                                Global.COMM.WriteData("{AUTO_ON}");
                                tmrAutoMeasurement.Enabled = true;
                            }
                            break;
                        }
                        else
                        {
                            // Coming from High Concentration, a return move is needed: GOTO_025
                            // without auto path mode, GOTO_05 with it. DoEvents lets the wait
                            // panel paint before the blocking move.
                            if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                            {
                                lblAction.Text = "Move to " + tsmMeasure_Normal.Text  + " measure position, \r\n Please wait ...";
                                lblScanType.Visible = false;
                                pnlMessage.Visible = true;
                                Application.DoEvents();
                                if (!(Global.controlParameter.isAutoPathMode))
                                {
                                    Functions.MoveTo(Global.GOTO_025, true, this);
                                }
                                else
                                {
                                    Functions.MoveTo(Global.GOTO_05, true, this);
                                }
                                pnlMessage.Visible = false;
                            }
                        }

                        m_atHome = true;

                        Global.archiveCurve.Acquisition_Mod = "Normal";
                        Global.fileExtension = m_extension;
                        m_absorbance = 10;
                        break;
                    }
                case "tsmMeasure_High":
                    {
                        // Restores the blank flag and time recorded for High Concentration.
                        Global.isBlankDone = Global.isBlankDoneHigh;
                        Global.blankTime = Global.blankTimeHigh;

                        tmrBlank_TimeOut.Enabled = Global.isBlankDone;
                        menuItem.Font = new Font("Segoe UI", 13, System.Drawing.FontStyle.Bold);
                        tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12, System.Drawing.FontStyle.Regular);
                        tsmMeasure_Normal.Font = new Font("Segoe UI", 12, System.Drawing.FontStyle.Regular);

                        pnlCuvette.Visible = false;
                        pnlDataGraphic.Visible = false;
                        picGraphic.Visible = true;

                        if (m_numberRecords > 0)
                        {
                            Prepare_Spectrum_Curve();
                        }

                        // Already in High Concentration: only resume auto measurement and skip the
                        // move.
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
                            // Any other mode moves to the high-concentration position with
                            // GOTO_005. m_atHome then becomes false, so FormClosing knows a return
                            // move is needed.
                            Functions.MoveTo(Global.GOTO_005, true, this);
                            pnlMessage.Visible = false;
                        }

                        m_atHome = false;

                        Global.archiveCurve.Acquisition_Mod = "High Concentration";
                        // High Concentration files get the extra "5" suffix that Load reads back
                        // to restore the mode; the chart top becomes 100.
                        Global.fileExtension = m_extension + "5";
                        m_absorbance = 100;
                        break;
                    }
                case "tsmMeasure_Cuvette":
                    {
                        // Uses the blank of the cuvette size currently chosen. Any factor other
                        // than 1, 2, 5 or 10 leaves the previous isBlankDone and blankTime
                        // unchanged.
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

                        menuItem.Font = new Font("Segoe UI", 13, System.Drawing.FontStyle.Bold);
                        tsmMeasure_High.Font = new Font("Segoe UI", 12, System.Drawing.FontStyle.Regular);
                        tsmMeasure_Normal.Font = new Font("Segoe UI", 12, System.Drawing.FontStyle.Regular);

                        if (m_numberRecords > 0)
                        {
                            Prepare_Spectrum_Curve();
                        }

                        // Already in Cuvette mode: only resume auto measurement. Coming from High
                        // Concentration, the same return move as Normal is used.
                        if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                        {
                            if (Global.isAutoMeasurement_On)
                            {
                                Global.COMM.WriteData("{AUTO_ON}");
                                tmrAutoMeasurement.Enabled = true;
                            }
                            break;
                        }
                        else
                        {
                            if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                            {
                                lblAction.Text = "Move to Cuvette measure position, \r\nPlease wait ...";
                                lblScanType.Visible = false;
                                pnlMessage.Visible = true;
                                Application.DoEvents();
                            if (!(Global.controlParameter.isAutoPathMode))
                                {
                                    Functions.MoveTo(Global.GOTO_025, true, this);
                                }
                            else
                                {
                                    Functions.MoveTo(Global.GOTO_05, true, this);
                                }
                                pnlMessage.Visible = false;
                            }
                        }

                        m_atHome = true;

                        Global.archiveCurve.Acquisition_Mod = "Cuvette";
                        // Cuvette files get the "c" suffix that Load reads back to restore the
                        // mode.
                        Global.fileExtension = m_extension + "c";
                        m_absorbance = 10;
                        break;
                    }
                case "tsmData_Graphic":
                    {

                        // The two big buttons are re-tagged. Their painted label and the action
                        // picked in picButtons_MouseDown both come from the Tag, so they now
                        // export or delete the selected curves.
                        picBlank.Tag = "Export Selected";
                        picMeasure.Tag = "Delete Selected";
                        pnlAutoMeasure.Visible = false;
                        pnlTable_Partial.Visible = true;
                        pnlTable_Partial.BringToFront();
                        pnlCuvette.Visible = false;
                        pnlDataGraphic.Visible = true;
                        pnlDataGraphic.BringToFront();
                        lblSelectAll.Visible = true;
                        picSelectAll.Visible = true;
                        picGraphic.Visible = false;


                        m_isMultiLine_On = true;

                        if (m_numberRecords > 0)
                        {
                            Prepare_Spectrum_Curve();
                        }

                        // With more than one record, a synthetic Ctrl press makes each grid tap
                        // add a row to the selection, as a Ctrl-click does, so several curves can
                        // be overlaid.
                        if (m_numberRecords > 1)
                        {
                            keybd_event(17, MapVirtualKey(17, 0), 0, 0);     // Ctrl Key down
                        }

                        break;
                    }
                case "tsmData_Table":
                    {
                        // In the table view the same buttons export all data or clear it.
                        picBlank.Tag = "Export Data";
                        picMeasure.Tag = "Clear Data";
                        pnlAutoMeasure.Visible = false;
                        pnlTable_Full.BringToFront();
                        pnlCuvette.Visible = false;
                        pnlDataGraphic.Visible = true;
                        pnlDataGraphic.BringToFront();
                        lblSelectAll.Visible = false;
                        picSelectAll.Visible = false;
                        picGraphic.Visible = false;
                        break;
                    }
            }

            if (menuItem.Name == "tsmMeasure_Normal" || menuItem.Name == "tsmMeasure_High" || menuItem.Name == "tsmMeasure_Cuvette")
            {
                // Heat and stir only apply to cuvettes, so choosing Normal or High switches off
                // whichever of them is on, both in the instrument and on screen.
                if (menuItem.Name != "tsmMeasure_Cuvette")
                {
                    if (m_isHeat_On)
                    {
                        m_isHeat_On = false;
                        picHeat.Image = Resources.OFF;
                        Global.COMM.WriteData("{HEAT_OFF}");
                        Global.isHeatingNow = false;
                    }

                    if (m_isStir_On)
                    {
                        m_isStir_On = false;
                        Global.COMM.WriteData("{STIR_STOP}");
                        picStirControl.Image = Resources.KeyboardBigBtn;
                        picStirControl.Refresh();
                        picStirControl.Tag = "OFF";
                    }
                }
                // A real change of acquisition mode hides the blank-age warning and switches auto
                // measurement off, turning the switch image to OFF.
                if (m_active_Mod != Global.archiveCurve.Acquisition_Mod)
                {
                    lblBlank_TimeOut.Visible = false;
                    if (Global.isAutoMeasurement_On)
                    {
                        Global.isAutoMeasurement_On = false;
                        tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
                        picAutoMeasure.Image = Resources.OFF;
                    }
                }

                tmrBlank_TimeOut.Enabled = Global.isBlankDone;
            }
            // Redraws for every choice, including the data views, so the chart matches the new
            // single- or multi-curve state.
            Prepare_Spectrum_Curve();

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            m_menuItem = menuItem;
            picBlank.Refresh();
            picMeasure.Refresh();
            m_active_Mod = Global.archiveCurve.Acquisition_Mod;

            // The menu items' Tag is reset to 0 and set to 1 on the chosen item, and the custom
            // menu strip is then redrawn. Every item added in the designer is a ToolStripMenuItem,
            // so the cast in the loop holds.
            foreach (ToolStripMenuItem tsmItem in menuStripControl.Items)
            {
                tsmItem.Tag = 0;
            }
            menuItem.Tag = 1;
            this.menuStripControl.Refresh();

            m_timeEnableAccess = DateTime.Now;
        }

        private void Data_Clear()
        {
            // The helper may change m_numberRecords through ref; the status text and button states
            // are refreshed from the new count.
            Functions.DataPresentation_Data_Clear(ref m_numberRecords, txtIDNumber, pnlData, pnlDataGraphic, pnlMessage, gridRecord_Full, gridRecord_Partial, picSpectrum, picBlank, picMeasure, picAutoMeasure, this);
            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
        }

        private void Data_Export(string destPath)
        {
            Functions.DataPresentation_Data_Export(destPath, m_numberRecords, pnlMessage, gridRecord_Full, this);
        }

        private void DataCollection_Blank()
        {

            // The blank timer is passed to the helper and is then enabled here in all cases, so
            // the 30-minute check starts from this blank.
            Functions.DataCollection_Blank(txtSampleID, picAutoMeasure, picBlank, picMeasure, tmrBlank_TimeOut, pnlMessage, this);

            tmrBlank_TimeOut.Enabled = true;

            // A completed blank enables Measure and sets the Auto Measure switch image to OFF,
            // which replaces the invalid look.
            if (Global.isBlankDone)
            {
                picMeasure.Image = Resources.KeyboardBigBtn;
                picAutoMeasure.Image = Resources.OFF;
            }
            picMeasure.Refresh();
            picBlank.Image = Resources.KeyboardBigBtn;
            pnlMessage.Visible = false;
            // The click filter restarts from the end of the scan, so taps queued during it are
            // dropped.
            m_timeEnableAccess = DateTime.Now;
            Functions.LOG("Blank data collection is complated!");
        }

        private void DataCollection_Measure()
        {
            // Adds the new record to both grids and the chart. The record count and the axis top
            // are changed through ref, and the auto-measure timer is passed to the helper as well.
            Functions.DataCollection_Measure(ref m_numberRecords, ref m_absorbance, gridRecord_Full, gridRecord_Partial, txtIDNumber, txtSampleID, picSpectrum, picAutoMeasure, picBlank, picMeasure, lblBlank_TimeOut, pnlMessage, pnlData, pnlDataGraphic, tmrAutoMeasurement, this);
            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            Functions.LOG("Measure data collection is complated!");
            pnlMessage.Visible = false;

            // The Select All box shows checked only when every row of the partial grid is
            // selected; for example, 3 selected of 3 rows shows checked.
            if (gridRecord_Partial.SelectedRows.Count == gridRecord_Partial.Rows.Count)
            {
                picSelectAll.Image = Resources._checked;
                mIsSelectAllRecords = true;
            }
            else
            {
                picSelectAll.Image = Resources._unchecked;
                mIsSelectAllRecords = false;
            }

            // The recommendation dialog appears only when m_showRecommendation is set and auto
            // path mode is off.
            if (m_showRecommendation && !(Global.controlParameter.isAutoPathMode))
            {
                frmMessageBox.ShowDlg(m_recommendation, "Recommendation !", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

            // Restarts the click filter after the measurement, which may have run from the
            // auto-measure timer.
            m_timeEnableAccess = DateTime.Now;
        }

        private void gridRecord_Partial_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Graphic view reacts to cell clicks; the column header row (index -1) is
            // ignored.
            if (!m_isMultiLine_On || e.RowIndex == -1) return;
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;

            // Rows whose first cell converts to 0 or less are skipped; an empty cell converts to
            // 0.
            if (Convert.ToInt32(gridRecord_Partial.Rows[e.RowIndex].Cells[0].Value) <= 0) return;

            Prepare_Spectrum_Curve();

            // Maps the row back to its record: with 5 records, row 0 is record 5 and row 4 is
            // record 1.
            Global.myCurveArray = Global.curveDictionary[m_numberRecords - e.RowIndex].Data_1;

            if (gridRecord_Partial.SelectedRows.Count == gridRecord_Partial.Rows.Count && m_numberRecords > 0)
            {
                picSelectAll.Image = Resources._checked;
                mIsSelectAllRecords = true;
            }
            else
            {
                picSelectAll.Image = Resources._unchecked;
                mIsSelectAllRecords = false;
            }

            // Deleting or exporting curves is allowed while at least one row is selected. The
            // buttons are repainted because their grey look depends on these flags.
            Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
            Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            picBlank.Refresh();
            picMeasure.Refresh();
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the DataGridView from showing its
        /// default error dialog for bad cell values.
        /// </summary>
        private void gridRecord_Partial_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void gridRecord_Partial_SelectionChanged(object sender, EventArgs e)
        {

            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;

            // Selection events also fire while the grids are filled or cleared; with no records
            // there is nothing to look up.
            if (m_numberRecords == 0) return;

            if (gridRecord_Partial.SelectedRows.Count > 0)
            {
                int pickedRowIndex = gridRecord_Partial.SelectedRows[0].Index;
                int pickedRecordNo = 0;
                // Only a row inside the record range with a value in column 1 is mapped to a
                // record. In the single-curve view the chart is redrawn for the selection before
                // myCurveArray is pointed at that record.
                if (pickedRowIndex < m_numberRecords && gridRecord_Partial.Rows[pickedRowIndex].Cells[1].Value != null)
                {
                    pickedRecordNo = m_numberRecords - pickedRowIndex;
                    if (!m_isMultiLine_On)
                    {
                        Prepare_Spectrum_Curve();
                    }

                    Global.myCurveArray = Global.curveDictionary[pickedRecordNo].Data_1;

                }

            }
        }

        private void tmrBlank_TimeOut_Tick(System.Object sender, System.EventArgs e)
        {
            // 30 min
            if (30 < Functions.Diff_Time(DateInterval.Minute, Global.blankTime))
            {
                tmrBlank_TimeOut.Enabled = false;
                lblBlank_TimeOut.Visible = true;
            }
        }

        private void tmrClock_Tick(System.Object sender, System.EventArgs e)
        {
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
        }

        private void Prepare_Spectrum_Curve()
        {
            // All chart drawing goes through this call; m_isMultiLine_On decides whether all
            // selected rows or a single curve are drawn.
            Functions.DataPresentation_Refresh_Curve(m_numberRecords, m_isMultiLine_On, pnlMessage, picSpectrum, gridRecord_Partial);
        }
        #endregion Methods and Properties

        #region Keyboard
        private void picOK_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string caption = string.Empty;
            string message = string.Empty;

            // Acts only when the last edit failed validation. It names the box being edited, shows
            // the allowed range (210 to 900 as set in Load) and reopens the keypad so the value
            // can be corrected.
            if (!m_isValid)
            {
                if (Global.activeTextBox.Name == "txtBaseline")
                {
                    caption = "Wrong Baseline !";
                }
                else
                {
                    caption = "Wrong SW nm !";
                }
                message = "The value should be between ";
                message += Global.myWindow.MinWave.ToString();
                message += " and ";
                message += Global.myWindow.MaxWave.ToString();
                message += ".";
                frmMessageBox.ShowDlg(message, caption, MsgBoxBtns.OK, MsgBoxIcon.Error);
                Keyboard_Digital.picOK.Image = Resources.KeyboardBigBtn;
                Keyboard_Digital.Visible = true;
                Keyboard_Digital.BringToFront();
            }
        }

        private void Editing_TextBox_Click(System.Object sender, System.EventArgs e)
        {

            // While a value is invalid no other box can be opened, so the error on the current box
            // must be fixed first.
            if (!m_isValid) return;

            if (pnlMessage.Visible) return;

            if (KeyBoard_Visible()) return;

            Global.activeTextBox = (TextBox)(sender);
            // Read-only boxes (the ID number and the absorbance) can be focused but never open the
            // keypad.
            if (Global.activeTextBox.ReadOnly)
            {
                return;
            }

            // The decimal point key appears only for a box named txtSampleTypeValue, so the boxes
            // on this form get whole numbers only.
            Keyboard_Digital.picDot.Visible = Global.activeTextBox.Name == "txtSampleTypeValue";

            Keyboard_Digital.BringToFront();
            Keyboard_Digital.Visible = true;
        }

        private void Editing_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;

            // Swallows every key except digits, '.' and backspace. A second '.' is also rejected,
            // and so is a "0" typed when the text is already "0", so values cannot start with
            // "00".
            if (!(Information.IsNumeric(e.KeyChar)))
            {
                if ((e.KeyChar.ToString() != ".") & e.KeyChar != '.' & e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }

            if ((e.KeyChar.ToString() == ".") && ((TextBox)sender).Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }

            if (e.KeyChar.ToString() == "0" && ((TextBox)sender).Text == "0")
            {
                e.Handled = true;
            }
        }

        private void Editing_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Text set during Load is not validated.
            if (Global.isFormLoading) return;

            // The value counts as invalid while it is empty or until the helper approves it; the
            // helper gets the record count, the absorbance box and the full grid, and its result
            // controls the keypad guards.
            m_isValid = false;
            if (Global.activeTextBox.Text == string.Empty) { return; }

            TextBox editBox = (TextBox)(sender);

            m_isValid = Functions.EditingBox_TextChanged(3, m_numberRecords, editBox, txtAbsorbance, gridRecord_Full);
        }

        private void txtSampleID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyBoard_Visible()) return;

            // Any key in the sample ID box opens the full keyboard in front of the other controls
            // and releases a held Ctrl key.
            this.Keyboard_Full.BringToFront();
            this.Keyboard_Full.Visible = true;
            keybd_event(17, MapVirtualKey(17, 0), 2, 0);     // Ctrl Key up
        }

        private void txtSampleID_Leave(object sender, System.EventArgs e)
        {
            // Focus is not allowed to leave an empty Sample ID: the error is shown and the box is
            // selected again, with the full keyboard left open.
            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                txtSampleID.Select();
                return;
            }
            this.Keyboard_Full.Visible = false;
            this.Keyboard_Full.SendToBack();
        }

        private void txtSampleID_Click(object sender, System.EventArgs e)
        {
            if (pnlMessage.Visible) return;

            if (KeyBoard_Visible()) return;

            // Opens the full keyboard for the sample ID and closes the digital keypad, so only one
            // keyboard is open at a time.
            Global.activeTextBox = (TextBox)(sender);
            this.Keyboard_Full.BringToFront();
            this.Keyboard_Full.Visible = true;
            keybd_event(17, MapVirtualKey(17, 0), 2, 0);     // Ctrl Key up
            Keyboard_Digital.Visible = false;
            Keyboard_Digital.SendToBack();
        }

        private void Keyboard_Full_VisibleChanged(object sender, EventArgs e)
        {
            // Closing the keyboard with an empty Sample ID shows the error and skips the ID
            // lookup.
            if (txtSampleID.Text.Trim() == string.Empty && !( Keyboard_Full.Visible ))
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return;
            }

            // The lookup runs only after the keyboard closes, in a live session that has records.
            if (gridRecord_Partial.Rows.Count == 0 || m_numberRecords == 0 || Keyboard_Full.Visible || Global.viewHistory)
            {
                return;
            }

            // If the typed Sample ID matches column 1 of a grid row, that row's column 2 value is
            // shown as the ID number; with no match it is reset to "0".
            for (int rowNo = 0; rowNo < gridRecord_Partial.Rows.Count; rowNo++)
            {
                if (txtSampleID.Text == Convert.ToString(gridRecord_Partial.Rows[rowNo].Cells[1].Value))
                {
                    txtIDNumber.Text = gridRecord_Partial.Rows[rowNo].Cells[2].Value.ToString();
                    return;
                }
            }
            txtIDNumber.Text = "0";
        }

        private Boolean KeyBoard_Visible()
        {
            // Returns true while the digital keypad is open, so callers can abort. Before
            // returning it flashes the keypad three times, about 120 ms in all on the UI thread,
            // and returns focus to the box being edited.
            if (Keyboard_Digital.Visible)
            {
                // alert
                Color originalColor = Keyboard_Digital.BackColor;
                for (int n = 0; n < 3; n++)
                {
                    Keyboard_Digital.BackColor = Color.LightBlue;
                    this.Refresh();
                    Thread.Sleep(20);
                    Keyboard_Digital.BackColor = originalColor;
                    this.Refresh();
                    Thread.Sleep(20);
                }

                Keyboard_Digital.BackColor = originalColor;
                Global.activeTextBox.Select();
                return true;
            }
            else return false;
        }
        #endregion Keyboard

        private void tmrAutoMeasurement_Tick(object sender, EventArgs e)
        {
            // Polls the instrument status while no message panel is showing. The timer is stopped
            // before measuring so further ticks cannot start another measurement during this one;
            // the 500 ms pause comes before the scan.
            if (!pnlMessage.Visible && Global.COMM.Status.Contains("AUTO_START"))
            {
                tmrAutoMeasurement.Enabled = false;
                Thread.Sleep(500);

                DataCollection_Measure();
            }
        }

        #region  Buttons Clicked

        /// <summary>
        /// keybd_event with virtual key 17 (Ctrl) simulates a key press; flag 0 presses it and flag
        /// 2 releases it.
        /// </summary>
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        /// <summary>
        /// MapVirtualKey with map type 0 turns the virtual key code into the scan code that
        /// keybd_event expects.
        /// </summary>
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern byte MapVirtualKey(byte wCode, int wMap);

        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)(sender);
            m_timeMouseClick = DateTime.Now;
            // One tick is 100 ns, so 1,000,000 ticks is 0.1 s. Presses within 0.1 s of the last
            // finished action are dropped.
            if ((m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks) <= 1000000) return;

            if (pnlMessage.Visible || Keyboard_Digital.Visible || Keyboard_Full.Visible)
            {
                return;
            }

            // During auto measurement the instrument starts scans itself, so manual Blank and
            // Measure presses are refused.
            if (button.Tag.ToString().Contains("Blank") || button.Tag.ToString().Contains("Measure"))
            {
                if (Global.isAutoMeasurement_On)
                {
                    return;
                }
            }

            // The checks below match the grey-text rules in picButtons_Paint, so a button drawn as
            // disabled never runs its action.
            if (Global.viewHistory && button.Tag.ToString() == "Blank") return;

            if (!(Global.isBlankDone) && button.Tag.ToString() == "Measure") return;

            if (!(Global.isAllow_Clear) && button.Tag.ToString() == "Clear Data") return;

            if (!(Global.isAllow_DeleteCurve) && button.Tag.ToString() == "Delete Selected") return;
            if (!(Global.isAllow_ExportCurve) && button.Tag.ToString() == "Export Selected") return;

            if (!(Global.isAllow_ExportData) && button.Tag.ToString() == "Export Data") return;

            // The handler unsubscribes itself while it runs, because the dialogs and long scans
            // below can let another press through; it subscribes again at the end.
            button.MouseDown -= new System.Windows.Forms.MouseEventHandler(picButtons_MouseDown);

            button.Image = Resources.KeyboardBigBtn_md;
            button.Refresh();
            switch (button.Tag.ToString())
            {
                case "Measure":
                    {
                        // Measure and Blank scan only when Functions.IsArmClosed returns true;
                        // otherwise the button just returns to its normal image.
                        if (Functions.IsArmClosed())
                        {
                            DataCollection_Measure();
                            break;
                        }
                        else
                        {
                            button.Image = Resources.KeyboardBigBtn;
                            break;
                        }
                    }
                case "Clear Data":
                    {
                        Data_Clear();
                        break;
                    }
                case "Export Data":
                    {
                        // The form drops TopMost while the modal export dialog is open, so the
                        // dialog can show above it, and takes it back afterwards.
                        TopMost = false;
                        frmExportData frmExportData = new frmExportData("Data");
                        frmExportData.ShowDialog();
                        button.Image = Resources.KeyboardBigBtn;
                        if (frmExportData.UserSelection == "OK")
                        {
                            Data_Export(frmExportData.ExportFilePath);
                        }
                        TopMost = true;
                        break;
                    }
                case "Export Selected":
                    {
                        TopMost = false;
                        frmExportData frmExportData = new frmExportData("Curve");
                        frmExportData.ShowDialog();
                        button.Image = Resources.KeyboardBigBtn;
                        if (frmExportData.UserSelection == "OK")
                        {
                            lblAction.Text = "Exporting curve data,  please wait . . .";
                            lblScanType.Visible = false;
                            Functions.DataExport_Curve(frmExportData.ExportFilePath, gridRecord_Partial, pnlMessage);
                        }
                        TopMost = true;
                        // The export dialog ends the synthetic Ctrl press, so it is pressed again
                        // to keep multi-selection working in the Graphic view.
                        keybd_event(17, MapVirtualKey(17, 0), 0, 0);     // Ctrl Key down
                        break;
                    }
                case "Save Screen":
                    {
                        TopMost = false;
                        frmExportData frmExportData = new frmExportData("SaveScreen");
                        frmExportData.ShowDialog();

                        button.Image = Resources.KeyboardBigBtn;
                        if (frmExportData.UserSelection == "OK")
                        {
                            lblAction.Text = "This graphic has been saved.";
                            lblScanType.Visible = false;
                            Functions.Screen_Capture(frmExportData.ExportFilePath, this, pnlMessage);
                        }
                        TopMost = true;
                        break;
                    }
                case "Blank":
                    {
                        if (Functions.IsArmClosed())
                        {
                            // A blank needs a project. When none is open the create-project dialog
                            // is shown first, and the blank is taken after it closes.
                            if (Global.projectName == string.Empty)
                            {
                                TopMost = false;
                                frmCreateProject frmCreateProject = new frmCreateProject(this.Text);
                                frmCreateProject.ShowDialog();
                                button.Image = Resources.KeyboardBigBtn;
                                TopMost = true;
                            }

                            DataCollection_Blank();
                            break;
                        }
                        else
                        {
                            button.Image = Resources.KeyboardBigBtn;
                            break;
                        }
                    }
                case "Delete Selected":
                    {
                        DeleteSelectedRecords();

                        // After deleting, the button turns to its disabled image if no records are
                        // left.
                        if (m_numberRecords <= 0)
                        {
                            button.Image = Resources.KeyboardBigBtn_disabled;
                        }
                        else
                        {
                            button.Image = Resources.KeyboardBigBtn;
                        }
                        break;
                    }
            }

            // The click filter restarts after the action, then the handler is subscribed again.
            m_timeEnableAccess = DateTime.Now;

            button.MouseDown += new System.Windows.Forms.MouseEventHandler(picButtons_MouseDown);
        }

        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)(sender);
            // Uses the same guards as MouseDown, so a refused press keeps its image and only an
            // accepted one is set back to normal.
            if (pnlMessage.Visible || Keyboard_Digital.Visible || Keyboard_Full.Visible)
            {
                return;
            }

            if (button.Tag.ToString().Contains("Blank") || button.Tag.ToString().Contains("Measure"))
            {
                if (Global.isAutoMeasurement_On)
                {
                    return;
                }
            }

            if (Global.viewHistory && button.Tag.ToString() == "Blank") return;

            if (!(Global.isBlankDone) && button.Tag.ToString() == "Measure") return;

            if (!(Global.isAllow_Clear) && button.Tag.ToString() == "Clear Data") return;

            if (!(Global.isAllow_DeleteCurve) && button.Tag.ToString() == "Delete Selected") return;
            if (!(Global.isAllow_ExportCurve) && button.Tag.ToString() == "Export Selected") return;

            if (!(Global.isAllow_ExportData) && button.Tag.ToString() == "Export Data") return;
            button.Image = Resources.KeyboardBigBtn;
        }

        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox button = (PictureBox)(sender);
            Color textColor = Color.Black;

            // The button's Tag is its label. The text height is measured on a fixed sample string,
            // so every line has the same height.
            Font fontSmall = new Font("Segoe UI", 11, System.Drawing.FontStyle.Regular);
            SolidBrush textBrush = new SolidBrush(Color.Black);
            float stringWidth, stringHeight;
            stringWidth = e.Graphics.MeasureString(button.Tag.ToString(), fontSmall).Width;
            stringHeight = e.Graphics.MeasureString("Bug", fontSmall).Height;

            // Grey text marks a button that picButtons_MouseDown would refuse: Measure without a
            // blank, in history or during auto measurement; Blank in history or during auto
            // measurement; and the data actions whose isAllow_* flag is false.
            if ((!(Global.isBlankDone) || Global.viewHistory || Global.isAutoMeasurement_On) && button.Tag.ToString() == "Measure"
                 ||
                 ((Global.viewHistory || Global.isAutoMeasurement_On) && button.Tag.ToString() == "Blank")
                || (!(Global.isAllow_ExportData) && button.Tag.ToString() == "Export Data")
                || (!(Global.isAllow_Clear) && button.Tag.ToString() == "Clear Data")
                || (!(Global.isAllow_DeleteCurve) && button.Tag.ToString() == "Delete Selected")
                || (!(Global.isAllow_ExportCurve) && button.Tag.ToString() == "Export Selected")
                )
            {
                textBrush = new SolidBrush(Color.Gray);
            }

            // Integer math gives a limit of 87 px for a 100 px button. Text below the limit is
            // centred on one line; wider text is split into its first word and the rest.
            if (stringWidth < button.Width * 7 / 8)
            {
                stringWidth = (((PictureBox)sender).Width - stringWidth) / 2;
                stringHeight = (button.Height - stringHeight) / 2;
                e.Graphics.DrawString(button.Tag.ToString(), fontSmall, textBrush, stringWidth, stringHeight);
            }
            else
            {
                string[] splitButtonText = button.Tag.ToString().Split(' ');
                stringWidth = e.Graphics.MeasureString(splitButtonText[0], fontSmall).Width;
                stringWidth = (((PictureBox)sender).Width - stringWidth) / 2;
                // For two lines, the first is drawn 7 px above the centre line and the second on
                // it. With a 44 px button and a 20 px line height, they start at 5 and 12.
                stringHeight = (button.Height - stringHeight) / 2 - 7;
                e.Graphics.DrawString(splitButtonText[0], fontSmall, textBrush, stringWidth, stringHeight);
                int iMax = splitButtonText.Length;
                string secondLine = splitButtonText[1];
                if (iMax > 2)
                {
                    for (int i = 2; i < iMax; i++)
                    {
                        secondLine = secondLine + " " + splitButtonText[i];
                    }
                }
                stringWidth = e.Graphics.MeasureString(secondLine, fontSmall).Width;
                stringWidth = (((PictureBox)sender).Width - stringWidth) / 2;
                stringHeight = (button.Height - stringHeight) / 2;
                e.Graphics.DrawString(secondLine, fontSmall, textBrush, stringWidth, stringHeight);
            }
        }

        private void picBaseline_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            // Drops the tap when Functions.Diff_Time, comparing this tap with the end of the last
            // action, returns zero or more.
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0) return;

            // Blocked while a message panel is showing or either keyboard is open.
            if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name) return;

            if (Keyboard_Full.Visible) return;

            if (KeyBoard_Visible()) return;

            // Global.Baseline is also the on/off state: 0 means off, and switching on copies the
            // number in txtBaseline.
            if (Global.Baseline == 0)
            {
                picBaseline.Image = Resources.ON;
                Global.Baseline = Convert.ToInt32(txtBaseline.Text);
            }
            else
            {
                picBaseline.Image = Resources.OFF;
                Global.Baseline = 0;
            }
            m_timeEnableAccess = DateTime.Now;
        }

        private void AutoMeasure_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            if ((m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks) <= 1000000) return;

            // The sender name test lets only a sender named like picHeat act while a message panel
            // shows.
            if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name) return;

            if (Keyboard_Full.Visible) return;

            // Auto measurement needs a Sample ID and a completed blank.
            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return;
            }

            if (!(Global.isBlankDone))
            {
                return;
            }

            picAutoMeasure.MouseDown -= new System.Windows.Forms.MouseEventHandler(picButtons_MouseDown);
            // Toggles auto measurement; the poll timer follows the new state.
            Global.isAutoMeasurement_On = !(Global.isAutoMeasurement_On);
            tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;

            if (Global.isAutoMeasurement_On)
            {
                Global.COMM.WriteData("{AUTO_ON}");
                picAutoMeasure.Image = Resources.ON;
                // As with a manual blank, a project must exist before auto measurement can save
                // records, so the create-project dialog opens when none is active.
                if (Global.projectName == string.Empty)
                {
                    TopMost = false;
                    frmCreateProject frmCreateProject = new frmCreateProject(this.Text);
                    frmCreateProject.ShowDialog();
                    TopMost = true;
                }
            }
            else
            {
                Global.COMM.WriteData("{AUTO_OFF}");
                picAutoMeasure.Image = Resources.OFF;
                tmrAutoMeasurement.Enabled = false;
                Global.isAutoMeasurement_On = false;
            }

            // Blank and Measure are repainted because their grey look depends on
            // isAutoMeasurement_On.
            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            picBlank.Refresh();
            picMeasure.Refresh();
            m_timeEnableAccess = DateTime.Now;
            picAutoMeasure.MouseDown -= new System.Windows.Forms.MouseEventHandler(picButtons_MouseDown);
        }

        private void Heat_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            if ((m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks) <= 1000000) return;

            // Unlike the other switches, heat can be toggled while the message panel shows its
            // heating progress, which is how the user turns heating off.
            if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name) return;

            if (Keyboard_Full.Visible) return;

            if (KeyBoard_Visible()) return;

            picHeat.MouseDown -= new System.Windows.Forms.MouseEventHandler(picButtons_MouseDown);
            m_isHeat_On = !(m_isHeat_On);
            if (m_isHeat_On)
            {
                picHeat.Image = Resources.ON;
                Global.COMM.WriteData("{HEAT_ON}");

                // The heating start time feeds the elapsed counter. lblScanType is centred in the
                // 400 px panel: a 240 px label goes to Left = 200 - 120 = 80.
                m_HeatingTime = DateTime.Now;
                lblAction.Text = "Heating cuvette, Please wait ... ( 00 : 00 : 00 )";
                lblScanType.Text = "Tap the switch(ON) to turn off the Heat.";
                lblScanType.Left = pnlMessage.Width / 2 - lblScanType.Width / 2;
                lblScanType.Visible = true;
                // The thermal monitor starts and auto measurement pauses; both are returned to
                // their earlier state when heating is switched off or the status reports HOT.
                tmrThermalMonitor.Enabled = m_isHeat_On;
                tmrAutoMeasurement.Enabled = false;
            }
            else
            {
                picHeat.Image = Resources.OFF;
                Global.COMM.WriteData("{HEAT_OFF}");
                tmrThermalMonitor.Enabled = m_isHeat_On;
                pnlMessage.Visible = false;
                tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
            }

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            picBlank.Refresh();
            picMeasure.Refresh();
            // isHeatingNow follows the switch, so other code sees heating as in progress.
            Global.isHeatingNow = m_isHeat_On;

            m_timeEnableAccess = DateTime.Now;
            picHeat.MouseDown -= new System.Windows.Forms.MouseEventHandler(picButtons_MouseDown);
        }

        private void tmrThermalMonitor_Tick(object sender, EventArgs e)
        {
            string elapsedTime = Functions.Elapse(m_HeatingTime);
            lblAction.Text = "Heating cuvette, Please wait ... ( " + elapsedTime + " )";
            pnlMessage.Visible = true;
            // The monitor keeps the panel visible with the elapsed time on every tick, until the
            // instrument status contains "HOT". Then it stops, hides the panel, clears
            // isHeatingNow and lets auto measurement run again if it is on.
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
            // The stir switch stays usable while the heating progress panel is up, but not behind
            // any other message.
            if (pnlMessage.Visible && !(tmrThermalMonitor.Enabled))
                return;

            if (Keyboard_Full.Visible) return;

            if (KeyBoard_Visible()) return;

            // The helper toggles the stir button and returns the new state, which FormClosing and
            // tsmItem_Click use to send STIR_STOP.
            m_isStir_On = Functions.StirControl_Click(picStirControl);
        }

        private void picStirControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Functions.StirControl_Paint(picStirControl, e.Graphics);
        }

        private void pnlTable_Partial_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The partial grid's panel is painted by a helper that uses the record count and the
            // first visible row index.
            Functions.Color_Rectangle(m_numberRecords, m_indexFirstRow, gridRecord_Partial, e.Graphics);
        }

        private void picSelectAll_Click(object sender, EventArgs e)
        {
            // With no records there is nothing to select, so the box does not toggle.
            if (m_numberRecords == 0) return;
            mIsSelectAllRecords = !(mIsSelectAllRecords);

            if (mIsSelectAllRecords)
            {
                picSelectAll.Image = Resources._checked;
                picSelectAll.Refresh();

                // Selecting every row and redrawing overlays all the curves. Clearing the
                // selection puts back the empty axes image instead of redrawing.
                for (int n = 0; n <=  gridRecord_Partial.RowCount-1 ; n++)
                {
                    gridRecord_Partial.Rows[n].Selected = true;
                }
                this.gridRecord_Partial.Refresh();
                Prepare_Spectrum_Curve();
            }
            else
            {
                picSelectAll.Image = Resources._unchecked;
                picSelectAll.Refresh();

                for (int n = 0; n <= gridRecord_Partial.RowCount - 1; n++)
                {
                    gridRecord_Partial.Rows[n].Selected = false;
                }
                this.picSpectrum.Image = Global.bgImage_Blank;
            }
            
            // Delete and export of curves follow the selection count, as in the cell click
            // handler.
            Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
            Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            picBlank.Refresh();
            picMeasure.Refresh();
        }

        private void DeleteSelectedRecords()
        {
            // The helper updates the record count and the first visible row through ref.
            Functions.DeleteSelectedRecords(ref m_numberRecords, ref m_indexFirstRow, txtIDNumber, pnlData, pnlDataGraphic, pnlMessage, gridRecord_Full, gridRecord_Partial, picSpectrum, picBlank, picMeasure, picAutoMeasure, this);

            lblStatus_Records.Text = "Records: " + m_numberRecords.ToString();

            if (m_numberRecords > 0)
            {
                // After the delete the ID box shows the Sample ID of the newest record left, the
                // one with the highest key.
                txtIDNumber.Text = Global.curveDictionary[m_numberRecords].SampleID.ToString();
            }

            picSelectAll.Image = Resources._unchecked;
            mIsSelectAllRecords = false;

            // Select All is checked only when every remaining record is still selected.
            if (m_numberRecords > 0 && m_numberRecords == gridRecord_Partial.SelectedRows.Count)
            {
                picSelectAll.Image = Resources._checked;
                mIsSelectAllRecords = true;
            }
            picSelectAll.Refresh();

            // Clearing or exporting all data needs at least one record; deleting or exporting
            // curves needs at least one selected row.
            Global.isAllow_Clear = m_numberRecords > 0;
            Global.isAllow_ExportData = Global.isAllow_Clear;
            Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
            Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            pnlTable_Partial.Refresh();
            picBlank.Refresh();
            picMeasure.Refresh();
        }

        #endregion Buttons

        #region added for menu item change

        private void tsmCuvette_10mm_Click(object sender, EventArgs e)
        {
            // All four cuvette size items use this handler. The item name picks the size, and the
            // parent label becomes, for example, "Cuvette 5 mm".
            ToolStripMenuItem menuItem = (ToolStripMenuItem)(sender);

            Functions.Cuvette_Size_Selection(menuItem.Name);

            tsmMeasure_Cuvette.Text = "Cuvette " + menuItem.Text;

            Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            // A new size has its own blank, so the age warning is hidden and the timer restarts
            // only if a blank exists for that size.
            lblBlank_TimeOut.Visible = false;
            tmrBlank_TimeOut.Enabled = Global.isBlankDone;
        }

        private void tmrGoHome_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before SeekHome runs, so no second tick can start during it. It
            // is started again only while SeekHome returns true, so polling ends on the first
            // false.
            tmrGoHome.Enabled = false;
            tmrGoHome.Enabled = Functions.SeekHome(pnlMessage);
        }

        #endregion additional for menu item change
    }
}
