/*
 * Drives the diagnostics form's record table. It lays out the record, summary and history grids,
 * switches between the micro-path measurement, cuvette, full-table and history views from the
 * menu, and clears, deletes, exports or archives recorded rows. Records sit in gridRecord newest
 * first, while Global.curveNameList, m_350absorbanceList and m_isBlankCycleList hold them oldest
 * first, so row index and list index are mirrored through m_numberRecords. Blank scans are stored
 * per optic path, and each menu switch restores that path's blank flag, correction factor and
 * target. Click handlers share m_timeEnableAccess as a time stamp that handled clicks and blank
 * scans refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.IO;

//Measure - Base Functions
using Q9000.Classes;

//Controls - Base Functions
using Q9000.SelfControls;

namespace Q9000.Forms
{
    public partial class frmDiagnostics : Form
    {
        #region gr (Init)
        /// <summary>
        /// Builds the seven-column record table. The loop bound of 7 below and the column indexes
        /// used by tsmItem_Click, Data_Export and Data_Archive depend on this column count. Column
        /// 1 is headed by the optic path length and is renamed on every menu switch.
        /// </summary>
        private void gridRecord_Initial()
        {
            gridRecord.Font = new Font("Segoe UI", 9);
            gridRecord.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Rows keep a fixed 38-pixel height because AutoSizeRowsMode is None.
            gridRecord.RowTemplate.Height = 38;
            // The header height is set to 25 while resizing is enabled, then locked by switching
            // the mode to DisableResizing.
            gridRecord.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridRecord.ColumnHeadersHeight = 25;
            gridRecord.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // With EditProgrammatically, users cannot type into cells, so values come only from
            // code.
            gridRecord.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridRecord.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridRecord.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gridRecord.Columns.Add("abc0", "No.");
            gridRecord.Columns.Add("abc1", "0.25 mm");
            gridRecord.Columns.Add("abc2", "Err350 (%)");
            gridRecord.Columns.Add("abc3", "Abs350");
            gridRecord.Columns.Add("abc4", "Abs260");
            gridRecord.Columns.Add("abc5", "Abs280");
            gridRecord.Columns.Add("abc6", "260 / 280");
            gridRecord.Columns[0].Width = 50;
            gridRecord.Columns[1].Width = 90;
            gridRecord.Columns[2].Width = 90;
            gridRecord.Columns[3].Width = 90;
            gridRecord.Columns[4].Width = 90;
            gridRecord.Columns[5].Width = 90;
            gridRecord.Columns[6].Width = 90;

            // Sorting is turned off so the visual row order stays newest first, which Data_Delete
            // and Data_Export rely on when they map row positions to list indexes.
            for (int x = 0; x < 7; x++)
            {
                gridRecord.Columns[x].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // In auto path mode the default header of column 1 reads 0.5 mm instead of 0.25 mm.
            if (Global.controlParameter.isAutoPathMode)
            {
                gridRecord.Columns[1].HeaderText = "0.5 mm";
            }
            gridRecord.RowHeadersVisible = false;
            // Users cannot add or delete rows directly, so removal goes through Data_Delete, which
            // keeps the parallel lists aligned.
            gridRecord.AllowUserToAddRows = false;
            gridRecord.AllowUserToDeleteRows = false;
            gridRecord.AllowUserToResizeColumns = false;
            gridRecord.AllowUserToResizeRows = false;
            gridRecord.AllowUserToOrderColumns = false;
            // Single-cell selection without multi-select leaves Data_Delete exactly one CurrentRow
            // to act on.
            gridRecord.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridRecord.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridRecord.MultiSelect = false;
        }

        /// <summary>
        /// Two-column item and value table with hidden headers. No rows are added here, so rows
        /// must already exist before tsmItem_Click writes to rows 0 to 2.
        /// </summary>
        private void gridSummary_Initial()
        {
            gridSummary.Font = new Font("Segoe UI", 9);
            gridSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridSummary.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridSummary.Columns.Add("sum0", "Item");
            gridSummary.Columns.Add("sum1", "Data");
            gridSummary.Columns[0].Width = 136;
            gridSummary.Columns[1].Width = 90;
            gridSummary.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridSummary.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridSummary.RowHeadersVisible = false;
            gridSummary.ColumnHeadersVisible = false;
            gridSummary.AllowUserToAddRows = false;
            gridSummary.AllowUserToDeleteRows = false;
            gridSummary.AllowUserToResizeColumns = false;
            gridSummary.AllowUserToResizeRows = false;
            gridSummary.AllowUserToOrderColumns = false;
        }

        /// <summary>
        /// Uses the same seven headers, widths, fixed row height and auto-path header rule as
        /// gridRecord.
        /// </summary>
        private void gridHistoryData_Initial()
        {
            gridHistoryData.Font = new Font("Segoe UI", 9);
            gridHistoryData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridHistoryData.RowTemplate.Height = 38;
            gridHistoryData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridHistoryData.ColumnHeadersHeight = 25;
            gridHistoryData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridHistoryData.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridHistoryData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridHistoryData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gridHistoryData.Columns.Add("abc0", "No.");
            gridHistoryData.Columns.Add("abc1", "0.25 mm");
            gridHistoryData.Columns.Add("abc2", "Err350 (%)");
            gridHistoryData.Columns.Add("abc3", "Abs350");
            gridHistoryData.Columns.Add("abc4", "Abs260");
            gridHistoryData.Columns.Add("abc5", "Abs280");
            gridHistoryData.Columns.Add("abc6", "260 / 280");
            gridHistoryData.Columns[0].Width = 50;
            gridHistoryData.Columns[1].Width = 90;
            gridHistoryData.Columns[2].Width = 90;
            gridHistoryData.Columns[3].Width = 90;
            gridHistoryData.Columns[4].Width = 90;
            gridHistoryData.Columns[5].Width = 90;
            gridHistoryData.Columns[6].Width = 90;

            for (int x = 0; x < 7; x++)
            {
                gridHistoryData.Columns[x].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (Global.controlParameter.isAutoPathMode)
            {
                gridHistoryData.Columns[1].HeaderText = "0.5 mm";
            }
            gridHistoryData.RowHeadersVisible = false;
            gridHistoryData.AllowUserToAddRows = false;
            gridHistoryData.AllowUserToDeleteRows = false;
            gridHistoryData.AllowUserToResizeColumns = false;
            gridHistoryData.AllowUserToResizeRows = false;
            gridHistoryData.AllowUserToOrderColumns = false;
            gridHistoryData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridHistoryData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridHistoryData.MultiSelect = false;
        }
        #endregion

        #region tsm (Menu)
        /// <summary>
        /// Handles every menu item. It drops repeated or blocked clicks and asks to clear the table
        /// when the click moves between Normal and Cuvette acquisition while records exist. It then
        /// shows the panels for the chosen view and reloads the path-specific target, correction
        /// factor and blank state.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            // The click is dropped when Functions.Diff_Time of this click against
            // m_timeEnableAccess is zero or more. m_timeEnableAccess is refreshed at the end of
            // every handled click.
            m_timeMouseClick = DateTime.Now;
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
                return;

            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // Menu clicks are ignored while the wait panel or the on-screen keypad is showing.
            if (pnlMessage.Visible)
                return;

            if (Keyboard_Digital.Visible)
                return;
            
            ToolStripItem clickedItem = (ToolStripItem)sender;
            // Clicking the item that is already active, or an item with no text, leaves the
            // current view as it is.
            if ((clickedItem.Text == "") || (m_menuItem == clickedItem))
                return;

            Functions.LOG(Global.nameCurrentMethod, clickedItem.Text);

            // Exit closes the form before any panel, heater or stirrer state is touched.
            if (clickedItem.Text == "Exit")
            {
                Close();
                return;
            }

            bool isAction = false;
            // A clear prompt is raised only when records exist and the click crosses between the
            // two acquisition modes, because column 1's header changes between a micro path and a
            // cuvette path.
            if (m_numberRecords > 0)
            {
                if (
                  (clickedItem.Name == "tsmMeasurement" && Global.archiveCurve.Acquisition_Mod == "Cuvette") ||
                  (clickedItem.Name == "tsmCuvette" && Global.archiveCurve.Acquisition_Mod == "Normal"))
                    isAction = true;

                if (isAction)
                {
                    if (m_cancel)
                        return;

                    // Data_Clear leaves the user's answer in m_dialogResult. If records still
                    // remain afterwards and the answer was Cancel or No, the switch is abandoned
                    // and the old view stays.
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
            // Resets the shared view before the per-item branch; the path adjustment group shows
            // only in engineer mode.
            grpButtons.Visible = true;
            picGraphic.Visible = true;
            grpOpticPath.Visible = true;
            grpHistoryData.Visible = false;
            grpCuvette.Visible = false;
            grpPath_Adjustment.Visible = Global.isEngineerMode;
            pnlMessage.Visible = false;

            switch (clickedItem.Name)
            {
                case "tsmMeasurement":
                    clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmHistory.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmData.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmCuvette.Font = new Font("Segoe UI", 12, FontStyle.Regular);

                    // Leaves full-table mode and pushes the history and full-table panels behind
                    // the measurement layout.
                    m_isFull_Table = false;
                    pnlHistoryData.SendToBack();
                    pnlTatle_Full.SendToBack();
                    grpOpticPath.Visible = true;
                    picButtons_Enable();
                    pnlTatle_Full.SendToBack();

                    // The target is the path length parsed from text such as 0.25 mm, multiplied
                    // by the 1 mm target absorbance. With targetAbsorbance_1mm at 2, 0.25 mm gives
                    // 0.5. The length is parsed again only when the text contains mm.
                    if (m_currentPath_Micro.Contains("mm"))
                    {
                        m_Target = Convert.ToSingle(m_currentPath_Micro.Replace(" mm", ""));
                    }

                    m_Target = m_Target * Global.controlParameter.targetAbsorbance_1mm;

                    gridRecord.Columns[1].HeaderText = m_currentPath_Micro;
                    // Each micro path restores its own blank flag and correction factor, so a
                    // blank taken at one path length does not count at another.
                    if (m_currentPath_Micro == "0.5 mm")
                    {
                        m_isBlankDone = m_isBlankDone_05mm;
                        m_Adjust = Global.controlParameter.CCE05mm;                       
                    }
                    else if (m_currentPath_Micro == "0.25 mm")
                    {
                        m_isBlankDone = m_isBlankDone_025mm;
                        m_Adjust = Global.controlParameter.CCE02mm;  
                    }
                    else if (m_currentPath_Micro == "0.05 mm")
                    {
                        m_isBlankDone = m_isBlankDone_005mm;
                        m_Adjust = Global.controlParameter.CCE005mm;  
                    }
                    // m_Adjust_New is reset to the path's factor only when arriving from Cuvette
                    // mode. Staying in Normal mode keeps whatever m_Adjust_New already holds.
                    if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                    {
                        m_Adjust_New = m_Adjust;
                    }
                    Global.archiveCurve.Acquisition_Mod = "Normal";

                    picButtons_Enable();
                    // Without a motor, the optic path and adjustment groups stay hidden even in
                    // engineer mode.
                    if (Global.isWithoutMotor)
                    {
                        grpOpticPath.Visible = false;
                        grpPath_Adjustment.Visible = false;
                    }
                    grpCuvette.Visible = false;
                    // The scroll arrows belong to the full-table view and are hidden here.
                    picData_Down.Visible = false;
                    picData_Up.Visible = false;
                    break;
                // In the cuvette view the target uses the cuvette path, for example 10 mm times
                // targetAbsorbance_1mm. A single factor, CCECuvette, covers every cuvette length.
                case "tsmCuvette":
                    clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmHistory.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmData.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmMeasurement.Font = new Font("Segoe UI", 12, FontStyle.Regular);

                    grpPath_Adjustment.Visible = false;
                    grpOpticPath.Visible = false;
                    grpCuvette.Visible = true;
                    grpCuvette.BringToFront();

                    m_isFull_Table = false;
                    pnlHistoryData.SendToBack();
                    pnlTatle_Full.SendToBack();
                    picButtons_Enable();
                    pnlTatle_Full.SendToBack();

                    m_Target = Convert.ToSingle(m_currentPath_Cuvette.Replace(" mm", ""));
                    m_Target = m_Target * Global.controlParameter.targetAbsorbance_1mm;                    
                    m_Adjust = Global.controlParameter.CCECuvette;
                    gridRecord.Columns[1].HeaderText = m_currentPath_Cuvette;
                    // The blank flag comes from the per-length flag that DataCollection_Blank
                    // writes. A length not listed here leaves m_isBlankDone unchanged.
                    if (m_currentPath_Cuvette == "1 mm")
                        m_isBlankDone = m_isBlankDone_1mm;
                    else if (m_currentPath_Cuvette == "2 mm")
                        m_isBlankDone = m_isBlankDone_2mm;
                    else if (m_currentPath_Cuvette == "5 mm")
                        m_isBlankDone = m_isBlankDone_5mm;
                    else if (m_currentPath_Cuvette == "10 mm")
                        m_isBlankDone = m_isBlankDone_10mm;
                    // Follows the same rule as the measurement branch: m_Adjust_New is reset only
                    // when switching in from Normal mode.
                    if (Global.archiveCurve.Acquisition_Mod=="Normal")
                    {
                        m_Adjust_New = m_Adjust;
                    }
                    Global.archiveCurve.Acquisition_Mod = "Cuvette";

                    picButtons_Enable();
                    
                    break;
                // The data item shows the current mode's table, so the bold highlight goes to the
                // measurement or cuvette item rather than to this one.
                case "tsmData":
                    if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                    {
                        tsmCuvette.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    }
                    else
                    {
                        tsmMeasurement.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    }
                    tsmHistory.Font = new Font("Segoe UI", 12, FontStyle.Regular);

                    // The full-table view brings pnlTatle_Full forward and hides the graph and the
                    // optic path group.
                    m_isFull_Table = true;
                    pnlTatle_Full.BringToFront();
                    grpOpticPath.Visible = false;
                    picGraphic.Visible = false;

                    // The loop body ends in break, so only row 0's number cell is tested. If that
                    // cell is selected, deletion is turned on when it was off.
                    if(!m_isAllow_Delete)
                    for (int x = 0; x < m_numberRecords; x++)
                    {
                        if (gridRecord.Rows[x].Cells[0].Selected)
                        {
                            m_isAllow_Delete = true;
                        }
                        break;
                    }

                    picButtons_Enable();
                    pnlTatle_Full.BringToFront();
                    // The up and down arrows appear only with more than 8 records, so 9 records
                    // show them and 8 do not.
                    picData_Down.Visible = (m_numberRecords > 8);
                    picData_Up.Visible = (m_numberRecords > 8);
                    break;
                case "tsmHistory":
                    clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmMeasurement.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmData.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmCuvette.Font = new Font("Segoe UI", 12, FontStyle.Regular);

                    // Lists the files that Data_Archive writes to the diagnostics folder. When the
                    // folder is missing, m_DiagnosticRecords keeps whatever it held before.
                    string destPath = Global.archiveLocation + "Data\\Diagnostics\\";
                    if (Directory.Exists(destPath))
                        m_DiagnosticRecords = Directory.GetFiles(destPath);

                    // Opening history is allowed only when at least one file was found.
                    m_isAllow_OpenHistory = false;
                    if (m_DiagnosticRecords != null && m_DiagnosticRecords.Length > 0)
                        m_isAllow_OpenHistory = true;

                    picButtonsHistory_Enable();
                    pnlHistoryData.BringToFront();
                    grpHistoryData.Visible = true;
                    grpButtons.Visible = false;
                    grpOpticPath.Visible = false;
                    break;
                // An unlisted item returns here after the shared visibility reset above. It does
                // not update m_menuItem, the heater, the stirrer, the summary or the time stamp.
                default:
                    return;
            }

            // Leaving for Measurement or History switches off the heater and stirrer, updates
            // their images and sends the stop commands to the device. Cuvette and Data leave them
            // running.
            if (clickedItem.Name != "tsmCuvette" && clickedItem.Name != "tsmData")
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
                    picStirControl.Image = Properties.Resources.KeyboardBigBtn;
                    picStirControl.Refresh();
                    Global.COMM.WriteData("{STIR_STOP}");
                }
            }

            // The blank timeout timer runs only while the current path has a successful blank.
            tmrBlank_TimeOut.Enabled = m_isBlankDone;
            // Storing the item here is what makes a repeat click on it return early above.
            m_menuItem = clickedItem;
            // During a blank cycle the target is shown as 0.
            if (m_isBlankCycle) m_Target = 0;
            // Engineer mode fills three summary rows: new factor, factor and target. Otherwise row
            // 0 holds the target alone. Factors show 3 decimals and the target 4.
            if (Global.isEngineerMode)
            {
                gridSummary.Rows[0].Cells[1].Value = m_Adjust_New.ToString("0.000");
                gridSummary.Rows[1].Cells[1].Value = m_Adjust.ToString("0.000");
                gridSummary.Rows[2].Cells[1].Value = m_Target.ToString("0.0000");
            }
            else
            {
                gridSummary.Rows[0].Cells[1].Value = m_Target.ToString("0.0000");
            }
            lblStatus_OpticPath.Text = "Optic Path :  " + gridRecord.Columns[1].HeaderText;
            lblStatus_Target.Text = "Target :  " + m_Target.ToString();

            // Tag 1 marks the active menu item and 0 marks the others; the Refresh repaints the
            // strip with the new marks.
            foreach (ToolStripMenuItem item in menuStripControl.Items)
            {
                item.Tag = 0;
            }
            clickedItem.Tag = 1;
            menuStripControl.Refresh();

            // Restamping here sets the time that the next click is checked against.
            m_timeEnableAccess = DateTime.Now;
        }
        #endregion

        #region pic Image Setup
        /// <summary>
        /// Toggles the baseline. When m_valueBaseline is 0 it reads txtBaseline and switches on
        /// with that value; otherwise it resets the value to 0 and shows OFF.
        /// </summary>
        private void picBaseline_Click(object sender, EventArgs e)
        {
            // Uses the same time-stamp check as the menu handler.
            m_timeMouseClick = DateTime.Now;
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
                return;


            if (m_valueBaseline == 0)
            {
                // A blank or non-integer baseline text leaves the baseline off.
                int baseline;
                if (!int.TryParse(txtBaseline.Text, out baseline))
                    return;
                picBaseline.Image = Properties.Resources.ON;
                m_valueBaseline = baseline;
            }
            else
            {
                picBaseline.Image = Properties.Resources.OFF;
                m_valueBaseline = 0;
            }
        }
        #endregion

        #region Data (Export/Delete)
        /// <summary>
        /// Asks before emptying the table. If the data was already exported
        /// (Global.isDataArchived), a Yes/No question is enough. Otherwise Yes exports first, No
        /// clears without export and Cancel keeps everything. The answer stays in m_dialogResult
        /// for tsmItem_Click.
        /// </summary>
        private void Data_Clear()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // With zero records nothing is asked, and m_dialogResult keeps its previous value.
            if (m_numberRecords == 0)
                return;

            bool isAction = false;
            string msg = "Are you sure you want to clear the list?";
            string msg1 = "The data in the table has not been saved.";
            msg1 += "\r\n";
            msg1 += "\r\nYes = save and clear,   No = clear without save,   Cancel = no action.";
            msg1 += "\r";
            if (Global.isDataArchived)
            {
                m_dialogResult = frmMessageBox.ShowDlg(msg, "Warning", MsgBoxBtns.YesNo, MsgBoxIcon.Information);
                if (m_dialogResult == DlgResult.Yes)
                    isAction = true;
            }
            else
            {
                m_dialogResult = frmMessageBox.ShowDlg(msg1, "Warning", MsgBoxBtns.YesNoCancel, MsgBoxIcon.Information);
                switch (m_dialogResult)
                {
                    case DlgResult.Yes:
                        // TopMost is off while the export dialog is open modally and is turned
                        // back on afterwards.
                        TopMost = false;
                        frmExportData exportDialog = new frmExportData("Data");
                        exportDialog.ShowDialog();
                        if (exportDialog.UserSelection == "OK")
                        {
                            Data_Export(exportDialog.ExportFilePath);
                            isAction = true;
                        }
                        else
                        {
                            // Backing out of the export dialog is turned into Cancel, so
                            // tsmItem_Click treats the clear as abandoned.
                            m_dialogResult=DlgResult.Cancel;
                            isAction = false;
                        }
                        TopMost = true;
                        break;
                    case DlgResult.No:
                        isAction = true;
                        break;
                    case DlgResult.Cancel:
                        isAction = false;
                        break;
                }
            }

            // Every confirmed clear first writes an archive copy to the diagnostics folder, even
            // when the user chose not to export.
            if (isAction)
            {
                Data_Archive();

                // The curve names, absorbance values, blank-cycle flags and curve dictionary are
                // all emptied in the same step, so none of them keeps entries for rows that are
                // gone.
                Global.curveNameList.Clear();
                m_350absorbanceList.Clear();
                m_isBlankCycleList.Clear();
                Form_Cleaning();
                picButtons_Enable();
                isAction = false;
                Global.myCurveArray = null;
                Global.curveDictionary.Clear();
            }
        }

        /// <summary>
        /// Deletes the selected record from the grid, from disk and from every parallel list. Grid
        /// rows run newest first and lists oldest first, so with 5 records, grid row 2 maps to
        /// fileIndex 5 - 2 - 1 = 2.
        /// </summary>
        private void Data_Delete()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Classes.Functions.LOG(Global.nameCurrentMethod);
            bool isReFresh = false;
            int index = gridRecord.CurrentRow.Index;

            // A current row past the last record is ignored.
            if (index >= m_numberRecords)
                return;

            int fileIndex = m_numberRecords - index - 1;
            // Deleting a record that is not a blank cycle means the analysis and summary are
            // rebuilt afterwards.
            isReFresh = !m_isBlankCycleList[fileIndex];

            gridRecord.Rows.RemoveAt(index);

            // Only the newer rows above the deleted one are renumbered, each to m_numberRecords -
            // x - 1 while the count is not yet reduced. With 5 records numbered 5 to 1, deleting
            // row 2 renumbers rows 0 and 1 to 4 and 3. The rows below keep 2 and 1.
            for (int x = index - 1; x >= 0; x--)
            {
                gridRecord.Rows[x].Cells[0].Value = m_numberRecords - x - 1;
            }

            // The curve file on disk is deleted before its name is removed from curveNameList.
            File.Delete(Global.curveNameList[fileIndex]);
            m_350absorbanceList.RemoveAt(fileIndex);
            m_isBlankCycleList.RemoveAt(fileIndex);

            Global.curveNameList.RemoveAt(fileIndex);
            // Dictionary keys after the deleted record shift down by one and the last key is
            // dropped. Deleting fileIndex 2 of 5 copies key 4 to key 3 and key 5 to key 4, then
            // removes key 5.
            for (int x = fileIndex + 1; x < m_numberRecords; x++)
            {
                Global.curveDictionary[x] = Global.curveDictionary[x + 1];
            }

            Global.curveDictionary.Remove(m_numberRecords);

            m_numberRecords--;

            if (m_numberRecords == 0)
            {
                Form_Cleaning();
            }
            else
            {
                // The analysis reruns only if some record that is not a blank cycle is left, and
                // the break makes it run at most once.
                if (isReFresh)
                {
                    for (int x = 0; x < m_isBlankCycleList.Count; x++)
                    {
                        if (!m_isBlankCycleList[x])
                        {
                            Data_Analysis();
                            Update_SummaryTable();
                            break;
                        }
                    }
                }
            }

            // At 8 or fewer records the scroll arrows are hidden and the up arrow goes back to its
            // disabled image.
            if (m_numberRecords <= 8)
            {
                picData_Down.Visible = false;
                picData_Up.Visible = false;

                picData_Up.Image = Properties.Resources.arrayUp_disabled;
            }

            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
            if (m_numberRecords > 0)
            {
                // With records left, the grid's new current row decides whether deletion stays
                // enabled. With none left, the old index is compared with 0, so deletion turns
                // off.
                index = gridRecord.CurrentRow.Index;
            }
            if (index >= m_numberRecords)
            {
                m_isAllow_Delete = false;
                picButtons_Enable();
            }
        }

        /// <summary>
        /// Copies the table into Global.dataForExport and passes it to Functions.DataExport_Table
        /// for the chosen path. A wait panel covers the form while this runs.
        /// </summary>
        private void Data_Export(string destPath)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (m_numberRecords == 0)
                return;

            // The form is disabled and the panel is painted with DoEvents before the work runs on
            // the UI thread.
            this.Enabled = false;
            pnlMessage.Visible = true;
            pnlMessage.BringToFront();
            lblAction.Text = "Export data to file, please wait ...";
            lblScanType.Visible = false;
            Application.DoEvents();

            // Row 0 of the array holds the headers. Data rows are read from the bottom up, so the
            // oldest record comes first: with 3 records, array row 1 takes grid row 2 and array
            // row 3 takes grid row 0.
            int colCount = gridRecord.Columns.Count;
            int rowCount = m_numberRecords + 1;
            Global.dataForExport = new object[rowCount, colCount];

            for (int i = 0; i < colCount; i++)
            {
                Global.dataForExport[0, i] = gridRecord.Columns[i].HeaderText;
            }

            for (int i = 1; i < rowCount; i++)
            {
                for (int j = 0; j < colCount; j++)
                {
                    Global.dataForExport[i, j] = gridRecord.Rows[rowCount - i - 1].Cells[j].Value;
                }
            }
            Functions.DataExport_Table(destPath);
            // Marking the data as archived makes Data_Clear ask only Yes/No next time.
            Global.isDataArchived = true;
            picButtons_Enable();

            // The wait message stays up one more second, blocking the UI thread, before the
            // completion box is shown.
            Thread.Sleep(1000);
            lblScanType.Visible = true;
            pnlMessage.Visible = false;
            frmMessageBox.ShowDlg("Export data completed.", "Export Table", MsgBoxBtns.OK, MsgBoxIcon.Information);
            lblScanType.Visible = true;
            pnlMessage.Visible = false;
            this.Enabled = true;
        }

        /// <summary>
        /// Builds the same array as Data_Export and writes it as a time-stamped CSV into the
        /// diagnostics folder that tsmHistory lists, creating that folder on first use.
        /// </summary>
        private void Data_Archive()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (m_numberRecords == 0)
                return;

            int colCount = gridRecord.Columns.Count;
            int rowCount = m_numberRecords + 1;
            Global.dataForExport = new object[rowCount, colCount];

            for (int i = 0; i < colCount; i++)
            {
                Global.dataForExport[0, i] = gridRecord.Columns[i].HeaderText;
            }

            for (int i = 1; i < rowCount; i++)
            {
                for (int j = 0; j < colCount; j++)
                {
                    Global.dataForExport[i, j] = gridRecord.Rows[rowCount - i - 1].Cells[j].Value;
                }
            }

            string destPath = Global.archiveLocation + "Data\\Diagnostics\\";
            if (!Directory.Exists(destPath))
                Directory.CreateDirectory(destPath);

            string currentDir = destPath;
            // The file name is the micro path text, an underscore, a 14-digit yyyyMMddHHmmss stamp
            // and .csv. The micro path text is used in Cuvette mode too.
            destPath = currentDir + m_currentPath_Micro + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
            Functions.DataExport_Table(destPath);
        }
        #endregion
        /// <summary>
        /// Runs a blank scan and files the result under the current acquisition mode and path
        /// length, so tsmItem_Click can later restore whether that path has a blank.
        /// </summary>
        private void DataCollection_Blank()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            lblAction.Text = "Collecting Data ...";
            lblScanType.Text = "Blank Scan";
            lblScanType.Left = 10;
            lblScanType.Visible = true;
            pnlMessage.Visible = true;
            pnlMessage.BringToFront();
            Application.DoEvents();

            // Functions.Array_CleanUp clears MEASURE_SCAN first. The scan then uses BLANK_SCAN
            // with the light integration time, the boxcar width and the measure averaging count.
            Functions.Array_CleanUp(Global.MEASURE_SCAN);

            bool isSuccessful = false;
            string ErrorMessage = string.Empty;
            isSuccessful = Classes.Functions.DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
            // A failed scan logs and shows error 3008 with the current mode appended, and
            // m_isBlankDone becomes false.
            if (!isSuccessful)
            {
                ErrorMessage = "Failed on data collection.";
                ErrorMessage += " (" + Global.archiveCurve.Acquisition_Mod + ")";
                Functions.LOG("Error Code: 3008", ErrorMessage);
                frmMessageBox.ShowDlg(ErrorMessage, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
            m_isBlankDone = isSuccessful;
            // The measurement buttons get their enabled image only after a successful blank.
            if (m_isBlankDone)
            {
                picMeasure_BlankCycle.Image = Properties.Resources.KeyboardBigBtn;
                picMeasure_Standard.Image = Properties.Resources.KeyboardBigBtn;
            }
            picMeasure_BlankCycle.Refresh();

            picBlank.Image = Properties.Resources.KeyboardBigBtn;
            pnlMessage.Visible = false;

            // Global.tempDataBlank is stored under the current path, and the per-path flag is
            // written even on failure. A failed blank therefore clears that path's earlier done
            // flag.
            if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
            {
                if (m_currentPath_Cuvette == "1 mm")
                {
                    m_BlankData_1mm = Global.tempDataBlank;
                    m_isBlankDone_1mm = m_isBlankDone;
                }
                else if (m_currentPath_Cuvette == "2 mm")
                {
                    m_BlankData_2mm = Global.tempDataBlank;
                    m_isBlankDone_2mm = m_isBlankDone;
                }
                else if (m_currentPath_Cuvette == "5 mm")
                {
                    m_BlankData_5mm = Global.tempDataBlank;
                    m_isBlankDone_5mm = m_isBlankDone;
                }
                else if (m_currentPath_Cuvette == "10 mm")
                {
                    m_BlankData_10mm = Global.tempDataBlank;
                    m_isBlankDone_10mm = m_isBlankDone;
                }
            }
            else
            {
                if (m_currentPath_Micro == "0.5 mm")
                {
                    m_BlankData_05mm = Global.tempDataBlank;
                    m_isBlankDone_05mm = m_isBlankDone;
                }
                else if (m_currentPath_Micro == "0.25 mm")
                {
                    m_BlankData_025mm = Global.tempDataBlank;
                    m_isBlankDone_025mm = m_isBlankDone;
                }
                else if (m_currentPath_Micro == "0.05 mm")
                {
                    m_BlankData_005mm = Global.tempDataBlank;
                    m_isBlankDone_005mm = m_isBlankDone;
                }
            }

            // Restamps m_timeEnableAccess, the same value the click handlers check before acting.
            m_timeEnableAccess = DateTime.Now;
            Functions.LOG("Blank data collected at is complated!");
        }
    }
}
