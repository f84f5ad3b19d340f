/*
 * Shows the entries of Classes.Global.dataNormal in a checkable grid, pages through them with four
 * arrow buttons, and writes the checked rows to a file chosen through frmExportData. Load builds
 * the columns and one checked row per entry. Data_Update fills the row values, newest list entry
 * first, each time the digital keypad opened from the volume box is shown or hidden. The handlers
 * share m_numberRecords, m_indexFirstRow and m_recordSelected: the arrows move m_indexFirstRow,
 * and checkbox clicks recount m_recordSelected, which governs the export button's click, pressed
 * image and text color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Q9000.Forms
{
    public partial class frmNormalization : Form
    {
        //Const
        private int m_rowsInPage = 5;
        //----------------------------------------------------------------
        //Variables
        private int m_numberRecords, m_indexFirstRow;
        /// <summary>
        /// Number of checked rows. Load sets it to the row count because every row starts checked,
        /// and CellClick recounts it; zero greys the export button and blocks its click.
        /// </summary>
        private int m_recordSelected = 1;

        public frmNormalization()
        {
            InitializeComponent();
            // Records the class name in the shared global; the methods below do the same with
            // their own names before logging.
            Classes.Global.nameCurrentClass = this.GetType().Name;
            
        }
        //----------------------------------------------------------------
        //
        #region User Function
        //
        private void gridNormalization_Initial()
        {
            Classes.Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            Classes.Functions.LOG(Classes.Global.nameCurrentMethod);
            //

            gridNormalization.Font = new Font("Segoe UI", 12);
            gridNormalization.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridNormalization.RowTemplate.Height = 45;
            // The designer leaves the header height in AutoSize mode, where an assigned height
            // does not hold, so the mode is switched to EnableResizing, the height is set, and
            // resizing is then locked.
            gridNormalization.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridNormalization.ColumnHeadersHeight = 40;
            gridNormalization.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Cells can only change from code, so a checkbox toggles only through
            // gridNormalization_CellClick.
            gridNormalization.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridNormalization.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridNormalization.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            //
            var chk = new DataGridViewCheckBoxColumn();
            {
                chk.FlatStyle = FlatStyle.Standard;
                chk.FalseValue = false;
                chk.TrueValue = true;
            }
            gridNormalization.Columns.Add(chk);
            gridNormalization.Columns.Add("abc1", "No.");
            gridNormalization.Columns.Add("abc2", "Volumns (uL)");
            gridNormalization.Columns.Add("abc3", "Concentration");
            gridNormalization.Columns.Add("abc4", "Sample ID");
            gridNormalization.Columns.Add("abc5", "Description");

            // Column order is fixed: 0 check, 1 number, 2 volume, 3 concentration, 4 sample ID, 5
            // description; Data_Update, Data_Export and CellClick all address cells by these
            // indices.
            gridNormalization.Columns[0].Width = 50;
            gridNormalization.Columns[1].Width = 50;
            gridNormalization.Columns[2].Width = 140;
            gridNormalization.Columns[3].Width = 150;
            gridNormalization.Columns[4].Width = 150;
            gridNormalization.Columns[5].Width = 150;

            // Sorting is off so each row index keeps its mapping to dataNormal that Data_Update
            // relies on.
            for (int i = 0; i <= 5; i++)
            {
                gridNormalization.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            gridNormalization.RowHeadersVisible = false;
            gridNormalization.AllowUserToAddRows = false;
            gridNormalization.AllowUserToDeleteRows = false;
            gridNormalization.AllowUserToResizeColumns = false;
            gridNormalization.AllowUserToResizeRows = false;
            gridNormalization.AllowUserToOrderColumns = false;
            gridNormalization.MultiSelect = false;
            gridNormalization.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //
            //add rows
            for (int i = 0; i < Classes.Global.dataNormal.Count; i++)
            {
                // Rows are added after the columns exist, one per global entry; their values stay
                // empty until Data_Update runs.
                gridNormalization.Rows.Add();
                gridNormalization.Rows[i].Cells[0].Value = true;    //all rows checked
            }

        }
        //
        private void Data_Update()
        {
            // Returns when the keypad's visibility changes before Load has built the columns,
            // since the rows indexed below would not exist yet.
            if (gridNormalization.ColumnCount == 0)
            {
                return;
            }
            int nCount = Classes.Global.dataNormal.Count;
            float volumn = 0;
            if (txtVolumn.Text.Trim() != string.Empty)
            {
                // Parsed as a 16-bit integer, so the keypad's whole-number entry is what reaches
                // the grid; an empty box leaves the volume at 0.
                volumn = Convert.ToInt16(txtVolumn.Text);
            }
            Classes.Global.Normalization entry;
            for (int i = 0; i < nCount; i++)
            {
                // Rows are filled in reverse list order: with three entries, row 0 shows
                // dataNormal[2] and row 2 shows dataNormal[0].
                entry.Id = Classes.Global.dataNormal[nCount - 1 - i].Id;
                entry.Concentration = Classes.Global.dataNormal[nCount-1-i].Concentration;
                // Numbers every row by position, 1 to n, whatever its check state.
                gridNormalization.Rows[i].Cells[1].Value = (i + 1).ToString();
                gridNormalization.Rows[i].Cells[2].Value = volumn;
                gridNormalization.Rows[i].Cells[3].Value = entry.Concentration.ToString();
                gridNormalization.Rows[i].Cells[4].Value = entry.Id;
                // Every row gets the same description, the global form title with its first six
                // characters dropped, which requires the title to be at least six characters long.
                gridNormalization.Rows[i].Cells[5].Value = Classes.Global.formTitle.Substring(6);
            }
        }
        //
        private void Data_Export(string destPath)
        {
            Classes.Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            //
            if (m_numberRecords == 0)
            {
                return;
            }

            string msgLine;
            int nColumns = gridNormalization.Columns.Count;
            // The form is disabled while writing and the message panel is raised; DoEvents lets
            // the panel paint before the write blocks the UI thread.
            this.Enabled = false;
            pnlMessage.Visible = true;
            pnlMessage.BringToFront();

            lblAction.Text = "Export data to file, please wait ...";
            lblScanType.Visible = false;
            Application.DoEvents();
            //
            try
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter(destPath);

                // Writes only checked rows, cells 2 to the last, each followed by a comma; a row
                // with volume 50, concentration 1.2, ID S1 and description A becomes
                // "50,1.2,S1,A,".
                for (int r = 0; r < m_numberRecords; r++)
                {
                    //check checked box
                    if (Convert.ToBoolean(gridNormalization.Rows[r].Cells[0].Value) == true)
                    {
                        msgLine = string.Empty;
                        for (int c = 2; c < nColumns; c++)
                        {
                            msgLine += gridNormalization.Rows[r].Cells[c].Value.ToString() + ",";
                        }
                        writer.WriteLine(msgLine);
                    }
                }
                writer.Close();
                writer.Dispose();
            }
            catch (Exception ex)
            {
                // On any failure the panel is hidden, the error shown and the form re-enabled
                // before returning, so the completion message is skipped.
                Classes.Functions.LOG("Err: Export Normalization Data", ex.Message + "\r" + ex.StackTrace);
                pnlMessage.Visible = false;
                frmMessageBox.ShowDlg(ex.Message, "Failed to Export Data", MsgBoxBtns.OK, MsgBoxIcon.Error);
                this.Enabled = true;
                return;
            }
            // Keeps the wait panel on screen for at least one second before the completion
            // message.
            Thread.Sleep(1000);
            pnlMessage.Visible = false;
            frmMessageBox.ShowDlg("Export data completed.", "Export Data", MsgBoxBtns.OK, MsgBoxIcon.Information);
            this.Enabled = true;
            //
        }
        #endregion
        //----------------------------------------------------------------
        //
        #region Form Event
        //

        //
        private void frmNormalization_Load(object sender, EventArgs e)
        {
            gridNormalization_Initial();
            //
            Keyboard_Digital.Visible = false;
            // The keypad starts hidden behind the grid; txtConcentration_Click brings it forward.
            Keyboard_Digital.SendToBack();

            m_numberRecords = gridNormalization.Rows.Count;
            // The literal 5 matches m_rowsInPage, and both must change together. With more rows
            // than one page, the downward buttons get their "_disabled" images, which the
            // navigation code uses to show that moving that way is possible.
            if (m_numberRecords > 5)    //m_rowsInPage
            {
                picDown.Image = Q9000.Properties.Resources.arrayDown_disabled;
                picPage_Down.Image = Q9000.Properties.Resources.pageDown_disabled;
            }

            // All rows start checked, so the selection count equals the record count.
            m_recordSelected = m_numberRecords;
            lblTotal.Text = "Total : " + m_numberRecords.ToString();
            lblTotalSelected.Text = "Total Selected : " + m_recordSelected.ToString();
        }
        //
        private void gridNormalization_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click in the check column of a data row toggles its box; RowIndex is -1 for
            // the header.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                gridNormalization.Rows[e.RowIndex].Cells[0].Value = !Convert.ToBoolean(gridNormalization.Rows[e.RowIndex].Cells[0].Value);
            }
            // Any cell click recounts: checked rows are renumbered 1, 2, ... in grid order and
            // unchecked rows are blanked, so checks T, F, T give 1, "", 2.
            m_recordSelected = 0;
            for (int r = 0; r < gridNormalization.Rows.Count; r++)
            {
                //check checked box
                if (Convert.ToBoolean(gridNormalization.Rows[r].Cells[0].Value) == true)
                {
                    m_recordSelected++;
                    gridNormalization.Rows[r].Cells[1].Value = m_recordSelected;
                }
                else
                {
                    gridNormalization.Rows[r].Cells[1].Value = "";
                }
            }
            //
            lblTotalSelected.Text = "Total Selected : " + m_recordSelected.ToString();
            if (m_recordSelected == 0)
            {
                picExport.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }
            else
            {
                picExport.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
        }
        //
        private void picClose_Click(object sender, EventArgs e)
        {
            // Shared by both image buttons, told apart by sender.
            PictureBox button = (PictureBox)sender;
            if (button == picClose)
            {
                Close();
            }
            else if (button == picExport)
            {
                if (m_recordSelected > 0)
                {
                    // TopMost is dropped so the export dialog can appear above this form, then set
                    // back to true once the dialog and any export have finished.
                    this.TopMost = false;
                    frmExportData frm = new frmExportData("Data");
                    frm.ShowDialog();
                    if (frm.UserSelection == "OK")
                    {
                        Data_Export(frm.ExportFilePath);
                    }
                    this.TopMost = true;
                }
            }
        }
        //
        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            if (button == picExport)
            {
                // With nothing selected the export button keeps its greyed image and shows no
                // press.
                if (m_recordSelected == 0)
                {
                    return;
                }
            }

            button.Image = Q9000.Properties.Resources.KeyboardBigBtn_md;
            button.Refresh();
        }
        //
        private void picClose_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            if (button == picExport)
            {
                if (m_recordSelected == 0)
                {
                    return;
                }
            }

            button.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            button.Refresh();
        }
        //
        private void picClose_Paint(object sender, PaintEventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            // Draws the button caption from its Tag ("Export" or "Close") centered over the image:
            // a 110-pixel button with 60-pixel-wide text gets x = (110 - 60) / 2 = 25.
            string strText = button.Tag.ToString();
            Font font = new Font("Segoe UI", 14, FontStyle.Regular);
            SolidBrush brush = new SolidBrush(Color.Black);

            if (button == picExport)
            {
                if (m_recordSelected == 0)
                {
                    // Grey text marks the export button as unavailable while no row is checked.
                    brush = new SolidBrush(Color.Gray);
                }
            }
            //
            float x = (button.Width - e.Graphics.MeasureString(strText, font).Width) / 2.0F;
            float y = (button.Height - e.Graphics.MeasureString(strText, font).Height) / 2.0F;
            e.Graphics.DrawString(strText, font, brush, x, y);
        }
        //
        private void txtConcentration_Click(object sender, EventArgs e)
        {
            Keyboard_Digital.BringToFront();
            Keyboard_Digital.Visible = true;
            // Wired to the volume box's click; shows the keypad above the grid and hides its
            // picDot, in line with the whole-number parsing below.
            Keyboard_Digital.picDot.Visible = false;
        }
        //
        private void Keyboard_Digital_VisibleChanged(object sender, EventArgs e)
        {
            // Runs both when the keypad opens and when it closes. Empty or zero becomes 10,
            // anything above 500 becomes 500, other values stay as typed; "00" parses to 0 and so
            // also becomes 10.
            if (txtVolumn.Text == "" || txtVolumn.Text == "0")
            {
                txtVolumn.Text = "10";
            }
            else if (Convert.ToInt16(txtVolumn.Text) == 0)
            {
                txtVolumn.Text = "10";
            }
            else if (Convert.ToInt16(txtVolumn.Text) > 500)
            {
                txtVolumn.Text = "500";
            }
            Data_Update();
        }
        //
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Classes.Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            //
            PictureBox button = (PictureBox)sender;
            // Shows the pressed image only when the move is possible; MouseUp returns early in
            // exactly the cases where no pressed image was set here.
            switch (button.Name)
            {
                case "picUp":
                    if (m_indexFirstRow > 0)
                    {
                        button.Image = Q9000.Properties.Resources.arrayUp_actived;
                    }
                    break;
                case "picDown":
                    if (m_indexFirstRow + m_rowsInPage < m_numberRecords)
                    {
                        button.Image = Q9000.Properties.Resources.arrayDown_actived;
                    }
                    break;
                case "picPage_Up":
                    if (m_indexFirstRow > 0)
                    {
                        button.Image = Q9000.Properties.Resources.pageUp_actived;
                    }
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + m_rowsInPage < m_numberRecords)
                    {
                        button.Image = Q9000.Properties.Resources.pageDown_actived;
                    }
                    break;
                default:
                    break;
            }
            button.Refresh();
        }
        //
        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Classes.Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            //
            PictureBox button = (PictureBox)sender;
            switch (button.Name)
            {
                case "picUp":
                    if (m_indexFirstRow > 0)
                    {
                        m_indexFirstRow--;
                    }
                    else
                    {
                        return;
                    }
                    break;
                case "picDown":
                    if (m_indexFirstRow + m_rowsInPage < m_numberRecords)
                    {
                        m_indexFirstRow++;
                    }
                    else
                    {
                        return;
                    }
                    break;
                case "picPage_Up":
                    if (m_indexFirstRow > 0)
                    {
                        // Page up steps back five rows, clamped at 0: from index 3 it lands on 0.
                        m_indexFirstRow -= m_rowsInPage;
                        if (m_indexFirstRow < 0)
                        {
                            m_indexFirstRow = 0;
                        }
                    }
                    else
                    {
                        return;
                    }
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + m_rowsInPage < m_numberRecords)
                    {
                        // Page down steps five rows but stops at the last full page: with 12
                        // records, index 5 gives 10, and 10 + 5 > 12 clamps it to 7, showing rows
                        // 7 to 11.
                        m_indexFirstRow += m_rowsInPage;
                        if (m_indexFirstRow + m_rowsInPage > m_numberRecords)
                        {
                            m_indexFirstRow = m_numberRecords - m_rowsInPage;
                        }
                    }
                    else
                    {
                        return;
                    }
                    break;
                default:
                    break;
            }

            //
            gridNormalization.FirstDisplayedScrollingRowIndex = m_indexFirstRow;
            //
            if (m_indexFirstRow == 0)
            {
                // The "_enabled" images mark the top, where no upward move is possible, and
                // "_disabled" mark that one is; these blocks also replace the pressed image set on
                // MouseDown for every navigation button.
                picUp.Image = Q9000.Properties.Resources.arrayUp_enabled;
                picPage_Up.Image = Q9000.Properties.Resources.pageUp_enabled;
            }
            else
            {
                picUp.Image = Q9000.Properties.Resources.arrayUp_disabled;
                picPage_Up.Image = Q9000.Properties.Resources.pageUp_disabled;
            }

            //
            if (m_indexFirstRow + m_rowsInPage >= m_numberRecords)
            {
                picDown.Image = Q9000.Properties.Resources.arrayDown_enabled;
                picPage_Down.Image = Q9000.Properties.Resources.pageDown_enabled;
            }
            else
            {
                picDown.Image = Q9000.Properties.Resources.arrayDown_disabled;
                picPage_Down.Image = Q9000.Properties.Resources.pageDown_disabled;
            }
            button.Refresh();
        }
        //
        #endregion
        //----------------------------------------------------------------
    }
}
