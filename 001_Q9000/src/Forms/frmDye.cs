/*
 * Edits the dye table held in Global.DyeArray through a touch grid with on-screen keyboards, then
 * writes the whole array back to a binary file. On load, gridDyeList_Initial copies the array's
 * named entries into six grid columns and sets both m_numberRecords and m_numberDyes to their
 * count; after that, editing, New and Delete change only the grid. A cell press picks an editor:
 * the full keyboard for names, the digit keypad for numeric columns, or read-only full-row
 * selection for rows whose name contains an asterisk. When a cell edit ends or a keyboard hides,
 * DyeList_Changed compares the grid with the array to set m_isDyeModified, and picButtons_Enable
 * uses the flags to grey out Save, Delete and New. Save validates each editable row, copies it
 * into Global.DyeArray by row index, blanks the trailing entries and writes the array to Dye.dat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Q9000.Classes;
using Q9000.SelfControls;

using Microsoft.VisualBasic;

namespace Q9000.Forms
{

    public partial class frmDye : System.Windows.Forms.Form
    {
        /// <summary>
        /// How column 2 shows an extinction coefficient: E form with every significant digit and
        /// at least two decimals, so 150000 is "1.50E+005" and 123456 "1.23456E+005".
        /// </summary>
        private const string ExtinctionFormat = "{0:0.00########E+000}";
        /// <summary>
        /// Index of the top visible row. The arrow and page buttons, CellClick, Data_New and
        /// Data_Delete move it, treating eight rows as one screen.
        /// </summary>
        private int m_indexFirstRow;
        /// <summary>
        /// Number of rows now in the grid, counting unsaved new rows and leaving out deleted ones.
        /// </summary>
        private int m_numberRecords;
        /// <summary>
        /// Number of entries as last loaded or saved into Global.DyeArray. If it differs from
        /// m_numberRecords, DyeList_Changed reports a change without comparing any cells.
        /// </summary>
        private int m_numberDyes;
        /// <summary>
        /// Enables Save. It is recomputed from DyeList_Changed after edits, New and Delete, and
        /// cleared after a save.
        /// </summary>
        private bool m_isDyeModified;
        /// <summary>
        /// False when the selected row's name contains "*". Such a row cannot be deleted, and
        /// CellClick also keeps its cells from being edited.
        /// </summary>
        private bool m_isAllow_Delete;
        /// <summary>
        /// picButtons_Enable overwrites this with m_numberRecords &lt; 100 each time it runs.
        /// </summary>
        private bool m_isAllow_New = true;

        /// <summary>
        /// Text of the cell as it was when editing began. CellEndEdit puts it back when the typed
        /// number overflows or is not a number.
        /// </summary>
        private string m_value = string.Empty;

        /// <summary>
        /// Stores the class name in Global.nameCurrentClass for use by the shared logging.
        /// </summary>
        public frmDye()
        {
            InitializeComponent();
            Global.nameCurrentClass = this.GetType().Name;

            Height = SystemInformation.WorkingArea.Height;
            Width = SystemInformation.WorkingArea.Width;
        }

        private void frmDye_Load(object sender, EventArgs e)
        {
            // Records the method name in a global and logs it, as the other data methods here also
            // do.
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // Stays true while the grid is filled. The cell click and mouse-down handlers return
            // at once while it is set.
            Global.isFormLoading = true;

            // Must run before the records label is set, because it fills m_numberRecords.
            gridDyeList_Initial();

            lblUserID.Text = "User: " + Global.currentUID;
            lblClock.Text = System.DateTime.Now.ToString(Global.dateFormat);
            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
            tmrClock.Enabled = true;

            Keyboard_Digital.Visible = false;
            Keyboard_Full.Visible = false;

            // Right after loading, Save is greyed because m_isDyeModified is still false, and
            // Delete is greyed because m_isAllow_Delete starts false.
            picButtons_Enable();

            Global.isFormLoading = false;
        }
        #region gridDyeList Event

        /// <summary>
        /// Chooses how the clicked cell is edited. Unlocked rows get keystroke editing of single
        /// cells through a keyboard, except in the No. column. Locked rows and column 0 fall back
        /// to read-only whole-row selection.
        /// </summary>
        private void gridDyeList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Global.isFormLoading) return;

            // Row index -1 is the column header.
            if (e.RowIndex == -1) return;

            // A "*" anywhere in the name column locks the row against both editing and deleting.
            m_isAllow_Delete = ! gridDyeList.Rows[e.RowIndex].Cells[1].Value.ToString().Contains("*");

            if (m_isAllow_Delete && e.ColumnIndex != 0)
            {
                gridDyeList.EditMode = DataGridViewEditMode.EditOnKeystroke;
                gridDyeList.SelectionMode = DataGridViewSelectionMode.CellSelect;

                // Scrolls so the clicked row sits seven rows below the top when possible. Clicking
                // row 12 gives a top row of 5; clicking row 3 gives 0.
                m_indexFirstRow = Math.Max(0, e.RowIndex - 7);
                gridDyeList.FirstDisplayedScrollingRowIndex = m_indexFirstRow;

                if (e.ColumnIndex == 1)
                {
                    Keyboard_Full.Visible = true;
                    Keyboard_Full.BringToFront();
                    Keyboard_Digital.Visible = false;
                }
                else
                {
                    Keyboard_Digital.Visible = true;
                    Keyboard_Digital.BringToFront();
                    Keyboard_Full.Visible = false;

                    // Columns 2 and 3 must hold Int32 values, so the keypad hides its dot key.
                    // Columns 4 and 5 accept decimals, so the dot is shown.
                    if (e.ColumnIndex == 2 || e.ColumnIndex == 3) 
                        Keyboard_Digital.picDot.Visible = false;

                    if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
                        Keyboard_Digital.picDot.Visible = true;
                }

                gridDyeList.CurrentRow.Cells[e.ColumnIndex].Selected = true;
            }
            else
            {
                gridDyeList.EditMode = DataGridViewEditMode.EditProgrammatically; 
                gridDyeList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                Keyboard_Full.Visible = false;
                Keyboard_Digital.Visible = false;
                gridDyeList.CurrentRow.Selected = true;
            }

            // Scrolling may have changed m_indexFirstRow, so the arrows are refreshed. Delete is
            // repainted because its label colour comes from m_isAllow_Delete in picButtons_Paint.
            updateArrowsState();
            picButtons_Enable();
            picDelete.Refresh();
        }

        /// <summary>
        /// Column 2 is displayed in E form with every significant digit (at least two decimals).
        /// Before the keypad edits it, the value is turned back into a plain integer. Example:
        /// "1.50E+005" becomes 1.50 * 10^5 = 150000.
        /// </summary>
        private void gridDyeList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (gridDyeList.CurrentCell.ColumnIndex == 2)
            {
                if (gridDyeList.CurrentCell.Value.ToString().Contains("E+"))
                {
                    string cellText = gridDyeList.CurrentCell.Value.ToString();
                    int iPosion = cellText.IndexOf('E');

                    // "1.23456E+005" splits at 'E' into "1.23456" and "005". The float 1.23456
                    // times 10^5 is about 123456.001, which Convert.ToInt32 rounds to 123456.
                    long extinction = (Convert.ToInt32(Convert.ToSingle(cellText.Substring(0, iPosion)) 
                        * Math.Pow(10, Convert.ToInt32(cellText.Substring(iPosion + 2)))));

                    gridDyeList.CurrentCell.Value = extinction;
                }
            }
            // This runs after the conversion, so for column 2 the saved text is the plain integer,
            // such as "150000". CellEndEdit restores that form on error.
            m_value = gridDyeList.CurrentCell.Value.ToString();
        }

        private void gridDyeList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Name edits are only checked and reported. The typed name stays in the cell either
            // way.
            if (e.ColumnIndex == 1)                     // Name
            {
                // if the Name is empty = error
                if (gridDyeList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                {
                    frmMessageBox.ShowDlg("The dye name can not be empty.", "Wrong Name !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                }
                else
                {
                    // if the Name is already exist = error
                    string name = gridDyeList.Rows[e.RowIndex].Cells[1].Value.ToString();

                    // Also matches a locked row whose text is the same name with a "*" prefix.
                    for (int i = 0; i < m_numberRecords; i++)
                    {
                        string otherName = gridDyeList.Rows[i].Cells[1].Value.ToString();
                        if (i != e.RowIndex)
                        {
                            if (name == otherName || "*" + name == otherName)
                            {
                                frmMessageBox.ShowDlg("The dye name is already used.", "Wrong Name !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                            }
                        }
                    }
                }
            }
            else if (e.ColumnIndex >= 4 && Convert.ToString(gridDyeList.CurrentCell.Value) != "")
            {
                string err = string.Empty;
                try
                {
                    Convert.ToDouble(gridDyeList.CurrentCell.Value);
                }
                catch (OverflowException)
                {
                    if (e.ColumnIndex == 4) err = "The \"260 nm %\" value is to large.";
                    else if (e.ColumnIndex == 5) err = "The \"280 nm %\" value is to large.";

                    frmMessageBox.ShowDlg(err, "Wrong Input Data !", MsgBoxBtns.OK, MsgBoxIcon.Warning);
                    // Puts back the text captured in gridDyeList_CellBeginEdit.
                    gridDyeList.CurrentCell.Value = m_value;
                }
                catch (FormatException)
                {
                    frmMessageBox.ShowDlg("The value is not a valid number.", "Wrong Input Data !", MsgBoxBtns.OK, MsgBoxIcon.Warning);
                    gridDyeList.CurrentCell.Value = m_value;
                }
            }
            else if (e.ColumnIndex >= 2 && Convert.ToString(gridDyeList.CurrentCell.Value) != "")
            {
                string err = string.Empty;
                try
                {
                    // Columns 2 and 3 must fit an Int32. After a valid edit, column 2 goes back to
                    // E display, so 150000 is shown as "1.50E+005" and 123456 as "1.23456E+005".
                    int num = Convert.ToInt32(gridDyeList.CurrentCell.Value);

                    if (e.ColumnIndex == 2)
                        gridDyeList.Rows[e.RowIndex].Cells[2].Value = string.Format(ExtinctionFormat, num);
                }
                catch (OverflowException)
                {
                    if (e.ColumnIndex == 2) err = "The \"1/M-cm\" value is to large.";
                    else if (e.ColumnIndex == 3) err = "The \"nm\" value is to large.";

                    frmMessageBox.ShowDlg(err, "Wrong Input Data !", MsgBoxBtns.OK, MsgBoxIcon.Warning);
                    gridDyeList.CurrentCell.Value = m_value;
                }
                catch (FormatException)
                {
                    frmMessageBox.ShowDlg("The value is not a valid number.", "Wrong Input Data !", MsgBoxBtns.OK, MsgBoxIcon.Warning);
                    gridDyeList.CurrentCell.Value = m_value;
                }
            }

            // Runs after every edit, including one whose value was just restored, so Save's state
            // always follows the grid.
            m_isDyeModified = DyeList_Changed();
        }

        /// <summary>
        /// Fires on mouse press, before CellClick. On a locked row it hides both keyboards at once;
        /// through their VisibleChanged handlers this ends any pending edit and rechecks for
        /// changes.
        /// </summary>
        private void gridDyeList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (Global.isFormLoading) return;
            if (e.RowIndex == -1) return;

            m_isAllow_Delete = !gridDyeList.Rows[e.RowIndex].Cells[1].Value.ToString().Contains("*");

            // Unlocked rows are left for CellClick to set up. This handler only refreshes the
            // flags and buttons for them.
            if (m_isAllow_Delete == false)
            {
                gridDyeList.EditMode = DataGridViewEditMode.EditProgrammatically;
                gridDyeList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                Keyboard_Full.Visible = false;
                Keyboard_Digital.Visible = false;
                gridDyeList.CurrentRow.Selected = true;
            }

            updateArrowsState();
            picButtons_Enable();
            picDelete.Refresh();
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = System.DateTime.Now.ToString(Global.dateFormat);
        }

        private void tsmExit_Click(object sender, EventArgs e)
        {
            // Exit does nothing while either keyboard is shown.
            if (Keyboard_Digital.Visible == true || Keyboard_Full.Visible == true)
                return;

            if (m_isDyeModified == true)
            {
                DlgResult result = frmMessageBox.ShowDlg(
                      "The Dye data has been modified . \r\n Would you like to save the changes ?",
                       "Question ?", MsgBoxBtns.YesNo, MsgBoxIcon.Question);

                // Choosing No closes the form without saving. Global.DyeArray is only written by
                // Data_AddUpdate, so grid edits are simply dropped.
                if (result == DlgResult.No)     
                {
                    this.Close();
                }
                else
                    Data_AddUpdate();
            }
            else
                this.Close();
        }
        #endregion
        #region Dye Data  Add/Update/Delete

        /// <summary>
        /// Checks each unlocked row in order and returns at the first failure after showing a
        /// message. A row is copied into Global.DyeArray as soon as it passes, so a later failure
        /// leaves earlier rows updated in memory, with nothing written to the file.
        /// </summary>
        private void Data_AddUpdate()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            string message = "The selected Dye will be permanently deleted.";

            //check each edit cell if valid data
            for (int i = 0; i < gridDyeList.Rows.Count; i++)
            {
                // Locked rows are neither validated nor copied. Convert.ToString turns a null name
                // into "", so a null name still reaches the check below.
                if (Convert.ToString(gridDyeList.Rows[i].Cells[1].Value).Contains("*") == false)
                {
                    if (gridDyeList.Rows[i].Cells[1].Value == null)
                    {
                        message = "The Dye Name (#" + (i + 1).ToString() + ") is required.";
                        frmMessageBox.ShowDlg(message, "Wrong Name !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        gridDyeList.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        gridDyeList.Rows[i].Cells[1].Selected = true;
                        return;
                    }
                    // EditedFormattedValue gives the cell's text as currently displayed, including
                    // a value that is still being edited.
                    string dyeName = gridDyeList.Rows[i].Cells[1].EditedFormattedValue.ToString();
                    
                    if (dyeName.Trim() == "" || dyeName == string.Empty)
                    {
                        message = "The Dye Name (#" + (i + 1).ToString() + ") is required.";
                        frmMessageBox.ShowDlg(message, "Wrong Name !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        gridDyeList.SelectionMode = DataGridViewSelectionMode.CellSelect;
                        gridDyeList.Rows[i].Cells[1].Selected = true;
                        return;
                    }

                    string otherName = string.Empty;
                    // Only earlier rows are compared, using their stored text, so for rows 2 and 5
                    // both named "Cy3" the message names #5 and #2. Locked rows are compared with
                    // their "*" prefix included.
                    for (int j = i - 1; j >= 0; j--)
                    {
                        if (gridDyeList.Rows[j].Cells[1].Value != null)
                        {
                            otherName = gridDyeList.Rows[j].Cells[1].Value.ToString();
                            if (otherName == dyeName)
                            {
                                message = "The Dye Name (#" + (i + 1).ToString() 
                                        + ") is already in the list (#" + (j + 1).ToString() + ").";
                                frmMessageBox.ShowDlg(message, "Wrong Name !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                                return;
                            }
                        }
                    }                   

                    string extinctionText = gridDyeList.Rows[i].Cells[2].EditedFormattedValue.ToString();
                    if (extinctionText == "" || extinctionText == string.Empty)
                    {
                        frmMessageBox.ShowDlg("The \"1/M-cm\" value could not be empty.", 
                                              "Wrong extinction coefficient", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        return;
                    }
                    // E-form text skips the positive test. Plain text must parse as an Int32
                    // greater than 0.
                    if (extinctionText.Contains("E+") == false && Convert.ToInt32(extinctionText) <= 0)
                    {
                        frmMessageBox.ShowDlg("The \"1/M-cm\" value should be more than 0.", 
                                              "Wrong extinction coefficient", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        return;
                    }

                    string waveText = gridDyeList.Rows[i].Cells[3].EditedFormattedValue.ToString();
                    if (waveText == "" || waveText == string.Empty)
                    {
                        frmMessageBox.ShowDlg("The wave length is not empty.", "Wrong Wave Length", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        return;
                    }

                    int wavelength = Convert.ToInt32(gridDyeList.Rows[i].Cells[3].EditedFormattedValue);
                    // The range check is inclusive, so 220 and 750 are accepted and 219 is
                    // rejected.
                    if ( wavelength < 220 || wavelength > 750)
                    {
                        frmMessageBox.ShowDlg("The wavelength range should be between 220 and 750.", "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                        return;
                    }


                    string percent260Text = gridDyeList.Rows[i].Cells[4].EditedFormattedValue.ToString();
                    string percent280Text = gridDyeList.Rows[i].Cells[5].EditedFormattedValue.ToString();

                    if (percent260Text == "" || percent260Text == string.Empty || percent280Text == "" || percent280Text == string.Empty)
                    {
                        frmMessageBox.ShowDlg("The value of last two columns shoudn't be empty.", "Wrong Value !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        return;
                    }

                    // gridDyeList_Initial puts the asterisk field in front of the name, so
                    // clearing it keeps a saved row editable after the next load.
                    Global.DyeArray[i].asterisk = string.Empty;
                    // Grid row i maps to array entry i. After a deletion, the rows below move up
                    // and overwrite the entries at their new indexes.
                    Global.DyeArray[i].name = gridDyeList.Rows[i].Cells[1].EditedFormattedValue.ToString();
                    Global.DyeArray[i].wave = Convert.ToInt32(gridDyeList.Rows[i].Cells[3].EditedFormattedValue);
                    Global.DyeArray[i].correction260 = Convert.ToSingle(gridDyeList.Rows[i].Cells[4].EditedFormattedValue);
                    Global.DyeArray[i].correction280 = Convert.ToSingle(gridDyeList.Rows[i].Cells[5].EditedFormattedValue);
                    
                    // Uses the same mantissa-times-power conversion as gridDyeList_CellBeginEdit,
                    // so "1.50E+005" is stored as 150000.
                    if (extinctionText.Contains("E+") == true)
                    {
                        int position = extinctionText.IndexOf('E');
                        long extinction = (Convert.ToInt32((Convert.ToSingle(extinctionText.Substring(0, position)) 
                                           * Math.Pow(10, Convert.ToInt32(extinctionText.Substring(position + 2))))));
                        Global.DyeArray[i].extinction = extinction;
                    }
                    else
                        Global.DyeArray[i].extinction = Convert.ToInt32(gridDyeList.Rows[i].Cells[2].EditedFormattedValue);
                }
            }

            // clear null line            
            for (int i = m_numberRecords; i < m_numberDyes; i++)
            {
                // Entries from the current row count up to the previous m_numberDyes are left over
                // from deleted rows. With 10 saved and 2 deleted, entries 8 and 9 get an empty
                // name, so the next load stops at entry 8.
                Global.DyeArray[i].name = string.Empty;
                Global.DyeArray[i].extinction = 0;
                Global.DyeArray[i].wave = 0;
                Global.DyeArray[i].correction260 = 0;
                Global.DyeArray[i].correction280 = 0;
            }

            string fileName;
            // Gets an unused Visual Basic file number for the FileOpen, FilePut and FileClose
            // calls that follow.
            int fileNumber = FileSystem.FreeFile();     //Open a text file

            fileName = Global.archiveDrive + @"System\\Dye.dat";
            // Opens for binary writing, with other readers locked out while the file is open.
            FileSystem.FileOpen(fileNumber, fileName,
                                OpenMode.Binary, OpenAccess.Write, OpenShare.LockRead, 1);

            // store new data and close the file
            FileSystem.FilePut(fileNumber, Global.DyeArray);
            FileSystem.FileClose();

            // Makes the array just saved the new baseline that DyeList_Changed compares against.
            m_numberDyes = m_numberRecords;
            // New is switched off when a save leaves exactly 100 dyes.
            if (m_numberDyes == 100)
                m_isAllow_New = false;

            // Passes the saved dye count to the rest of the program through Global.
            Global.numberOfDyes = m_numberDyes;

            frmMessageBox.ShowDlg("Dye data save is completed.", "Information", MsgBoxBtns.OK, MsgBoxIcon.Information);

            m_isDyeModified = false;
            picButtons_Enable();
        }

        /// <summary>
        /// Removes the row that holds the first selected cell from the grid only. The array and the
        /// file change only when Save runs.
        /// </summary>
        private void Data_Delete()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            int row = gridDyeList.SelectedCells[0].RowIndex;
            gridDyeList.Rows.RemoveAt(row);

            m_numberRecords--;
            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();

            // If the last row was removed, the row above is selected. With 5 rows, deleting index
            // 4 leaves 4 rows and selects index 3.
            if (row == m_numberRecords)
                row--;

            gridDyeList.Rows[row].Selected = true;

            m_isDyeModified = DyeList_Changed();

            // Recomputes the Delete flag for the row that is now selected.
            m_isAllow_Delete = !gridDyeList.Rows[row].Cells[1].Value.ToString().Contains("*");
            picButtons_Enable();

            // Moves the view up one row when fewer than eight rows remain from the top index. With
            // 12 rows and a top of 4, a deletion leaves 11, and 4 + 8 > 11 moves the top to 3.
            if (m_indexFirstRow > 0)
            {
                if (m_indexFirstRow + 8 > m_numberRecords)
                {
                    m_indexFirstRow--;
                    gridDyeList.FirstDisplayedScrollingRowIndex = m_indexFirstRow;
                    gridDyeList.Refresh();
                }
            }
        }

        /// <summary>
        /// Appends a row with default values and a name not already used by an unlocked row, then
        /// scrolls to it and selects it.
        /// </summary>
        private void Data_New()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            gridDyeList.Rows.Add();
            gridDyeList.Rows[m_numberRecords].Cells[0].Value = m_numberRecords + 1;


            string name = "Dye" + (m_numberRecords + 1).ToString();
            string rowName;
            int i = 0;
            int j = 0;

            // Tries "Dye" plus the new row count first, then Dye1, Dye2 and so on, restarting the
            // scan for each new try. Names starting with "***" are skipped. For rows Dye1, Dye4
            // and X, the try Dye4 is taken, Dye1 is taken, and Dye2 is chosen.
            while(i < m_numberRecords)
            {
                rowName = gridDyeList.Rows[i].Cells[1].Value.ToString();
                if (rowName.StartsWith("***")) i++;
                else if (rowName == name)
                {
                    j++;
                    name = "Dye" + j.ToString();
                    i = 0;
                }
                else
                {
                    i++;
                }
            }

            gridDyeList.Rows[m_numberRecords].Cells[1].Value = name;
            // The default coefficient 150000 appears as "1.50E+005". The defaults are 550 nm and 0
            // for both percentages.
            gridDyeList.Rows[m_numberRecords].Cells[2].Value = string.Format(ExtinctionFormat, 150000) ;
            gridDyeList.Rows[m_numberRecords].Cells[3].Value = 550;
            gridDyeList.Rows[m_numberRecords].Cells[4].Value = 0;
            gridDyeList.Rows[m_numberRecords].Cells[5].Value = 0;

            m_numberRecords++;
            // Shows the last eight rows, or all rows from the top when there are eight or fewer.
            m_indexFirstRow = Math.Max(0, gridDyeList.Rows.Count - 8);
            gridDyeList.FirstDisplayedScrollingRowIndex = m_indexFirstRow;
            gridDyeList.Rows[gridDyeList.Rows.Count - 1].Selected = true;

            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();

            // A new row never has a "*" in its name, so it can be deleted straight away.
            m_isAllow_Delete = true;
            m_isDyeModified = DyeList_Changed();
            updateArrowsState();
            picButtons_Enable();
            // Repaints Save so its label colour follows the changed state.
            picSave.Refresh();
        }

        #endregion
        #region Function

        /// <summary>
        /// Sets up the six grid columns and fills one row per array entry until it reaches the end
        /// of the array or the first null or empty name.
        /// </summary>
        private void gridDyeList_Initial()
        {
            gridDyeList.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            gridDyeList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridDyeList.RowTemplate.Height = 38;
            // Resizing is turned on only long enough to set the header height to 26, then turned
            // off again.
            gridDyeList.ColumnHeadersHeightSizeMode = 
                       System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridDyeList.ColumnHeadersHeight = 26;
            gridDyeList.ColumnHeadersHeightSizeMode =
                       System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridDyeList.EditMode = DataGridViewEditMode.EditProgrammatically;                                   // Disable the click event.
            gridDyeList.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridDyeList.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gridDyeList.Columns.Add("abc0", "No.");
            gridDyeList.Columns.Add("abc1", "Name");
            gridDyeList.Columns.Add("abc2", "1/M-cm");
            gridDyeList.Columns.Add("abc3", "nm");
            gridDyeList.Columns.Add("abc4", "260 nm %");
            gridDyeList.Columns.Add("abc5", "280 nm %");

            gridDyeList.Columns[0].Width = 75;
            gridDyeList.Columns[1].Width = 220;
            gridDyeList.Columns[2].Width = 160;
            gridDyeList.Columns[3].Width = 110;
            gridDyeList.Columns[4].Width = 110;
            gridDyeList.Columns[5].Width = 110;



            gridDyeList.AllowUserToAddRows = false;
            gridDyeList.AllowUserToDeleteRows = false;
            gridDyeList.AllowUserToResizeColumns = false;
            gridDyeList.AllowUserToResizeRows = false;
            gridDyeList.AllowUserToOrderColumns = false;
            gridDyeList.MultiSelect = false;                                                       // Disable multi rows selected.
            gridDyeList.RowHeadersVisible = false;                                          // Disable the first cloumn.
            gridDyeList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // With programmatic sort mode, clicking a header does not reorder rows. Reordering
            // would break the row-to-array-index mapping that Save and DyeList_Changed depend on.
            for (int i = 0; i < gridDyeList.Columns.Count; i++)
                gridDyeList.Columns[i].SortMode = DataGridViewColumnSortMode.Programmatic;  // Disable the Auto Sorted.



            while (m_numberRecords < Global.DyeArray.Length && Global.DyeArray[m_numberRecords].name != null &&
                   Global.DyeArray[m_numberRecords].name != string.Empty)
            {
                gridDyeList.Rows.Add();
                gridDyeList.Rows[m_numberRecords].Cells[0].Value = m_numberRecords + 1;
                // The name cell shows the asterisk field in front of the name, and a "*" there
                // marks the row as locked.
                gridDyeList.Rows[m_numberRecords].Cells[1].Value = Global.DyeArray[m_numberRecords].asterisk +
                                                                   Global.DyeArray[m_numberRecords].name;
                gridDyeList.Rows[m_numberRecords].Cells[2].Value = string.Format(ExtinctionFormat, Global.DyeArray[m_numberRecords].extinction);
                gridDyeList.Rows[m_numberRecords].Cells[3].Value = Global.DyeArray[m_numberRecords].wave;
                // Both percentage columns show two decimals. Save and DyeList_Changed parse them
                // back with Convert.ToSingle.
                gridDyeList.Rows[m_numberRecords].Cells[4].Value = string.Format("{0:n2}", Global.DyeArray[m_numberRecords].correction260);
                gridDyeList.Rows[m_numberRecords].Cells[5].Value = string.Format("{0:N2}", Global.DyeArray[m_numberRecords].correction280);

                m_numberRecords++;
            }
            // Both counts start equal, so DyeList_Changed has no count difference to report yet.
            m_numberDyes = m_numberRecords;
        }

        /// <summary>
        /// Checks that a text box has non-blank text. If not, it shows a message, focuses the box
        /// and returns false.
        /// </summary>
        private bool IsPresent(TextBox textBox, string name)
        {   
            if (textBox.Text.Trim() == "")
            {
                frmMessageBox.ShowDlg(name + " is a required field.", "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                textBox.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks that a text box parses as a decimal. A FormatException shows a message and
        /// selects all the text; an overflow is not caught here.
        /// </summary>
        private bool IsDecimal(TextBox textBox, string name)
        {
            try
            {
                Convert.ToDecimal(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                frmMessageBox.ShowDlg(name + " is a required field.", "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                textBox.Select();
                textBox.SelectAll();
                return false;
            }
        }

        /// <summary>
        /// Does the same check as IsDecimal, but parses the text as an Int32.
        /// </summary>
        private bool IsInt32(TextBox textBox, string name)
        {
            try
            {
                Convert.ToInt32(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                frmMessageBox.ShowDlg(name + " is a required field.", "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                textBox.Select();
                textBox.SelectAll();
                return false;
            }
        }

        /// <summary>
        /// Returns true when the row count differs from the array's, or when any unlocked row's
        /// displayed values differ from its array entry. Rows whose array asterisk is "*" are never
        /// compared.
        /// </summary>
        private bool DyeList_Changed()
        {
            if (m_numberDyes != m_numberRecords) return true;

            for (int i = 0; i < m_numberRecords; i++)
            {
                if (Global.DyeArray[i].asterisk != "*")
                {
                    // An emptied cell is a change, which Save refuses with its own message.
                    for (int j = 2; j <= 5; j++)
                        if (gridDyeList.Rows[i].Cells[j].EditedFormattedValue.ToString() == "") return true;

                    // The wavelength and percentages are parsed from the displayed text and
                    // compared exactly with the stored int and float values.
                    if (Global.DyeArray[i].name != gridDyeList.Rows[i].Cells[1].EditedFormattedValue.ToString() ||
                       Global.DyeArray[i].wave != Convert.ToInt32(gridDyeList.Rows[i].Cells[3].EditedFormattedValue) ||
                       Global.DyeArray[i].correction260 != Convert.ToSingle(gridDyeList.Rows[i].Cells[4].EditedFormattedValue) ||
                       Global.DyeArray[i].correction280 != Convert.ToSingle(gridDyeList.Rows[i].Cells[5].EditedFormattedValue))
                    {
                        return true;
                    }

                    // Turns the E2 text back into integer text without floating-point math.
                    // Example: "1.50E+005" gives mantissa "1.50", then "150" after the dot is
                    // removed, then "150000" after padding to exponent + 1 = 6 digits. Removing
                    // index 1 assumes one digit before the dot, which the E format always gives.
                    string extinctionText = gridDyeList.Rows[i].Cells[2].Value.ToString();

                    // Text without an "E", such as "150000" while it is being edited, is parsed
                    // directly as an Int32.
                    if (extinctionText.Contains("E"))
                    {
                        int iPosion = extinctionText.IndexOf("E+");
                        int exponent = Convert.ToInt32(extinctionText.Substring(iPosion + 2));
                        extinctionText = extinctionText.Substring(0, iPosion);
                        extinctionText = extinctionText.Remove(1, 1);
                        extinctionText = extinctionText.PadRight(exponent+1, '0');
                    }

                    if (Global.DyeArray[i].extinction != Convert.ToInt32(extinctionText))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #region Buttons

        /// <summary>
        /// Draws the button's Tag text centred on its image, in grey under the same conditions that
        /// make MouseDown and MouseUp ignore the button.
        /// </summary>
        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            Color fontColor = Color.Black;
            Font font = new Font("Segoe UI", 11, System.Drawing.FontStyle.Regular);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            float x, y;

            System.Drawing.SizeF textSize = e.Graphics.MeasureString(pic.Tag.ToString(), font);
            x = textSize.Width;
            x = (((System.Windows.Forms.PictureBox)sender).Width - x) / 2;
            // Line height is measured from a fixed sample string, so the vertical position does
            // not depend on which label is drawn.
            y = e.Graphics.MeasureString("Bug", font).Height;
            y = (((System.Windows.Forms.PictureBox)sender).Height - y) / 2;

            #region 1) Disable button condition
            if (m_isDyeModified == false && pic.Name == "picSave")
                drawBrush = new SolidBrush(Color.Gray);
            else if (m_isAllow_Delete == false && pic.Name == "picDelete")
                drawBrush = new SolidBrush(Color.Gray);
            else if (m_isAllow_New == false && pic.Name == "picNew")
                drawBrush = new SolidBrush(Color.Gray);
            #endregion

            e.Graphics.DrawString(pic.Tag.ToString(), font, drawBrush, x, y);
        }

        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            // Buttons do nothing while either keyboard is shown.
            if (Keyboard_Digital.Visible) return;
            if (Keyboard_Full.Visible) return;

            PictureBox pic = (PictureBox)sender;

            #region Disable button condition
            if (m_isDyeModified == false && pic.Name == "picSave")
                return;
            else if (m_isAllow_Delete == false && pic.Name == "picDelete")
                return;
            else if (m_isAllow_New == false && pic.Name == "picNew")
                return;
                #endregion

            // Shows the pressed image and repaints at once, so it is visible while the action
            // runs.
            pic.Image = global::Q9000.Properties.Resources.KeyboardBigBtn_md;
            pic.Refresh();

            switch (pic.Tag.ToString())
            {
                case "Save":
                    Data_AddUpdate();
                    break;
                case "Delete":
                    Data_Delete();
                    break;
                case "New":
                    Data_New();
                    break;
                default:
                    break;
            }

            // Restores the normal image right after the action. If the action has just disabled
            // this button, for example after a save, MouseUp returns early and the disabled image
            // set by picButtons_Enable stays.
            picButtons_MouseUp(sender, e);
        }

        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            if (Keyboard_Digital.Visible) return;
            if (Keyboard_Full.Visible) return;

            PictureBox pic = (PictureBox)sender;

            #region Disable button condition
            if (m_isDyeModified == false && pic.Name == "picSave")
                return;
            else if (m_isAllow_Delete == false && pic.Name == "picDelete")
                return;
            else if (m_isAllow_New == false && pic.Name == "picNew")
                return;
            #endregion

            pic.Image = global::Q9000.Properties.Resources.KeyboardBigBtn; 
        }

        private void picButtons_Enable()
        {
            // The limit of 100 rows is applied here each time, overriding any value Data_AddUpdate
            // set.
            m_isAllow_New = m_numberRecords < 100;

            // Only the images change here. The label colours follow when picButtons_Paint runs
            // again.
            if (m_isDyeModified == true)
                picSave.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            else
                picSave.Image = global::Q9000.Properties.Resources.KeyboardBigBtn_disabled;

            if (m_isAllow_Delete == true)
                picDelete.Image = global::Q9000.Properties.Resources.KeyboardBigBtn; 
            else
                picDelete.Image = global::Q9000.Properties.Resources.KeyboardBigBtn_disabled;

            if (m_isAllow_New == true)
                picNew.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            else
                picNew.Image = global::Q9000.Properties.Resources.KeyboardBigBtn_disabled;
        }

        /// <summary>
        /// Shows the active arrow image only when the move that MouseUp would make is possible.
        /// </summary>
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            PictureBox pic = (PictureBox)sender;
            switch (pic.Name)
            {
                case "picData_Up":
                    if (m_indexFirstRow > 0)
                        pic.Image = global::Q9000.Properties.Resources.arrayUp_actived;
                    break;
                case "picData_Down":
                    if (m_indexFirstRow + 8 < m_numberRecords)
                        pic.Image = global::Q9000.Properties.Resources.arrayDown_actived;
                    break;
                case "picPage_Up":
                    if (m_indexFirstRow > 0)
                        pic.Image = global::Q9000.Properties.Resources.pageUp_actived;
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + 8 < m_numberRecords)
                        pic.Image = global::Q9000.Properties.Resources.pageDown_actived;
                    break;
            }
            pic.Refresh();
        }

        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            PictureBox pic = (PictureBox)sender;

            // Moves by one row or by a page of eight. Paging down is clamped so the last page
            // stays full: with 20 rows and a top of 8, the top becomes 16, then 12.
            switch (pic.Name)
            {
                case "picData_Up":
                    if (m_indexFirstRow == 0) return;
                    m_indexFirstRow--;
                    break;
                case "picData_Down":
                    if (m_indexFirstRow + 8 >= m_numberRecords) return;
                    m_indexFirstRow++;
                    break;
                case "picPage_Up":
                    // Page Up does nothing on an empty list and is clamped at the top, so a top of
                    // 5 becomes 0.
                    if (m_numberRecords == 0) return;
                    m_indexFirstRow -= 8;
                    if (m_indexFirstRow < 0) m_indexFirstRow = 0;
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + 8 >= m_numberRecords) return;
                    m_indexFirstRow += 8;
                    if (m_indexFirstRow + 8 > m_numberRecords)
                        m_indexFirstRow = m_numberRecords - 8;
                    break;                
            }
            // Applies the new top row to the grid, then resets all four arrow images.
            gridDyeList.FirstDisplayedScrollingRowIndex = m_indexFirstRow;
            updateArrowsState();
        }

        private void updateArrowsState()
        {
            // Up and Page Up are disabled at the first row. Down and Page Down are disabled once
            // the last row is on view, including whenever there are eight rows or fewer.
            if (m_indexFirstRow == 0)
            {
                picData_Up.Image = global::Q9000.Properties.Resources.arrayUp_disabled;
                picPage_Up.Image = global::Q9000.Properties.Resources.pageUp_disabled;
            }
            else
            {
                picData_Up.Image = global::Q9000.Properties.Resources.arrayUp_enabled;
                picPage_Up.Image = global::Q9000.Properties.Resources.pageUp_enabled;
            }
            if (m_indexFirstRow + 8 >= m_numberRecords)
            {
                picData_Down.Image = global::Q9000.Properties.Resources.arrayDown_disabled;
                picPage_Down.Image = global::Q9000.Properties.Resources.pageDown_disabled;
            }
            else
            {
                picData_Down.Image = global::Q9000.Properties.Resources.arrayDown_enabled;
                picPage_Down.Image = global::Q9000.Properties.Resources.pageDown_enabled;
            }
        }

        #endregion
        #region KeyboardDigital
        /// <summary>
        /// Hiding the keypad is how a numeric edit finishes. EndEdit raises gridDyeList_CellEndEdit
        /// for validation, and the change state and buttons are then recomputed.
        /// </summary>
        private void Keyboard_Digital_VisibleChanged(object sender, EventArgs e)
        {
            if (Keyboard_Digital.Visible == false)
            {
                gridDyeList.EndEdit();
                m_isDyeModified = DyeList_Changed();
                picButtons_Enable();
            }
        }

        #endregion
        #region Keyboard_Full
        /// <summary>
        /// Does the same for name edits on the full keyboard: EndEdit validates the name cell
        /// before the Save state is recomputed.
        /// </summary>
        private void Keyboard_Full_VisibleChanged(object sender, EventArgs e)
        {
            if (Keyboard_Full.Visible == false)
            {
                gridDyeList.EndEdit();
                m_isDyeModified = DyeList_Changed();
                picButtons_Enable();
            }
        }
        #endregion
        #endregion
    }
}
