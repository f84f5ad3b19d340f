/*
 * Runs the diagnostics screen's interactive side: it pages the live record grid and a history grid
 * eight rows at a time, and loads a saved diagnostics file chosen from a popup menu into the
 * history grid. It also deletes or exports that file, switches cuvette path length, toggles
 * heating and watches it through a timer, and recomputes the target absorbance. Report_Update
 * collects summary grid values into a per-path pass/fail report. Button handlers share
 * m_timeEnableAccess, which the history MouseDown/MouseUp handlers and picHeat_MouseUp re-stamp
 * once they act; an input arriving within 0.1 s of that stamp is dropped. The m_isAllow_* flags
 * decide both whether a button acts and how it is drawn.
 */
using System;
using System.IO;
using System.Collections.Generic;

using System.Reflection;

using System.Diagnostics;

using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Q9000.Forms
{
    public partial class frmDiagnostics
    {
        /// <summary>
        /// One optic path's result as built by Report_Update; every figure except Replicates is
        /// kept as the text already formatted in the summary grid, so it can be copied to labels
        /// and the report table unchanged.
        /// </summary>
        private struct Diagnostic
        {
            #region Diagnostic Report
            public string OpticPath;
            public string Target;
            public string Average;
            public string Minimum;
            public string Maximum;
            public string StandardDeviation;
            /// <summary>
            /// Count of live records at the time of the report; Absorbance holds one entry per
            /// replicate, taken from column 3 of the record grid.
            /// </summary>
            public int Replicates;
            public List<string> Absorbance;
            /// <summary>
            /// True when the standard deviation text, parsed as a float, is at most 0.01.
            /// </summary>
            public bool IsPassed;
            #endregion
        }

        /// <summary>
        /// Scrolls the live record grid by one row per arrow press, keeping an eight-row window;
        /// m_indexFirstRow is the grid row shown at the top and lies between 0 and m_numberRecords
        /// - 8.
        /// </summary>
        private void picData_UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            Q9000.Classes.Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Classes.Functions.LOG(Q9000.Classes.Global.nameCurrentMethod);

            // With eight or fewer records everything already fits, so the arrows do nothing.
            if (m_numberRecords <= 8)
                return;

            PictureBox picPress = (PictureBox)sender;
            if (picPress.Name == picData_Down.Name)
            {
                // Stops when the last eight records are on screen; with 10 records the top index
                // can reach 2 at most.
                if ((m_numberRecords - m_indexFirstRow) <= 8)
                    return;
                m_indexFirstRow = m_indexFirstRow + 1;
            }
            else if (picPress.Name == picData_Up.Name)
            {
                if (m_indexFirstRow == 0)
                    return;
                m_indexFirstRow = m_indexFirstRow - 1;
            }
            gridRecord.FirstDisplayedScrollingRowIndex = m_indexFirstRow;

            int _currentRow = gridRecord.CurrentRow.Index;
            // Deleting is only allowed while the current row is inside the visible window; with
            // m_indexFirstRow = 2 the window is rows 2 to 9, so a current row of 1 or 10 turns
            // delete off.
            if (_currentRow < m_indexFirstRow || _currentRow > (8 + m_indexFirstRow) - 1)
            {
                m_isAllow_Delete = false;
            }
            else
            {
                m_isAllow_Delete = true;
            }
            picButtons_Enable();

            // The arrow images are reset after every move so they show whether a further move in
            // each direction is possible.
            if (m_indexFirstRow == 0)
            {
                picData_Up.Image = Q9000.Properties.Resources.arrayUp_disabled;
            }
            else
            {
                picData_Up.Image = Q9000.Properties.Resources.arrayUp_enabled;
            }

            if ((m_numberRecords - m_indexFirstRow) > 8)
            {
                picData_Down.Image = Q9000.Properties.Resources.arrayDown_enabled;
            }
            else
            {
                picData_Down.Image = Q9000.Properties.Resources.arrayDown_disabled;
            }
        }

        /// <summary>
        /// Keeps the selection on column 0 of the clicked row, then allows delete only when that
        /// row holds a record.
        /// </summary>
        private void gridRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int _row = gridRecord.CurrentRow.Index;
            gridRecord.Rows[_row].Cells[0].Selected = true;
            if (m_numberRecords == 0)
                return;

            // Rows at or beyond m_numberRecords hold no record, so selecting them disables delete.
            m_isAllow_Delete = (_row < m_numberRecords);
            picButtons_Enable();
        }

        /// <summary>
        /// Opens the popup menu of saved diagnostics files, then loads the chosen file into the
        /// history grid and fills the CCE and time labels from it.
        /// </summary>
        private void picOpen_History_Click(object sender, EventArgs e)
        {
            Classes.Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            PictureBox _sender = (PictureBox)sender;
            
            m_timeMouseClick = DateTime.Now;
            // 1,000,000 ticks of 100 ns is 0.1 s; presses that close to the last accepted one are
            // ignored.
            if ((m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks) <= 1000000)
                return;

            if (_sender.Name == picDelete_History.Name && !m_isAllow_DeleteHistory)
                return;
            if (_sender.Name == picExport_History.Name && !m_isAllow_ExportHistory)
                return;
            if (_sender.Name == picOpen_History.Name && !m_isAllow_OpenHistory)
                return;

            // The form is taken off TopMost so the modal popup menu can appear above it, and
            // restored afterwards.
            TopMost = false;

            Q9000.Classes.Global.popupMenu_Requestor = "DiagnosticData";
            // Places the menu just below the Open button, assuming the form is centred on the
            // primary screen.
            Q9000.Classes.Global.popupMenu.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + picOpen_History.Left, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + grpHistoryData.Top + picOpen_History.Bottom);
            Q9000.Classes.Global.popupMenu.ShowDialog();

            TopMost = true;
            Refresh();

            gridHistoryData.Rows.Clear();

            // The popup menu's Tag carries the chosen file's base name; a .csv file is preferred
            // and .txt is used otherwise.
            m_tableFile = Q9000.Classes.Global.archiveLocation + @"Data\Diagnostics\";
            m_tableFile += Q9000.Classes.Global.popupMenu.Tag.ToString();

            if (File.Exists(m_tableFile + ".csv"))
            {
                m_tableFile += ".csv";
            }
            else
            {
                m_tableFile += ".txt";
            }

            // The optic path shown in the grid header is inferred from the file name; a name with
            // none of the three values leaves the header empty.
            string _OpticPath = string.Empty;
            if (Classes.Global.popupMenu.Tag.ToString().Contains("0.5"))
            {
                _OpticPath = "0.5 mm";
            }
            else if (Classes.Global.popupMenu.Tag.ToString().Contains("0.25"))
            {
                _OpticPath = "0.25 mm";
            }
            else if (Classes.Global.popupMenu.Tag.ToString().Contains("0.05"))
            {
                _OpticPath = "0.05 mm";
            }

            try
            {
                StreamReader inputFile = new StreamReader(m_tableFile);

                int _numberRecords = 0;
                // Expected layout: an optional line containing "Reported by", then a line of CCE
                // values, then a column header line, then one line per record.
                string inputLine = inputFile.ReadLine();

                // Test For CSV Report Header Format
                if (inputLine.Contains("Reported by"))
                {
                    inputLine = inputFile.ReadLine();
                }
                // DataLine keeps the CCE line for use after the file is read.
                string[] DataLine = inputLine.Split(new char[] { ',' });

                //Start Reading Table Data and Header
                inputLine = inputFile.ReadLine();
                // The column header line is read to move past it; its fields are not shown.
                string[] HeaderLine = inputLine.Split(new char[] { ',' });

                gridHistoryData.Columns[1].HeaderText = _OpticPath;

                while (inputFile.EndOfStream == false)
                {
                    inputLine = inputFile.ReadLine();
                    HeaderLine = inputLine.Split(new char[] { ',' });

                    gridHistoryData.Rows.Add();
                    // Copies every field except the last into consecutive cells of the new row.
                    for (int i = 0; i < HeaderLine.Length - 1; i++)
                    {
                        gridHistoryData.Rows[_numberRecords].Cells[i].Value = HeaderLine[i];
                    }
                    _numberRecords++;
                }
                //End of Reading File

                inputFile.Close();
                inputFile.Dispose();

                grpHistory_Info.Visible = true;

                // The time label is cut from the file name: skipping the underscore and two more
                // characters, six two-character pairs follow; for a name "D_ab123456789012" the
                // label reads "12-34-56  78:90:12".
                int _index = 0;
                string _tempFile = Classes.Global.popupMenu.Tag.ToString();
                _index = _tempFile.IndexOf('_');

                lblDateTime.Text = _tempFile.Substring(_index + 3, 2);
                lblDateTime.Text += "-" + _tempFile.Substring(_index + 5, 2);
                lblDateTime.Text += "-" + _tempFile.Substring(_index + 7, 2);
                lblDateTime.Text += "  " + _tempFile.Substring(_index + 9, 2);
                lblDateTime.Text += ":" + _tempFile.Substring(_index + 11, 2);
                lblDateTime.Text += ":" + _tempFile.Substring(_index + 13, 2);

                // Each optic path keeps its CCE value at a fixed field of the CCE line: field 3
                // for 0.5 mm, 5 for 0.25 mm, 7 for 0.05 mm.
                if (gridHistoryData.Columns[1].HeaderText == "0.5 mm")
                {
                    _index = 3;
                }
                else if (gridHistoryData.Columns[1].HeaderText == "0.25 mm")
                {
                    _index = 5;
                }
                else if (gridHistoryData.Columns[1].HeaderText == "0.05 mm")
                {
                    _index = 7;
                }
                // If the header matched none of the paths, _index still holds the underscore
                // position from the file name.
                lblValueCCE.Text = "CCE : " + DataLine[_index].ToString();
            }
            catch (Exception ex)
            {
                // Any read or parse failure is only logged with the file path and stack trace;
                // rows already added stay in the grid and the code below still runs.
                Q9000.Classes.Functions.LOG("picOpen_History_Click", m_tableFile + "\r\n" + ex.StackTrace);
            }

            //Display Top 8 Records
            m_indexFirstRowHistory = 0;

            //UP/Down Act
            picDataHistory_Up.Image = Properties.Resources.arrayUp_disabled;
            // After loading, the view starts at the top, so Up is disabled and Down is enabled
            // only when more than eight rows were loaded.
            if ((gridHistoryData.Rows.Count - m_indexFirstRowHistory) > 8)
            {
                picDataHistory_Down.Image = Properties.Resources.arrayDown_enabled;
            }
            else
            {
                picDataHistory_Down.Image = Properties.Resources.arrayDown_disabled;
            }

            // Delete and Export stay available only while the history grid has rows.
            m_isAllow_DeleteHistory = gridHistoryData.Rows.Count > 0;
            m_isAllow_ExportHistory = gridHistoryData.Rows.Count > 0;
            picButtonsHistory_Enable();
        }

        /// <summary>
        /// Redraws the three history buttons as enabled or disabled from their m_isAllow_* flags;
        /// the Paint handler reads the same flags to grey the captions.
        /// </summary>
        private void picButtonsHistory_Enable()
        {
            if (m_isAllow_DeleteHistory)
            {
                picDelete_History.Image = Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picDelete_History.Image = Properties.Resources.KeyboardBigBtn_disabled;
            }


            if (m_isAllow_ExportHistory)
            {
                picExport_History.Image = Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picExport_History.Image = Properties.Resources.KeyboardBigBtn_disabled;
            }

            if (m_isAllow_OpenHistory)
            {
                picOpen_History.Image = Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picOpen_History.Image = Properties.Resources.KeyboardBigBtn_disabled;
            }

        }


        /// <summary>
        /// Shows the pressed image and performs Delete or Export for the history file; Open is
        /// handled by the Click handler.
        /// </summary>
        private void picButtonsHistory_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox _sender = (PictureBox)sender;

            m_timeMouseClick = DateTime.Now;
            if ((m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks) <= 1000000)
                return;
            if (_sender.Name == picDelete_History.Name && !m_isAllow_DeleteHistory)
                return;
            if (_sender.Name == picExport_History.Name && !m_isAllow_ExportHistory)
                return;
            if (_sender.Name == picOpen_History.Name && !m_isAllow_OpenHistory)
                return;

            // Re-stamping the access time here makes a press that arrives within 0.1 s of this one
            // be dropped.
            m_timeEnableAccess = DateTime.Now;
            _sender.Image = Properties.Resources.KeyboardBigBtn_md;
            switch (_sender.Name)
            {
                case "picDelete_History":
                    m_dialogResult = frmMessageBox.ShowDlg("All the data will be permanently deleted. Continue ?", "Warning !", MsgBoxBtns.YesNo, MsgBoxIcon.Exclamation);
                    if (m_dialogResult != DlgResult.Yes)
                        break;
                    // After confirmation the loaded file is removed from disk and the grid is
                    // cleared.
                    gridHistoryData.Rows.Clear();
                    File.Delete(m_tableFile);

                    // Rescans the diagnostics folder so Open is enabled only if files remain; if
                    // the folder is missing, the previous m_DiagnosticRecords is tested.
                    string Folder = Q9000.Classes.Global.archiveLocation + @"Data\Diagnostics\";
                    if (Directory.Exists(Folder))
                    {
                        m_DiagnosticRecords = System.IO.Directory.GetFiles(Folder);
                    }
                    m_isAllow_OpenHistory = false;
                    if (m_DiagnosticRecords != null && m_DiagnosticRecords.Length > 0)
                    {
                        m_isAllow_OpenHistory = true;
                    }
                    picButtonsHistory_Enable();

                    break;
                case "picExport_History":
                    // TopMost is dropped so the export dialog can appear above this form.
                    TopMost = false;

                    frmExportData export = new frmExportData("Data");
                    export.ShowDialog();
                    _sender.Image = Properties.Resources.KeyboardBigBtn;

                    // The currently loaded file is copied to the chosen path; an existing file is
                    // overwritten only after the user answers Yes.
                    if (export.UserSelection == "OK")
                    {
                        if (File.Exists(export.ExportFilePath))
                        {
                            m_dialogResult = frmMessageBox.ShowDlg("A file with the same name has already been exist. Would you like to overwrite it ?", "Warning !", MsgBoxBtns.YesNo, MsgBoxIcon.Exclamation);
                            if (m_dialogResult == DlgResult.Yes)
                                File.Copy(m_tableFile, export.ExportFilePath, true);
                        }
                        else
                        {
                            File.Copy(m_tableFile, export.ExportFilePath, true);
                        }
                    }
                    TopMost = true;

                    break;
                default:
                    break;
            }

            // Recomputed after both actions, so a delete that emptied the grid also disables
            // Delete and Export.
            m_isAllow_DeleteHistory = gridHistoryData.Rows.Count > 0;
            m_isAllow_ExportHistory = gridHistoryData.Rows.Count > 0;
            picButtonsHistory_Enable();

        }

        /// <summary>
        /// Restores the normal button image after a press, under the same time and enable guards as
        /// MouseDown.
        /// </summary>
        private void picButtonsHistory_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox _sender = (PictureBox)sender;

            m_timeMouseClick = DateTime.Now;
            if ((m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks) <= 1000000)
                return;
            if (_sender.Name == picDelete_History.Name && !m_isAllow_DeleteHistory)
                return;
            if (_sender.Name == picExport_History.Name && !m_isAllow_ExportHistory)
                return;
            if (_sender.Name == picOpen_History.Name && !m_isAllow_OpenHistory)
                return;

            m_timeEnableAccess = DateTime.Now;
            _sender.Image = Properties.Resources.KeyboardBigBtn;
        }

        /// <summary>
        /// Draws the button's Tag as its caption, centred in the box, in black when enabled and
        /// grey when disabled.
        /// </summary>
        private void picButtonsHistory_Paint(object sender, PaintEventArgs e)
        {
            PictureBox _sender = (PictureBox)sender;

            //Set the Zoom font.

            Font zoomFont = new Font("Segoe UI", 11, FontStyle.Regular);
            SolidBrush _brush = new SolidBrush(Color.Black);

            float _Left;
            float _Top;

            SizeF TextSize = new SizeF();
            TextSize = e.Graphics.MeasureString(_sender.Tag.ToString(), zoomFont);
            _Left = TextSize.Width;
            _Left = (((PictureBox)sender).Width - _Left) / 2;

            // Height is measured from a fixed sample string rather than the caption, so the
            // vertical centring is computed from the font and not from the caption's characters.
            _Top = e.Graphics.MeasureString("Bug", zoomFont).Height;
            _Top = (((PictureBox)sender).Height - _Top) / 2;


            if ((_sender.Name == picDelete_History.Name && !m_isAllow_DeleteHistory) ||
                (_sender.Name == picExport_History.Name && !m_isAllow_ExportHistory) ||
                (_sender.Name == picOpen_History.Name && !m_isAllow_OpenHistory))
            {
                _brush = new SolidBrush(Color.Gray);
            }

            //Draw the Zoomed text in the picture box.
            e.Graphics.DrawString(_sender.Tag.ToString(), zoomFont, _brush, _Left, _Top);

        }

        /// <summary>
        /// Shows the pressed arrow image only when a scroll in that direction is possible; the
        /// scroll itself happens on MouseUp.
        /// </summary>
        private void picDataHistory_UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            Q9000.Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (gridHistoryData.Rows.Count <= 8)
                return;

            PictureBox picPress = (PictureBox)sender;
            if (picPress.Name == picDataHistory_Down.Name)
            {
                if ((gridHistoryData.Rows.Count - m_indexFirstRowHistory) <= 8)
                    return;
                picPress.Image = Properties.Resources.arrayDown_actived;
            }
            else if (picPress.Name == picDataHistory_Up.Name)
            {
                if (m_indexFirstRowHistory == 0)
                    return;
                picPress.Image = Properties.Resources.arrayUp_actived;
            }
            picPress.Refresh();
        }

        /// <summary>
        /// Scrolls the history grid one row per press with the same eight-row window as the live
        /// grid, but bounded by the grid's own row count since history rows are all records.
        /// </summary>
        private void picDataHistory_UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            Q9000.Classes.Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (gridHistoryData.Rows.Count <= 8)
                return;

            PictureBox picPress = (PictureBox)sender;
            if (picPress.Name == picDataHistory_Down.Name)
            {
                if ((gridHistoryData.Rows.Count - m_indexFirstRowHistory) <= 8)
                    return;
                // With 12 rows the top index can reach 4, leaving rows 4 to 11 on screen.
                m_indexFirstRowHistory = m_indexFirstRowHistory + 1;
            }
            else if (picPress.Name == picDataHistory_Up.Name)
            {
                if (m_indexFirstRowHistory == 0)
                    return;
                m_indexFirstRowHistory = m_indexFirstRowHistory - 1;
            }
            gridHistoryData.FirstDisplayedScrollingRowIndex = m_indexFirstRowHistory;

            // Arrow images are refreshed so each shows whether it can move further.
            if (m_indexFirstRowHistory == 0)
            {
                picDataHistory_Up.Image = Properties.Resources.arrayUp_disabled;
            }
            else
            {
                picDataHistory_Up.Image = Properties.Resources.arrayUp_enabled;
            }

            if ((gridHistoryData.Rows.Count - m_indexFirstRowHistory) > 8)
            {
                picDataHistory_Down.Image = Properties.Resources.arrayDown_enabled;
            }
            else
            {
                picDataHistory_Down.Image = Properties.Resources.arrayDown_disabled;
            }

        }

        /// <summary>
        /// Presses are ignored while the message panel is up, unless the thermal timer is running.
        /// </summary>
        private void picCuvetteSize_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled)
                return;

            #region Cuvette Mod
            // Each press moves to the next cuvette in the cycle 1 → 10 → 5 → 2 → 1 mm. The target
            // scales with path length, so a 1 mm target of 0.4 gives 4.0 at 10 mm. The blank state
            // is switched to the one kept for the new path, and its blank data when it has one. A Tag outside these
            // four values changes nothing.
            string _Mod = picCuvetteSize.Tag.ToString();
            if (_Mod == "1 mm")
            {
                _Mod = "10 mm";
                m_currentCuvetteMod = "Cuvette10";
                m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 10;
                m_isBlankDone = m_isBlankDone_10mm;
                if (m_isBlankDone)
                    Classes.Global.tempDataBlank = m_BlankData_10mm;
            }
            else if (_Mod == "10 mm")
            {
                _Mod = "5 mm";
                m_currentCuvetteMod = "Cuvette5";
                m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 5;
                m_isBlankDone = m_isBlankDone_5mm;
                if (m_isBlankDone)
                    Classes.Global.tempDataBlank = m_BlankData_5mm;
            }
            else if (_Mod == "5 mm")
            {
                _Mod = "2 mm";
                m_currentCuvetteMod = "Cuvette2";
                m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 2;
                m_isBlankDone = m_isBlankDone_2mm;
                if (m_isBlankDone)
                    Classes.Global.tempDataBlank = m_BlankData_2mm;
            }
            else if (_Mod == "2 mm")
            {
                _Mod = "1 mm";
                m_currentCuvetteMod = "Cuvette1";
                m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm;
                m_isBlankDone = m_isBlankDone_1mm;
                if (m_isBlankDone)
                    Classes.Global.tempDataBlank = m_BlankData_1mm;
            }
            #endregion

            // During a blank cycle the target is zero regardless of the path chosen above.
            if (m_isBlankCycle)
                m_Target = 0;

            #region Display Report
            // In engineer mode the summary grid has two extra rows above, so the target sits in
            // row 2 instead of row 0.
            if (Q9000.Classes.Global.isEngineerMode)
            {
                gridSummary.Rows[2].Cells[1].Value = m_Target.ToString("0.0000");

            }
            else
            {
                gridSummary.Rows[0].Cells[1].Value = m_Target.ToString("0.0000");

            }
            #endregion

            lblStatus_Target.Text = "Target :  " + m_Target.ToString();
            // Buttons are re-evaluated because the blank state may have changed with the path.
            picButtons_Enable();
            m_currentPath_Cuvette = _Mod;

            picCuvetteSize.Tag = _Mod;
            gridRecord.Columns[1].HeaderText = m_currentPath_Cuvette;
            lblStatus_OpticPath.Text = "Optic Path :  " + m_currentPath_Cuvette;
        }

        /// <summary>
        /// Swaps in the pressed image under the same message-panel guard as the click.
        /// </summary>
        private void picCuvetteSize_MouseDown(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled)
                return;

            ((PictureBox)sender).Image = Properties.Resources.KeyboardBigBtn_md;
        }

        private void picCuvetteSize_MouseUp(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled)
                return;

            ((PictureBox)sender).Image = Properties.Resources.KeyboardBigBtn;
        }

        /// <summary>
        /// Draws the current path text from Tag centred in the button.
        /// </summary>
        private void picCuvetteSize_Paint(object sender, PaintEventArgs e)
        {
            Font zoomFont = new Font("Segoe UI", 11);

            SizeF Textsize = e.Graphics.MeasureString(picCuvetteSize.Tag.ToString(), zoomFont);

            e.Graphics.DrawString(picCuvetteSize.Tag.ToString(), zoomFont, new SolidBrush(Color.Black),
                picCuvetteSize.Width / 2 - Textsize.Width / 2, picCuvetteSize.Height / 2 - Textsize.Height / 2);
        }

        /// <summary>
        /// Stir state is toggled by the shared helper, which returns the new on/off state kept in
        /// m_isStir_On.
        /// </summary>
        private void picStirControl_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled)
                return;

            m_isStir_On = Classes.Functions.StirControl_Click(picStirControl);
        }

        private void picStirControl_Paint(object sender, PaintEventArgs e)
        {
            Classes.Functions.StirControl_Paint(picStirControl, e.Graphics);
        }

        /// <summary>
        /// Toggles cuvette heating: turning on sends the heat-on command and starts
        /// tmrThermalMonitor, turning off sends heat-off, stops the timer and hides the message
        /// panel.
        /// </summary>
        private void picHeat_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = DateTime.Now;
            if ((m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks) <= 1000000)
                return;

            // While the message panel is showing, only the heat switch itself is accepted, so
            // heating can still be turned off from the panel.
            if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name)
                return;
            else
            {
                picHeat.MouseDown -= new MouseEventHandler(picButtons_MouseDown);

                m_isHeat_On = !m_isHeat_On;

                if (m_isHeat_On)
                {
                    Classes.Functions.LOG("Heat_On");

                    picHeat.Image = Properties.Resources.ON;
                    Classes.Global.COMM.WriteData("{HEAT_ON}");

                    m_HeatingTime = DateTime.Now;
                    // The label starts at zero elapsed time; tmrThermalMonitor_Tick updates it
                    // from m_HeatingTime.
                    lblAction.Text = "Heating cuvette, Please wait ... ( 00 : 00 : 00 )";

                    lblScanType.Text = "Tap the switch(ON) to turn off the Heat.";
                    lblScanType.Left = pnlMessage.Width / 2 - lblScanType.Width / 2;
                    lblScanType.Visible = true;

                    // The timer runs exactly while heating is on.
                    tmrThermalMonitor.Enabled = m_isHeat_On;
                }
                else
                {
                    Classes.Functions.LOG("Heat_Off");

                    picHeat.Image = Properties.Resources.OFF;
                    Classes.Global.COMM.WriteData("{HEAT_OFF}");

                    tmrThermalMonitor.Enabled = m_isHeat_On;
                    pnlMessage.Visible = false;
                }

                picButtons_Enable();
                picBlank.Refresh();
                picMeasure_BlankCycle.Refresh();

                // Other screens can read the heating state through Global.isHeatingNow.
                Classes.Global.isHeatingNow = m_isHeat_On;
                m_timeEnableAccess = DateTime.Now;
                picHeat.MouseDown -= new MouseEventHandler(picButtons_MouseDown);
            }
        }

        /// <summary>
        /// Refreshes the elapsed heating time and keeps the message panel in front; once the device
        /// status contains "HOT" it stops itself, hides the panel and clears isHeatingNow, leaving
        /// m_isHeat_On unchanged.
        /// </summary>
        private void tmrThermalMonitor_Tick(object sender, EventArgs e)
        {
            string _Elapsed = Classes.Functions.Elapse(m_HeatingTime);

            lblAction.Text = "Heating cuvette, Please wait ... ( " + _Elapsed + " )";

            pnlMessage.Visible = true;
            pnlMessage.BringToFront();

            if (Classes.Global.COMM.Status.Contains("HOT"))
            {
                //Heating Completed.
                tmrThermalMonitor.Enabled = false;
                pnlMessage.Visible = false;
                pnlMessage.SendToBack();

                Classes.Global.isHeatingNow = false;

                return;
            }
        }

        /// <summary>
        /// Recomputes m_Target from the 1 mm target for the current acquisition mode and path, then
        /// shows it in the summary grid and status label.
        /// </summary>
        private void Target_ValueChanged(bool _isBlankCycle)
        {
            #region Target Absorption
            if (Q9000.Classes.Global.archiveCurve.Acquisition_Mod == "Cuvette")
            {
                // Cuvette targets scale with path length; an unrecognised cuvette path falls back
                // to 1 mm.
                if (m_currentPath_Cuvette == "10 mm")
                {
                    m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 10;

                }
                else if (m_currentPath_Cuvette == "5 mm")
                {
                    m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 5;
                }
                else if (m_currentPath_Cuvette == "2 mm")
                {
                    m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 2;
                }
                else
                {
                    m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm;
                }
            }
            else
            {
                // Micro paths scale the 1 mm target to 10 mm and divide by a per-path factor; any
                // path other than 0.05 mm or 0.5 mm, including 0.25 mm, uses FACTOR10MM_02MM.
                if (m_currentPath_Micro == "0.05 mm")
                {
                    m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 10 / Q9000.Classes.Global.FACTOR10MM_005MM;
                }
                else if (m_currentPath_Micro == "0.5 mm")
                {
                    m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 10 / Q9000.Classes.Global.FACTOR10MM_05MM;
                }
                else
                {
                    m_Target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm * 10 / Q9000.Classes.Global.FACTOR10MM_02MM;
                }
            }

            // A blank cycle always has a zero target.
            if (_isBlankCycle)
                m_Target = 0;
            #endregion

            #region Display Report
            // Row 2 in engineer mode and row 0 otherwise, as in picCuvetteSize_Click.
            if (Q9000.Classes.Global.isEngineerMode)
            {
                gridSummary.Rows[2].Cells[1].Value = m_Target.ToString("0.0000");
            }
            else
            {
                gridSummary.Rows[0].Cells[1].Value = m_Target.ToString("0.0000");
            }
            #endregion

            lblStatus_Target.Text = "Target :  " + m_Target.ToString();
        }

        /// <summary>
        /// Stops the timer while SeekHome runs and restarts it only if SeekHome returns true, so
        /// ticking continues until it returns false.
        /// </summary>
        private void tmrGoHome_Tick(object sender, EventArgs e)
        {
            tmrGoHome.Enabled = false;
            tmrGoHome.Enabled = Classes.Functions.SeekHome(pnlMessage);
        }

        /// <summary>
        /// Builds a Diagnostic from the summary and record grids for the current micro path, then
        /// writes it into m_reportData and that path's labels.
        /// </summary>
        private void Report_Update()
        {
            // Engineer mode shifts every summary row down by two: Average is read from row 4
            // rather than 2, Standard Deviation from row 8 rather than 6.
            int _row = 0;
            if (Q9000.Classes.Global.isEngineerMode)
            {
                _row = 2;
            }

            #region Search Diagnostic Report
            m_report = new Diagnostic();
            m_report.OpticPath = m_currentPath_Micro;
            m_report.Target = m_Target.ToString("0.000");
            m_report.Average = gridSummary.Rows[2 + _row].Cells[1].Value.ToString();
            m_report.Maximum = gridSummary.Rows[3 + _row].Cells[1].Value.ToString();
            m_report.Minimum = gridSummary.Rows[4 + _row].Cells[1].Value.ToString();
            m_report.StandardDeviation = gridSummary.Rows[6 + _row].Cells[1].Value.ToString();
            m_report.Replicates = m_numberRecords;
            m_report.Absorbance = new List<string>();
            // The first m_numberRecords rows of the record grid are the replicates; column 3 holds
            // each absorbance.
            for (int i = 0; i < m_numberRecords; i++)
            {
                m_report.Absorbance.Add(gridRecord.Rows[i].Cells[3].Value.ToString());
            }
            // Pass means standard deviation at or below 0.01, the same limit written as "0.0100"
            // in column 4 of the report row.
            m_report.IsPassed = Convert.ToSingle(m_report.StandardDeviation) <= 0.01;
            #endregion

            #region Update the Label in the Report
            // The path's position in m_OpticPath picks the m_reportData row; columns 1, 3, 4, 5
            // and 6 hold replicates, average, limit, measured deviation and the Pass/Fail verdict.
            int _index = m_OpticPath.IndexOf(m_report.OpticPath);
            m_reportData[_index, 1] = m_report.Replicates.ToString();
            m_reportData[_index, 3] = m_report.Average;
            m_reportData[_index, 4] = "0.0100";
            m_reportData[_index, 5] = m_report.StandardDeviation;
            if (m_report.IsPassed)
            {
                m_reportData[_index, 6] = "Pass";
            }
            else
            {
                m_reportData[_index, 6] = "Fail";
            }

            // Only the three known micro paths have labels; any other path updates m_reportData
            // alone.
            switch (m_report.OpticPath)
            {
                case "0.5 mm":
                    lblAbsorbance_05.Text = m_report.Average;
                    lblMeasuredSTD_05.Text = m_report.StandardDeviation;
                    lblReplicates_05.Text = m_report.Replicates.ToString();
                    if (m_report.IsPassed)
                    {
                        lblStatus_05.Text = "Pass";
                    }
                    else
                    {
                        lblStatus_05.Text = "Fail";
                    }
                    break;
                case "0.25 mm":
                    lblAbsorbance_025.Text = m_report.Average;
                    lblMeasuredSTD_025.Text = m_report.StandardDeviation;
                    lblReplicates_025.Text = m_report.Replicates.ToString();
                    if (m_report.IsPassed)
                    {
                        lblStatus_025.Text = "Pass";
                    }
                    else
                    {
                        lblStatus_025.Text = "Fail";
                    }
                    break;
                case "0.05 mm":
                    lblAbsorbance_005.Text = m_report.Average;
                    lblMeasuredSTD_005.Text = m_report.StandardDeviation;
                    lblReplicates_005.Text = m_report.Replicates.ToString();
                    if (m_report.IsPassed)
                    {
                        lblStatus_005.Text = "Pass";
                    }
                    else
                    {
                        lblStatus_005.Text = "Fail";
                    }
                    break;
                default:
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Shows the on-screen keyboard so the Reported by field can be typed on a touch screen.
        /// </summary>
        private void txtReportedBy_Click(object sender, EventArgs e)
        {
            fullKeyboard1.BringToFront();
            fullKeyboard1.Visible = true;
        }


    }
}
