/*
 * Runs the protein A280 measurement screen: it sends brace-wrapped commands such as {HEAT_ON} and
 * {AUTO_ON} through Classes.Global.COMM, starts blank and sample collections through
 * Classes.Functions, draws spectra in picSpectrum, and lists records in a partial and a full grid.
 * The menu switches between measurement modes, which move the carriage and swap in each mode's own
 * blank state, and between graphic and table views, which retag the two big buttons so one set of
 * handlers serves every view. Almost all state is shared with Classes.Functions through
 * Classes.Global, with this form holding the record count, the axis scale and the current mode. A
 * blank must be taken before Measure is accepted. Most click handlers are gated against
 * m_timeEnableAccess, the time the last action finished, so taps that arrive during or just after
 * a long action are dropped.
 */
using System;
using System.Windows.Forms;

namespace Q9000.Forms
{
    public partial class frmProA280 : Form
    {
        /// <summary>
        /// Number of records currently shown; records are keyed 1..m_numberRecords in
        /// Classes.Global.curveDictionary, and it is passed by ref so the shared collection, clear
        /// and delete routines can change it.
        /// </summary>
        private int m_numberRecords;
        /// <summary>
        /// Start of the current heating run; tmrThermalMonitor_Tick shows the time elapsed since
        /// this moment.
        /// </summary>
        private DateTime m_HeatingTime;
        private DlgResult m_dialogResult;
        private bool m_cancel;
        private bool m_showRecommendation;
        /// <summary>
        /// First visible row and first visible cell of the table view; the navigation arrows and
        /// the partial-table painter read them, and DataNevigation_MouseUp and
        /// DeleteSelectedRecords update them by ref.
        /// </summary>
        private int m_indexFirstRow;
        /// <summary>
        /// True only in the graphic data view, where several selected curves are drawn together and
        /// a grid click must not redraw just one curve.
        /// </summary>
        private bool m_isMultiLine_On;
        private bool m_isHeat_On;
        private bool m_isStir_On;
        /// <summary>
        /// Menu item chosen last; a click on the same item again is ignored by tsmItem_Click.
        /// </summary>
        private ToolStripItem m_menuItem;
        /// <summary>
        /// Mirrors the Select All picture; it is toggled by picSelectAll_Click and recomputed
        /// whenever the grid selection is compared with the row count.
        /// </summary>
        private bool mIsSelectAllRecords;

        /// <summary>
        /// Virtual-key code of the Control key, used with keybd_event to press or release Control
        /// in software.
        /// </summary>
        private enum VirtualKeys : byte { VK_CONTROL = 0x11 }

        /// <summary>
        /// Win32 keybd_event: a flags value of 0 presses the key and 0x0002 (KEYEVENTF_KEYUP)
        /// releases it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        /// <summary>
        /// Win32 MapVirtualKey; with map type 0 it turns the virtual-key code into the scan code
        /// that keybd_event expects.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
        private static extern byte MapVirtualKey(byte wCode, int wMap);

        /// <summary>
        /// False only while the carriage sits at the high-concentration position; closing the form
        /// uses it to decide whether the carriage must be moved back.
        /// </summary>
        private bool m_atHome = true;
        private string m_recommendation = string.Empty;
        private string m_currentPath_Micro = "0.5 mm";
        /// <summary>
        /// Top value of the absorbance axis used when drawing the coordinate system: 10 for Normal
        /// and Cuvette, 100 for High Concentration, and changed by the up and down arrows.
        /// </summary>
        private int m_absorbance = 10;
        private int m_indexFirstCell = 3;
        /// <summary>
        /// Acquisition mode that was active after the last menu change; comparing it with the new
        /// mode tells whether auto measurement and the blank warning must be reset.
        /// </summary>
        private string m_active_Mod = "Normal";
        /// <summary>
        /// False while a wavelength or baseline entry is empty or rejected; picOK_MouseDown then
        /// reports the allowed range and Editing_TextBox_Click refuses to move to another box.
        /// </summary>
        private bool m_isValid = true;
        /// <summary>
        /// Base file extension captured at load; High Concentration appends "5" and Cuvette appends
        /// "c", and history loading reads those suffixes back to pick the mode.
        /// </summary>
        private string m_extension = string.Empty;
        /// <summary>
        /// Time the last action finished; clicks are measured against it, so each completed action
        /// resets it to open a new short dead period.
        /// </summary>
        private DateTime m_timeEnableAccess = DateTime.Now;
        private DateTime m_timeMouseClick = DateTime.Now;

        
        private System.Collections.Generic.List<string> mRowContentList = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Stores the class name in Classes.Global so the shared helpers and the log know which
        /// screen is active.
        /// </summary>
        public frmProA280()
        {
            InitializeComponent();
            Classes.Global.nameCurrentClass = this.GetType().Name;
        }

        /// <summary>
        /// Shows the fan icon whenever the shared check reports a stopped fan, so the state is
        /// refreshed each time the form regains focus.
        /// </summary>
        private void frmProA280_Activated(object sender, EventArgs e)
        {
            picFan.Visible = Classes.Functions.IsFanStoped();
        }

        /// <summary>
        /// Asks for confirmation, then returns the instrument to an idle state: heat and stirring
        /// off, auto measurement off and, if needed, the carriage moved away from the
        /// high-concentration position. The form's data is reset last.
        /// </summary>
        private void frmProA280_FormClosing(object sender, FormClosingEventArgs e)
        {

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // A system-wide shutdown closes the form at once, with no question and no hardware
            // commands.
            if (Classes.Global.isShuttingDown)
            {
                e.Cancel = false;
                return;
            }

            // Without a comm port (outside engineer mode) Load calls Close itself; returning here
            // leaves e.Cancel false, so the form closes without a prompt and without sending any
            // commands.
            if(Classes.Global.noCommPort && !Classes.Global.isEngineerMode)
            {
                return;
            }

            // On Yes, the shared blank scan and project name are cleared so the next session
            // starts a new project and takes a new blank.
            if (frmMessageBox.ShowDlg("Are you sure to exit " + Text + " application?", "Exit", MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.Yes)
            {
                Classes.Functions.Array_CleanUp(Classes.Global.BLANK_SCAN);
                Classes.Global.projectName = string.Empty;
                e.Cancel = false;
            }
            else
            {
                Classes.Functions.LOG("Exit was canceled.");
                e.Cancel = true;
                // Puts the Exit item's back color back after the user declines.
                tsmExit.BackColor = System.Drawing.SystemColors.ButtonFace;
                return;
            }
            // In history view no hardware was driven, so heat, stir, auto mode and position are
            // left alone, unless the carriage was moved to the high-concentration position.
            if (!Classes.Global.viewHistory || !m_atHome)
            {
                lblAction.Text = "Please wait ...";
                lblScanType.Visible = false;
                pnlMessage.Visible = true;
                // Refresh paints the "Please wait" panel now, because the serial commands and
                // carriage move that follow block the UI thread.
                Refresh();
                if (m_isHeat_On)
                {
                    Classes.Global.COMM.WriteData("{HEAT_OFF}");
                }
                Classes.Global.isHeatingNow = false;
                if (m_isStir_On)
                {
                    Classes.Global.COMM.WriteData("{STIR_STOP}");
                }
                if (Classes.Global.isAutoMeasurement_On)
                {
                    Classes.Global.COMM.WriteData("{AUTO_OFF}");
                    Classes.Global.isAutoMeasurement_On = false;
                }
                // The carriage goes back to the 0.5 mm or 0.25 mm position depending on the auto
                // path mode type, the same position pair tsmItem_Click chooses between when it
                // leaves High Concentration.
                if (!m_atHome)
                {
                    if (Classes.Global.controlParameter.autoPathModeType == Classes.Global.AUTO_05_025)
                    {
                        Classes.Functions.MoveTo(Classes.Global.GOTO_05, true);
                    }
                    else
                    {
                        Classes.Functions.MoveTo(Classes.Global.GOTO_025, true);
                    }
                }
            }

            // Resets the records and the views, then drops the history flag and the shared curve
            // array so the next screen does not inherit them.
            Form_Initialization();
            Classes.Global.viewHistory = false;
            Classes.Global.myCurveArray = null;

            // Releases a Control key that may still be held down in software by the graphic data
            // view.
            keybd_event((byte)VirtualKeys.VK_CONTROL, MapVirtualKey((byte)VirtualKeys.VK_CONTROL, 0), 0x0002, 0);

            Classes.Functions.LOG("is closed.");
        }

        /// <summary>
        /// Checks the connection, sets the drawing window for the spectrum, builds both grids and
        /// sets the default mode. In history view it also loads the chosen curve files, picks the
        /// mode from their file suffix and locks the other modes.
        /// </summary>
        private void frmProA280_Load(object sender, EventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Classes.Functions.LOG(Classes.Global.nameCurrentMethod);

            Classes.Global.isFormLoading = true;
            // The comm check result is kept in Classes.Global, where FormClosing and other screens
            // can read it.
            Classes.Global.noCommPort = !Classes.Functions.Connecting_Check();

            // A lost connection is reported only for live measuring; history viewing needs no
            // instrument, and engineer mode only logs and stays open.
            if (Classes.Global.noCommPort)
            {
                if (!Classes.Global.viewHistory)
                {
                    string message = "Commucation has been lost.";

                    if (!Classes.Global.isEngineerMode)
                    {
                        message += "\r";
                        message += "Please contact your service representative for \rassistance.";
                    }
                    frmMessageBox.ShowDlg(message, "Error Code: 9002", MsgBoxBtns.OK, MsgBoxIcon.Error);

                    if (Classes.Global.isEngineerMode)
                    {
                        Classes.Functions.LOG(Classes.Global.nameCurrentMethod, "Eng: no comm port.");
                    }
                    else
                    {
                        Close(); return;
                    }
                }
            }

            // With picSpectrum at 525 by 328 pixels and FrameEdge 10, the drawing area works out
            // to 505 by 308 pixels. The wavelength axis runs from 220 to 360 nm, the same range
            // picOK_MouseDown quotes when an entry is rejected.
            Classes.Global.myWindow.Width = picSpectrum.Width;
            Classes.Global.myWindow.Height = picSpectrum.Height;

            Classes.Global.myWindow.MinWave = 220;
            Classes.Global.myWindow.MaxWave = 360;

            Classes.Global.myWindow.MarginLeft = 90;
            Classes.Global.myWindow.MarginRight = 10;
            Classes.Global.myWindow.MarginTop = 10;
            Classes.Global.myWindow.MarginBottom = 15;
            Classes.Global.myWindow.FrameEdge = 10;
            Classes.Global.myWindow.DrawingWidth = Classes.Global.myWindow.Width - 2 * Classes.Global.myWindow.FrameEdge;
            Classes.Global.myWindow.DrawingHeight = Classes.Global.myWindow.Height - 2 * Classes.Global.myWindow.FrameEdge;

            Form_Initialization();

            // Default baseline wavelength 340 and observed wavelength 280 are written into the
            // text boxes while isFormLoading is still true, so Editing_TextBox_TextChanged ignores
            // these writes.
            Classes.Global.Baseline = 340;
            Classes.Global.waveObserved = 280;
            txtWave.Text = Classes.Global.waveObserved.ToString();
            txtBaseline.Text = Classes.Global.Baseline.ToString();

            lblUserID.Text = "User: " + Classes.Global.currentUID;

            lblClock.Text = DateTime.Now.ToString(Classes.Global.dateFormat);
            tmrClock.Enabled = true;

            // Normal is the starting mode, so it is stored as the current item and shown in bold.
            m_menuItem = tsmMeasure_Normal;
            m_menuItem.Font = new System.Drawing.Font("Segoe UI", 13.0F, System.Drawing.FontStyle.Bold);
            Classes.Global.lightIntegrationTime = Classes.Global.controlParameter.IntegrationTime360;

            gridRecord_Full_Initial();
            gridRecord_Partial_Initial();

            // The partial grid stays hidden until the graphic data view is chosen, and the full
            // table is sent behind the graphic splitter.
            pnlTable_Partial.Visible = false;

            grpCuvette.SendToBack();
            pnlTable_Full.SendToBack();

            // 1 selects the 10 mm cuvette state in tsmItem_Click's cuvette switch, matching the
            // "Cuvette 10 mm" menu text set below.
            Classes.Global.convertTo_10mm = 1;

            lblTitle.Text = Classes.Global.formTitle;

            // The empty axes image is kept as bgImage_Blank; it is shown when nothing is selected
            // and also used as the starting chart background.
            Classes.Global.bgImage_Blank = Classes.Functions.Coordinate_System(m_absorbance, "10 mm");
            picSpectrum.Image = Classes.Global.bgImage_Blank;
            Classes.Global.bgImage_Chart = Classes.Global.bgImage_Blank;

            Keyboard_Digital.SendToBack();
            Keyboard_Digital.Visible = false;
            // Hooks the digital keyboard's OK button so an invalid wavelength or baseline is
            // reported when the user confirms it.
            Keyboard_Digital.picOK.MouseDown += new MouseEventHandler(picOK_MouseDown);

            Keyboard_Full.SendToBack();
            Keyboard_Full.Visible = false;

            // Without a cuvette holder the item's text is emptied and the item disabled;
            // tsmItem_Click also ignores any item with empty text.
            if (!Classes.Global.isWithoutCuvette)
            {
                tsmMeasure_Cuvette.Text = "Cuvette 10 mm";
            }
            else
            {
                tsmMeasure_Cuvette.Text = "";
            }

            tsmMeasure_Cuvette.Enabled = !Classes.Global.isWithoutCuvette;

            Classes.Global.archiveCurve.Acquisition_Mod = "Normal";
            Classes.Global.archiveCurve.Acquisition_Module = this.Text;

            Classes.Functions.Apply_USB_Control_Parameters();
            Classes.Global.archiveCurve.SerialNumber = Classes.Global.controlParameter.SystemSerialNumber;
            Classes.Global.archiveCurve.Wave_Begin = Classes.Global.myWindow.MinWave;
            Classes.Global.archiveCurve.Wave_End = Classes.Global.myWindow.MaxWave;

            // History mode: the last character of the first file name picks the mode, "5" for High
            // Concentration, "c" for Cuvette and anything else for Normal, matching the suffixes
            // tsmItem_Click adds to the file extension. The code expects at least one name in
            // Classes.Global.curveNameList.
            if (Classes.Global.viewHistory)
            {
                int nameLength = Classes.Global.curveNameList[0].Length;
                string sufix = Classes.Global.curveNameList[0].Substring(nameLength - 1);
                if (sufix == "5")
                {
                    tsmMeasure_Normal.Enabled = false;
                    tsmMeasure_Cuvette.Enabled = false;
                    tsmItem_Click(tsmMeasure_High, e);
                }
                else if (sufix == "c")
                {
                    tsmMeasure_Normal.Enabled = false;
                    tsmMeasure_High.Enabled = false;
                    pnlCuvette.Visible = false;
                    tsmItem_Click(tsmMeasure_Cuvette, e);
                }
                else
                {
                    tsmMeasure_High.Enabled = false;
                    tsmMeasure_Cuvette.Enabled = false;
                    tsmItem_Click(tsmMeasure_Normal, e);
                }

                // Loaded history data may be cleared, deleted and exported, but auto measurement,
                // blanking and sample ID editing are turned off because no instrument is in use.
                Classes.Global.isAllow_Clear = true;
                Classes.Global.isAllow_DeleteCurve = true;
                Classes.Global.isAllow_ExportCurve = true;
                Classes.Global.isAllow_ExportData = true;

                picAutoMeasure.Enabled = false;
                picAutoMeasure.Image = Q9000.Properties.Resources.OFF_invalid;
                Classes.Global.isBlankDone = false;
                txtSampleID.Enabled = false;

                // Each file that reads successfully becomes record number m_numberRecords and is
                // inserted at row 0 of both grids, so the newest record sits at the top. With
                // three files, row 0 holds record 3 and row 2 holds record 1.
                for (int i = 1; i <= Classes.Global.curveNameList.Count; i++)
                {
                    string filePath = Classes.Global.curveNameList[i - 1];
                    if (Classes.Functions.Data_Read(filePath))
                    {
                        m_numberRecords += 1;

                        Classes.Global.archiveCurve = Classes.Global.curveDictionary[m_numberRecords];
                        gridRecord_Partial.Rows.Insert(0);
                        gridRecord_Full.Rows.Insert(0);

                        Classes.Functions.DataPresentation_Refresh_Data(m_numberRecords, m_numberRecords, pnlData, pnlDataGraphic, gridRecord_Full, gridRecord_Partial, this);
                    }
                    else
                    { MessageBox.Show(Classes.Global.curveNameList[i - 1] + " is failed to open."); }

                }

                // Sizes the axis to the loaded data: the scale starts at 5 and, if the value in
                // Classes.Global.myCurveArray at the waveBasedOn pixel is higher, becomes its
                // whole part plus one (7.3 gives 8). The result is capped at
                // MAX_ABSORBANCE_DISPLAY.
                if (m_numberRecords != 0)
                {

                    int iW = Classes.Functions.WavelengthToPixel(Classes.Global.waveBasedOn);
                    m_absorbance = 5;
                    if (m_absorbance < Classes.Global.myCurveArray[iW])
                    {
                        m_absorbance = (int)Classes.Global.myCurveArray[iW] + 1;
                    }

                    if (m_absorbance > Classes.Global.MAX_ABSORBANCE_DISPLAY)
                    {
                        m_absorbance = Classes.Global.MAX_ABSORBANCE_DISPLAY;
                    }

                    Classes.Global.bgImage_Blank = Classes.Functions.Coordinate_System(m_absorbance, "10 mm");
                    picSpectrum.Image = Classes.Global.bgImage_Blank;
                    Classes.Global.bgImage_Chart = Classes.Global.bgImage_Blank;

                    Prepare_Spectrum_Curve();

                }

                lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
                picSelectAll.Image = Q9000.Properties.Resources._unchecked;

                lblTitle.Text += " (History Data)";

            }

            // Sets the look of the Blank, Measure and Auto Measure buttons from the shared blank,
            // auto and permission flags.
            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            m_extension = Classes.Global.fileExtension;

            Classes.Global.isFormLoading = false;

            // Heat and stir controls and the data navigation bar stay hidden until the Cuvette
            // mode or a data view is chosen.
            pnlCuvette.Visible = false;
            pnlDataGraphic.Visible = false;

            // Builds the concentration range shown on the two micro-volume items from
            // SampleTypeValue times 60, rounded by Convert.ToInt32. A value of 50 gives 3000, so
            // the items read "0-3000 mg/mL" and ">3000 mg/mL".
            int rangeLimit = Convert.ToInt32(Classes.Global.archiveCurve.SampleTypeValue * 60);
            tsmMeasure_Normal.Text = "0-" + rangeLimit.ToString() + " mg/mL";
            tsmMeasure_High.Text= ">" + rangeLimit.ToString() + " mg/mL";

            // Without a motor, or with auto path mode type 2 or higher, there is a single
            // measurement position; emptying the High item's text makes tsmItem_Click ignore it.
            if (Classes.Global.isWithoutMotor || Classes.Global.controlParameter.autoPathModeType >= 2 )
            {
                tsmMeasure_High.Text = "";
                tsmMeasure_Normal.Text = "Measurement";
            }

            if (Classes.Global.controlParameter.autoPathModeType == Classes.Global.AUTO_05_025)
            {
                m_currentPath_Micro = "0.5 mm";
            }
            else
            {
                m_currentPath_Micro = "0.25 mm";
            }

            // An empty status hides the WiFi icon; "No Connection" shows the off icon, and any
            // other text shows the on icon.
            string wifiStatus = string.Empty;
            wifiStatus = Classes.Functions.LocalConnectionStatus();
            if (wifiStatus == string.Empty)
            {
                picWIFI.Visible = false;
            }
            else
            {
                picWIFI.Visible = true;
                if (wifiStatus == "No Connection")
                {
                    picWIFI.Image = Q9000.Properties.Resources.wifi_off;
                }
                else
                {
                    picWIFI.Image = Q9000.Properties.Resources.wifi_on;
                }
            }
            // Starts homing the carriage after load, but only on instruments with a motor.
            tmrGoHome.Enabled = !Classes.Global.isWithoutMotor;
        }

        /// <summary>
        /// Empties the records, the grids and the spectrum through the shared routine, which resets
        /// m_numberRecords by ref, then updates the record counter.
        /// </summary>
        private void Form_Initialization()
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Classes.Functions.DataPresentation_Form_Initialization(ref m_numberRecords, txtIDNumber, pnlData, pnlDataGraphic, gridRecord_Full, gridRecord_Partial, picSpectrum);

            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
        }

        private void gridRecord_Partial_Initial()
        {
            Classes.Functions.Partial_Initial(this, gridRecord_Partial);
        }

        private void gridRecord_Full_Initial()
        {
            Classes.Functions.Full_Initial(this, gridRecord_Full);
        }

        /// <summary>
        /// A visible digital keyboard blocks the axis buttons; KeyBoard_Visible flashes it instead.
        /// Otherwise the press is handed to the shared chart-resize routine.
        /// </summary>
        private void picAbs_UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (KeyBoard_Visible())
            { return; }

            PictureBox button = (PictureBox)sender;

            Classes.Functions.DataNevigation_ChartResize_MouseDown(button, m_absorbance);
        }

        /// <summary>
        /// The shared routine changes m_absorbance by ref and redraws the axes, and any existing
        /// curves are then redrawn on the new scale.
        /// </summary>
        private void picAbs_UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            Classes.Functions.DataNevigation_ChartResize_MouseUp(button, picSpectrum, ref m_absorbance);

            if (m_numberRecords > 0)
            {
                Prepare_Spectrum_Curve();
            }

        }

        /// <summary>
        /// Up, down, page and left/right buttons share these two handlers; the shared routine uses
        /// the sender to tell which one was pressed.
        /// </summary>
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            PictureBox button = (PictureBox)sender;
            Classes.Functions.DataNevigation_MouseDown(button, m_numberRecords, m_indexFirstRow, m_indexFirstCell, gridRecord_Full);
        }

        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            PictureBox button = (PictureBox)sender;
            // The same pictures are passed twice as arrow pairs because this form has only one set
            // of up and down arrows; the shared routine moves the first row and cell indexes by
            // ref.
            Classes.Functions.DataNevigation_MouseUp(button, picData_Down, picData_Up, picData_Down, picData_Up, picPage_Down, picPage_Up, m_numberRecords, ref m_indexFirstRow, ref m_indexFirstCell, gridRecord_Full, gridRecord_Partial);
        }

        /// <summary>
        /// Switches measurement mode or data view. A mode change can clear existing records, move
        /// the carriage, swap in that mode's blank state and stop heat, stirring or auto
        /// measurement. A view change retags the two big buttons.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            // Clicks are gated by comparing this click with m_timeEnableAccess through Diff_Time,
            // so clicks arriving too soon after the last action are dropped.
            if (Classes.Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
            { return; }

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (pnlMessage.Visible)
            { return; }

            if (KeyBoard_Visible())
            { return; }

            ToolStripItem clickedItem = (ToolStripItem)sender;

            // Items with empty text (modes that are not available) and the item that is already
            // active are ignored.
            if (clickedItem.Text == "" || m_menuItem == clickedItem)
            { return; }
            Classes.Functions.LOG(Classes.Global.nameCurrentMethod,clickedItem.Text);
            if (clickedItem.Text == "Exit")
            {
                Close(); return;
            }
            bool whenDataCollected = false;

            // Records from the Cuvette mode cannot be mixed with records from the two micro-volume
            // modes, so switching between those two groups clears the data first; the switch is
            // abandoned when m_dialogResult is Cancel or No.
            if (m_numberRecords > 0)
            {
                if (clickedItem.Name == "tsmMeasure_Normal" || clickedItem.Name == "tsmMeasure_High")
                {
                    if (Classes.Global.archiveCurve.Acquisition_Mod == "Cuvette")
                        whenDataCollected = true;
                }
                else if (clickedItem.Name == "tsmMeasure_Cuvette")
                {
                    if (Classes.Global.archiveCurve.Acquisition_Mod != "Cuvette")
                        whenDataCollected = true;
                }
                else if (clickedItem.Text == "Auto")
                {
                    if (!Classes.Global.controlParameter.isAutoPathMode)
                        whenDataCollected = true;
                }

                if (whenDataCollected)
                {
                    if (m_cancel)
                    { return; }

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

            // Common reset before the per-item setup: measurement buttons and the auto switch
            // visible, single-curve drawing, partial table hidden and the buttons tagged Blank and
            // Measure again.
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

            // The instrument's auto mode is turned off before any change; the 200 ms pause comes
            // after the command is written. The mode cases send {AUTO_ON} again only when the mode
            // stays the same.
            if (Classes.Global.isAutoMeasurement_On)
            {
                Classes.Global.COMM.WriteData("{AUTO_OFF}");
                tmrAutoMeasurement.Enabled = false;
                System.Threading.Thread.Sleep(200);
            }

            // Releases Control for every menu choice; only the graphic data view presses it again.
            keybd_event((byte)VirtualKeys.VK_CONTROL, MapVirtualKey((byte)VirtualKeys.VK_CONTROL, 0), 0x0002, 0);

            switch (clickedItem.Name)
            {
                case "tsmMeasure_Normal":
                    // Each mode keeps its own blank flag and blank time; copying them into the
                    // shared isBlankDone and blankTime makes the Measure gate and the 30-minute
                    // blank warning follow the chosen mode.
                    Classes.Global.isBlankDone = Classes.Global.isBlankDoneNormal;
                    Classes.Global.blankTime = Classes.Global.blankTimeNormal;

                    tmrBlank_TimeOut.Enabled = Classes.Global.isBlankDone;

                    clickedItem.Font = new System.Drawing.Font("Segoe UI", 13.0F, System.Drawing.FontStyle.Bold);
                    tsmMeasure_Cuvette.Font = new System.Drawing.Font("Segoe UI", 12.0F, System.Drawing.FontStyle.Regular);
                    tsmMeasure_High.Font = new System.Drawing.Font("Segoe UI", 12.0F, System.Drawing.FontStyle.Regular);

                    pnlCuvette.Visible = false;
                    pnlDataGraphic.Visible = false;

                    lblAutoMeasure.Visible = true;
                    picAutoMeasure.Visible = true;
                    picGraphic.Visible = true;

                    if (m_numberRecords > 0)
                    {
                        Prepare_Spectrum_Curve();
                    }

                    // When the mode is already Normal the case ends here, so m_atHome, the file
                    // extension and the axis scale are left unchanged.
                    if (Classes.Global.archiveCurve.Acquisition_Mod == "Normal")
                    {
                        if (Classes.Global.isAutoMeasurement_On)
                        {
                            Classes.Global.COMM.WriteData("{AUTO_ON}");
                            tmrAutoMeasurement.Enabled = true;
                        }
                        break;
                    }
                    else if (Classes.Global.archiveCurve.Acquisition_Mod == "High Concentration")
                    {
                        lblAction.Text = "Move to Normal measure position, \r\n Please wait ...";
                        lblScanType.Visible = false;
                        pnlMessage.Visible = true;
                        Application.DoEvents();
                        if (!Classes.Global.controlParameter.isAutoPathMode)
                        {
                            Classes.Functions.MoveTo(Classes.Global.GOTO_025, true, this);
                        }
                        else
                        {
                            Classes.Functions.MoveTo(Classes.Global.GOTO_05, true, this);
                        }
                        pnlMessage.Visible = false;
                    }
                    m_atHome = true;
                    Classes.Global.archiveCurve.Acquisition_Mod = "Normal";
                    Classes.Global.fileExtension = m_extension;
                    m_absorbance = 10;
                    break;

                // High Concentration moves the carriage to the GOTO_005 position from any other
                // mode, marks it as away from home, adds "5" to the file extension and uses a 0 to
                // 100 absorbance axis.
                case "tsmMeasure_High":
                    Classes.Global.isBlankDone = Classes.Global.isBlankDoneHigh;
                    Classes.Global.blankTime = Classes.Global.blankTimeHigh;
                    tmrBlank_TimeOut.Enabled = Classes.Global.isBlankDone;

                    clickedItem.Font = new System.Drawing.Font("Segoe UI", 13.0F, System.Drawing.FontStyle.Bold);
                    tsmMeasure_Cuvette.Font = new System.Drawing.Font("Segoe UI", 12.0F, System.Drawing.FontStyle.Regular);
                    tsmMeasure_Normal.Font = new System.Drawing.Font("Segoe UI", 12.0F, System.Drawing.FontStyle.Regular);

                    pnlCuvette.Visible = false;
                    pnlDataGraphic.Visible = false;
                    picGraphic.Visible = true;

                    if (m_numberRecords > 0)
                    {
                        Prepare_Spectrum_Curve();
                    }

                    if (Classes.Global.archiveCurve.Acquisition_Mod == "High Concentration")
                    {
                        if (Classes.Global.isAutoMeasurement_On)
                        {
                            Classes.Global.COMM.WriteData("{AUTO_ON}");
                            tmrAutoMeasurement.Enabled = true;
                        }
                        break;
                    }
                    else if (Classes.Global.archiveCurve.Acquisition_Mod != "High Concentration")
                    {
                        lblAction.Text = "Move to High-Concentration measure positon, \r\n Please wait ...";
                        lblScanType.Visible = false;
                        pnlMessage.Visible = true;
                        Application.DoEvents();
                        Classes.Functions.MoveTo(Classes.Global.GOTO_005, true, this);
                        pnlMessage.Visible = false;
                    }
                    m_atHome = false;
                    Classes.Global.archiveCurve.Acquisition_Mod = "High Concentration";
                    Classes.Global.fileExtension = m_extension + "5";
                    m_absorbance = 100;

                    break;

                case "tsmMeasure_Cuvette":

                    // convertTo_10mm picks the blank state for each cuvette size: 1 for 10 mm, 2
                    // for 5 mm, 5 for 2 mm and 10 for 1 mm. Any other value leaves the shared
                    // blank flag and time unchanged.
                    switch (Classes.Global.convertTo_10mm)
                    {
                        case 1:
                            Classes.Global.isBlankDone = Classes.Global.isBlankDoneCuvette10mm;
                            Classes.Global.blankTime = Classes.Global.blankTimeCuvette10mm;
                            break;

                        case 2:
                            Classes.Global.isBlankDone = Classes.Global.isBlankDoneCuvette5mm;
                            Classes.Global.blankTime = Classes.Global.blankTimeCuvette5mm;
                            break;

                        case 5:
                            Classes.Global.isBlankDone = Classes.Global.isBlankDoneCuvette2mm;
                            Classes.Global.blankTime = Classes.Global.blankTimeCuvette2mm;
                            break;

                        case 10:
                            Classes.Global.isBlankDone = Classes.Global.isBlankDoneCuvette1mm;
                            Classes.Global.blankTime = Classes.Global.blankTimeCuvette1mm;
                            break;

                    }

                    tmrBlank_TimeOut.Enabled = Classes.Global.isBlankDone;

                    // Cuvette mode shows the heat and stir panel in front of the auto measure
                    // switch.
                    pnlCuvette.Visible = true;
                    pnlCuvette.BringToFront();

                    pnlDataGraphic.Visible = false;
                    picGraphic.Visible = true;

                    clickedItem.Font = new System.Drawing.Font("Segoe UI", 13.0F, System.Drawing.FontStyle.Bold);
                    tsmMeasure_High.Font = new System.Drawing.Font("Segoe UI", 12.0F, System.Drawing.FontStyle.Regular);
                    tsmMeasure_Normal.Font = new System.Drawing.Font("Segoe UI", 12.0F, System.Drawing.FontStyle.Regular);

                    if (m_numberRecords > 0)
                    {
                        Prepare_Spectrum_Curve();
                    }

                    if (Classes.Global.archiveCurve.Acquisition_Mod == "Cuvette")
                    {
                        if (Classes.Global.isAutoMeasurement_On)
                        {
                            Classes.Global.COMM.WriteData("{AUTO_ON}");
                            tmrAutoMeasurement.Enabled = true;
                        }
                        break;
                    }
                    else if (Classes.Global.archiveCurve.Acquisition_Mod == "High Concentration")
                    {
                        lblAction.Text = "Move to Cuvette measure position, \r\nPlease wait ...";
                        lblScanType.Visible = false;
                        pnlMessage.Visible = true;
                        Application.DoEvents();
                        if (!Classes.Global.controlParameter.isAutoPathMode)
                        {
                            Classes.Functions.MoveTo(Classes.Global.GOTO_025, true, this);
                        }
                        else
                        {
                            Classes.Functions.MoveTo(Classes.Global.GOTO_05, true, this);
                        }
                        pnlMessage.Visible = false;
                    }
                    m_atHome = true;
                    Classes.Global.archiveCurve.Acquisition_Mod = "Cuvette";
                    Classes.Global.fileExtension = m_extension + "c";
                    m_absorbance = 10;
                    break;

                // Graphic data view: the big buttons become Export Selected and Delete Selected,
                // because picButtons_Paint draws the Tag text and picButtons_MouseDown switches on
                // it. Left and right arrows are hidden because curves only scroll up and down.
                case "tsmData_Graphic":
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

                    m_isMultiLine_On = true;

                    if (m_numberRecords > 0)
                    {
                        Prepare_Spectrum_Curve();
                    }

                    // With more than one record, Control is held down in software so that clicks
                    // in the partial grid add rows to the selection instead of replacing it, which
                    // lets several curves be drawn together.
                    if (m_numberRecords > 1)
                    {
                        keybd_event((byte)VirtualKeys.VK_CONTROL, MapVirtualKey((byte)VirtualKeys.VK_CONTROL, 0), 0, 0);
                    }

                    break;

                // Table view: the big buttons become Export Data and Clear Data, and the
                // full-width grid is brought forward with left and right arrows to scroll its
                // columns.
                case "tsmData_Table":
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

            // For the three measurement items only: leaving for Normal or High turns heat and
            // stirring off, because those controls exist only in Cuvette mode.
            if (clickedItem.Name == "tsmMeasure_Normal" || clickedItem.Name == "tsmMeasure_High" || clickedItem.Name == "tsmMeasure_Cuvette")
            {
                if (clickedItem.Name != "tsmMeasure_Cuvette")
                {
                    if (m_isHeat_On)
                    {
                        m_isHeat_On = false;
                        picHeat.Image = Q9000.Properties.Resources.OFF;
                        Classes.Global.COMM.WriteData("{HEAT_OFF}");
                        Classes.Global.isHeatingNow = false;
                    }

                    if (m_isStir_On)
                    {
                        m_isStir_On = false;
                        picStirControl.Tag = "OFF";
                        picStirControl.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                        picStirControl.Refresh();
                        Classes.Global.COMM.WriteData("{STIR_STOP}");
                    }
                }

                // An actual mode change hides the old blank warning and switches auto measurement
                // off in the flag, the timer and the picture; the {AUTO_OFF} command was already
                // sent before the switch.
                if (m_active_Mod != Classes.Global.archiveCurve.Acquisition_Mod)
                {
                    lblBlank_TimeOut.Visible = false;
                    if (Classes.Global.isAutoMeasurement_On == true)
                    {
                        Classes.Global.isAutoMeasurement_On = false;
                        tmrAutoMeasurement.Enabled = Classes.Global.isAutoMeasurement_On;
                        picAutoMeasure.Image = Q9000.Properties.Resources.OFF;
                    }
                }

                tmrBlank_TimeOut.Enabled = Classes.Global.isBlankDone;
            }

            // Final common steps: redraw, refresh the button states, remember the item and the
            // mode, and reopen the click gate.
            Prepare_Spectrum_Curve();
            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            m_menuItem = clickedItem;
            picBlank.Refresh();
            picMeasure.Refresh();
            m_active_Mod = Classes.Global.archiveCurve.Acquisition_Mod;
            // Only the chosen top-level item gets Tag 1 and every other one 0, and the menu strip
            // is then repainted. All six top-level items are ToolStripMenuItem, so the cast in the
            // loop holds.
            foreach (ToolStripMenuItem item in menuStripControl.Items)
            {
                item.Tag = 0;
            }
            clickedItem.Tag = 1;
            menuStripControl.Refresh();
            m_timeEnableAccess = DateTime.Now;
        }

        /// <summary>
        /// Clears all records through the shared routine, which resets m_numberRecords by ref, then
        /// updates the counter and the button states.
        /// </summary>
        private void Data_Clear()
        {
            Classes.Functions.DataPresentation_Data_Clear(ref m_numberRecords, txtIDNumber, pnlData, pnlDataGraphic, pnlMessage, gridRecord_Full, gridRecord_Partial, picSpectrum, picBlank, picMeasure, picAutoMeasure, this);

            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
        }

        private void Data_Export(string destPath)
        {
            Classes.Functions.DataPresentation_Data_Export(destPath, m_numberRecords, pnlMessage, gridRecord_Full, this);
        }

        /// <summary>
        /// Takes a blank through the shared routine, then restarts the 30-minute timer measured
        /// from the new blank time.
        /// </summary>
        private void DataCollection_Blank()
        {
            Classes.Functions.DataCollection_Blank(txtSampleID, picAutoMeasure, picBlank, picMeasure, tmrBlank_TimeOut, pnlMessage, this);

            tmrBlank_TimeOut.Enabled = true;

            // A successful blank makes Measure and the auto switch look enabled; Measure itself is
            // gated on isBlankDone in the mouse handlers.
            if (Classes.Global.isBlankDone)
            {
                picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                picAutoMeasure.Image = Q9000.Properties.Resources.OFF;
            }

            picMeasure.Refresh();

            picBlank.Image = Q9000.Properties.Resources.KeyboardBigBtn;

            pnlMessage.Visible = false;
            // Reopens the click gate only after the blank has finished, so taps made during the
            // collection are dropped.
            m_timeEnableAccess = DateTime.Now;

            Classes.Functions.LOG("Blank data collection is complated!");
        }

        /// <summary>
        /// Takes one sample reading through the shared routine, which adds the record to both grids
        /// and updates m_numberRecords and the axis scale by ref. Both a Measure press and an
        /// auto-measurement trigger end up here.
        /// </summary>
        private void DataCollection_Measure()
        {
            Classes.Functions.DataCollection_Measure(ref m_numberRecords, ref m_absorbance, gridRecord_Full, gridRecord_Partial, txtIDNumber, txtSampleID, picSpectrum, picAutoMeasure, picBlank, picMeasure, lblBlank_TimeOut, pnlMessage, pnlData, pnlDataGraphic, tmrAutoMeasurement, this);

            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();

            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            Classes.Functions.LOG("Measure data collection is complated!");
            pnlMessage.Visible = false;

            // The new record can change how many rows are selected, so the Select All picture and
            // flag are recomputed from the selection count.
            if (gridRecord_Partial.SelectedRows.Count == gridRecord_Partial.Rows.Count)
            {
                picSelectAll.Image = Q9000.Properties.Resources._checked;
                mIsSelectAllRecords = true;
            }
            else
            {
                picSelectAll.Image = Q9000.Properties.Resources._unchecked;
                mIsSelectAllRecords = false;
            }

            // The recommendation dialog appears only outside auto path mode and only when
            // m_showRecommendation is set.
            if(m_showRecommendation && !Classes.Global.controlParameter.isAutoPathMode)
            {
                frmMessageBox.ShowDlg(m_recommendation, "Recommendation !", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

            m_timeEnableAccess = DateTime.Now;
        }

        /// <summary>
        /// In the graphic data view, a click on a data row redraws the selected curves and makes
        /// the clicked record the shared current curve. The header row and rows whose first cell is
        /// not positive are ignored.
        /// </summary>
        private void gridRecord_Partial_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_isMultiLine_On || e.RowIndex == -1)
                return;

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (Convert.ToInt32(gridRecord_Partial.Rows[e.RowIndex].Cells[0].Value) <= 0)
                return;

            Prepare_Spectrum_Curve();
            // Rows are numbered newest first, so row index r maps to record m_numberRecords - r;
            // with 5 records, a click on row 1 picks record 4.
            Classes.Global.myCurveArray = Classes.Global.curveDictionary[m_numberRecords - e.RowIndex].Data_1;

            if (gridRecord_Partial.SelectedRows.Count == gridRecord_Partial.Rows.Count && m_numberRecords > 0)
            {
                picSelectAll.Image = Q9000.Properties.Resources._checked;
                mIsSelectAllRecords = true;
            }
            else
            {
                picSelectAll.Image = Q9000.Properties.Resources._unchecked;
                mIsSelectAllRecords = false;
            }

            // Delete Selected and Export Selected are allowed only while at least one row is
            // selected.
            Classes.Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
            Classes.Global.isAllow_ExportCurve = Classes.Global.isAllow_DeleteCurve;
            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

            picBlank.Refresh();
            picMeasure.Refresh();
        }

        /// <summary>
        /// An empty handler keeps DataGridView from showing its default error dialog for bad cell
        /// values.
        /// </summary>
        private void gridRecord_Partial_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Keeps Classes.Global.myCurveArray on the record of the first selected row. In the
        /// single-curve views the spectrum is also redrawn, while in the graphic view the cell
        /// click handler does the drawing.
        /// </summary>
        private void gridRecord_Partial_SelectionChanged(object sender, EventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (m_numberRecords == 0)
                return;

            if (gridRecord_Partial.SelectedRows.Count > 0)
            {
                int i = gridRecord_Partial.SelectedRows[0].Index;
                int index = 0;

                // Skips rows past the last record and rows with an empty sample ID cell; the row
                // maps to record m_numberRecords - i, as in the cell click handler.
                if (i < m_numberRecords && gridRecord_Partial.Rows[i].Cells[1].Value != null)
                {
                    index = m_numberRecords - i;

                    if (!m_isMultiLine_On)
                    {
                        Prepare_Spectrum_Curve();
                    }

                    Classes.Global.myCurveArray = Classes.Global.curveDictionary[index].Data_1;
                }
            }
        }

        /// <summary>
        /// Runs at the Windows Forms timer's default 100 ms interval. Once Diff_Time reports more
        /// than 30 minutes since blankTime, the timer stops and the new-blank advice is shown; at
        /// exactly 30 minutes it keeps checking.
        /// </summary>
        private void tmrBlank_TimeOut_Tick(object sender, EventArgs e)
        {
            if (30 < Classes.Functions.Diff_Time(Microsoft.VisualBasic.DateInterval.Minute,Classes.Global.blankTime))
            {
                tmrBlank_TimeOut.Enabled = false;
                lblBlank_TimeOut.Visible = true;
            }
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = DateTime.Now.ToString(Classes.Global.dateFormat);
        }

        /// <summary>
        /// Draws the spectrum for the current records; in multi-line mode the shared routine uses
        /// the partial grid's selection to choose the curves.
        /// </summary>
        private void Prepare_Spectrum_Curve()
        {
            Classes.Functions.DataPresentation_Refresh_Curve(m_numberRecords, m_isMultiLine_On, pnlMessage, picSpectrum, gridRecord_Partial);
        }

        /// <summary>
        /// Runs when the digital keyboard's OK is pressed. If the last edit left m_isValid false,
        /// it names the box in error, quotes the 220 to 360 window range and reopens the keyboard
        /// so the value can be corrected.
        /// </summary>
        private void picOK_MouseDown(object sender, MouseEventArgs e)
        {
            string caption = string.Empty;
            string message = string.Empty;

            if (!m_isValid)
            {
                if (Classes.Global.activeTextBox.Name == "txtBaseline" )
                {
                    caption = "Wrong Baseline !";
                }
                else
                {
                    caption = "Wrong SW nm !";
                }

                message = "The value should be between ";
                message += Classes.Global.myWindow.MinWave.ToString();
                message += " and ";
                message += Classes.Global.myWindow.MaxWave.ToString();
                message += ".";

                frmMessageBox.ShowDlg(message, caption, MsgBoxBtns.OK, MsgBoxIcon.Error);

                Keyboard_Digital.picOK.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                Keyboard_Digital.Visible = true;
                Keyboard_Digital.BringToFront();
            }
        }

        /// <summary>
        /// Opens the digital keyboard for an editable box. While an entry is invalid, a message is
        /// up or the keyboard is already open, clicks are refused, so the user must finish the
        /// current entry first.
        /// </summary>
        private void Editing_TextBox_Click(object sender, EventArgs e)
        {
            if (!m_isValid)
            { return; }

            if (pnlMessage.Visible)
            { return; }

            if (KeyBoard_Visible())
            { return; }

            // The box is recorded as active before the read-only check, so a click on a read-only
            // result box still becomes the box that KeyBoard_Visible refocuses.
            Classes.Global.activeTextBox = (TextBox)sender;

            if (Classes.Global.activeTextBox.ReadOnly)
            { return; }

            Keyboard_Digital.picDot.Visible = Classes.Global.activeTextBox.Name == "txtSampleTypeValue";

            Keyboard_Digital.BringToFront();
            Keyboard_Digital.Visible = true;

        }

        /// <summary>
        /// Filters typed keys: keys that IsNumeric does not accept are dropped unless they are a
        /// dot or backspace (8), a second dot is dropped, and a "0" typed into a box holding just
        /// "0" is dropped. Typing '.' into "28" passes once; a second '.' is refused.
        /// </summary>
        private void Editing_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (!Microsoft.VisualBasic.Information.IsNumeric(e.KeyChar))
            {
                if (e.KeyChar.ToString() != "." && e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }

            if (e.KeyChar.ToString() == "." && ((TextBox)sender).Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }

            if (e.KeyChar.ToString() == "0" && ((TextBox)sender).Text == "0")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Every edit after load first marks the entry invalid; an empty active box stays invalid,
        /// and otherwise the shared routine checks the value and may update the absorbance shown
        /// and the table.
        /// </summary>
        private void Editing_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (Classes.Global.isFormLoading)
            { return; }

            m_isValid = false;

            if (Classes.Global.activeTextBox.Text == string.Empty)
            { return; }

            TextBox editingBox = (TextBox)sender;

            m_isValid = Classes.Functions.EditingBox_TextChanged(7, m_numberRecords, editingBox, txtAbsorbance, gridRecord_Full);

        }

        /// <summary>
        /// Opens the full keyboard for the sample ID and releases a software-held Control key so
        /// that typing is not read as shortcuts.
        /// </summary>
        private void txtSampleID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyBoard_Visible())
            { return; }

            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
            keybd_event((byte)VirtualKeys.VK_CONTROL, MapVirtualKey((byte)VirtualKeys.VK_CONTROL, 0), 0x0002, 0);
        }

        /// <summary>
        /// Leaving the sample ID box with empty or blank text keeps focus there with an error, so
        /// the keyboard stays open until an ID is entered.
        /// </summary>
        private void txtSampleID_Leave(object sender, EventArgs e)
        {
            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                txtSampleID.Select();
                return;
            }

             Keyboard_Full.Visible = false;
             Keyboard_Full.SendToBack();
        }
        
        /// <summary>
        /// Swaps the digital keyboard for the full one, so that only one keyboard is open at a
        /// time.
        /// </summary>
        private void txtSampleID_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible)
            { return; }

            if (KeyBoard_Visible())
            { return; }

            Classes.Global.activeTextBox = (TextBox)sender;
            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
            keybd_event((byte)VirtualKeys.VK_CONTROL, MapVirtualKey((byte)VirtualKeys.VK_CONTROL, 0), 0x0002, 0);
            Keyboard_Digital.Visible = false;
            Keyboard_Digital.SendToBack();
        }

        /// <summary>
        /// When the full keyboard closes, an empty ID is reported; otherwise the new ID is looked
        /// up in the partial grid. The scan starts at row 0, the newest record, so a repeated ID
        /// takes the newest record's number from column 2, and an ID not found sets the number to
        /// "0".
        /// </summary>
        private void Keyboard_Full_VisibleChanged(object sender, EventArgs e)
        {
            if (txtSampleID.Text.Trim() == string.Empty && !Keyboard_Full.Visible)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return;
            }

            // Nothing is looked up while the keyboard is still open, in history view, or when
            // there are no records.
            if (gridRecord_Partial.Rows.Count == 0 || m_numberRecords == 0 || Keyboard_Full.Visible || Classes.Global.viewHistory)
            { return; }

            for (int i = 0; i < gridRecord_Partial.Rows.Count; i++)
            {
                if (txtSampleID.Text == Convert.ToString(gridRecord_Partial.Rows[i].Cells[1].Value))
                {
                    txtIDNumber.Text = gridRecord_Partial.Rows[i].Cells[2].Value.ToString();
                    return;
                }
            }
            txtIDNumber.Text = "0";
        }

        /// <summary>
        /// Returns true when the digital keyboard is open, after flashing it three times at 20 ms
        /// per color (about 120 ms of blocking) and giving focus back to the box being edited.
        /// Callers use true to ignore the click; the full keyboard is checked separately.
        /// </summary>
        private bool KeyBoard_Visible()
        {
            if (!Keyboard_Digital.Visible)
            {
                return false;
            }

            System.Drawing.Color oriColor = Keyboard_Digital.BackColor;

            for (int i = 0; i < 3; i++)
            {
                Keyboard_Digital.BackColor = System.Drawing.Color.LightBlue;
                this.Refresh();
                System.Threading.Thread.Sleep(20);
                Keyboard_Digital.BackColor = oriColor;
                this.Refresh();
                System.Threading.Thread.Sleep(20);
            }

            Keyboard_Digital.BackColor = oriColor;
            Classes.Global.activeTextBox.Select();

            return true;
        }

        /// <summary>
        /// Polls the instrument status at the timer's default 100 ms; when it reports AUTO_START
        /// and no message panel is up, the timer is stopped first so no second tick starts another
        /// reading during the 500 ms pause and the measurement.
        /// </summary>
        private void tmrAutoMeasurement_Tick(object sender, EventArgs e)
        {
            if(!pnlMessage.Visible && Classes.Global.COMM.Status.Contains("AUTO_START") )
            {
                tmrAutoMeasurement.Enabled = false;
                System.Threading.Thread.Sleep(500);
                DataCollection_Measure();
            }
        }

        /// <summary>
        /// Runs the action named by the button's Tag once more than 1,000,000 ticks (0.1 s, since a
        /// tick is 100 ns) have passed since the last action. Nothing runs while a message or
        /// keyboard is showing, or while the matching permission or blank flag forbids it.
        /// </summary>
        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            
            PictureBox pic = (PictureBox)sender;
            m_timeMouseClick = DateTime.Now;
            if ((m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks) > 1 * Math.Pow(10, 6))
            {
                if (!(pnlMessage.Visible || Keyboard_Digital.Visible || Keyboard_Full.Visible))
                {
                    if (((pic.Tag.ToString().Contains("Blank")) || (pic.Tag.ToString().Contains("Measure"))) && Classes.Global.isAutoMeasurement_On)
                    { return; }
                    if (Classes.Global.viewHistory && pic.Tag.ToString() == "Blank")
                    { return; }
                    if (!Classes.Global.isBlankDone && pic.Tag.ToString() == "Measure")
                    { return; }
                    if (!Classes.Global.isAllow_Clear && pic.Tag.ToString() == "Clear Data")
                    { return; }
                    if (!Classes.Global.isAllow_DeleteCurve && pic.Tag.ToString() == "Delete Selected")
                    { return; }
                    if (!Classes.Global.isAllow_ExportCurve && pic.Tag.ToString() == "Export Selected")
                    { return; }
                    if (!Classes.Global.isAllow_ExportData && pic.Tag.ToString() == "Export Data")
                    {return;}

                    // The handler detaches itself from this picture while the action runs and
                    // attaches again at the end, so presses that arrive during a modal dialog or a
                    // long collection do not start a second action.
                    pic.MouseDown -= new MouseEventHandler(picButtons_MouseDown);

                    pic.Image = Q9000.Properties.Resources.KeyboardBigBtn_md;
                    pic.Refresh();
                    
                    switch (pic.Tag.ToString())
                    {
                        case "Measure":

                            // Measure runs only while the sample arm is closed; otherwise the
                            // pressed look is undone and nothing is collected.
                            if(Classes.Functions.IsArmClosed())
                            {
                                DataCollection_Measure();
                            }
                            else
                            {
                                pic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                            }

                            break;

                        case "Clear Data":
                            Data_Clear();
                            break;

                        case "Export Data":
                            // TopMost is dropped while the export dialog is open so the dialog can
                            // appear above this form, and is restored afterwards.
                            TopMost = false;
                            frmExportData frmExport = new frmExportData("Data");
                            frmExport.ShowDialog();

                            pic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                            if(frmExport.UserSelection == "OK")
                            Data_Export(frmExport.ExportFilePath);
                            TopMost = true;

                            break;

                        case "Export Selected":

                            TopMost = false;
                            frmExportData frmExportC = new frmExportData("Curve");
                            frmExportC.ShowDialog();
                            pic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                            if (frmExportC.UserSelection == "OK")
                            {
                                lblAction.Text = "Exporting curve data,  please wait . . .";
                                lblScanType.Visible = false;
                                Classes.Functions.DataExport_Curve(frmExportC.ExportFilePath, gridRecord_Partial, pnlMessage);
                            }
                            TopMost = true;
                            // Presses Control again after the dialog, because the graphic view
                            // depends on it for multi-row selection.
                            keybd_event((byte)VirtualKeys.VK_CONTROL, MapVirtualKey((byte)VirtualKeys.VK_CONTROL, 0), 0, 0);
                            break;

                        case "Save Screen":
                            {
                                TopMost = false;
                                frmExportData frmSScreen = new frmExportData("SaveScreen");
                                frmSScreen.ShowDialog();
                                pic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                                if (frmSScreen.UserSelection == "OK")
                                {
                                    lblAction.Text = "This graphic has been saved.";
                                    lblScanType.Visible = false;
                                    Classes.Functions.Screen_Capture(frmSScreen.ExportFilePath, this, pnlMessage);
                                }
                                TopMost = true;
                            }
                            break;


                        case "Blank":

                           // A blank needs a closed arm. If no project exists yet, the project
                           // dialog is shown before the blank so the records have a project to
                           // belong to.
                           if(Classes.Functions.IsArmClosed()){
                            if (Classes.Global.projectName == string.Empty)
                            {
                                TopMost =false;
                                frmCreateProject frm = new frmCreateProject(this.Text);
                                frm.ShowDialog();
                                pic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                                TopMost = true;
                            }

                            DataCollection_Blank();
                           }
                           else{
                               pic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                           }

                            break;

                        case "Delete Selected":
                            DeleteSelectedRecords();
                            // After deletion, the button looks disabled once no records remain.
                            if (m_numberRecords <= 0)
                            {
                                pic.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
                            }
                            else
                            {
                                pic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                            }
                            break;
                    }
                    m_timeEnableAccess = DateTime.Now;

                    pic.MouseDown += new MouseEventHandler(picButtons_MouseDown);
                }
            }
        }

        /// <summary>
        /// Puts the normal image back on release, under the same conditions as the press, so
        /// buttons that are disabled keep the image set elsewhere.
        /// </summary>
        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;

            if (!(pnlMessage.Visible || Keyboard_Digital.Visible || Keyboard_Full.Visible))
            {
                if (((pic.Tag.ToString().Contains("Blank")) || (pic.Tag.ToString().Contains("Measure"))) && Classes.Global.isAutoMeasurement_On)
                { return; }
                if (Classes.Global.viewHistory && pic.Tag.ToString() == "Blank")
                { return; }
                if (!Classes.Global.isBlankDone && pic.Tag.ToString() == "Measure")
                { return; }
                if (!Classes.Global.isAllow_Clear && pic.Tag.ToString() == "Clear Data")
                { return; }
                if (!Classes.Global.isAllow_DeleteCurve && pic.Tag.ToString() == "Delete Selected")
                { return; }
                if (!Classes.Global.isAllow_ExportCurve && pic.Tag.ToString() == "Export Selected")
                { return; }
                if (!Classes.Global.isAllow_ExportData && pic.Tag.ToString() == "Export Data")
                { return; }

                pic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
        }

        /// <summary>
        /// Draws the button's Tag as its label, gray whenever the same flags that block the press
        /// apply. Text narrower than 7/8 of the width (87 pixels for a 100-pixel button, in integer
        /// math) is centered on one line. Wider text is split at the first space: the first word
        /// goes on an upper line and the remaining words, joined again with spaces, go below.
        /// </summary>
        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;

            System.Drawing.Font stringFont = new System.Drawing.Font("Segoe UI", 11.0F);
            System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            float x, y;

            x = e.Graphics.MeasureString(pic.Tag.ToString(), stringFont).Width;
            // The height of a sample string is used as the line height for placing the text
            // vertically.
            y = e.Graphics.MeasureString("Bug", stringFont).Height;

            if (((Classes.Global.viewHistory || !Classes.Global.isBlankDone || Classes.Global.isAutoMeasurement_On) && (pic.Tag.ToString() == "Measure") ) ||
                (((Classes.Global.viewHistory || Classes.Global.isAutoMeasurement_On) && (pic.Tag.ToString() == "Blank") ) ||
                 (!Classes.Global.isAllow_ExportData && pic.Tag.ToString() == "Export Data") ||
                 (!Classes.Global.isAllow_Clear && pic.Tag.ToString() == "Clear Data") ||
                 (!Classes.Global.isAllow_DeleteCurve && pic.Tag.ToString() == "Delete Selected") ||
                 (!Classes.Global.isAllow_ExportCurve && pic.Tag.ToString() == "Export Selected")))
            {
                textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Gray);
            }

            if (x < pic.Width * 7/8)
            {
                x = (((PictureBox)sender).Width - x) / 2;
                y = (pic.Height - y) / 2;
                e.Graphics.DrawString(pic.Tag.ToString(), stringFont, textBrush, x, y);
            }
            else
            {
                string[] strArray = pic.Tag.ToString().Split(' ');

                x = e.Graphics.MeasureString(strArray[0], stringFont).Width;
                x = (((PictureBox)sender).Width - x) / 2;
                y = (pic.Height - y) / 2 - 7;
                e.Graphics.DrawString(strArray[0], stringFont, textBrush, x, y);

                int wordCount = strArray.Length;
                string subString = strArray[1];
                if (wordCount > 2)
                {
                    for (int i = 2; i < wordCount; i++)
                    {
                        subString = subString + " " + strArray[i];
                    }
                }

                x = e.Graphics.MeasureString(subString, stringFont).Width;
                x = (((PictureBox)sender).Width - x) / 2;
                y = (pic.Height - y) / 2;
                e.Graphics.DrawString(subString, stringFont, textBrush, x, y);
            }
        }

        /// <summary>
        /// Toggles baseline correction: 0 means off, and switching on reads the wavelength from
        /// txtBaseline. Because the sender here is picBaseline, a visible message panel always
        /// blocks the toggle; only picHeat is exempt in this shared pattern.
        /// </summary>
        private void picBaseline_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            if (Classes.Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
            { return; }

            if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name)
            { return; }

            if (Keyboard_Full.Visible)
            { return; }

            if (KeyBoard_Visible())
            { return; }

            if (Classes.Global.Baseline == 0)
            {
                picBaseline.Image = Q9000.Properties.Resources.ON;
                Classes.Global.Baseline = Convert.ToInt32(txtBaseline.Text);
            }
            else
            {
                picBaseline.Image = Q9000.Properties.Resources.OFF;
                Classes.Global.Baseline = 0;
            }

            m_timeEnableAccess = DateTime.Now;
        }

        /// <summary>
        /// Toggles instrument-triggered auto measurement. It needs a sample ID and a finished
        /// blank, and the first switch-on without a project shows the project dialog.
        /// </summary>
        private void AutoMeasure_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1 * Math.Pow(10, 6))
            { return; }

            if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name)
            { return; }

            if (Keyboard_Full.Visible)
            {
                return;
            }

            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return;
            }

            if (!Classes.Global.isBlankDone) { return; }

            picAutoMeasure.MouseDown -= new MouseEventHandler(picButtons_MouseDown);

            Classes.Global.isAutoMeasurement_On = !Classes.Global.isAutoMeasurement_On;

            // The polling timer follows the new flag; when switched off it is stopped together
            // with the {AUTO_OFF} command.
            tmrAutoMeasurement.Enabled = Classes.Global.isAutoMeasurement_On;
            if (Classes.Global.isAutoMeasurement_On)
            {
                Classes.Global.COMM.WriteData("{AUTO_ON}");
                picAutoMeasure.Image = Q9000.Properties.Resources.ON;

                if (Classes.Global.projectName == string.Empty)
                {
                    TopMost = false;
                    frmCreateProject frm = new frmCreateProject(this.Text);
                    frm.ShowDialog();
                    TopMost = true;
                }
            }
            else
            {
                Classes.Global.COMM.WriteData("{AUTO_OFF}");
                picAutoMeasure.Image = Q9000.Properties.Resources.OFF;
                tmrAutoMeasurement.Enabled = false;
                Classes.Global.isAutoMeasurement_On = false;
            }

            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            picBlank.Refresh();
            picMeasure.Refresh();
            m_timeEnableAccess = DateTime.Now;

            picAutoMeasure.MouseDown -= new MouseEventHandler(picButtons_MouseDown);
        }

        /// <summary>
        /// Toggles the cuvette heater. Because the sender is picHeat, the switch stays usable while
        /// the heating message covers the screen, which is how heating is cancelled.
        /// </summary>
        private void Heat_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1 * Math.Pow(10, 6) )
            { return; }

            if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name)
            { return; }

            if (Keyboard_Full.Visible)
            { return; }

            if (KeyBoard_Visible())
            { return; }

            picHeat.MouseDown -= new MouseEventHandler(picButtons_MouseDown);

            m_isHeat_On = !m_isHeat_On;
            // Switching on starts the elapsed-time message and the thermal monitor and pauses auto
            // measurement until the instrument reports it is hot; switching off hides the message
            // and lets auto measurement resume if its flag is set.
            if (m_isHeat_On)
            {
                picHeat.Image = Q9000.Properties.Resources.ON;
                Classes.Global.COMM.WriteData("{HEAT_ON}");
                m_HeatingTime = DateTime.Now;
                lblAction.Text = "Heating cuvette, Please wait ... ( 00 : 00 : 00 )";
                lblScanType.Text = "Tap the switch(ON) to turn off the Heat.";
                lblScanType.Left = (pnlMessage.Width / 2) - (lblScanType.Width / 2);
                lblScanType.Visible = true;

                tmrThermalMonitor.Enabled = m_isHeat_On;
                tmrAutoMeasurement.Enabled = false;
            }
            else
            {
                picHeat.Image = Q9000.Properties.Resources.OFF;
                Classes.Global.COMM.WriteData("{HEAT_OFF}");
                tmrThermalMonitor.Enabled = m_isHeat_On;
                pnlMessage.Visible = false;
                tmrAutoMeasurement.Enabled = Classes.Global.isAutoMeasurement_On;
            }

            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            picBlank.Refresh();
            picMeasure.Refresh();
            Classes.Global.isHeatingNow = m_isHeat_On;
            m_timeEnableAccess = DateTime.Now;

            picHeat.MouseDown -= new MouseEventHandler(picButtons_MouseDown);
        }

        /// <summary>
        /// Each tick updates the elapsed heating time and keeps the message visible; a HOT status
        /// ends the wait, hides the message and resumes auto measurement if it is on.
        /// </summary>
        private void tmrThermalMonitor_Tick(object sender, EventArgs e)
        {
            string span = Classes.Functions.Elapse(m_HeatingTime);
            lblAction.Text = "Heating cuvette, Please wait ... ( " + span + " )";

            pnlMessage.Visible = true;

            if (Classes.Global.COMM.Status.Contains("HOT"))
            {
                tmrThermalMonitor.Enabled = false;
                pnlMessage.Visible = false;
                Classes.Global.isHeatingNow = false;
                tmrAutoMeasurement.Enabled = Classes.Global.isAutoMeasurement_On;
            }
        }

        /// <summary>
        /// Stirring can be toggled while the heating message is up, but not behind any other
        /// message; the shared routine returns the new stir state.
        /// </summary>
        private void picStirControl_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled)
            {
                return;
            }

            if (Keyboard_Full.Visible)
            {
                return;
            }

            if (KeyBoard_Visible())
            { return; }

            m_isStir_On = Classes.Functions.StirControl_Click(picStirControl);
        }

        private void picStirControl_Paint(object sender, PaintEventArgs e)
        {
            Classes.Functions.StirControl_Paint(picStirControl, e.Graphics);
        }

        private void pnlTable_Partial_Paint(object sender, PaintEventArgs e)
        {
            Classes.Functions.Color_Rectangle(m_numberRecords, m_indexFirstRow, gridRecord_Partial, e.Graphics);
        }

        /// <summary>
        /// Selects or clears every row of the partial grid. Selecting all draws every curve, and
        /// clearing shows the empty axes; either way the delete and export permissions follow the
        /// new selection count.
        /// </summary>
        private void picSelectAll_Click(object sender, EventArgs e)
        {
            if (m_numberRecords == 0)
                return;

            mIsSelectAllRecords = !mIsSelectAllRecords;

            if (mIsSelectAllRecords)
            {
                picSelectAll.Image = Q9000.Properties.Resources._checked;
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
                picSelectAll.Image = Q9000.Properties.Resources._unchecked;
                picSelectAll.Refresh();

                for (int i = 0; i < gridRecord_Partial.RowCount; i++)
                {
                    gridRecord_Partial.Rows[i].Selected = false;
                }

                picSpectrum.Image = Classes.Global.bgImage_Blank;

            }

            Classes.Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
            Classes.Global.isAllow_ExportCurve = Classes.Global.isAllow_DeleteCurve;
            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            picBlank.Refresh();
            picMeasure.Refresh();
        }

        /// <summary>
        /// Deletes the selected curves through the shared routine, which updates the record count
        /// and first row by ref. The ID number then follows the newest remaining record, and the
        /// Select All state and permissions are recomputed.
        /// </summary>
        private void DeleteSelectedRecords()
        {
            Classes.Functions.DeleteSelectedRecords(ref m_numberRecords, ref m_indexFirstRow, txtIDNumber, pnlData, pnlDataGraphic, pnlMessage, gridRecord_Full, gridRecord_Partial, picSpectrum, picBlank, picMeasure, picAutoMeasure, this);
            
            lblStatus_Records.Text = "Records: " + m_numberRecords.ToString();

            if (m_numberRecords > 0)
            {
                txtIDNumber.Text = Classes.Global.curveDictionary[m_numberRecords].SampleID.ToString();
            }

            picSelectAll.Image = Q9000.Properties.Resources._unchecked;
            mIsSelectAllRecords = false;
            // Select All counts as checked only when records remain and every one of them is
            // selected.
            if (m_numberRecords > 0 && m_numberRecords == gridRecord_Partial.SelectedRows.Count)
            {
                picSelectAll.Image = Q9000.Properties.Resources._checked;
                mIsSelectAllRecords = true;
            }
            picSelectAll.Refresh();
            Classes.Global.isAllow_Clear = m_numberRecords > 0;
            Classes.Global.isAllow_ExportData = Classes.Global.isAllow_Clear;
            Classes.Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
            Classes.Global.isAllow_ExportCurve = Classes.Global.isAllow_DeleteCurve;
            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            pnlTable_Partial.Refresh();
            picBlank.Refresh();
            picMeasure.Refresh();
        }
        /// <summary>
        /// Shared by all four cuvette size items: the item name picks the size in the shared
        /// routine, the menu text becomes, for example, "Cuvette 5 mm", and the blank warning is
        /// reset for that size's blank state.
        /// </summary>
        private void tsmCuvette_10mm_Click(object sender, EventArgs e)
        {
            Classes.Functions.Cuvette_Size_Selection(((ToolStripMenuItem)sender).Name);
            tsmMeasure_Cuvette.Text = "Cuvette " + ((ToolStripMenuItem)sender).Text;
            Classes.Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
            lblBlank_TimeOut.Visible = false;
            tmrBlank_TimeOut.Enabled = Classes.Global.isBlankDone;
        }

        /// <summary>
        /// Disabling first keeps further ticks from starting while SeekHome runs; the timer keeps
        /// going only while SeekHome returns true.
        /// </summary>
        private void tmrGoHome_Tick(object sender, EventArgs e)
        {
            tmrGoHome.Enabled = false;
            tmrGoHome.Enabled = Classes.Functions.SeekHome(pnlMessage);
        }
    }
}
