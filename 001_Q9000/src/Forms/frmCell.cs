/*
 * Runs an absorbance measurement screen for cell cultures. It switches between three acquisition
 * modes (Normal, High Concentration and Cuvette) and two data views, sends text commands such as
 * {HEAT_ON} and {AUTO_ON} through Global.COMM, and passes blank, measure, export and delete work
 * to the shared Functions helpers. State is split between this form (record count, chart ceiling,
 * heat, stir and home flags) and Global (current curve, per-mode blank status, permission flags),
 * and both sides read and write it. picBlank and picMeasure change role through their Tag string,
 * which sets both the painted caption and the action on press. frmCell_Load must run first,
 * because it builds the chart geometry and the grids that every later handler draws into.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Q9000.Classes;
using Q9000.Properties;

namespace Q9000.Forms
{
	public partial class frmCell : Form
	{
		/// <summary>
		/// Count of records held in the grids and Global.curveDictionary, which is keyed
		/// 1..m_numberRecords; grid rows are inserted at index 0, so row r shows record
		/// m_numberRecords - r.
		/// </summary>
		private int m_numberRecords;
		//number of records
		private bool m_atHome = true;
		//at normal positon
		private string m_recommendation = string.Empty;
		//recommended acch optical path length
		private string m_currentPath_Micro = "0.5 mm";
		//current optical path length
		private int m_Valid_Wave = 600;
		//wavelength for abs comparing
		private int m_absorbance = 10;
		//chart's max absorbance
		private DateTime m_HeatingTime;
		//The Start time of heat waiting
		private DlgResult m_dialogResult;
		//show dialog result
		private int m_indexFirstCell = 3;
		/// <summary>
		/// Both m_indexFirstCell and m_indexFirstRow are passed by ref to the navigation helpers,
		/// which move the visible window of the table through them.
		/// </summary>
		private bool m_cancel;
		//cancel clear data
		private bool m_showRecommendation;
		//if or not show recommendation information dlg modal
		private bool m_isValid = true;
		//       'true' activeTextBox.text in rage of 220-850 or 0-2000
		private int m_indexFirstRow;
		//the index of fist row
		private string m_active_Mod = "Normal";
		//current acc mod,[Normal, High Concentration, Cuvette]
		private string m_extension = string.Empty;
		//file's extension
		private DateTime m_timeEnableAccess = DateTime.Now;
		//Enable button access time
		private DateTime m_timeMouseClick = DateTime.Now;
		//Mouse ckick on button time  
		private bool m_isMultiLine_On;
		//Select more than 1 line on partial table view
		private bool m_isHeat_On;
		//Heat On/Off
		private bool m_isStir_On;
		//Strat/Stop Stir
		private ToolStripItem m_menuItem;
		//keep choice of measurement of High concentration or cuvette
		private bool mIsSelectAllRecords;
		//all records on table is selected
        private List<string> mRowContentList = new List<string>();
        
        /// <summary>
        /// Win32 call that synthesizes a keyboard event; it is used with flag 0 when entering the
        /// graphic data view or finishing a curve export, and with flag 2 elsewhere.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        /// <summary>
        /// Win32 call that, with map type 0, turns a virtual-key code into the scan code that
        /// keybd_event expects.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern byte MapVirtualKey(byte wCode, int wMap);

		/// <summary>
		/// The designer-built controls must exist before Load reads picSpectrum's size and
		/// subscribes to the digital keypad's OK button.
		/// </summary>
		public frmCell()
		{
			InitializeComponent();
			// Records this form's class name in shared state on construction.
			Global.nameCurrentClass = GetType().Name;
		}

		/// <summary>
		/// Refreshes the fan warning icon each time the form gains focus, so a fan that stopped
		/// while another window was active is still reported.
		/// </summary>
		private void frmCell_Activated(object sender, EventArgs e)
		{
			// The icon is shown exactly when Functions.IsFanStoped returns true.
			picFan.Visible = Functions.IsFanStoped();
		}

		/// <summary>
		/// Asks the user to confirm, then winds the device down before the form closes.
		/// </summary>
		private void frmCell_FormClosing(object sender, FormClosingEventArgs e)
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			// During a program shutdown, closing is allowed at once with no prompt and no device
			// commands.
			if (Global.isShuttingDown) {
				e.Cancel = false;
				return;
			}
            
			// Sends the flag-2 form of the key event that tsmData_Graphic sends with flag 0, so
			// the keyboard state set for multi-row selection is not left behind.
			keybd_event(17, MapVirtualKey(17, 0), 2, 0);
			// With no serial link outside engineer mode, the form closes without the prompt or any
			// device commands, since none could be sent.
			if (Global.noCommPort & !Global.isEngineerMode)
				return;

			// On Yes, the shared blank scan and the project name are cleared, so the next session
			// starts without a blank and prompts for a new project.
			if (frmMessageBox.ShowDlg("Are you sure to exit " + Text + " application?", "Exit", MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.Yes) {
				Functions.Array_CleanUp(Global.BLANK_SCAN);
				Global.projectName = string.Empty;
				e.Cancel = false;
			} else {
				Functions.LOG("Exit was canceled.");
				// Cancelling keeps the form open; the Exit item's back colour is reset to
				// ButtonFace.
				e.Cancel = true;
				tsmExit.BackColor = SystemColors.ButtonFace;
				return;
				//if User cancel to exit, do nothing and return
			}

			// In history view the device was never driven, so heat, stir, auto and the motor are
			// left alone, unless the carriage was moved to the high-concentration position. Home
			// is position 1 when autoPathModeType is 1, otherwise 2.
			if (!Global.viewHistory || !m_atHome) {
				// The message panel is shown and painted before the slow device commands, so the
				// screen shows that work is in progress.
				lblAction.Text = "Please wait ...";
				lblScanType.Visible = false;
				pnlMessage.Visible = true;
				Refresh();
				if (m_isHeat_On) {
					Global.COMM.WriteData("{HEAT_OFF}");
				}
				// Cleared even when heat was never switched on, so no later code sees a heating
				// state left by this form.
				Global.isHeatingNow = false;
				if (m_isStir_On) {
					Global.COMM.WriteData("{STIR_STOP}");
				}

				// Auto measurement is a shared Global flag, so it is both turned off on the device
				// and cleared for other screens.
				if (Global.isAutoMeasurement_On) {
					Global.COMM.WriteData("{AUTO_OFF}");
					Global.isAutoMeasurement_On = false;
				}
				if (!m_atHome) {
					// Home is position GOTO_05 when autoPathModeType equals AUTO_05_025 and
					// GOTO_025 otherwise; the same choice sets m_currentPath_Micro in Load.
					if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
						Functions.MoveTo(Global.GOTO_05, true);
					else {
						Functions.MoveTo(Global.GOTO_025, true);
					}
				}
			}
			// Clears records, grids and chart through the shared helper, so the next opening of
			// this screen starts empty.
			Form_Initialization();
			Global.viewHistory = false;
			// Dropping the current curve array means no later drawing reuses data from this
			// session.
			Global.myCurveArray = null;
			Functions.LOG("is closed.");
		}

		/// <summary>
		/// Checks the link, sets up chart geometry and grids, and in history view loads saved
		/// curves; Global.isFormLoading is true throughout so that text-change handlers skip
		/// validation.
		/// </summary>
		private void frmCell_Load(object sender, EventArgs e)
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			Functions.LOG(Global.nameCurrentMethod);
			Global.isFormLoading = true;
			// noCommPort is recomputed on every load rather than kept from an earlier screen.
			Global.noCommPort = !Functions.Connecting_Check();
			// History view reads files only, so a missing link is reported only when live
			// measuring is expected.
			if (Global.noCommPort & !Global.viewHistory) {
				string msg = "Commucation has been lost.";
				if (!Global.isEngineerMode) {
					msg += "\r";
					msg += "Please contact your service representative for \rassistance.";
				}
				// Engineer mode logs the missing port and carries on; any other user gets the
				// dialog and then the form closes.
				frmMessageBox.ShowDlg(msg, "Error Code: 9002", MsgBoxBtns.OK, MsgBoxIcon.Error);
				if (Global.isEngineerMode) {
					Functions.LOG(Global.nameCurrentMethod, "Eng: no comm port.");
				} else {
					Close();
					return;
				}
			}
			// Chart window matches picSpectrum (525 x 328), so with FrameEdge 10 the drawing area
			// is 525 - 20 = 505 by 328 - 20 = 308 pixels over 220–850 nm.
			Global.myWindow.Width = picSpectrum.Width;
			Global.myWindow.Height = picSpectrum.Height;
			Global.myWindow.MinWave = 220;
			Global.myWindow.MaxWave = 850;
			Global.myWindow.MarginLeft = 90;
			Global.myWindow.MarginRight = 10;
			Global.myWindow.MarginTop = 10;
			Global.myWindow.MarginBottom = 15;
			Global.myWindow.FrameEdge = 10;
			Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
			Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;

			// Must follow the window setup, because the shared initializer receives picSpectrum
			// and resets the record count by ref.
			Form_Initialization();
			Global.Baseline = 0;
			Global.waveObserved = 600;
			// Set while isFormLoading is true, so Editing_TextBox_TextChanged ignores it and
			// m_isValid stays true.
			txtWave.Text = Global.waveObserved.ToString();

			lblUserID.Text = "User: " + Global.currentUID;
			lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
			tmrClock.Enabled = true;
			// Marks Normal as the current menu item; tsmItem_Click returns at once when the
			// clicked item equals m_menuItem.
			m_menuItem = tsmMeasure_Normal;
			m_menuItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);

			// Integration time is taken from the control parameter IntegrationTime850.
			Global.lightIntegrationTime = Global.controlParameter.IntegrationTime850;
			pnlMessage.Location = new Point(200, 180);
			gridRecord_Full_Initial();
			gridRecord_Partial_Initial();
			// Starts in the measuring layout: the partial table, cuvette panel and full table are
			// hidden or sent behind the chart.
			pnlTable_Partial.Visible = false;
			pnlCuvette.SendToBack();
			pnlTable_Full.SendToBack();
			// Factor that converts readings to a 10 mm path; tsmItem_Click maps 1, 2, 5 and 10 to
			// the 10, 5, 2 and 1 mm blank slots.
			Global.convertTo_10mm = 1;
			lblTitle.Text = Global.formTitle;
			// The empty axes are built for the default ceiling of 10 Abs and kept in both
			// bgImage_Blank and bgImage_Chart for later redraws.
			Global.bgImage_Blank = Functions.Coordinate_System(m_absorbance, "10 mm");
			picSpectrum.Image = Global.bgImage_Blank;
			Global.bgImage_Chart = Global.bgImage_Blank;
			Keyboard_Digital.SendToBack();
			Keyboard_Digital.Visible = false;
			// The OK key of the digital keypad is wired here, not in the designer, so
			// picOK_MouseDown can keep the keypad open when the value is out of range.
			Keyboard_Digital.picOK.MouseDown += picOK_MouseDown;
			Keyboard_Full.SendToBack();
			Keyboard_Full.Visible = false;
			if (!Global.isWithoutCuvette) {
				tsmMeasure_Cuvette.Text = "Cuvette 10 mm";
			} else {
				// With no cuvette holder the item is blanked and disabled; tsmItem_Click ignores
				// any item with empty text.
				tsmMeasure_Cuvette.Text = "";
			}
			tsmMeasure_Cuvette.Enabled = !Global.isWithoutCuvette;
			// Every session starts in Normal mode; tsmItem_Click compares against this string to
			// decide whether the carriage must move.
			Global.archiveCurve.Acquisition_Mod = "Normal";
			Global.archiveCurve.Acquisition_Module = Text;
			Global.archiveCurve.Baseline = 0;
			Functions.Apply_USB_Control_Parameters();
			Global.archiveCurve.SerialNumber = Global.controlParameter.SystemSerialNumber;
			Global.archiveCurve.Wave_Begin = Global.myWindow.MinWave;
			Global.archiveCurve.Wave_End = Global.myWindow.MaxWave;

			// History view loads saved curves, picks the matching mode and locks the other modes.
			if (Global.viewHistory) {
				int nameLength = Global.curveNameList[0].Length;
				// The mode comes from the last character of the first file name: "5" means High
				// Concentration and "c" means Cuvette, matching the suffixes tsmItem_Click adds to
				// Global.fileExtension.
				string suffix = Global.curveNameList[0].Substring(nameLength - 1);
				ToolStripDropDownItem item = null;
				if (suffix == "5") {
					tsmMeasure_Normal.Enabled = false;
					tsmMeasure_Cuvette.Enabled = false;
					item = tsmMeasure_High;
				} else if (suffix == "c") {
					tsmMeasure_Normal.Enabled = false;
					tsmMeasure_High.Enabled = false;
					pnlCuvette.Visible = false;
					item = tsmMeasure_Cuvette;
				} else {
					tsmMeasure_High.Enabled = false;
					tsmMeasure_Cuvette.Enabled = false;
					item = tsmMeasure_Normal;
				}

				// Runs the normal mode switch; for Normal it returns at once because m_menuItem
				// already is tsmMeasure_Normal, while for High it still calls Functions.MoveTo,
				// since the mode was just set to Normal.
				tsmItem_Click(item, e);
				Global.isAllow_Clear = true;
				Global.isAllow_DeleteCurve = true;
				Global.isAllow_ExportCurve = true;
				Global.isAllow_ExportData = true;

				picAutoMeasure.Enabled = false;
				picAutoMeasure.Image = Resources.OFF_invalid;
				// With no blank, the Measure button stays grey and inert in history view.
				Global.isBlankDone = false;
				txtSampleID.Enabled = false;
				// Files that fail to read are reported and skipped, so the record count can end
				// lower than the number of names.
				for (int jj = 1; jj <= Global.curveNameList.Count; jj++) {
					string fileName = Global.curveNameList[jj - 1];
					if (Functions.Data_Read(fileName)) {
						m_numberRecords += 1;
						// Each loaded curve becomes the current one before its row is inserted at
						// the top, which keeps the newest record in row 0.
						Global.archiveCurve = Global.curveDictionary[m_numberRecords];
						gridRecord_Partial.Rows.Insert(0);
						gridRecord_Full.Rows.Insert(0);
						Functions.DataPresentation_Refresh_Data(m_numberRecords, m_numberRecords, pnlData, pnlDataGraphic, gridRecord_Full, gridRecord_Partial, this);
					} else {
						MessageBox.Show(Global.curveNameList[jj - 1] + " is failed to open.");
					}
				}
				if (m_numberRecords != 0) {
					// Scales the chart to the last curve's value at Global.waveBasedOn: the
					// ceiling starts at 5, becomes 1 plus the integer part of a larger value (7.3
					// gives 8), and is capped at MAX_ABSORBANCE_DISPLAY.
					int pixelIndex = Functions.WavelengthToPixel(Global.waveBasedOn);
					m_absorbance = 5;
					if (m_absorbance < Global.myCurveArray[pixelIndex])
						m_absorbance = 1 + (int)Global.myCurveArray[pixelIndex];
					if (m_absorbance > Global.MAX_ABSORBANCE_DISPLAY)
						m_absorbance = Global.MAX_ABSORBANCE_DISPLAY;

					Global.bgImage_Blank = Functions.Coordinate_System(m_absorbance, "10 mm");
					picSpectrum.Image = Global.bgImage_Blank;
					Global.bgImage_Chart = Global.bgImage_Blank;
					Prepare_Spectrum_Curve();
				}
				lblStatus_Records.Text = "Records :  " + m_numberRecords;
				picSelectAll.Image = Resources._unchecked;
				lblTitle.Text += " (History Data)";
			}
			// Button images and states follow from the blank, auto and permission flags set above.
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
			// Stores the base file extension so the mode switches can add "5" or "c" to it without
			// the suffixes building up.
			m_extension = Global.fileExtension;
			// Validation is allowed again from here; later edits to txtWave are checked.
			Global.isFormLoading = false;
			pnlCuvette.Visible = false;
			pnlDataGraphic.Visible = false;

			// Without a motor, or with autoPathModeType 2 or more, there is no high-concentration
			// position, so that item is blanked (and ignored by tsmItem_Click) and Normal is
			// relabelled.
			if (Global.isWithoutMotor || Global.controlParameter.autoPathModeType >= 2) {
				tsmMeasure_High.Text = "";
				tsmMeasure_Normal.Text = "Measurement";
			}

			if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025) {
				m_currentPath_Micro = "0.5 mm";
			} else {
				m_currentPath_Micro = "0.25 mm";
			}

			// An empty status hides the Wi-Fi icon; "No Connection" shows the off icon; any other
			// status shows the on icon.
			string connectStatus = string.Empty;
			connectStatus = Functions.LocalConnectionStatus();
			if (connectStatus == string.Empty) {
				picWIFI.Visible = false;
			} else {
				picWIFI.Visible = true;
				if (connectStatus == "No Connection") {
					picWIFI.Image = Resources.wifi_off;
				} else {
					picWIFI.Image = Resources.wifi_on;
				}
			}
			// Motor homing polls only when a motor is present; see tmrGoHome_Tick.
			tmrGoHome.Enabled = !Global.isWithoutMotor;
		}

		/// <summary>
		/// Resets the data display through the shared helper, which sets m_numberRecords by ref,
		/// then shows the new count.
		/// </summary>
		private void Form_Initialization()
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			Functions.DataPresentation_Form_Initialization(ref m_numberRecords, txtIDNumber, pnlData, pnlDataGraphic, gridRecord_Full, gridRecord_Partial, picSpectrum);
			lblStatus_Records.Text = "Records :  " + m_numberRecords;
		}

		private void gridRecord_Partial_Initial()
		{
			Functions.Partial_Initial(this, gridRecord_Partial);
		}

		private void gridRecord_Full_Initial()
		{
			Functions.Full_Initial(this, gridRecord_Full);
		}

		/// <summary>
		/// Pressing either arrow beside the chart does nothing while the digital keypad is open;
		/// KeyBoard_Visible flashes it instead.
		/// </summary>
		private void picAbs_UpDown_MouseDown(object sender, MouseEventArgs e)
		{
			if (KeyBoard_Visible())
				return;

			PictureBox pbx = (PictureBox)sender;
			Functions.DataNevigation_ChartResize_MouseDown(pbx, m_absorbance);
		}

		/// <summary>
		/// The helper raises or lowers m_absorbance by ref and redraws the axes; the curves are
		/// drawn again only when records exist.
		/// </summary>
		private void picAbs_UpDown_MouseUp(object sender, MouseEventArgs e)
		{
			PictureBox pbx = (PictureBox)sender;
			Functions.DataNevigation_ChartResize_MouseUp(pbx, picSpectrum, ref m_absorbance);
			if (m_numberRecords > 0) {
				Prepare_Spectrum_Curve();
			}
		}

		/// <summary>
		/// Page and row arrows share these handlers; the helper tells them apart by the sender.
		/// </summary>
		private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			PictureBox button = (PictureBox)sender;
			Functions.DataNevigation_MouseDown(button, m_numberRecords, m_indexFirstRow, m_indexFirstCell, gridRecord_Full);
		}

		private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			PictureBox button = (PictureBox)sender;
			// The row and page arrows are passed twice in the same order; the helper updates the
			// first visible row and cell indexes by ref.
			Functions.DataNevigation_MouseUp(button, picData_Down, picData_Up, picData_Down, picData_Up, picPage_Down, picPage_Up, m_numberRecords, ref m_indexFirstRow, ref m_indexFirstCell, gridRecord_Full,
				gridRecord_Partial);
		}

		/// <summary>
		/// Handles every top menu item: measuring modes, the two data views and Exit.
		/// </summary>
		private void tsmItem_Click(object sender, EventArgs e)
		{
			m_timeMouseClick = DateTime.Now;
			// Throttles clicks against the last finished action through Functions.Diff_Time.
			if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
				return;
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			if (pnlMessage.Visible)
				return;
			if (KeyBoard_Visible())
				return;
			ToolStripItem clickedItem = (ToolStripItem)sender;
			// Items with empty text (features missing on this unit) and the item already active
			// are ignored.
			if (clickedItem.Text == "" || m_menuItem == clickedItem)
				return;

			Functions.LOG(Global.nameCurrentMethod, clickedItem.Text);
			if (clickedItem.Text == "Exit") {
				Close();
				return;
			}

			//prompt for measurement
			bool recordExisting = false;
			// Moving between Cuvette and the other two modes with records on screen first runs
			// Data_Clear.
			if (m_numberRecords > 0) {
				if ((clickedItem.Name == "tsmMeasure_Normal" | clickedItem.Name == "tsmMeasure_High") && Global.archiveCurve.Acquisition_Mod == "Cuvette") {
					recordExisting = true;
				} else if (clickedItem.Name == "tsmMeasure_Cuvette" && Global.archiveCurve.Acquisition_Mod != "Cuvette") {
					recordExisting = true;
				} else if (clickedItem.Text == "Auto" && !Global.controlParameter.isAutoPathMode) {
					recordExisting = true;
				}

				if (recordExisting) {
					if (m_cancel) {
						return;
					}
					Data_Clear();
					// If records remain after Data_Clear and the stored dialog result is No or
					// Cancel, the switch is abandoned and the current mode stays.
					if (m_numberRecords > 0) {
						if (m_dialogResult == DlgResult.Cancel | m_dialogResult == DlgResult.No) {
							m_cancel = true;
							m_cancel = false;
							return;
						}
					}

				}
			}

			// Returns the screen to the measuring layout; the data-view cases below override this.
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

			// Auto measurement is suspended before any carriage move; the 200 ms pause follows the
			// {AUTO_OFF} command. The mode cases send {AUTO_ON} again only when the mode does not
			// change.
			if (Global.isAutoMeasurement_On) {
				Global.COMM.WriteData("{AUTO_OFF}");
				tmrAutoMeasurement.Enabled = false;
				Thread.Sleep(200);
			}

			keybd_event(17, MapVirtualKey(17, 0), 2, 0);
			switch (clickedItem.Name) {
				case "tsmMeasure_Normal":
					// Each mode keeps its own blank status and blank time, so returning to a mode
					// restores its blank and its 30-minute reminder.
					Global.isBlankDone = Global.isBlankDoneNormal;
					Global.blankTime = Global.blankTimeNormal;
					tmrBlank_TimeOut.Enabled = Global.isBlankDone;
					clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
					tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12, FontStyle.Regular);
					tsmMeasure_High.Font = new Font("Segoe UI", 12, FontStyle.Regular);
					pnlCuvette.Visible = false;
					pnlDataGraphic.Visible = false;
					lblAutoMeasure.Visible = true;
					picAutoMeasure.Visible = true;
					picGraphic.Visible = true;
					if (m_numberRecords > 0)
						Prepare_Spectrum_Curve();
					// Staying in Normal mode needs no move; the break skips the home flag,
					// extension and ceiling reset below.
					if (Global.archiveCurve.Acquisition_Mod == "Normal") {
						if (Global.isAutoMeasurement_On) {
							Global.COMM.WriteData("{AUTO_ON}");
							tmrAutoMeasurement.Enabled = true;
						}
						break;

					} else if (Global.archiveCurve.Acquisition_Mod == "High Concentration") {
						lblAction.Text = "Move to Normal measure position, \r\n Please wait ...";
						lblScanType.Visible = false;
						pnlMessage.Visible = true;
						Application.DoEvents();
						// The home target depends on isAutoPathMode: GOTO_025 when it is off and
						// GOTO_05 when it is on.
						if (!Global.controlParameter.isAutoPathMode) {
							Functions.MoveTo(Global.GOTO_025, true, this);
						} else {
							Functions.MoveTo(Global.GOTO_05, true, this);
						}
						pnlMessage.Visible = false;
					}
					m_atHome = true;
					//returned to Home position.
					Global.archiveCurve.Acquisition_Mod = "Normal";
					Global.fileExtension = m_extension;
					// Chart ceiling for Normal mode is 10 Abs.
					m_absorbance = 10;
					break;
				case "tsmMeasure_High":
					Global.isBlankDone = Global.isBlankDoneHigh;
					Global.blankTime = Global.blankTimeHigh;
					tmrBlank_TimeOut.Enabled = Global.isBlankDone;
					clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
					tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12, FontStyle.Regular);
					tsmMeasure_Normal.Font = new Font("Segoe UI", 12, FontStyle.Regular);
					pnlCuvette.Visible = false;
					pnlDataGraphic.Visible = false;
					picGraphic.Visible = true;
					if (m_numberRecords > 0)
						Prepare_Spectrum_Curve();
					if (Global.archiveCurve.Acquisition_Mod == "High Concentration") {
						if (Global.isAutoMeasurement_On) {
							Global.COMM.WriteData("{AUTO_ON}");
							tmrAutoMeasurement.Enabled = true;
						}
						break;

					}

					// Any mode other than High Concentration, Cuvette included, moves the carriage
					// to GOTO_005.
					if (Global.archiveCurve.Acquisition_Mod != "High Concentration") {
						lblAction.Text = "Move to High-Concentration measure positon, \r\n Please wait ...";
						lblScanType.Visible = false;
						pnlMessage.Visible = true;
						Application.DoEvents();
						Functions.MoveTo(Global.GOTO_005, true, this);
						pnlMessage.Visible = false;
					}
					// Away from home; FormClosing uses this flag to return the carriage.
					m_atHome = false;
					Global.archiveCurve.Acquisition_Mod = "High Concentration";
					// Files saved in this mode get a "5" suffix, which Load reads back to reopen
					// them in High mode.
					Global.fileExtension = m_extension + "5";
					// Chart ceiling for High Concentration is 100 Abs.
					m_absorbance = 100;
					break;
				case "tsmMeasure_Cuvette":
					// Picks the blank slot for the chosen cuvette by convertTo_10mm, the factor 10
					// / path: 1 is 10 mm, 2 is 5 mm, 5 is 2 mm and 10 is 1 mm.
					switch (Global.convertTo_10mm) {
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
					// The heat and stir panel appears only in Cuvette mode.
					pnlCuvette.BringToFront();
					pnlDataGraphic.Visible = false;
					picGraphic.Visible = true;

					clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
					tsmMeasure_High.Font = new Font("Segoe UI", 12, FontStyle.Regular);
					tsmMeasure_Normal.Font = new Font("Segoe UI", 12, FontStyle.Regular);
		
					if (m_numberRecords > 0)
						Prepare_Spectrum_Curve();
					if (Global.archiveCurve.Acquisition_Mod == "Cuvette") {
						if (Global.isAutoMeasurement_On) {
                            Global.COMM.WriteData("{AUTO_ON}");
							tmrAutoMeasurement.Enabled = true;
						}
						break;
					}

					// Only a move away from the High Concentration position is needed, because
					// Normal and Cuvette share the home position.
					if (Global.archiveCurve.Acquisition_Mod == "High Concentration") {
						lblAction.Text = "Move to Cuvette measure position, \r\nPlease wait ...";
						lblScanType.Visible = false;
						pnlMessage.Visible = true;
						Application.DoEvents();
						if (!Global.controlParameter.isAutoPathMode) {
							Functions.MoveTo(Global.GOTO_025, true, this);
						} else {
							Functions.MoveTo(Global.GOTO_05, true, this);
						}
						pnlMessage.Visible = false;
					}
					m_atHome = true;
					Global.archiveCurve.Acquisition_Mod = "Cuvette";
					// Cuvette files get a "c" suffix, which Load uses to reopen them in Cuvette
					// mode.
					Global.fileExtension = m_extension + "c";
					m_absorbance = 10;
					break;
				case "tsmData_Graphic":
					// The two main buttons become Export Selected and Delete Selected; their Tag
					// drives both the caption drawn in picButtons_Paint and the action in
					// picButtons_MouseDown.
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
					// Multi-line mode lets the partial table select several curves and changes how
					// grid clicks redraw the chart.
					m_isMultiLine_On = true;
					if (m_numberRecords > 0)
						Prepare_Spectrum_Curve();
					// With more than one record, sends the flag-0 key event; the flag-2 form is
					// sent on every later menu switch and on exit.
					if (m_numberRecords > 1) {
						keybd_event(17, MapVirtualKey(17, 0), 0, 0);
					}
					break;
				case "tsmData_Table":
					// In table view the two main buttons become Export Data and Clear Data.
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
			// Measuring modes only: heat and stir are switched off when leaving for Normal or
			// High, since only Cuvette mode shows those controls.
			if (clickedItem.Name == "tsmMeasure_Normal" | clickedItem.Name == "tsmMeasure_High" | clickedItem.Name == "tsmMeasure_Cuvette") {
				if (clickedItem.Name != "tsmMeasure_Cuvette") {
					if (m_isHeat_On) {
						m_isHeat_On = false;
						picHeat.Image = Resources.OFF;
						Global.COMM.WriteData("{HEAT_OFF}");
						Global.isHeatingNow = false;
					}
					if (m_isStir_On) {
						m_isStir_On = false;
						picStirControl.Tag = "OFF";
						picStirControl.Image = Resources.KeyboardBigBtn;
						picStirControl.Refresh();
						Global.COMM.WriteData("{STIR_STOP}");
					}
				}
				// A real change of mode hides the blank reminder and drops auto measurement.
				if (m_active_Mod != Global.archiveCurve.Acquisition_Mod) {
					lblBlank_TimeOut.Visible = false;
					if (Global.isAutoMeasurement_On) {
						Global.isAutoMeasurement_On = false;
						tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
						picAutoMeasure.Image = Resources.OFF;
					}
				}

				tmrBlank_TimeOut.Enabled = Global.isBlankDone;
			}

			// Redraws the chart for the new mode or view even when the cases above already did.
			Prepare_Spectrum_Curve();
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
			m_menuItem = clickedItem;
			picBlank.Refresh();
			picMeasure.Refresh();
			m_active_Mod = Global.archiveCurve.Acquisition_Mod;
			// Tag 1 marks the active item and every other item gets 0 before the menu strip is
			// repainted.
			foreach (ToolStripMenuItem item in menuStripControl.Items) {
				item.Tag = 0;
			}
			clickedItem.Tag = 1;
			menuStripControl.Refresh();
			// Starts the click throttle from the end of this switch, which can be long when the
			// carriage moves.
			m_timeEnableAccess = System.DateTime.Now;
		}

		/// <summary>
		/// Clears the data through the shared helper, which sets the record count by ref and can
		/// leave records in place; then refreshes the count and buttons.
		/// </summary>
		private void Data_Clear()
		{
			Functions.DataPresentation_Data_Clear(ref m_numberRecords, txtIDNumber, pnlData, pnlDataGraphic, pnlMessage, gridRecord_Full, gridRecord_Partial, picSpectrum, picBlank, picMeasure, picAutoMeasure, this);
			lblStatus_Records.Text = "Records :  " + m_numberRecords;
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
		}

		private void Data_Export(string destPath)
		{
			Functions.DataPresentation_Data_Export(destPath, m_numberRecords, pnlMessage, gridRecord_Full, this);
		}

		/// <summary>
		/// Runs the blank scan through the shared helper, then starts the 30-minute blank reminder.
		/// </summary>
		private void DataCollection_Blank()
		{
			Functions.DataCollection_Blank(txtSampleID, picAutoMeasure, picBlank, picMeasure, tmrBlank_TimeOut, pnlMessage, this);
			tmrBlank_TimeOut.Enabled = true;
			// A successful blank makes Measure and the auto switch available.
			if (Global.isBlankDone) {
				picMeasure.Image = Resources.KeyboardBigBtn;
				picAutoMeasure.Image = Resources.OFF;
			}
			picMeasure.Refresh();
			picBlank.Image = Resources.KeyboardBigBtn;
			pnlMessage.Visible = false;
			// Restarts the click throttle so a tap made during the scan is not taken as a new
			// command.
			m_timeEnableAccess = System.DateTime.Now;
			Functions.LOG("Blank data collection is complated!");

		}

		/// <summary>
		/// Polls the device status while auto measurement is on and starts a measurement when the
		/// status contains AUTO_START.
		/// </summary>
		private void tmrAutoMeasurement_Tick(object sender, EventArgs eventArgs)
		{

			// No polling while the message panel is up, for example during heating or another
			// scan.
			if (pnlMessage.Visible == false) {
				if (Global.COMM.Status.Contains("AUTO_START")) {
					// Stopped before measuring so the next tick cannot start a second measurement;
					// the timer is then passed to the helper, and nothing here turns it back on.
					tmrAutoMeasurement.Enabled = false;
					Thread.Sleep(500);
					DataCollection_Measure();
				}
			}
		}

		/// <summary>
		/// Runs one measurement through the shared helper, which updates the record count and chart
		/// ceiling by ref, then syncs the status line and the Select All box.
		/// </summary>
		private void DataCollection_Measure()
		{
			Functions.DataCollection_Measure(ref m_numberRecords, ref m_absorbance, gridRecord_Full, gridRecord_Partial, txtIDNumber, txtSampleID, picSpectrum, picAutoMeasure, picBlank, picMeasure, lblBlank_TimeOut, pnlMessage, pnlData, pnlDataGraphic, tmrAutoMeasurement, this);
			lblStatus_Records.Text = "Records :  " + m_numberRecords;
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
			Functions.LOG("Measure data collection is complated!");

			pnlMessage.Visible = false;
			// The Select All box shows checked only when every row of the partial table is
			// selected.
			if (gridRecord_Partial.SelectedRows.Count == gridRecord_Partial.Rows.Count) {
				picSelectAll.Image = Resources._checked;
				mIsSelectAllRecords = true;
			} else {
				picSelectAll.Image = Resources._unchecked;
				mIsSelectAllRecords = false;
			}

			if (m_showRecommendation && !Global.controlParameter.isAutoPathMode) {
				frmMessageBox.ShowDlg(m_recommendation, "Recommendation !", MsgBoxBtns.OK, MsgBoxIcon.Information);
			}
			// Throttle restarts after the measurement, which is slow.
			m_timeEnableAccess = System.DateTime.Now;
		}

		/// <summary>
		/// In graphic data view a row click redraws the selected curves and makes the clicked
		/// record the current curve.
		/// </summary>
		private void gridRecord_Partial_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (!m_isMultiLine_On)
				return;
			// Header clicks have RowIndex -1 and are ignored.
			if (e.RowIndex == -1)
				return;

			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			// Rows whose first cell is 0 or less are skipped.
			if (Convert.ToInt32(gridRecord_Partial.Rows[e.RowIndex].Cells[0].Value) <= 0)
				return;

            Prepare_Spectrum_Curve();

			// Row r holds record m_numberRecords - r; with 4 records, row 0 is record 4 and row 3
			// is record 1.
			Global.myCurveArray = Global.curveDictionary[m_numberRecords - e.RowIndex].Data_1;

			if (gridRecord_Partial.SelectedRows.Count == gridRecord_Partial.Rows.Count && m_numberRecords > 0) {
				picSelectAll.Image = Resources._checked;
				mIsSelectAllRecords = true;
			} else {
				picSelectAll.Image = Resources._unchecked;
				mIsSelectAllRecords = false;
			}

			// Delete and export of curves are allowed only while at least one row is selected.
			Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
			Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
			picBlank.Refresh();
			picMeasure.Refresh();
		}

		private void gridRecord_Partial_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Keeps Global.myCurveArray on the first selected row; in single-line mode it also redraws
		/// the chart.
		/// </summary>
		private void gridRecord_Partial_SelectionChanged(object sender, EventArgs e)
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

			if (m_numberRecords == 0)
				return;

			if (gridRecord_Partial.SelectedRows.Count > 0) {
				int rowIndex = gridRecord_Partial.SelectedRows[0].Index;
				int recordNo = 0;
				// Rows beyond the record count or with no sample ID in column 1 are ignored, which
				// guards the dictionary lookup.
				if (rowIndex < m_numberRecords && gridRecord_Partial.Rows[rowIndex].Cells[1].Value != null) {
					recordNo = m_numberRecords - rowIndex;
					if (!m_isMultiLine_On)
						Prepare_Spectrum_Curve();
					Global.myCurveArray = Global.curveDictionary[recordNo].Data_1;
				}
			}
		}

		/// <summary>
		/// Shows the blank reminder once more than 30 minutes have passed since Global.blankTime,
		/// then stops checking until a new blank or mode change turns the timer on.
		/// </summary>
		private void tmrBlank_TimeOut_Tick(object sender, EventArgs e)
		{
			if (30 < Functions.Diff_Time(DateInterval.Minute, Global.blankTime)) {
				tmrBlank_TimeOut.Enabled = false;
				lblBlank_TimeOut.Visible = true;
			}
		}

		private void tmrClock_Tick(object sender, EventArgs e)
		{
			lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
		}

		/// <summary>
		/// Redraws the chart from the current records; in multi-line mode the partial table's
		/// selection decides which curves are drawn.
		/// </summary>
		private void Prepare_Spectrum_Curve()
		{
			Functions.DataPresentation_Refresh_Curve(m_numberRecords, m_isMultiLine_On, pnlMessage, picSpectrum, gridRecord_Partial);
		}

		/// <summary>
		/// Runs on the keypad's OK press; when the last edit failed validation it reports the
		/// 220–850 range and leaves the keypad open.
		/// </summary>
		private void picOK_MouseDown(object sender, MouseEventArgs e)
		{
			string caption = string.Empty;
			string msg = string.Empty;

			if (!m_isValid) {
				// The caption depends on the name of the box being edited; any box other than
				// txtBaseline gets "Wrong SW nm !".
				if (Global.activeTextBox.Name == "txtBaseline") {
					caption = "Wrong Baseline !";
				} else {
					caption = "Wrong SW nm !";
				}
				msg = "The value should be between ";
				msg += Global.myWindow.MinWave;
				msg += " and ";
				msg += Global.myWindow.MaxWave;
				msg += ".";
				frmMessageBox.ShowDlg(msg, caption, MsgBoxBtns.OK, MsgBoxIcon.Error);
				Keyboard_Digital.picOK.Image = Resources.KeyboardBigBtn;
				Keyboard_Digital.Visible = true;
				Keyboard_Digital.BringToFront();
			}

		}

		/// <summary>
		/// Opens the digital keypad for the tapped box; read-only boxes and an invalid pending
		/// value block it.
		/// </summary>
		private void Editing_TextBox_Click(object sender, EventArgs e)
		{
			if (!m_isValid)
				return;
			if (pnlMessage.Visible)
				return;
			if (KeyBoard_Visible())
				return;

			Global.activeTextBox = (TextBox)sender;
			// Only txtWave is editable among the boxes wired here, so the read-only result boxes
			// never open the keypad.
			if (Global.activeTextBox.ReadOnly)
				return;

			// The decimal key is shown only for a box named txtSampleTypeValue, so it is hidden
			// for the wavelength.
			Keyboard_Digital.picDot.Visible = Global.activeTextBox.Name == "txtSampleTypeValue";
			Keyboard_Digital.BringToFront();
			Keyboard_Digital.Visible = true;
		}

		/// <summary>
		/// Filters typed characters: digits, one "." and backspace pass; a second "." and a "0"
		/// typed into a box holding just "0" are dropped.
		/// </summary>
		private void Editing_TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			if (!Information.IsNumeric(e.KeyChar)) {
				if (e.KeyChar.ToString() != "." && e.KeyChar != '\b') {
					e.Handled = true;
				}
			}

			if (e.KeyChar.ToString() == "." && ((TextBox)sender).Text.IndexOf(".") != -1) {
				//Only one "." is valid
				e.Handled = true;
			}

			if (e.KeyChar.ToString() == "0" && ((TextBox)sender).Text == "0") {
				e.Handled = true;
			}
		}

		/// <summary>
		/// Checks each edit of the wavelength; m_isValid is cleared first so empty text counts as
		/// invalid and blocks further keypad use.
		/// </summary>
		private void Editing_TextBox_TextChanged(object sender, EventArgs e)
		{
			if (Global.isFormLoading)
				return;
			m_isValid = false;
			if (Global.activeTextBox.Text == string.Empty)
				return;
			TextBox destBox = (TextBox)sender;
			// The helper gets the column value 3, the record count, the edited box, the absorbance
			// box and the full grid, and returns whether the value is valid.
			m_isValid = Functions.EditingBox_TextChanged(3, m_numberRecords, destBox, txtAbsorbance, gridRecord_Full);
		}

		private void txtSampleID_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (KeyBoard_Visible())
				return;
			Keyboard_Full.BringToFront();
			Keyboard_Full.Visible = true;
			keybd_event(17, MapVirtualKey(17, 0), 2, 0);
		}

		/// <summary>
		/// An empty Sample ID is refused and focus returns to the box, so the full keyboard stays
		/// open until an ID is entered.
		/// </summary>
		private void txtSampleID_Leave(object sender, EventArgs e)
		{
			if (txtSampleID.Text.Trim() == string.Empty) {
				frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
				txtSampleID.Select();
				return;
			}
            
			Keyboard_Full.Visible = false;
			Keyboard_Full.SendToBack();
		}

		/// <summary>
		/// Opens the full keyboard for the Sample ID and closes the digital keypad, so only one
		/// keyboard is shown at a time.
		/// </summary>
		private void txtSampleID_Click(object sender, EventArgs e)
		{
			if (pnlMessage.Visible)
				return;
			if (KeyBoard_Visible())
				return;
			Global.activeTextBox = (TextBox)sender;
			Keyboard_Full.BringToFront();
			Keyboard_Full.Visible = true;
			keybd_event(17, MapVirtualKey(17, 0), 2, 0);
			Keyboard_Digital.Visible = false;
			Keyboard_Digital.SendToBack();
		}

		/// <summary>
		/// When the full keyboard closes, looks up the typed Sample ID in the partial table and
		/// shows its number from column 2, or 0 if no row matches.
		/// </summary>
		private void Keyboard_Full_VisibleChanged(object sender, EventArgs e)
		{
			if (txtSampleID.Text.Trim() == string.Empty & Keyboard_Full.Visible == false) {
				frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
				return;
			}

			// No lookup while the keyboard is open, with no records, or in history view.
			if (gridRecord_Partial.Rows.Count == 0 | m_numberRecords == 0 || Keyboard_Full.Visible || Global.viewHistory)
				return;

			for (int i = 0; i <= gridRecord_Partial.Rows.Count - 1; i++) {
				if (txtSampleID.Text == Convert.ToString(gridRecord_Partial.Rows[i].Cells[1].Value)) {
					txtIDNumber.Text = gridRecord_Partial.Rows[i].Cells[2].Value.ToString();
					return;
				}
			}
			txtIDNumber.Text = "0";
		}

		/// <summary>
		/// Returns true, after flashing the digital keypad three times (about 120 ms) and
		/// refocusing the active box, when the keypad is open; callers use it to refuse other
		/// actions.
		/// </summary>
		private bool KeyBoard_Visible()
		{
			if (!Keyboard_Digital.Visible)
				return false;
			Color bColor = Keyboard_Digital.BackColor;
            
			for (int i = 0; i <= 2; i++) {
				Keyboard_Digital.BackColor = Color.LightBlue;
				Refresh();
				Thread.Sleep(20);
				Keyboard_Digital.BackColor = bColor;
				Refresh();
				Thread.Sleep(20);
			}
			Keyboard_Digital.BackColor = bColor;
			Global.activeTextBox.Select();
			return true;

        }

        /// <summary>
        /// Runs the action named by the button's Tag after a series of guards; the pressed image is
        /// shown during the action.
        /// </summary>
        private void picButtons_MouseDown(object sender, MouseEventArgs e)
		{
			PictureBox button = (PictureBox)sender;
			m_timeMouseClick = DateTime.Now;
			// A DateTime tick is 100 ns, so 1,000,000 ticks is 100 ms; presses within 100 ms after
			// the last completed action are ignored.
			if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000)
				return;

			if (pnlMessage.Visible || Keyboard_Digital.Visible || Keyboard_Full.Visible)
				return;

			// While auto measurement runs, the manual Blank and Measure buttons do nothing.
			if (button.Tag.ToString().Contains("Blank") || button.Tag.ToString().Contains("Measure")) {
				if (Global.isAutoMeasurement_On)
					return;
			}
			// These guards match the grey captions drawn in picButtons_Paint, so a greyed button
			// never acts.
			if (Global.viewHistory && button.Tag.ToString() == "Blank") {
				return;
			} else if (!Global.isBlankDone && button.Tag.ToString() == "Measure") {
				return;
			} else if (!Global.isAllow_Clear && button.Tag.ToString() == "Clear Data") {
				return;
			} else if (!Global.isAllow_DeleteCurve && button.Tag.ToString() == "Delete Selected") {
				return;
			} else if (!Global.isAllow_ExportCurve && button.Tag.ToString() == "Export Selected") {
				return;
			} else if (!Global.isAllow_ExportData && button.Tag.ToString() == "Export Data") {
				return;
			}
			// The handler unsubscribes itself while the action runs so that presses during modal
			// dialogs and scans do not start it again; it subscribes again at the end.
			button.MouseDown -= picButtons_MouseDown;
			button.Image = Resources.KeyboardBigBtn_md;
			button.Refresh();

			switch (button.Tag.ToString()) {
				case "Measure":
					// Measurement and blank go ahead only when Functions.IsArmClosed returns true;
					// otherwise the button image is restored.
					if (Functions.IsArmClosed()) {
						DataCollection_Measure();
					} else {
						button.Image = Resources.KeyboardBigBtn;
					}
					break;
				case "Clear Data":
					Data_Clear();
					break;
				case "Export Data":
					// TopMost is dropped while the modal export dialog is open so it can appear
					// above this form, and restored afterwards.
					TopMost = false;
					frmExportData exportDataForm = new frmExportData("Data");
					exportDataForm.ShowDialog();
					button.Image = Resources.KeyboardBigBtn;
					if (exportDataForm.UserSelection == "OK") {
                        Data_Export(exportDataForm.ExportFilePath);
					}

					TopMost = true;
					break;
				case "Export Selected":
					TopMost = false;
					frmExportData exportCurveForm = new frmExportData("Curve");
					exportCurveForm.ShowDialog();
					button.Image = Resources.KeyboardBigBtn;
					if (exportCurveForm.UserSelection == "OK") {
						lblAction.Text = "Exporting curve data,  please wait . . .";
						lblScanType.Visible = false;
                        Functions.DataExport_Curve(exportCurveForm.ExportFilePath, gridRecord_Partial, pnlMessage);
					}

					TopMost = true;
					keybd_event(17, MapVirtualKey(17, 0), 0, 0);
					break;
				case "Save Screen":
					TopMost = false;
					frmExportData saveScreenForm = new frmExportData("SaveScreen");
					saveScreenForm.ShowDialog();
					button.Image = Resources.KeyboardBigBtn;
					if (saveScreenForm.UserSelection == "OK") {
						lblAction.Text = "This graphic has been saved.";
						lblScanType.Visible = false;

                        Functions.Screen_Capture(saveScreenForm.ExportFilePath, this, pnlMessage);
					}
					TopMost = true;
					break;
				case "Blank":
					if (Functions.IsArmClosed()) {
						// A project must exist before a blank, so the user is asked to create one
						// first.
						if (Global.projectName == string.Empty) {
							TopMost = false;
							frmCreateProject frmProject = new frmCreateProject(Text);
							frmProject.ShowDialog();
							button.Image = Resources.KeyboardBigBtn;
							TopMost = true;
						}
						DataCollection_Blank();
					} else {
						button.Image = Resources.KeyboardBigBtn;
					}
					break;
				case "Delete Selected":
					// After deleting, the button looks disabled once no records remain.
					DeleteSelectedRecords();
					if (m_numberRecords > 0) {
						button.Image = Resources.KeyboardBigBtn;
					} else {
						button.Image = Resources.KeyboardBigBtn_disabled;
					}
					break;

			}

			// Throttle window starts when the action ends, not when it started.
			m_timeEnableAccess = System.DateTime.Now;
			button.MouseDown += picButtons_MouseDown;
		}

		/// <summary>
		/// Restores the normal button image on release, using the same guards as the press so a
		/// refused press keeps its image.
		/// </summary>
		private void picButtons_MouseUp(object sender, MouseEventArgs e)
		{
			PictureBox button = (PictureBox)sender;
			if (pnlMessage.Visible || Keyboard_Digital.Visible || Keyboard_Full.Visible)
				return;

			if (button.Tag.ToString().Contains("Blank") || button.Tag.ToString().Contains("Measure")) {
				if (Global.isAutoMeasurement_On)
					return;
			}

			if (Global.viewHistory && button.Tag.ToString() == "Blank") {
				return;
			} else if (!Global.isBlankDone && button.Tag.ToString() == "Measure") {
				return;
			} else if (!Global.isAllow_Clear && button.Tag.ToString() == "Clear Data") {
				return;
			} else if (!Global.isAllow_DeleteCurve && button.Tag.ToString() == "Delete Selected") {
				return;
			} else if (!Global.isAllow_ExportCurve && button.Tag.ToString() == "Export Selected") {
				return;
			} else if (!Global.isAllow_ExportData && button.Tag.ToString() == "Export Data") {
				return;
			}

			button.Image = Resources.KeyboardBigBtn;

		}

		/// <summary>
		/// Draws the Tag text on the button image, grey when the same conditions that block the
		/// button hold.
		/// </summary>
		private void picButtons_Paint(object sender, PaintEventArgs e)
		{

			Font hFont = new Font("Segoe UI", 11, FontStyle.Regular);
			SolidBrush textBrush = new SolidBrush(Color.Black);
			PictureBox button = (PictureBox)sender;

			float fontX;
			float fontY;
			SizeF textSize;
			textSize = e.Graphics.MeasureString(button.Tag.ToString(), hFont);
			fontX = textSize.Width;
			// Line height is measured from a fixed sample string so every caption gets the same
			// vertical spacing.
			textSize = e.Graphics.MeasureString("Bug", hFont);
			fontY = textSize.Height;

			if ((Global.viewHistory || !Global.isBlankDone || Global.isAutoMeasurement_On) && button.Tag.ToString() == "Measure" ||
				(Global.viewHistory || Global.isAutoMeasurement_On) && button.Tag.ToString() == "Blank" ||
				!Global.isAllow_ExportData && button.Tag.ToString() == "Export Data" ||
				!Global.isAllow_Clear && button.Tag.ToString() == "Clear Data" ||
				!Global.isAllow_DeleteCurve && button.Tag.ToString() == "Delete Selected" ||
				!Global.isAllow_ExportCurve && button.Tag.ToString() == "Export Selected") {
				textBrush = new SolidBrush(Color.Gray);
			}

			// With a 100-pixel button the limit is 100 * 7 / 8 = 87 in integer math; narrower text
			// is centred on one line.
			if (fontX < button.Width * 7 / 8) {
				//single line
				fontX = (((PictureBox)sender).Width - fontX) / 2;
				fontY = (button.Height - fontY) / 2;
				e.Graphics.DrawString(button.Tag.ToString(), hFont, textBrush, fontX, fontY);
			} else {
				//two lines
				string[] words = button.Tag.ToString().Split(new char[] {
				' '
			});
				textSize = e.Graphics.MeasureString(words[0], hFont);
				fontX = textSize.Width;
				fontX = (((PictureBox)sender).Width - fontX) / 2;
				// With a 44-pixel button and a line height of 20, the top line sits at (44 - 20) /
				// 2 - 7 = 5.
				fontY = (button.Height - fontY) / 2 - 7;
				e.Graphics.DrawString(words[0], hFont, textBrush, fontX, fontY);

				int wordCount = words.Length;
				string lastLine = words[1];
				if (wordCount > 2) {
					for (int i = 2; i < wordCount; i++) {
						lastLine = lastLine + " " + words[i];
					}
				}

				fontX = e.Graphics.MeasureString(lastLine, hFont).Width;
				fontX = (((PictureBox)sender).Width - fontX) / 2;
				// This reuses fontY from the first line, so in the same example the second line
				// sits at (44 - 5) / 2 = 19.5.
				fontY = (button.Height - fontY) / 2;
				e.Graphics.DrawString(lastLine, hFont, textBrush, fontX, fontY);
			}

		}

		/// <summary>
		/// Toggles auto measurement; it needs a Sample ID and a completed blank, and asks for a
		/// project when switching on without one.
		/// </summary>
		private void AutoMeasure_MouseUp(object sender, MouseEventArgs e)
		{
			m_timeMouseClick = DateTime.Now;
			if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000)
				return;
			// The sender is compared with picHeat; for the auto switch the names differ, so an
			// open message panel blocks the toggle.
			if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name) {
				return;
			}
			if (Keyboard_Full.Visible)
				return;

            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return;
            }

			if (!Global.isBlankDone) {
				return;
			}

            picAutoMeasure.MouseDown -= picButtons_MouseDown;
			Global.isAutoMeasurement_On = !Global.isAutoMeasurement_On;
			// The polling timer follows the new state, so tmrAutoMeasurement_Tick starts watching
			// for AUTO_START as soon as auto is on.
			tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
			if (Global.isAutoMeasurement_On) {
				Global.COMM.WriteData("{AUTO_ON}");
				picAutoMeasure.Image = Resources.ON;
				if (Global.projectName == string.Empty) {
					TopMost = false;
					frmCreateProject frmProject = new frmCreateProject(Text);
					frmProject.ShowDialog();
					TopMost = true;
				}
			} else {
				Global.COMM.WriteData("{AUTO_OFF}");
				picAutoMeasure.Image = Resources.OFF;
				tmrAutoMeasurement.Enabled = false;
				Global.isAutoMeasurement_On = false;
			}
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);

			picBlank.Refresh();
			picMeasure.Refresh();
			m_timeEnableAccess = System.DateTime.Now;
			picAutoMeasure.MouseDown -= picButtons_MouseDown;
		}

		/// <summary>
		/// Toggles cuvette heating; while heating, auto measurement polling is paused and the
		/// thermal monitor shows elapsed time.
		/// </summary>
		private void Heat_MouseUp(object sender, MouseEventArgs e)
		{
			m_timeMouseClick = DateTime.Now;
			if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000)
				return;
			// The heat switch itself is allowed while the message panel is showing, which lets the
			// user turn off heating from the heating message.
			if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name) {
				return;
			}
			if (Keyboard_Full.Visible)
				return;
			if (KeyBoard_Visible())
				return;
			picHeat.MouseDown -= picButtons_MouseDown;
			m_isHeat_On = !m_isHeat_On;
			if (m_isHeat_On) {
				picHeat.Image = Resources.ON;
                Global.COMM.WriteData("{HEAT_ON}");
				m_HeatingTime = System.DateTime.Now;
				lblAction.Text = "Heating cuvette, Please wait ... ( 00 : 00 : 00 )";
				lblScanType.Text = "Tap the switch(ON) to turn off the Heat.";
				lblScanType.Left = pnlMessage.Width / 2 - lblScanType.Width / 2;
				lblScanType.Visible = true;
				tmrThermalMonitor.Enabled = m_isHeat_On;
				// No automatic measurement starts while the cuvette heats.
				tmrAutoMeasurement.Enabled = false;
			} else {
				picHeat.Image = Resources.OFF;
                Global.COMM.WriteData("{HEAT_OFF}");
				tmrThermalMonitor.Enabled = m_isHeat_On;
				pnlMessage.Visible = false;
				// When heating stops, auto polling resumes only if auto measurement is still on.
				tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
			}
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
			picBlank.Refresh();
			picMeasure.Refresh();

			Global.isHeatingNow = m_isHeat_On;
			m_timeEnableAccess = System.DateTime.Now;
			picHeat.MouseDown -= picButtons_MouseDown;

		}

		/// <summary>
		/// Updates the heating message each tick and ends the wait once the device status contains
		/// HOT.
		/// </summary>
		private void tmrThermalMonitor_Tick(object sender, EventArgs e)
		{
			string lapsedTime = Functions.Elapse(m_HeatingTime);
			lblAction.Text = "Heating cuvette, Please wait ... ( " + lapsedTime + " )";
			pnlMessage.Visible = true;
            if (Global.COMM.Status.ToString().Contains("HOT"))
            {
                tmrThermalMonitor.Enabled = false;
                pnlMessage.Visible = false;
                Global.isHeatingNow = false;
                // Heating is finished, so auto polling returns to the auto measurement state.
                tmrAutoMeasurement.Enabled = Global.isAutoMeasurement_On;
            }
		}

		/// <summary>
		/// Stir can be toggled while the heating message shows (thermal monitor running), but not
		/// behind any other message.
		/// </summary>
		private void picStirControl_Click(object sender, EventArgs e)
		{
			if (pnlMessage.Visible && !tmrThermalMonitor.Enabled)
				return;
			if (Keyboard_Full.Visible)
				return;
			if (KeyBoard_Visible())
				return;
			// The helper toggles the button's Tag and image and returns the new stir state.
			m_isStir_On = Functions.StirControl_Click(picStirControl);
		}

		private void picStirControl_Paint(object sender, PaintEventArgs e)
		{
			Functions.StirControl_Paint(picStirControl, e.Graphics);
		}

		/// <summary>
		/// Colours the partial table through the shared helper, using the record count and first
		/// visible row.
		/// </summary>
		private void pnlTable_Partial_Paint(object sender, PaintEventArgs e)
		{
			Functions.Color_Rectangle(m_numberRecords, m_indexFirstRow, gridRecord_Partial, e.Graphics);
		}

		/// <summary>
		/// Toggles selection of every row in the partial table; selecting redraws all curves,
		/// clearing shows the empty axes.
		/// </summary>
		private void picSelectAll_Click(object sender, EventArgs e)
		{
			if (m_numberRecords == 0)
				return;
			mIsSelectAllRecords = !mIsSelectAllRecords;
			if (mIsSelectAllRecords) {
				picSelectAll.Image = Resources._checked;
				picSelectAll.Refresh();

				for (int i = 0; i <= gridRecord_Partial.RowCount - 1; i++) {
					gridRecord_Partial.Rows[i].Selected = true;
				}
				gridRecord_Partial.Refresh();
				Prepare_Spectrum_Curve();
			} else {
				picSelectAll.Image = Resources._unchecked;
				picSelectAll.Refresh();

				for (int i = 0; i <= gridRecord_Partial.RowCount - 1; i++) {
					gridRecord_Partial.Rows[i].Selected = false;
				}
				picSpectrum.Image = Global.bgImage_Blank;
			}

			Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
			Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
			picBlank.Refresh();
			picMeasure.Refresh();
		}

		/// <summary>
		/// Deletes the selected curves through the shared helper, then resyncs the count, Sample ID
		/// number, Select All box and permission flags.
		/// </summary>
		private void DeleteSelectedRecords()
		{
			Functions.DeleteSelectedRecords(ref m_numberRecords, ref m_indexFirstRow, txtIDNumber, pnlData, pnlDataGraphic, pnlMessage, gridRecord_Full, gridRecord_Partial, picSpectrum, picBlank, picMeasure, picAutoMeasure, this);
			lblStatus_Records.Text = "Records: " + m_numberRecords;
			if (m_numberRecords > 0) {
				// Shows the Sample ID of the newest record that remains.
				txtIDNumber.Text = Global.curveDictionary[m_numberRecords].SampleID.ToString();
			}
			picSelectAll.Image = Resources._unchecked;
			mIsSelectAllRecords = false;
			if (m_numberRecords > 0 && m_numberRecords == gridRecord_Partial.SelectedRows.Count) {
				picSelectAll.Image = Resources._checked;
				mIsSelectAllRecords = true;
			}
			picSelectAll.Refresh();
			// Clear and export of data need at least one record; delete and export of curves need
			// at least one selected row.
			Global.isAllow_Clear = m_numberRecords > 0;
			Global.isAllow_ExportData = Global.isAllow_Clear;
			Global.isAllow_DeleteCurve = gridRecord_Partial.SelectedRows.Count > 0;
			Global.isAllow_ExportCurve = Global.isAllow_DeleteCurve;
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
			pnlTable_Partial.Refresh();
			picBlank.Refresh();
			picMeasure.Refresh();
		}

		/// <summary>
		/// Shared by all four cuvette sizes; the helper gets the clicked item's name and the
		/// Cuvette menu shows its text, for example "Cuvette 5 mm".
		/// </summary>
		private void tsmCuvette_10mm_Click(object sender, EventArgs e)
		{
			Functions.Cuvette_Size_Selection(((ToolStripMenuItem)sender).Name);
			tsmMeasure_Cuvette.Text = "Cuvette " + ((ToolStripMenuItem)sender).Text;
			Functions.DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
			lblBlank_TimeOut.Visible = false;
			// The blank reminder restarts only if the blank status held after the size change says
			// a blank exists.
			tmrBlank_TimeOut.Enabled = Global.isBlankDone;
		}

		/// <summary>
		/// Homes the motor step by step: the timer stays off while Functions.SeekHome runs and then
		/// keeps ticking only while SeekHome returns true.
		/// </summary>
		private void tmrGoHome_Tick(object sender, EventArgs e)
		{
			tmrGoHome.Enabled = false;
			tmrGoHome.Enabled = Functions.SeekHome(pnlMessage);
		}
	}
}
