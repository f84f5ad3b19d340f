/*
 * Handles a diagnostic form's measurement cycle. After each recorded curve, Update_Displaying
 * reads the absorbance at 350, 260 and 280 nm and grades the record Pass or Fail against the
 * current target. For standard records it then calls Data_Analysis and Update_SummaryTable to
 * refresh the average, extremes, largest error and standard deviation. The optic-path picture
 * boxes drive the instrument to 0.05, 0.25 or 0.5 mm through picOpticPath_MouseUp and
 * picOpticPath_Changed, which reset the target, adjustment factor and stored blank for that path.
 * The bottom buttons share one MouseDown, MouseUp and Paint trio whose behaviour depends on Tag
 * text that Paint rewrites from m_isFull_Table, and on m_isBlankDone and the m_isAllow_ flags.
 * Click handlers compare m_timeMouseClick with m_timeEnableAccess to drop repeated clicks, and
 * curve data moves to and from files through the Visual Basic FileSystem API.
 */
#region Imports

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.VisualBasic;
using System.Security.Cryptography;

using Q9000.Classes;

using System.Windows.Forms;

#endregion Imports

namespace Q9000.Forms
{
    public partial class frmDiagnostics : Form
    {

        /// <summary>
        /// Runs once per new record: it samples Global.myCurveArray, appends one entry to each
        /// per-record list, fills row 0 of gridRecord and updates the summary grid. Data_Analysis
        /// indexes m_350absorbanceList and m_isBlankCycleList from 0 to m_numberRecords - 1, so
        /// both lists stay aligned with the record count only when this runs exactly once per
        /// counted record.
        /// </summary>
        private void Update_Displaying()
        {
            // Stores the running method's name in the shared Global field, which other methods in
            // this class overwrite the same way.
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;


            // With zero records there is no curve name at index m_numberRecords - 1, so nothing is
            // sampled or stored.
            if (m_numberRecords <= 0)
                return;

            int xPixel = 0;
            double w350nm = 0f, w260nm = 0f, w280nm = 0f, w260nm_280nm = 0f, errorPercent = 0f, delta;

            // Each wavelength is turned into a pixel index into the curve array, and the value
            // there is rounded to four decimals. Grading, statistics and display all use these
            // rounded values.
            xPixel = Functions.WavelengthToPixel(350);
            w350nm = Math.Round(Global.myCurveArray[xPixel], 4);

            xPixel = Functions.WavelengthToPixel(260);
            w260nm = Math.Round(Global.myCurveArray[xPixel], 4);

            xPixel = Functions.WavelengthToPixel(280);
            w280nm = Math.Round(Global.myCurveArray[xPixel], 4);

            // The 260/280 ratio stays 0 when the 280 nm value is 0, which avoids a division by
            // zero; for example 0.5000 / 0.2500 gives 2.0000.
            if (w280nm != 0)
                w260nm_280nm = w260nm / w280nm;

            if (w280nm != 0)
                w260nm_280nm = w260nm / w280nm;

            if (w280nm != 0)
                w260nm_280nm = w260nm / w280nm;

            // Both lists are appended together, so index i in each refers to the same record.
            m_350absorbanceList.Add(w350nm);
            m_isBlankCycleList.Add(m_isBlankCycle);

            // Blank records also keep their file name, taken from Global.curveNameList at the
            // latest record index.
            if (m_isBlankCycle)
                m_BlankCycleFileList.Add(Global.curveNameList[m_numberRecords - 1]);

            // Table on Displaying
            gridRecord.Rows[0].Cells[0].Value = m_numberRecords;



            // A blank is graded on the raw 350 nm value against 0.004. A standard is graded on the
            // relative error from m_Target: target 0.5 and reading 0.52 give 0.04, which fails at
            // 0.5 mm (limit 0.03) but passes at 0.25 mm (limit 0.06).
            if (m_isBlankCycle)
            {
                errorPercent = w350nm;
                delta = 0.004;
            }
            else
            {
                errorPercent = Math.Abs(w350nm - m_Target) / m_Target;

                // The tolerance depends on the path string; any path other than the two listed,
                // "0.25 mm" included, uses 0.06.
                if (m_currentPath_Micro == "0.05 mm")
                    delta = 0.2;
                else if (m_currentPath_Micro == "0.5 mm")
                    delta = 0.03;
                else
                    delta = 0.06;
            }

            // The comparison is strict, so an error exactly equal to the tolerance is graded Fail.
            if (delta > Math.Abs(errorPercent))
            {
                gridRecord.Rows[0].Cells[1].Value = "Pass";
                gridRecord.Rows[0].Cells[1].Style.BackColor = Color.LightGreen;
            }
            else
            {
                gridRecord.Rows[0].Cells[1].Value = "Fail";
                gridRecord.Rows[0].Cells[1].Style.BackColor = Color.Red;
            }

            // The error is shown as a fraction with four decimals, not multiplied by 100.
            gridRecord.Rows[0].Cells[2].Value = errorPercent.ToString("0.0000");
            gridRecord.Rows[0].Cells[3].Value = w350nm.ToString("0.0000");
            gridRecord.Rows[0].Cells[4].Value = w260nm.ToString("0.0000");
            gridRecord.Rows[0].Cells[5].Value = w280nm.ToString("0.0000");
            gridRecord.Rows[0].Cells[6].Value = w260nm_280nm.ToString("0.0000");


            // Trailing rows are removed only while there are more than eight rows and more rows
            // than records, so the grid never shrinks below eight rows.
            while (gridRecord.RowCount > 8 && gridRecord.RowCount > m_numberRecords)
                gridRecord.Rows.RemoveAt(gridRecord.RowCount - 1);

            // More than eight rows means some rows are out of view, so the down arrow is shown as
            // enabled.
            if (gridRecord.RowCount > 8)
                picData_Down.Image = Properties.Resources.arrayDown_enabled;

            //=============================================
            //      Table of 1mm Diagnostic Results

            if (m_isBlankCycle)
            {
                // In engineer mode the summary grid has two extra rows at the top for the new and
                // current adjustment factors, so the latest absorbance moves from row 1 to row 3.
                // Update_SummaryTable applies the same offset of 2.
                if (Global.isEngineerMode)
                    gridSummary.Rows[3].Cells[1].Value = m_350absorbanceList[m_numberRecords - 1].ToString("0.0000");
                else
                    gridSummary.Rows[1].Cells[1].Value = m_350absorbanceList[m_numberRecords - 1].ToString("0.0000");
            }
            else
            {
                // Only standard records change the statistics, so a blank cycle skips the analysis
                // and the summary refresh.
                Data_Analysis();
                Update_SummaryTable();
            }

        }

        /// <summary>
        /// Computes statistics over the non-blank entries among the first m_numberRecords readings:
        /// average, maximum, minimum, the signed reading farthest from m_Target, and the population
        /// standard deviation (dividing by n, not n - 1). When called from Update_Displaying after
        /// a standard record, the newest entry is non-blank, so the search below finds one.
        /// </summary>
        private void Data_Analysis()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            int n = 0;
            // These starting values are replaced once the first non-blank index is known.
            double sum = m_350absorbanceList[0];
            m_Maximum = m_350absorbanceList[0];
            m_Minimum = m_Maximum;

            int i = 0;
            // Leading blank records are skipped to find the first standard reading. That reading
            // seeds the sum, maximum and minimum with n = 1.
            for (; i < m_numberRecords; i++)
            {
                if (m_isBlankCycleList[i])
                    continue;
                break;
            }

            sum = m_350absorbanceList[i];
            m_Maximum = m_Minimum = sum;
            n = 1;
            // Later records add to the sum and widen the range only when they are not blanks.
            for (int j = i + 1; j < m_numberRecords; j++)
            {
                if (!m_isBlankCycleList[j])
                {
                    n++;
                    sum += m_350absorbanceList[j];

                    if (m_Maximum < m_350absorbanceList[j])
                        m_Maximum = m_350absorbanceList[j];
                    if (m_Minimum > m_350absorbanceList[j])
                        m_Minimum = m_350absorbanceList[j];

                }
            }

            // Example: readings 0.50, 0.52 and 0.49 with a blank among them give n = 3 and an
            // average of 0.5033.
            m_Average = sum / n;

            // m_Error keeps the signed difference with the largest magnitude. With target 0.5 and
            // the readings above it becomes +0.02 from the 0.52 reading. Because the comparison is
            // strict, a tie keeps the earlier record.
            m_Error = 0;
            for (int j = 0; j < m_numberRecords; j++)
                if (!m_isBlankCycleList[j] && Math.Abs(m_Error) < Math.Abs(m_350absorbanceList[j] - m_Target))
                    m_Error = m_350absorbanceList[j] - m_Target;

            // Squared deviations from the average are summed over standard records only. For 0.50,
            // 0.52 and 0.49 around 0.5033 the sum is about 0.000467; divided by 3 and
            // square-rooted, this gives about 0.0125.
            double deviation = 0F;
            m_standardDeviation = 0;
            for (int j = 0; j < m_numberRecords; j++)
            {
                if (!m_isBlankCycleList[j])
                {
                    deviation = m_350absorbanceList[j] - m_Average;
                    deviation = Math.Pow(deviation, 2);
                    m_standardDeviation = m_standardDeviation + deviation;
                }
            }

            m_standardDeviation = Math.Sqrt(m_standardDeviation / n);
        }

        /// <summary>
        /// Writes the values produced by Data_Analysis into column 1 of gridSummary, so it must run
        /// after Data_Analysis on the same records.
        /// </summary>
        private void Update_SummaryTable()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            int rowOffset = 0;

            if (Global.isEngineerMode)
            {
                // The proposed factor scales the current one by target over average: factor 1.000,
                // target 0.5 and average 0.52 give 0.962.
                rowOffset = 2;
                m_Adjust_New = m_Adjust * m_Target / m_Average;  
                gridSummary.Rows[0].Cells[1].Value = m_Adjust_New.ToString("0.000");
            }

            // From the offset onward the rows hold the latest absorbance, then the average,
            // maximum, minimum, largest error and standard deviation.
            gridSummary.Rows[1 + rowOffset].Cells[1].Value = m_350absorbanceList[m_numberRecords - 1].ToString("0.0000");    // Calc. Absorbance
            gridSummary.Rows[2 + rowOffset].Cells[1].Value = m_Average.ToString("0.0000");
            gridSummary.Rows[3 + rowOffset].Cells[1].Value = m_Maximum.ToString("0.0000");
            gridSummary.Rows[4 + rowOffset].Cells[1].Value = m_Minimum.ToString("0.0000");
            gridSummary.Rows[5 + rowOffset].Cells[1].Value = m_Error.ToString("0.0000");
            gridSummary.Rows[6 + rowOffset].Cells[1].Value = m_standardDeviation.ToString("0.0000");
        }

        #region ""==========  OpticPath  =========="

        /// <summary>
        /// Handles a click on one of the three optic-path boxes. The click is ignored when
        /// Functions.Diff_Time gives zero or more for the click time against m_timeEnableAccess.
        /// Otherwise the handler clears the data when the path really changes with records present,
        /// shows the wait panel, and leaves the move itself to picOpticPath_Changed.
        /// </summary>
        private void picOpticPath_MouseUp(object sender, MouseEventArgs e)
        {
            // To avoid a double-clicking lauch double a same event

            m_timeMouseClick = DateTime.Now;
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
                return;

            //.............................

            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentClass, Global.nameCurrentMethod);

            //.............

            PictureBox pBox = (PictureBox)sender;

            // A change counts only when records exist, so the first selection on an empty table
            // moves without clearing anything. Any box other than pic005mm and pic05mm is treated
            // as the 0.25 mm choice.
            bool isChanged = false;
            if (m_numberRecords > 0)   // To avoid the warning message as the first movement.
            {
                if (pBox.Name == pic005mm.Name)
                {
                    if (m_currentPath_Micro != "0.05 mm")
                        isChanged = true;
                }
                else if (pBox.Name == pic05mm.Name)
                {
                    if (m_currentPath_Micro != "0.5 mm")
                        isChanged = true;
                }
                else
                    if (m_currentPath_Micro != "0.25 mm")
                        isChanged = true;
            }

            if (isChanged)
            {
                // If m_dialogResult is Cancel after Data_Clear, the switch is abandoned before any
                // message or movement.
                Data_Clear();
                if (m_dialogResult == DlgResult.Cancel)
                    return;

                // The blank flag is cleared so the measure buttons stay disabled until a stored or
                // new blank applies to the chosen path.
                m_isBlankDone = false;
            }

            pnlMessage.BringToFront();

            if (pBox.Name == pic005mm.Name)
                lblAction.Text = "Move to 0.05 mm, please wait ...";
            else if (pBox.Name == pic02mm.Name)
                lblAction.Text = "Move to 0.25 mm, please wait ...";
            else if (pBox.Name == pic05mm.Name)
                lblAction.Text = "Move to 0.5 mm, please wait ...";

            lblScanType.Visible = false;
            pnlMessage.BringToFront();
            pnlMessage.Visible = true;
            // DoEvents lets the wait panel paint before the blocking move inside
            // picOpticPath_Changed.
            Application.DoEvents();

            picOpticPath_Changed(pBox);

            lblScanType.Visible = true;
            pnlMessage.Visible = false;

            // Stamped after the move, so the next click's time check is measured from the end of
            // this one.
            m_timeEnableAccess = DateTime.Now;
        }

        /// <summary>
        /// Checks the chosen radio image, then, unless the form is loading, drives the mechanism to
        /// the selected path. It sets m_Adjust, m_currentPath_Micro, m_Target and that path's blank
        /// state, then refreshes the status labels, the summary header rows and the button images.
        /// A failed MoveTo returns at once, leaving the path fields at their previous values.
        /// </summary>
        private void picOpticPath_Changed(PictureBox _sender)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentClass, Global.nameCurrentMethod);

            //
            //  Radio buttons on displaying
            //
            pic05mm.Image = Properties.Resources.radioUnChecked_Clean;
            pic02mm.Image = Properties.Resources.radioUnChecked_Clean;
            pic005mm.Image = Properties.Resources.radioUnChecked_Clean;

            // The sender's image is set after all three are unchecked, so only the chosen box
            // shows as checked.
            _sender.Image = Properties.Resources.radioChecked_Clean;

            Application.DoEvents();

            // To avoid the movements at initial form loading
            if (Global.isFormLoading)
                return;

            //.........

            if (_sender.Name == pic005mm.Name)
            {
                // As the last movement is not 0.05 mm
                if (Global.isEngineerMode || m_currentPath_Micro != "0.05 mm")
                {
                    // With autoPathModeType below 2 the move to 0.05 mm is direct. Otherwise it
                    // first passes through 0.25 mm, unless already there, with a 500 ms pause
                    // between the steps.
                    if (Global.controlParameter.autoPathModeType < 2)  // Two-Step !!
                    {
                        if (!Functions.MoveTo(Global.GOTO_005, true, this))  // Step by step
                            return;                            // Step by step
                    }
                    else
                    {
                        if (m_currentPath_Micro != "0.25 mm")
                        {
                            if (!Functions.MoveTo(Global.GOTO_025, true, this))  // Step by step
                                return;                            // Step by step
                            Thread.Sleep(500);
                        }

                        if (!Functions.MoveTo(Global.GOTO_005, false))
                            return;
                    }

                    m_Adjust = Global.controlParameter.CCE005mm;    // Temporary !
                    m_currentPath_Micro = "0.05 mm";
                    m_currentMicroMod = "Only at 0.05 mm";

                    // The target is the 1 mm target times 10, divided by the path's factor, except
                    // that a blank cycle outside engineer mode uses 0.
                    if (!Global.isEngineerMode && m_isBlankCycle)
                        m_Target = 0;
                    else
                        m_Target = Global.controlParameter.targetAbsorbance_1mm * 10F / Global.FACTOR10MM_005MM;

                    if (!Global.isEngineerMode)
                        m_isBlankDone = false;

                    gridRecord.Columns[1].HeaderText = m_currentPath_Micro;

                }

                // Each path keeps its own blank flag and blank data. Switching restores them, so a
                // blank taken at a path is reused on returning to it, and Global.tempDataBlank
                // then holds that path's blank.
                m_isBlankDone = m_isBlankDone_005mm;
                if (m_isBlankDone)
                    Global.tempDataBlank = m_BlankData_005mm;
            }
            else if (_sender.Name == pic02mm.Name)
            {
                // As the last movement is not 0.25 mm
                if (Global.isEngineerMode || m_currentPath_Micro != "0.25 mm")
                {
                    // Only mode Global.AUTO_05_025 reaches 0.25 mm through 0.5 mm; every other
                    // mode moves there directly.
                    if (Global.controlParameter.autoPathModeType != Global.AUTO_05_025)   // 0,2,3 : !2Step
                    {
                        if (!Functions.MoveTo(Global.GOTO_025, true, this))  // Step by step
                            return;                            // Step by step
                    }
                    else
                    {
                        if (m_currentPath_Micro != "0.5 mm")
                        {
                            if (!Functions.MoveTo(Global.GOTO_05, true, this))   // For Two-Step  
                                return;                             // For Two-Step 
                            Thread.Sleep(500);
                        }

                        if (!Functions.MoveTo(Global.GOTO_025, false)) // For Two-Step
                            return;                      // For Two-Step
                    }

                    m_Adjust = Global.controlParameter.CCE02mm;   // Temporary !
                    m_currentPath_Micro = "0.25 mm";
                    m_currentMicroMod = "Only at 0.25 mm";

                    if (!Global.isEngineerMode && m_isBlankCycle)
                        m_Target = 0;
                    else
                        m_Target = Global.controlParameter.targetAbsorbance_1mm * 10F / Global.FACTOR10MM_02MM;

                    if (!Global.isEngineerMode)
                        m_isBlankDone = false;

                    gridRecord.Columns[1].HeaderText = m_currentPath_Micro;
                }

                m_isBlankDone = m_isBlankDone_025mm;
                if (m_isBlankDone)
                    Global.tempDataBlank = m_BlankData_025mm;
            }
            else
            {

                if (Global.isEngineerMode || m_currentPath_Micro != "0.5 mm")
                {
                    // For 0.5 mm, AUTO_05_025 moves directly and AUTO_05_025_005 passes through
                    // 0.25 mm first. Any other mode makes no move, yet the path fields below are
                    // still set.
                    if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)    // One-Step
                    {
                        // One-Step
                        if (!Functions.MoveTo(Global.GOTO_05, true, this))      // 1:At 0.5 mm
                            return;
                    }
                    else if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005)   // Two-Step
                    {
                        // Two-Step
                        if (m_currentPath_Micro != "0.25 mm")
                        {
                            if (!Functions.MoveTo(Global.GOTO_025, true, this))   //For Two-Step
                                return;                             //For Two-Step
                            Thread.Sleep(500);
                        }

                        if (!Functions.MoveTo(Global.GOTO_05, false))//For Two-Step
                            return;                     //For Two-Step
                    }
                }

                // Unlike the other two branches, these assignments sit outside the movement check.
                // They therefore run even when the path was already 0.5 mm outside engineer mode.
                m_Adjust = Global.controlParameter.CCE05mm;     // Temporary !
                m_currentPath_Micro = "0.5 mm";
                m_currentMicroMod = "Only at 0.5 mm";

                if (!Global.isEngineerMode && m_isBlankCycle)
                    m_Target = 0;
                else
                    m_Target = Global.controlParameter.targetAbsorbance_1mm * 10F / Global.FACTOR10MM_05MM;

                if (!Global.isEngineerMode)
                    m_isBlankDone = false;

                gridRecord.Columns[1].HeaderText = m_currentPath_Micro;

                m_isBlankDone = m_isBlankDone_05mm;
                if (m_isBlankDone)
                    Global.tempDataBlank = m_BlankData_05mm;
            }

            // The column header set in the branches doubles as the path shown in the status label.
            lblStatus_OpticPath.Text = "Optic Path :  " + gridRecord.Columns[1].HeaderText;

            // A blank cycle always gets a zero target here, overriding the engineer-mode value set
            // in the branches.
            if (m_isBlankCycle)
                m_Target = 0f;
            lblStatus_Target.Text = "Target :  " + m_Target.ToString("0.0000");

            // The proposed factor starts equal to the current one until Update_SummaryTable
            // recalculates it from standard readings.
            m_Adjust_New = m_Adjust;


            // These header rows are the reason the summary rows shift by two in engineer mode.
            if (Global.isEngineerMode)
            {
                gridSummary.Rows[0].Cells[1].Value = m_Adjust_New.ToString("0.000");
                gridSummary.Rows[1].Cells[1].Value = m_Adjust.ToString("0.000");
                gridSummary.Rows[2].Cells[1].Value = m_Target.ToString("0.0000");
            }
            else
                gridSummary.Rows[0].Cells[1].Value = m_Target.ToString("0.0000");

            picButtons_Enable();
        }

        #endregion

        #region ""==========  Buttons  =========="

        /// <summary>
        /// Only swaps button images. With a full table the three lower buttons act as Delete, Clear
        /// and Export and follow their m_isAllow_ flags. Otherwise Blank is always enabled and both
        /// measure buttons follow m_isBlankDone. The mouse handlers and Paint test the same flags,
        /// so this needs rerunning whenever one changes.
        /// </summary>
        private void picButtons_Enable()
        {
            //
            // Buttons on bottom
            //

            if (m_isAllow_Apply)
                picApply.Image = Properties.Resources.KeyboardBigBtn;
            else
                picApply.Image = Properties.Resources.KeyboardBigBtn_disabled;

            if (m_isAllow_CreateReport)
                picReport_Add.Image = Properties.Resources.KeyboardBigBtn;
            else
                picReport_Add.Image = Properties.Resources.KeyboardBigBtn_disabled;

            if (m_isFull_Table)
            {
                if (m_isAllow_Delete)
                    picBlank.Image = Properties.Resources.KeyboardBigBtn;
                else
                    picBlank.Image = Properties.Resources.KeyboardBigBtn_disabled;

                if (m_isAllow_Clear)
                    picMeasure_BlankCycle.Image = Properties.Resources.KeyboardBigBtn;
                else
                    picMeasure_BlankCycle.Image = Properties.Resources.KeyboardBigBtn_disabled;

                if (m_isAllow_Export)
                    picMeasure_Standard.Image = Properties.Resources.KeyboardBigBtn;
                else
                    picMeasure_Standard.Image = Properties.Resources.KeyboardBigBtn_disabled;

            }
            else
            {
                picBlank.Image = Properties.Resources.KeyboardBigBtn;

                if (m_isBlankDone)
                {
                    picMeasure_BlankCycle.Image = Properties.Resources.KeyboardBigBtn;
                    picMeasure_Standard.Image = Properties.Resources.KeyboardBigBtn;
                }
                else
                {
                    picMeasure_BlankCycle.Image = Properties.Resources.KeyboardBigBtn_disabled;
                    picMeasure_Standard.Image = Properties.Resources.KeyboardBigBtn_disabled;
                }

            }
        }

        /// <summary>
        /// Rejects a press while a message panel or the digital keyboard is visible, while
        /// automatic measurement runs for blank and measure buttons, and for any action whose flag
        /// is off. Otherwise it runs the action chosen by control name and Tag, showing the pressed
        /// image meanwhile.
        /// </summary>
        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            // To avoid a double-clicking lauch a same event

            PictureBox pBox = (PictureBox)sender;

            // Time interval at 'Form Activated' and 'Mouse Click'

            m_timeMouseClick = DateTime.Now;
            // 1,000,000 ticks of 100 ns is 0.1 s, so presses within that time of the last finished
            // action are dropped.
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000)   // 1000000 : 0.1 sec
                return;

            //.............................

            if (pnlMessage.Visible || Keyboard_Digital.Visible)
                return;

            //.............................


            if (pBox.Tag.ToString().Contains("Blank") || pBox.Tag.ToString().Contains("Measure"))
            {
                // The test uses Contains, so "Blank", "Measure BlankCycle" and "Measure Standard"
                // are all locked during automatic measurement.
                if (Global.isAutoMeasurement_On)
                    return;
            }

            if (!m_isBlankDone && pBox.Tag.ToString() == "Measure BlankCycle")
                return;
            if (!m_isBlankDone && pBox.Tag.ToString() == "Measure Standard")
                return;
            if (!m_isAllow_Apply && pBox.Tag.ToString() == "Apply")
                return;
            if (!m_isAllow_Clear && pBox.Tag.ToString() == "Clear")
                return;
            if (!m_isAllow_Delete && pBox.Tag.ToString() == "Delete")  // Unable to delete a file
                return;
            if (!m_isAllow_Export && pBox.Tag.ToString() == "Export")
                return;
            // The report button is checked by control name rather than by Tag.
            if (!m_isAllow_CreateReport && pBox.Name == "picReport_Add")
                return;

            // Starting functions

            if (pBox.Image == Properties.Resources.KeyboardBigBtn_md)
                return;
            // The handler is detached while the action runs, so a press arriving while a dialog or
            // DoEvents pumps messages cannot re-enter it. It is attached again at the end.
            pBox.MouseDown -= new MouseEventHandler(picButtons_MouseDown);

            pBox.Image = Properties.Resources.KeyboardBigBtn_md;
            pBox.Refresh();

            // Actions are chosen by Name; for boxes whose meaning changes, the Tag picks the
            // action inside the case.
            switch (pBox.Name)
            {
                case "picApply":

                    Path_Apply();
                    break;

                case "picMeasure_BlankCycle":
                case "picMeasure_Standard":

                    // When the table is full, Paint tags these two boxes Clear and Export, so the
                    // tag, not the name, decides the action.
                    if (pBox.Tag.ToString() == "Clear")
                    {
                        Data_Clear();
                        break;
                    }
                    else if (pBox.Tag.ToString() == "Export")
                    {
                        // TopMost is dropped so the modal dialog can appear above this form, and
                        // is set again afterwards.
                        TopMost = false;

                        frmExportData frm = new frmExportData("Data");
                        frm.ShowDialog();

                        pBox.Image = Properties.Resources.KeyboardBigBtn;

                        if (frm.UserSelection == "OK")
                            Data_Export(frm.ExportFilePath);
                        TopMost = true;

                        break;
                    }

                    // The tag decides whether this measurement is a blank cycle or a standard;
                    // Target_ValueChanged receives that choice before measuring.
                    m_isBlankCycle = (pBox.Tag.ToString() == "Measure BlankCycle") ? true : false;
                    Target_ValueChanged(m_isBlankCycle);

                    // If the arm is not closed, the button image is reset and nothing is measured.
                    if (Functions.IsArmClosed())
                    {
                        DataCollection_Measure();
                    }
                    else
                        pBox.Image = Properties.Resources.KeyboardBigBtn;

                    break;

                case "picGraphic":

                    // Save dialog box
                    TopMost = false;

                    frmExportData frmE = new frmExportData("SaveScreen");
                    frmE.ShowDialog();

                    pBox.Image = Properties.Resources.KeyboardBigBtn;

                    if (frmE.UserSelection == "OK")
                    {
                        lblAction.Text = "This graphic has been saved.";
                        lblScanType.Visible = false;

                        Functions.Screen_Capture(frmE.ExportFilePath, this, pnlMessage);
                    }

                    TopMost = true;
                    break;

                case "picBlank":

                    // With a full table this box carries the Delete tag and deletes data instead
                    // of taking a blank.
                    if (pBox.Tag.ToString() == "Delete")  // Deleting a file !!
                    {
                        Data_Delete();
                        break;
                    }

                    // When there is no project name yet, the project dialog runs first; the blank
                    // is collected afterwards whatever the dialog returned.
                    if (Functions.IsArmClosed())
                    {
                        // Create new project
                        if (Global.projectName == string.Empty)
                        {
                            TopMost = false;
                            frmCreateProject frmP = new frmCreateProject(Text);
                            frmP.ShowDialog();

                            pBox.Image = Properties.Resources.KeyboardBigBtn;
                            TopMost = true;
                        }

                        DataCollection_Blank();
                    }
                    else
                        pBox.Image = Properties.Resources.KeyboardBigBtn;
                    break;

                case "picReport_Add":

                    Thread.Sleep(200);
                    Report_Update();
                    break;

                case "picReport_Close":

                    Thread.Sleep(200);
                    // Closing the report sends both the report panel and the full keyboard behind
                    // other controls.
                    pnlReport.SendToBack();
                    fullKeyboard1.SendToBack();
                    pnlReport.Visible = false;
                    break;

                case "picReport_View":

                    Thread.Sleep(200);
                    pnlReport.BringToFront();
                    pnlReport.Visible = true;
                    break;

                case "picReport_Create":

                    // Save dialog box

                    TopMost = false;

                    frmExportData frm_Print = new frmExportData("Diagnostic");
                    frm_Print.ShowDialog();

                    if (frm_Print.UserSelection == "OK")
                    {
                        pnlMessage.Visible = true;
                        pnlMessage.BringToFront();
                        lblAction.Text = "Creating the Diagnostic Report, " + "\r\n" + "Please wait ...";
                        lblScanType.Visible = false;
                        pnlMessage.Refresh();

                        // ".pdf" is appended to the path returned by the dialog.
                        DiagnosticReport_ToPDF(frm_Print.ExportFilePath + ".pdf");

                        pnlMessage.SendToBack();
                        pnlMessage.Visible = false;
                    }

                    pBox.Image = Properties.Resources.KeyboardBigBtn;

                    TopMost = true;
                    break;

            }

            // Because the time is stamped after the action, the 0.1 s window counts from when the
            // action finished, not from the press.
            m_timeEnableAccess = DateTime.Now;
            pBox.MouseDown += new MouseEventHandler(picButtons_MouseDown);
        }

        /// <summary>
        /// Repeats MouseDown's rejection checks, so a refused press leaves the image alone.
        /// Otherwise it puts back the normal image unless the current image is the pressed
        /// resource.
        /// </summary>
        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible || Keyboard_Digital.Visible)
                return;

            PictureBox pBox = (PictureBox)sender;

            if (pBox.Tag.ToString().Contains("Blank") || pBox.Tag.ToString().Contains("Measure"))
            {
                if (Global.isAutoMeasurement_On)
                    return;
            }

            if (!m_isBlankDone && pBox.Tag.ToString() == "Measure BlankCycle")
                return;
            if (!m_isBlankDone && pBox.Tag.ToString() == "Measure Standard")
                return;
            if (!m_isAllow_Apply && pBox.Tag.ToString() == "Apply")
                return;
            if (!m_isAllow_Clear && pBox.Tag.ToString() == "Clear")
                return;
            if (!m_isAllow_Delete && pBox.Tag.ToString() == "Delete")  // Unable to delete a file
                return;
            if (!m_isAllow_Export && pBox.Tag.ToString() == "Export")
                return;
            if (!m_isAllow_CreateReport && pBox.Name == "picReport_Add")
                return;

            if (pBox.Image == Properties.Resources.KeyboardBigBtn_md)
                return;
            else
                pBox.Image = Properties.Resources.KeyboardBigBtn;
        }

        /// <summary>
        /// Sets each button's Tag from m_isFull_Table before drawing, so the tag read by the mouse
        /// handlers is whatever the latest repaint assigned. The tag text is then drawn centred, in
        /// black, or in grey when the matching flag disables the button.
        /// </summary>
        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pBox = (PictureBox)sender;

            SolidBrush MyBrush = new SolidBrush(Color.Black);
            Font fontTextbox = new Font("Segoe UI", 11, FontStyle.Regular);

            if (m_isFull_Table)
            {
                if (pBox.Name == picBlank.Name)
                    pBox.Tag = "Delete";
                else if (pBox.Name == picMeasure_BlankCycle.Name)
                    pBox.Tag = "Clear";
                else if (pBox.Name == picMeasure_Standard.Name)
                    pBox.Tag = "Export";
            }
            else
            {
                if (pBox.Name == picBlank.Name)
                    pBox.Tag = "Blank";
                else if (pBox.Name == picMeasure_BlankCycle.Name)
                    pBox.Tag = "Measure BlankCycle";
                else if (pBox.Name == picMeasure_Standard.Name)
                    pBox.Tag = "Measure Standard";
                else if (pBox.Name == picApply.Name)
                    pBox.Tag = "Apply";
            }

            MyBrush = new SolidBrush(Color.Black);

            float textWidth, textHeight;
            textWidth = e.Graphics.MeasureString(pBox.Tag.ToString(), fontTextbox).Width;
            // The height of a sample string serves as the line height for both layouts.
            textHeight = e.Graphics.MeasureString("Bug", fontTextbox).Height;

            if ((!m_isBlankDone && pBox.Tag.ToString() == "Measure BlankCycle") ||
                (!m_isBlankDone && pBox.Tag.ToString() == "Measure Standard") ||
                (!m_isAllow_Apply && pBox.Tag.ToString() == "Apply") ||
                (!m_isAllow_Clear && pBox.Tag.ToString() == "Clear") ||
                (!m_isAllow_Delete && pBox.Tag.ToString() == "Delete") ||
                (!m_isAllow_Export && pBox.Tag.ToString() == "Export") ||
                (!m_isAllow_CreateReport && pBox.Name == "picReport_Add"))
                MyBrush = new SolidBrush(Color.Gray);

            // Text that fits within 7/8 of the button width is centred on one line. Otherwise it
            // splits at the first space, for example "Measure BlankCycle" becomes "Measure" above
            // "BlankCycle". Such a tag must contain a space, or words[1] throws.
            if (textWidth < (pBox.Width * 7 / 8))
            {
                textWidth = (((PictureBox)sender).Width - textWidth) / 2;
                textHeight = (pBox.Height - textHeight) / 2;
                e.Graphics.DrawString(pBox.Tag.ToString(), fontTextbox, MyBrush, textWidth, textHeight);
            }
            else
            {
                string[] words = pBox.Tag.ToString().Split(' ');

                textWidth = e.Graphics.MeasureString(words[0], fontTextbox).Width;
                textWidth = (((PictureBox)sender).Width - textWidth) / 2;
                // The first line is placed 7 pixels above the vertical centre of a single line.
                textHeight = (pBox.Height - textHeight) / 2 - 7;

                e.Graphics.DrawString(words[0], fontTextbox, MyBrush, textWidth, textHeight);

                // Words after the second are joined back with single spaces onto the second line.
                int n = words.Length;
                string secondLine = words[1];
                if (n > 2)
                {
                    for (int i = 2; i < n; i++)
                        secondLine += " " + words[i];
                }
                textWidth = e.Graphics.MeasureString(secondLine, fontTextbox).Width;
                textWidth = (((PictureBox)sender).Width - textWidth) / 2;
                // textHeight here still holds the first line's y position, not the font height, so
                // the second line's y is derived from it. With a 60-pixel button and 20-pixel
                // text, the first line sits at 13 and the second at (60 - 13) / 2 = 23.5.
                textHeight = (pBox.Height - textHeight) / 2;

                e.Graphics.DrawString(secondLine, fontTextbox, MyBrush, textWidth, textHeight);
            }

        }

        #endregion

        #region""=========  Path txtBoxes  =========="

        /// <summary>
        /// Shows the digital keyboard on top for typing path values. It uses the same Diff_Time
        /// click check as the optic-path boxes.
        /// </summary>
        private void txtPath_Click(object sender, EventArgs e)
        {
            // To avoid a double-clicking lauch a same event

            m_timeMouseClick = DateTime.Now;
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
                return;

            //.............................

            if (!Keyboard_Digital.Visible)
                Keyboard_Digital.Visible = true;

            Keyboard_Digital.BringToFront();
        }

        /// <summary>
        /// Enables Apply when a box, checked in the order 0.5, 0.25, 0.05 mm, differs from its
        /// stored value before any box fails to parse. For example, "120" against m_path05mm 100
        /// enables Apply without reading the other two. A failure in Convert.ToInt32 is caught and
        /// leaves Apply disabled.
        /// </summary>
        private void txtPath_Changed(object sender, EventArgs e)
        {
            if (Global.isFormLoading)
                return;

            m_isAllow_Apply = false;

            try
            {
                if (Convert.ToInt32(txtPath_05mm.Text) != m_path05mm ||
                    Convert.ToInt32(txtPath_02mm.Text) != m_path02mm ||
                    Convert.ToInt32(txtPath_005mm.Text) != m_path005mm)
                {
                    m_isAllow_Apply = true;
                }
            }
            catch (Exception) { }

            picButtons_Enable();
        }

        #endregion

        #region "==========  Blank  =========="

        /// <summary>
        /// Writes Global.myCurveArray to the file in binary mode through a file number from
        /// FreeFile, with OpenShare.LockRead keeping other openers from reading during the write.
        /// </summary>
        private void Data_Write(string file)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            int fileNumber = FileSystem.FreeFile();
            FileSystem.FileOpen(fileNumber, file, OpenMode.Binary, OpenAccess.Write, OpenShare.LockRead, 1);

            FileSystem.FilePut(fileNumber, Global.myCurveArray);
            // With no argument, FileClose closes every file opened through FileOpen, not just
            // fileNumber.
            FileSystem.FileClose();
        }

        /// <summary>
        /// Reads the curve file in binary mode and copies the result into Global.myCurveArray. It
        /// returns true on success; any exception from opening, reading or copying is shown in a
        /// message box and logged, and false is returned.
        /// </summary>
        private bool Data_Read(string file)
        {

            try
            {
                int fileNumber = FileSystem.FreeFile();
                FileSystem.FileOpen(fileNumber, file, OpenMode.Binary, OpenAccess.Read, OpenShare.LockRead, -1);

                // TempCurveArray starts as a reference to Global.myCurveArray and is passed by ref
                // so FileGet fills an array of that shape.
                Array TempCurveArray = Global.myCurveArray;

                FileSystem.FileGet(fileNumber, ref TempCurveArray);
                FileSystem.FileClose();

                // Only the first Global.archiveCurve.DataSize elements are copied; the count must
                // not exceed either array's length, or Array.Copy throws and the catch below
                // reports it.
                Array.Copy(TempCurveArray, Global.myCurveArray, Global.archiveCurve.DataSize);

                return true;
            }
            catch (Exception _e)
            {
                frmMessageBox.ShowDlg(_e.Message, "Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                Functions.LOG(_e.Message, _e.StackTrace);

                return false;
            }
        }

        #endregion

        #region "========  Data Table  =========="        

        /// <summary>
        /// Shows the pressed arrow only when more than eight records exist and scrolling is
        /// possible. Down needs at least nine records at or after m_indexFirstRow, and up needs
        /// m_indexFirstRow above zero. For example, 12 records with m_indexFirstRow 4 leave 8, so
        /// down is refused.
        /// </summary>
        private void picData_UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (m_numberRecords <= 8) return;

            PictureBox pBox = (PictureBox)sender;

            if (pBox.Name == picData_Down.Name)
            {
                if (m_numberRecords - m_indexFirstRow <= 8)
                    return;

                pBox.Image = Properties.Resources.arrayDown_actived;
            }
            else if (pBox.Name == picData_Up.Name)
            {
                if (m_indexFirstRow == 0)
                    return;

                pBox.Image = Properties.Resources.arrayUp_actived;
            }

            pBox.Refresh();
        }

        #endregion

    }
}
