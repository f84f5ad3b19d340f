/*
 * Holds the shared screen logic for the measurement and data pages, the PDF export, and the small
 * file helpers used by software update and folder export. The data-page methods work on a record
 * count the caller owns and passes by reference. They also work on Global state that must stay in
 * step with the grids: curveNameList, curveDictionary keyed by record ID, and the isAllow_* and
 * isDataArchived flags. Clearing and deleting records reset or reshape that state and then call
 * DataPresentation_Buttons_Enable so the three shared picture-box buttons show the new allowed
 * actions. Measurement helpers talk to the instrument through Global.COMM and MoveTo.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Windows.Forms;
using System.Media;
using System.Threading;


using Q9000.Forms;
using Q9000.Properties;

namespace Q9000.Classes
{
    partial class Functions
    {
        /// <summary>
        /// Resets the data page to an empty state: the record count goes to zero, the grids and the
        /// scan array are emptied, the result text boxes are blanked, and the spectrum picture
        /// shows the blank background. DataPresentation_Data_Clear and DeleteSelectedRecords call
        /// it after the last record is gone.
        /// </summary>
        public static void DataPresentation_Form_Initialization(ref int numberRecords, TextBox txtIDNumber,
                                                               Panel pnlData, Panel pnlDataGraphic, DataGridView _gridFull, DataGridView _gridPartial, PictureBox picSpectrum)
        {
            numberRecords = 0;
            // In history view the curve file names are kept, so the list that feeds history
            // browsing is not lost when the screen resets.
            if(!Global.viewHistory)
                Global.curveNameList.Clear();
            Global.curveDictionary.Clear();
            txtIDNumber.Text = "0";

            Global.isAllow_Clear = false;
            Global.isAllow_DeleteCurve = false;
            Global.isAllow_ExportCurve = false;
            Global.isAllow_ExportData = false;

            // Blank results for every cuvette size are discarded only while the form is loading,
            // so a later reset during the session keeps the blanks already taken.
            if (Global.isFormLoading)
            {
                Global.isBlankDone = false;
                Global.isBlankDoneNormal = false;
                Global.isBlankDoneHigh = false;
                Global.isBlankDoneCuvette1mm = false;
                Global.isBlankDoneCuvette2mm = false;
                Global.isBlankDoneCuvette5mm = false;
                Global.isBlankDoneCuvette10mm = false;
            }
            _gridFull.Rows.Clear();
            _gridPartial.Rows.Clear();
            Array_CleanUp(Global.MEASURE_SCAN);

            foreach (Control control in pnlData.Controls)
            {
                // GetType() is compared for exact equality, so only controls whose runtime type is
                // exactly that of txtIDNumber or pnlData are matched, not subclasses.
                if (control.GetType() == txtIDNumber.GetType())          //There has Textbox in pnlData groupBox, Don't have this condition can trigger exception.
                {
                    switch (control.Name)
                    {
                        case "txtAbsorbance":
                        case "txtAbsorbance_230":
                        case "txtAbsorbance_260":
                        case "txtAbsorbance_280":
                        case "txtAbsorbance_350":
                        case "txtAbsorbance_600":
                        case "txtAbsorbance_260vs230":
                        case "txtAbsorbance_260vs280":
                        case "txtConcentration":
                            control.Text = String.Empty;
                            break;
                        default:
                            break;
                    }
                }

                // Result boxes sit either directly in pnlData or one level down in the pnlCommon
                // and pnlDye panels, so those two panels are searched separately; other nested
                // panels are left untouched.
                if (control.GetType() == pnlData.GetType())      // Find panels inside pnlData
                {
                    if (control.Name == "pnlCommon")
                    {
                        foreach (Control ctr in control.Controls)
                        {
                            if (ctr.GetType() == txtIDNumber.GetType())
                            {
                                switch (ctr.Name)
                                {
                                    case "txtAbsorbance":
                                    case "txtAbsorbance_230":
                                    case "txtAbsorbance_260":
                                    case "txtAbsorbance_280":
                                    case "txtAbsorbance_350":
                                    case "txtAbsorbance_600":
                                    case "txtAbsorbance_260vs230":
                                    case "txtAbsorbance_260vs280":
                                    case "txtConcentration":
                                        ctr.Text = String.Empty;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    else if (control.Name == "pnlDye")
                    {
                        foreach (Control ctr in control.Controls)
                        {
                            if (ctr.GetType() == txtIDNumber.GetType())
                            {
                                switch (ctr.Name)
                                {
                                    case "txtDye1_Absorbance":
                                    case "txtDye1_Concentration":
                                    case "txtDye2_Absorbance":
                                    case "txtDye2_Concentration":
                                        ctr.Text = String.Empty;
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            // An empty table has nothing unsaved, so DataPresentation_Data_Clear will later ask
            // only for a plain confirmation instead of offering to export first.
            Global.isDataArchived = true;

            foreach(Control pic in pnlDataGraphic.Controls)
            {
                if(pic.GetType() == picSpectrum.GetType())
                {
                    // Pictures whose names contain "_Up" or "_Down" are the scroll arrows for the
                    // record list; they are hidden because there are no rows to scroll.
                    if (pic.Name.Contains("_Down") || pic.Name.Contains("_Up"))
                        pic.Visible = false;
                }
            }
            
            picSpectrum.Image = Global.bgImage_Blank;
            picSpectrum.Refresh();
        }

        /// <summary>
        /// Clears all records after asking the user. When the data is not yet archived, it offers
        /// to export before clearing. It does nothing when numberRecords is zero. The button images
        /// are refreshed whenever the method gets past that check, whether or not anything was
        /// cleared.
        /// </summary>
        public static void DataPresentation_Data_Clear(ref int numberRecords, TextBox txtIDNumber,
                                                                                Panel pnlData, Panel pnlDataGraphic, Panel pnlMessage, DataGridView gridFull,
                                                                                DataGridView gridPartial, PictureBox picSpectrum, PictureBox picBlank,
                                                                                PictureBox picMeasure, PictureBox picAutoMeasure, Form master)
        {
            // Stores the method name in Global.nameCurrentMethod.
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (numberRecords == 0)
                return;

            DlgResult dlgResult = DlgResult.Yes;
            Boolean responseToClear = false;
            string message1Warning = "Are you sure you want to clear the list?";
            string message2Archive = "The data in the table has not been saved.";
            message2Archive += "\r\n";
            message2Archive += "\r\nYes = save and clear,   No = clear without save,   Cancel = no action.";
            message2Archive += "\r";

            // When isDataArchived is true the user only confirms with Yes or No. Otherwise a
            // three-way choice is shown: Yes exports and then clears, No clears without saving,
            // and Cancel leaves everything as it is.
            if (Global.isDataArchived)
            {
                dlgResult = frmMessageBox.ShowDlg(message1Warning, "Warning", MsgBoxBtns.YesNo, MsgBoxIcon.Information);
                if (dlgResult == DlgResult.Yes)
                    responseToClear = true;
            }
            else
            {
                dlgResult = frmMessageBox.ShowDlg(message2Archive, "Warning", MsgBoxBtns.YesNoCancel, MsgBoxIcon.Information);

                switch (dlgResult)
                {

                    case DlgResult.Yes:
                        // The master window is taken off TopMost while the export dialog is open
                        // so the dialog can appear above it, and TopMost is restored afterwards.
                        master.TopMost = false;

                        frmExportData frmEportData = new frmExportData("Data");
                        frmEportData.ShowDialog();
                        if (frmEportData.UserSelection == "OK")
                        {
                            DataPresentation_Data_Export(frmEportData.ExportFilePath, numberRecords, pnlMessage, gridFull, master);
                            // Clearing follows the result of the export.
                            // DataPresentation_Data_Export sets isDataArchived only when it
                            // finishes, so a PDF export that fails and returns early leaves the
                            // flag false and the data is kept.
                            responseToClear = Global.isDataArchived;
                        }
                        else
                            responseToClear = false;

                        master.TopMost = true;
                        break;

                    case DlgResult.No:
                        responseToClear = true;
                        break;

                    case DlgResult.Cancel:
                        responseToClear = false;
                        break;
                }
            }

            if (responseToClear)
            {
                // Beyond the form reset, the curve name list is cleared unconditionally here, even
                // in history view. myCurveArray is also dropped, so a cleared table leaves no
                // curve data behind.
                DataPresentation_Form_Initialization(ref numberRecords, txtIDNumber, pnlData, pnlDataGraphic, gridFull,  gridPartial, picSpectrum);
                Global.curveNameList.Clear();
                responseToClear = false;
                Global.myCurveArray = null;
                Global.curveDictionary.Clear();
            }

            DataPresentation_Buttons_Enable(picBlank, picMeasure, picAutoMeasure);
        }  

        /// <summary>
        /// Writes the records of gridFull to destPath as PDF or through DataExport_Table, depending
        /// on the configured file type. While it works, the master form is disabled and a wait
        /// message is shown in pnlMessage. It finds the panel's lblAction and lblScanType by name
        /// before checking for records.
        /// </summary>
        public static void DataPresentation_Data_Export(String destPath, int numberRecords,
                                                            Panel pnlMessage, DataGridView gridFull, Form master)
        {
            Label lblAction = new Label();
            Label lblScanType = new Label();
            foreach (Label label in pnlMessage.Controls)
            {
                if (label.Name == "lblAction")
                    lblAction = label;
                if (label.Name == "lblScanType")
                    lblScanType = label;
            }

            // With no records the method returns before touching the UI, so no wait message or
            // completion dialog appears.
            if (numberRecords == 0)
                return;

            master.Enabled = false;
            pnlMessage.Visible = true;
            pnlMessage.BringToFront();
            lblAction.Text = "Export data to file, please wait ...";
            lblScanType.Visible = false;
            // DoEvents lets the wait panel paint before the export blocks the UI thread.
            Application.DoEvents();


            if (Global.UserConfig.FileType == "PDF")
            {                
                // On PDF failure the UI is restored and the method returns without marking the
                // data archived and without the completion message; the error dialog has already
                // been shown inside DataExport_ToFile_PDF.
                if (!DataExport_ToFile_PDF(gridFull, destPath))
                {
                    lblScanType.Visible = true;
                    pnlMessage.Visible = false;
                    master.Enabled = true;
                    return;
                }
            }
            else
            {
                int column_count = gridFull.Columns.Count;
                // The extra row holds the column headers in row 0 of Global.dataForExport.
                int row_count = numberRecords + 1;
                Global.dataForExport = new object[row_count, column_count];

                for (int c = 0; c < column_count; c++)
                {
                    Global.dataForExport[0, c] = gridFull.Columns[c].HeaderText;
                }

                for (int r = 1; r < row_count; r++)
                {
                    for (int c = 0; c < column_count; c++)
                    {
                        // The grid keeps the newest record in row 0, so rows are copied in reverse
                        // to list the oldest first. With 3 records, row_count is 4: export row 1
                        // reads grid row 2, and export row 3 reads grid row 0.
                        Global.dataForExport[r, c] = gridFull.Rows[row_count - r - 1].Cells[c].Value;
                    }
                }
                DataExport_Table(gridFull, destPath);              
            }            

            // Every path that reaches this point marks the table as saved, which lets
            // DataPresentation_Data_Clear use the simple confirmation next time.
            Global.isDataArchived = true;

            // The one-second pause keeps the wait message on screen before the panel is hidden.
            Thread.Sleep(1000);

            lblScanType.Visible = true;
            pnlMessage.Visible = false;
            master.Enabled = true;

            frmMessageBox.ShowDlg("Export data completed.", "Export Table", MsgBoxBtns.OK, MsgBoxIcon.Information);
        }


        /// <summary>
        /// Sets the images of three picture boxes that serve as different buttons on each page. The
        /// page is read from picBlank.Tag: "Blank" for the measurement page, any tag containing
        /// "Data" for the data table, and any tag containing "Selected" for selected curves. Any
        /// other tag changes nothing.
        /// </summary>
        public static void DataPresentation_Buttons_Enable(PictureBox picBlank, PictureBox picMeasure, PictureBox picAutoMeasure)
        {
            if (picBlank.Tag.ToString() == "Blank")
            {               
                // During auto measurement or history view, both Blank and Measure show as
                // disabled. picAutoMeasure is left as it is in that case.
                if( Global.isAutoMeasurement_On || Global.viewHistory)
                {
                    picBlank.Image       = Resources.KeyboardBigBtn_disabled;
                    picMeasure.Image     = Resources.KeyboardBigBtn_disabled;
                }
                else
                {

                    picBlank.Image = Resources.KeyboardBigBtn;

                    // Measuring needs a blank first. Until isBlankDone is set, Measure shows as
                    // disabled and the auto-measure switch shows its invalid OFF image.
                    if (Global.isBlankDone)
                    {
                        picMeasure.Image = Resources.KeyboardBigBtn;
                        picAutoMeasure.Image = Resources.OFF;
                    }
                    else
                    {
                        picMeasure.Image = Resources.KeyboardBigBtn_disabled;
                        picAutoMeasure.Image = Resources.OFF_invalid;
                    }
                }
            }            
            else if (picBlank.Tag.ToString().Contains("Data"))
            {
                // On the data page, picBlank acts as the export button and picMeasure as the clear
                // button, each driven by its own isAllow_* flag.
                if (Global.isAllow_ExportData)
                    picBlank.Image = Resources.KeyboardBigBtn;
                else
                    picBlank.Image = Resources.KeyboardBigBtn_disabled;

                if (Global.isAllow_Clear)
                    picMeasure.Image = Resources.KeyboardBigBtn;
                else
                    picMeasure.Image = Resources.KeyboardBigBtn_disabled;
            }
            else if (picBlank.Tag.ToString().Contains("Selected"))
            {
                // On the selected-curve page, both buttons are enabled together when either
                // deletion or export is allowed.
                if (Global.isAllow_DeleteCurve || Global.isAllow_ExportCurve)
                {
                    picBlank.Image = Resources.KeyboardBigBtn;
                    picMeasure.Image = Resources.KeyboardBigBtn;
                }
                else
                {
                    picBlank.Image = Resources.KeyboardBigBtn_disabled;
                    picMeasure.Image = Resources.KeyboardBigBtn_disabled;
                }
            }
        }


        /// <summary>
        /// After a Yes confirmation, deletes the selected records. It removes each record's curve
        /// file, curve name and grid rows, then renumbers the remaining IDs so they stay
        /// 1..numberRecords. It then redraws the newest curve, or resets the form when nothing is
        /// left, and fixes the 8-row scroll position and the arrow images. The grid cell in column
        /// 0 holds the record ID, and curveNameList holds the name for ID n at index n-1.
        /// </summary>
        public static void DeleteSelectedRecords(ref int numberRecords, ref int indexFirstRow, 
                                                                        TextBox txtIDNumber, Panel pnlData, Panel pnlDataGraphic,
                                                                        Panel pnlMessage, DataGridView gridFull, DataGridView gridPartial,
                                                                        PictureBox picSpectrum, PictureBox picBlank, PictureBox picMeasure,
                                                                        PictureBox picAutoMeasure, Form master)
        {
            string message = "The selected curve data will be permanently removed from this system.";
            message += "\n\r\n";
            message += "Are you sure to continue ?";

            DlgResult dlgResult = frmMessageBox.ShowDlg(message, "Delete Data", MsgBoxBtns.YesNo, MsgBoxIcon.Question);

            if (dlgResult == DlgResult.Yes)
            {
                int IDnum = 0;
                string fileName = string.Empty;
                int selectQuantity = gridPartial.SelectedRows.Count;
                
                List<int> IDnumList = new List<int>();

                // The selected IDs are collected in grid order, and each record's file is deleted
                // in this first pass, before any list or dictionary entry is moved.
                for (int row = 0; row < gridPartial.Rows.Count; row++)
                {
                    if(gridPartial.Rows[row].Selected)
                    {
                        IDnum = Convert.ToInt32(gridPartial.Rows[row].Cells[0].Value);                        
                        IDnumList.Add(IDnum);                        
                        fileName = Global.curveNameList[IDnum - 1];
                        File.Delete(fileName);
                    }
                }

                for (int i = 0; i < IDnumList.Count; i++)
                {
                    // For each collected ID the name list loses one entry, the matching rows are
                    // removed from both grids (which share row order), and the count drops by one.
                    Global.curveNameList.RemoveAt(IDnumList[i] - 1);
                    for (int row = 0; row < gridPartial.Rows.Count; row++)
                    {
                        if (Convert.ToInt32(gridPartial.Rows[row].Cells[0].Value) == IDnumList[i])
                        {
                            gridFull.Rows.RemoveAt(row);
                            gridPartial.Rows.RemoveAt(row);
                            break;
                        }
                    }

                    numberRecords = numberRecords - 1;
                    Global.curveDictionary.Remove(IDnumList[i]);

                    // The dictionary keys above the removed ID are shifted down by one to keep
                    // them contiguous. With IDs 1..4 and ID 2 removed, numberRecords becomes 3:
                    // key 2 takes the curve at 3, key 3 takes the curve at 4, and key 4 is
                    // removed.
                    for (int newID = IDnumList[i] + 1; newID <= numberRecords + 1; newID++)
                    {
                        Global.curveDictionary.Add(newID - 1, Global.curveDictionary[newID]);
                        Global.curveDictionary.Remove(newID);
                    }
                }

                // Rows are renumbered so row 0 carries the highest ID, matching the newest-first
                // layout. With 3 records left, rows 0, 1 and 2 get 3, 2 and 1.
                for (int i = 0; i < numberRecords; i++)
                {
                    gridFull.Rows[i].Cells[0].Value = numberRecords - i;
                    gridPartial.Rows[i].Cells[0].Value = numberRecords - i;
                }

                if (numberRecords > 0)
                {
                    // The spectrum and the data fields are refreshed to show the newest remaining
                    // record. Its curve is also copied into archiveCurve.Data_1.
                    DataPresentation_Refresh_Curve(numberRecords, false, pnlMessage, picSpectrum, gridPartial);
                    Global.archiveCurve.Data_1 = Global.curveDictionary[numberRecords].Data_1;
                    DataPresentation_Refresh_Data(numberRecords, numberRecords, pnlData, pnlDataGraphic, gridFull, gridPartial, master);
                }
                else
                {
                    DataPresentation_Form_Initialization(ref numberRecords, txtIDNumber, pnlData, pnlDataGraphic, gridFull, gridPartial, picSpectrum);

                }
                // The list shows 8 rows at a time. With 8 or fewer records the view starts at the
                // top. Otherwise it is pulled back so a full page stays visible: with 10 records
                // and indexFirstRow 5, 10 - 5 = 5 is below 8, so indexFirstRow becomes 2.
                if (numberRecords <= 8)
                    indexFirstRow = 0;
                else if ((numberRecords - indexFirstRow) < 8)
                    indexFirstRow = numberRecords - 8;

                // The scroll position is only set when rows remain.
                if(numberRecords > 0)
                {
                    gridFull.FirstDisplayedScrollingRowIndex = indexFirstRow;
                    gridPartial.FirstDisplayedScrollingRowIndex = indexFirstRow;
                }

                PictureBox pictureBox = new PictureBox();

                // Each scroll arrow is hidden when everything fits on one page. Otherwise up
                // arrows are disabled at the top (indexFirstRow 0), and down arrows are disabled
                // once the last row is in view. With 10 records and indexFirstRow 2, 2 + 8 = 10
                // reaches the end, so down is disabled.
                foreach (Control ctrl in pnlDataGraphic.Controls)
                {
                    if(ctrl.GetType()==pictureBox.GetType())
                    {
                        pictureBox = (PictureBox)ctrl;
                        switch (ctrl.Name)
                        {
                            case "picData_Up":
                                if (numberRecords <= 8)
                                    pictureBox.Visible = false;
                                else
                                {
                                    if (indexFirstRow == 0)
                                        pictureBox.Image = Resources.arrayUp_disabled;
                                    else
                                        pictureBox.Image = Resources.arrayUp_enabled;
                                }
                                break;
                            case "picPage_Up":
                                if (numberRecords <= 8)
                                    ctrl.Visible = false;
                                else
                                {
                                    if (indexFirstRow == 0)
                                        pictureBox.Image = Resources.pageUp_disabled;
                                    else
                                        pictureBox.Image = Resources.pageUp_enabled;
                                }
                            break;
                            case "picData_Down":
                                if (numberRecords <= 8)
                                    ctrl.Visible = false;
                                else
                                {
                                    if ((indexFirstRow + 8) >= numberRecords)
                                        pictureBox.Image = Resources.arrayDown_disabled;
                                    else
                                        pictureBox.Image = Resources.arrayDown_enabled;
                                }
                                break;
                            case "picPage_Down":
                                if (numberRecords <= 8)
                                    ctrl.Visible = false;
                                else
                                {
                                    if ((indexFirstRow + 8) >= numberRecords)
                                        pictureBox.Image = Resources.pageDown_disabled;
                                    else
                                        pictureBox.Image = Resources.pageDown_enabled;
                                }
                                break;
                        }
                    }
                }
            }
           }


        /// <summary>
        /// Shows a wait message and drives the arm to the measuring position chosen by the
        /// auto-path mode. It returns true when MoveTo reports failure and false on success. On
        /// failure the message panel stays visible.
        /// </summary>
        public static bool SeekHome(Panel msgBoard)
        {
            // If the arm is not at home, the user is told to close it. After the dialog is
            // dismissed, the flag is set to home and the move goes ahead.
            if (!Global.isInHomePosition)
            {
                frmMessageBox.ShowDlg("The arm is open. Please close the arm and then try again.", "Arm Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                Global.isInHomePosition = true;
            }

            foreach (Label label in msgBoard.Controls)
            {
                if (label.Name == "lblAction")
                    label.Text = "Move to measure position, \r\n Please wait ...";
                if (label.Name == "lblScanType")
                    label.Visible = false;
            }
            msgBoard.Visible = true;
            msgBoard.BringToFront();
            Application.DoEvents();
            bool ok = true;

            if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)     // short path
                ok = MoveTo(Global.GOTO_05, true);
            else                                                        // normal path
                ok = MoveTo(Global.GOTO_025, true);

            // The wait panel is hidden only after a successful move.
            if (ok)
                msgBoard.Visible = false;

            return !ok;
        }


        /// <summary>
        /// Checks a numeric entry box and applies it. It returns false to reject the value: a zero
        /// sample type, or a baseline or wave outside the window's MinWave..MaxWave range. A
        /// wavelength entry also updates the observed wavelength, and with records present it shows
        /// that wavelength's absorbance for the newest record and writes both values into grid row
        /// 0 at columns indexWave and indexWave+1.
        /// </summary>
        public static bool EditingBox_TextChanged(int indexWave, int numberRecords, TextBox textBox, TextBox txtAbsorbance, DataGridView gridRecord_Full)
        {
            // Leading zeros are stripped while more than one character remains: "007" becomes "7"
            // and "0" stays "0". The caret is moved to the end after each strip.
            while (textBox.Text.Length > 1)
            {
                if (textBox.Text.Substring(0, 1) == "0")
                {
                    textBox.Text = textBox.Text.Substring(1);
                    textBox.SelectionStart = textBox.Text.Length;
                }
                else
                    break;
            }
            // Text that is empty or not a whole number makes Convert.ToInt32 throw, and nothing in
            // this method catches it.
            int enteredValue = Convert.ToInt32(textBox.Text);

            // Only names exactly "txtBaseline" or "txtWave" get the range check, while the update
            // below runs for any name containing "txtWave".
            if ((textBox.Name == "txtSampleTypeValue") && (enteredValue == 0))
                return false;
            if ((textBox.Name == "txtBaseline") || (textBox.Name == "txtWave"))
            {
                if ((enteredValue > Global.myWindow.MaxWave) || (enteredValue < Global.myWindow.MinWave))
                    return false;
            }

            if (textBox.Name.Contains("txtWave"))
            {
                Global.waveObserved = enteredValue;
                if (numberRecords > 0)
                {
                    // The wavelength is turned into a pixel index to read the stored absorbance
                    // curve. The result is rounded and shown with three decimals.
                    int index = WavelengthToPixel(enteredValue);
                    double absorbance = Global.curveDictionary[numberRecords].Data_1[index];
                    txtAbsorbance.Text = string.Format("{0:F3}", Math.Round(absorbance, 3));

                    // Row 0 of the full grid is the newest record, so the new wavelength and
                    // absorbance are written there.
                    gridRecord_Full.Rows[0].Cells[indexWave].Value = enteredValue;
                    gridRecord_Full.Rows[0].Cells[indexWave+1].Value = txtAbsorbance.Text;
                }
            }
            return true;
        }

        /// <summary>
        /// Steps the stirrer OFF → Low → High → OFF. Each step sends the matching command to the
        /// instrument and swaps the button image. The current level is kept in the picture box's
        /// Tag, and the method returns true while the stirrer is running. A Tag with any other
        /// value changes nothing and returns false.
        /// </summary>
        public static bool StirControl_Click(PictureBox picStirControl)
        {
            bool stirSwitch = false;
            string stirLevel = picStirControl.Tag.ToString();
            if (stirLevel == "OFF")
            {
                stirLevel = "Low";
                stirSwitch = true;
                Global.COMM.WriteData("{STIR_LOW}");
                picStirControl.Image = Resources.KeyboardBigBtn_md;
            }
            else if (stirLevel == "Low")
            {
                stirLevel = "High";
                stirSwitch = true;
                Global.COMM.WriteData("{STIR_HIGH}");
                picStirControl.Image = Resources.KeyboardBigBtn_md;
            }
            else if (stirLevel == "High")
            {
                stirLevel = "OFF";
                stirSwitch = false;
                Global.COMM.WriteData("{STIR_STOP}");
                picStirControl.Image = Resources.KeyboardBigBtn;
            }
            picStirControl.Tag = (stirLevel);
            return stirSwitch;
        }


        /// <summary>
        /// Draws the stir level stored in Tag, centred on the picture box, by measuring the string
        /// and offsetting by half its width and height.
        /// </summary>
        public static void StirControl_Paint(PictureBox picStirControl, Graphics g)
        {
            string stirLevel = picStirControl.Tag.ToString();
            Font myFont = new Font("Segoe UI", 11);
            SizeF fontSizeF = g.MeasureString(stirLevel, myFont);

            g.DrawString(stirLevel, myFont, new SolidBrush(Color.Black),
                    picStirControl.Width / 2 - fontSizeF.Width / 2, picStirControl.Height / 2 - fontSizeF.Height / 2);
        }

        /// <summary>
        /// Draws a coloured swatch beside each visible row of the partial grid, at most 8 rows
        /// starting from indexFirstRow. Each colour is derived from the row's ID, so a record keeps
        /// its colour as the list scrolls.
        /// </summary>
        public static void Color_Rectangle(int numberRecords, int indexFirstRow, DataGridView gridRecord_Partial, Graphics g)
        {
            int idNo = 0;
            Color swatchColor;
            int totalRows = numberRecords;
            if (totalRows > 8)
                totalRows = 8;

            for (int row = 0; row < totalRows; row++)
            {
                idNo = Convert.ToInt32(gridRecord_Partial.Rows[indexFirstRow + row].Cells[0].Value);
                // Each channel is the ID times a fixed factor, modulo 255. ID 3 gives (375 % 255,
                // 165 % 255, 405 % 255) = (120, 165, 150).
                swatchColor = Color.FromArgb((idNo * 125) % 255, (idNo * 55) % 255, (idNo * 135) % 255);

                // Rows are 38 pixels apart, starting at y = 36, so row 1 is drawn at y = 74. A
                // white 13×23 outline is drawn with a 12×22 fill inset by one pixel.
                g.DrawRectangle(new Pen(Color.White), 4, 36 + 38 * row, 13, 23);
                g.FillRectangle(new SolidBrush(swatchColor), 5, 37 + 38 * row, 12, 22);
            }
        }

        /// <summary>
        /// Switches the active cuvette by menu item name. convertTo_10mm is set to 10 divided by
        /// the size in millimetres: 1 mm gives 10, 2 mm gives 5, 5 mm gives 2, and 10 mm gives 1.
        /// The blank flag and blank time are loaded from that cuvette's own copies, so a blank
        /// taken for one size does not count for another. Unknown names change nothing.
        /// </summary>
        public static void Cuvette_Size_Selection(string name)
        {
            switch (name)
            {
                case "tsmCuvette_1mm":
                    Global.convertTo_10mm = 10;
                    Global.isBlankDone = Global.isBlankDoneCuvette1mm;
                    Global.blankTime = Global.blankTimeCuvette1mm;
                    break;
                case "tsmCuvette_2mm":
                    Global.convertTo_10mm = 5;
                    Global.isBlankDone = Global.isBlankDoneCuvette2mm;
                    Global.blankTime = Global.blankTimeCuvette2mm;
                    break;
                case "tsmCuvette_5mm":
                    Global.convertTo_10mm = 2;
                    Global.isBlankDone = Global.isBlankDoneCuvette5mm;
                    Global.blankTime = Global.blankTimeCuvette5mm;
                    break;
                case "tsmCuvette_10mm":
                    Global.convertTo_10mm = 1;
                    Global.isBlankDone = Global.isBlankDoneCuvette10mm;
                    Global.blankTime = Global.blankTimeCuvette10mm;
                    break;
                default:
                    break;
            }
        }

                        
        /// <summary>
        /// Writes the grid to a PDF at FilePath. Column widths follow the grid's on-screen widths,
        /// the header row repeats on each page, and records are written in reverse row order so the
        /// oldest comes first. The page event adds author, title, page number and date as
        /// configured. It returns true on success. An IOException shows a message and returns
        /// false, and other exceptions are not caught here.
        /// </summary>
        public static bool DataExport_ToFile_PDF(DataGridView Dv, string FilePath)
        {
            try
            {
                iTextSharp.text.FontFactory.RegisterDirectories();
                iTextSharp.text.Font font = iTextSharp.text.FontFactory.GetFont("Tahoma", "Identity-H", 10, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                iTextSharp.text.Font WordFont = iTextSharp.text.FontFactory.GetFont("Tahoma", "Identity-H", 10, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

                // Wide tables are adapted to fit: more than 10 columns use landscape A4 with
                // negative side margins and a header offset of 50, and more than 15 columns also
                // drop both fonts to size 6.
                if (Dv.ColumnCount > 15)
                {
                    font.Size = 6; WordFont.Size = 6;
                }

                float shift = 60;   //Page margines
                iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 0f, 0f, 60f, 60f);
                if (Dv.ColumnCount > 10)
                {
                    doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate(), -50f, -50f, 60f, 60f);
                    shift = 50;
                }               

                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc,
                                                                        new FileStream(FilePath, FileMode.Create));
                string author = string.Empty;
                // The author is only filled in when the configuration asks for it; otherwise an
                // empty string is passed.
                if (Global.UserConfig.ShowAuthor)
                {
                    author = Global.currentUID;
                }

                string title = string.Empty;
                title = Global.formTitle;
                // The report title comes from the form title. Titles starting with "DNA" have that
                // prefix replaced. Other titles, unless they are a Protein title without "A280",
                // are cut before a dash that is not the first character. "Abc - X" has its dash at
                // index 4, so Substring(0, 3) leaves "Abc".
                if (title.Substring(0, 3) == "DNA")
                    title = "Nucleic  Aicd " + title.Substring(3);
                else if (!title.Contains("Protein") || title.Contains("A280"))
                {
                    int dashIndex = title.IndexOf('-');
                    if (dashIndex > 0)
                        title = title.Substring(0, dashIndex - 1);
                }


                FileInfo finfo = new FileInfo(FilePath);
                writer.PageEvent = new ITextEvents() { Author = author, Title = title, PosX = shift, ShowPageNumber = Global.UserConfig.ShowPageNumber, ShowReportDate = Global.UserConfig.ShowPrintDate };

                doc.Open();

                float[] widths = new float[Dv.ColumnCount];
                for (int i = 0; i < Dv.ColumnCount; i++)
                    widths[i] = Convert.ToSingle(Dv.Columns[i].Width);
                iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(widths);
                table.HeaderRows = 1;

                for (int j = 0; j < Dv.Columns.Count; j++)
                {
                    iTextSharp.text.Phrase phrase = new iTextSharp.text.Phrase(Dv.Columns[j].HeaderText, font);
                    iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(phrase);
                    cell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
                    cell.RunDirection = iTextSharp.text.pdf.PdfWriter.RUN_DIRECTION_DEFAULT;

                    //  set column header title name
                    table.AddCell(cell);
                }

                for (int i = Dv.Rows.Count - 1; i >= 0; i--)
                {
                    for (int j = 0; j < Dv.Columns.Count; j++)
                    {
                        // Each cell's value is turned into text with ToString().
                        iTextSharp.text.Phrase phrase = new iTextSharp.text.Phrase(Dv.Rows[i].Cells[j].Value.ToString(), WordFont);
                        iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(phrase);
                        cell.HorizontalAlignment = iTextSharp.text.pdf.PdfPCell.ALIGN_CENTER;
                        cell.RunDirection = iTextSharp.text.pdf.PdfWriter.RUN_DIRECTION_RTL;

                        table.AddCell(cell);
                    }
                }
                doc.Add(table);
                doc.Close();
                return true;
            }
            catch (IOException)
            {
                frmMessageBox.ShowDlg("The selected file has been opened.", "Wrong File Name !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                return false;
            }
        }


        #region ==============  UPDATE SOFTWARE =============
        /// <summary>
        /// Reads the Marker element from Mark.xml in the temporary installation folder. It returns
        /// an empty string when the file is missing or has no Marker child under the SW_Update
        /// root.
        /// </summary>
        public static string UpdateMark_Get()
        {
            string mkName = string.Empty;
            string tmpUpdatePath = Global.tempInstallation + "Mark.xml";

            if (File.Exists(tmpUpdatePath))
            {
                XmlDocument xDoc = new XmlDocument();
                // With XmlResolver set to null, external resources such as a DTD are not fetched
                // while loading.
                xDoc.XmlResolver = null;
                xDoc.Load(tmpUpdatePath);

                XmlNodeList nodeList = xDoc.SelectSingleNode("SW_Update").ChildNodes;

                foreach (XmlElement xe in nodeList)
                {
                    if (xe.Name == "Marker")
                    {
                        
                        mkName = xe.InnerText;
                        LOG("Read marker value", "Marker = " + mkName.ToString());
                        break;
                    }
                }
            }            
            return mkName;
        }
        /// <summary>
        /// Updates Marker in Mark.xml, or creates the file when it does not exist. A new file gets
        /// the root SW_Update with ProductName, Files, Folders and Marker children and a UTF-8
        /// declaration.
        /// </summary>
        public static void UpdateMark_Set(string marker)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string tmpUpdatePath = Global.tempInstallation + "Mark.xml";
            if (File.Exists(tmpUpdatePath))
            {
                doc.Load(tmpUpdatePath);
                XmlNodeList nodeList = doc.SelectSingleNode("SW_Update").ChildNodes;
                foreach (XmlElement xe in nodeList)
                {
                    if (xe.Name == "Marker")
                    {
                        xe.InnerText = marker;
                        break;
                    }
                }
                LOG("Update marker value", "Marker = " + marker.ToString());
                doc.Save(tmpUpdatePath);                
            }
            else
            {
                LOG("Create mark file", tmpUpdatePath);
                XmlElement tmpUpdate = doc.CreateElement("SW_Update");
                XmlElement tmpElement = doc.CreateElement("ProductName");
                tmpElement.InnerText = Application.ProductName ;
                tmpUpdate.AppendChild(tmpElement);

                tmpElement = doc.CreateElement("Files");
                tmpElement.InnerText = "iTextSharp.LGPLv2.Core.dll";
                tmpUpdate.AppendChild(tmpElement);

                tmpElement = doc.CreateElement("Folders");
                tmpElement.InnerText = "System";
                tmpUpdate.AppendChild(tmpElement);

                tmpElement = doc.CreateElement("Marker");
                // In the creation branch, Marker is set to the UpdateApp.exe path under
                // tempInstallation, and the marker argument is not used.
                tmpElement.InnerText = Global.tempInstallation + "UpdateApp.exe";
                tmpUpdate.AppendChild(tmpElement);

                doc.AppendChild(tmpUpdate); XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", "yes");
                doc.InsertBefore(xmldecl, tmpUpdate);
                doc.Save(tmpUpdatePath);
            }
        }

        /// <summary>
        /// Copies a folder tree into _destDirName by recursing into each subfolder, creating target
        /// folders as needed and replacing existing files. Every failure is logged and reported in
        /// an error dialog. Each recursion level has its own try, so a failure inside one subfolder
        /// is reported there and the copy then continues with the remaining subfolders.
        /// </summary>
        public static void Directory_Copy(string _sourceDirName, string _destDirName)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            DirectoryInfo dir = new DirectoryInfo(_sourceDirName);
            LOG(Global.nameCurrentMethod, _sourceDirName + " ==>> " + _destDirName);

            try
            {
                // If the source directory does not exist, throw an exception.
                if (!dir.Exists)
                {
                    throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + _sourceDirName);
                }
                // If the destination directory does not exist, create it.
                if (!Directory.Exists(_destDirName))
                {
                    LOG("CreateDirectory", _destDirName);
                    Directory.CreateDirectory(_destDirName);
                }
                // Get the file contents of the directory to copy.
                FileInfo[] _files = dir.GetFiles();
                string tempPath = string.Empty;
                foreach (FileInfo _file in _files)
                {
                    tempPath = Path.Combine(_destDirName, _file.Name);
                    if (File.Exists(tempPath))
                    {
                        // An existing target file is deleted before the copy, in addition to the
                        // overwrite flag on CopyTo.
                        File.Delete(tempPath);
                    }

                    //Copy the file.with overwrite always
                    LOG("Copy", _file.Name);
                    _file.CopyTo(tempPath, true);
                }
                DirectoryInfo[] _dirs = dir.GetDirectories();

                foreach (DirectoryInfo _subDir in _dirs)
                {
                    Directory_Copy(_subDir.FullName, Path.Combine(_destDirName, _subDir.Name));
                }
            }
            catch (Exception ex)
            {
                LOG("Export File", ex.Message);
                frmMessageBox.ShowDlg("There is issue with the USB drever.  File export is failed.", "Error on File Exporting !", MsgBoxBtns.OK, MsgBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bytes of all the files in the folder and its subfolders.
        /// </summary>
        public static long GetDirectorySpace(string _dirName)
        {
            long size = 0;
            // AllDirectories walks every subfolder. A folder that does not exist makes GetFiles
            // throw, and nothing in this method catches it.
            foreach (FileInfo file in new DirectoryInfo(_dirName).GetFiles("*", SearchOption.AllDirectories))
            {
                size += file.Length;
            }
            return size;
        }

        /// <summary>
        /// True when the path is an existing folder; false for a file or a path that is gone.
        /// </summary>
        public static bool IsDierctory(string _path)
        {
            return Directory.Exists(_path);
        }
        #endregion
    }
}
