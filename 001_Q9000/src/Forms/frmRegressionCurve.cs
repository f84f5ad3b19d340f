/*
 * Edits a set of standards and shows their fitted calibration line. A nine-row grid (eight
 * standards plus a calibration row) mirrors the shared Global regression arrays, and a picture box
 * shows an axis bitmap with the points and the line drawn on it. In those arrays,
 * regression_OpticalDensity[row, 0] holds a row's average and indices 1..5 hold its readings,
 * while regression_availableOD marks an ignored entry with 1. Grid clicks set the m_isAllow_*
 * flags and the active cell, and picture-box buttons, dispatched by their Tag text, then delete,
 * ignore, restore, export, save or load. Each edit recomputes averages with Get_Average, rescales
 * through Adjust_Standard when Global.useArchivedCurve is set, redraws through
 * RegressionChart_Plot and ends with picButtons_Enable.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Diagnostics;

using Q9000.Classes;

namespace Q9000.Forms
{
    public partial class frmRegressionCurve : Form
    {
        /// <summary>
        /// Top of the absorbance axis. It starts from the form Tag, which the designer sets to "2",
        /// and the arrow buttons change it one unit at a time between 1 and
        /// Global.MAX_ABSORBANCE_DISPLAY.
        /// </summary>
        private int m_maxAbsorbance;
        /// <summary>
        /// Copy of Global.regressionPoints taken after fitting. One or more points are plotted, and
        /// two or more also get a regression line.
        /// </summary>
        private int m_activePoints;
        /// <summary>
        /// Grid column of the last clicked cell. Data_Ignore acts on this column and on
        /// m_activeRow, not on the grid's current cell.
        /// </summary>
        private int m_activeColumn;
        private int m_activeRow;
        /// <summary>
        /// Menu item whose view is on screen. Clicking it again does nothing.
        /// </summary>
        private ToolStripItem m_menuItem;
        /// <summary>
        /// Gates the Delete button. picButtons_MouseDown, MouseUp and Paint read it directly, and
        /// picButtons_Enable also needs Global.isStandardMod before it shows the enabled image.
        /// </summary>
        private bool m_isAllow_Delete;
        private bool m_isAllow_Ignore;
        /// <summary>
        /// Gates the Save button. It is set only when the current fit has a nonzero R-squared, and
        /// Load clears it after reading a stored curve.
        /// </summary>
        private bool m_isAllow_Save;

        /// <summary>
        /// Grid column = reading index + 3. Index 0 (the average) lands in "Ave Absorbance" (column
        /// 3) and indices 1..5 land in "Abs 1".."Abs 5" (columns 4..8).
        /// </summary>
        private int m_indexFirstCell = 3;          // gridStandards displays from the third column

        // m_timeEnableAccess was used to create enough time to see the animation of mouse click down on button.
        DateTime m_timeEnableAccess = DateTime.Now;
        /// <summary>
        /// Time of the latest button press. picButtons_MouseDown ignores a press that comes within
        /// 1,000,000 ticks (0.1 s) of m_timeEnableAccess.
        /// </summary>
        DateTime m_timeMouseClick = DateTime.Now;

        /// <summary>
        /// Builds the designer controls and records this form's type name in
        /// Global.nameCurrentClass.
        /// </summary>
        public frmRegressionCurve()
        {
            InitializeComponent();
            Global.nameCurrentClass = this.GetType().Name;

        }

        /// <summary>
        /// Sets up the plot geometry, builds and fills the grid, draws the chart, and decides
        /// whether Save starts enabled.
        /// </summary>
        private void frmRegressionCurve_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // Raised only for the duration of this load and cleared at its end.
            Global.isFormLoading = true;
            m_maxAbsorbance = Convert.ToInt32(Tag);
            // The shared plot window takes the size of picSpectrum (525 x 328), and
            // Coordinate_System reads every value set here. The x axis runs 0..200, so the drawing
            // area is 525 - 2*10 = 505 wide and 328 - 2*10 = 308 high.
            Global.myWindow.Width = picSpectrum.Width;
            Global.myWindow.Height = picSpectrum.Height;
            Global.myWindow.MinWave = 0;
            Global.myWindow.MaxWave = 200;
            Global.myWindow.MarginLeft = 90;
            Global.myWindow.MarginRight = 10;
            Global.myWindow.MarginTop = 10;
            Global.myWindow.MarginBottom = 15;
            Global.myWindow.FrameEdge = 10;
            Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
            Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;

            lblUserID.Text = "User: " + Global.currentUID;
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
            tmrClock.Enabled = true;

            // The chart view is shown first, so its menu item is marked in bold, and Delete and
            // Ignore stay hidden until Standard Data is chosen.
            m_menuItem = tsmRegression_Curve;
            m_menuItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);

            picDelete.Visible = false;
            picIgnore.Visible = false;

            // Order matters here. The grid must exist before Adjust_Standard writes averages into
            // rows 0..7, and gridStandards_FillData then shows those rescaled averages from the
            // Global array.
            gridStandards_Initial();

            if (Global.useArchivedCurve)
            {
                Adjust_Standard();
            }

            gridStandards_FillData();
            RegressionChart_Plot();

            // txtR_squared is empty when fewer than two points were fitted. Otherwise its "0.000"
            // text is parsed back, so an R-squared of 0.0004 reads as 0 and Save stays off, and a
            // curve loaded from the archive also keeps Save off.
            if (txtR_squared.Text != "")
            {
                if (Convert.ToDouble(txtR_squared.Text)!=0 & Global.useArchivedCurve == false)
                {
                    m_isAllow_Save = true;
                }
                else
                {
                    m_isAllow_Save = false;
                }
            }
            else
            {
                m_isAllow_Save = false;
            }
            picButtons_Enable();

            Global.isFormLoading = false;

        }

        /// <summary>
        /// Builds the grid with nine columns (checkbox, Name, Conc., Ave Absorbance, Abs 1..Abs 5)
        /// and nine rows (Standard 0..Standard 7, then Calibration). Each row index equals the
        /// first index of the Global regression arrays.
        /// </summary>
        private void gridStandards_Initial()
        {
            // Loading sets the grid up again, so it starts from an empty grid.
            gridStandards.Columns.Clear();
            gridStandards.Font = new Font("Segoe UI", 9);
            gridStandards.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridStandards.RowTemplate.Height = 39;

            // Leaves the designer's AutoSize mode so the header height can be fixed at 22 pixels,
            // then locks it so it cannot be dragged.
            gridStandards.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridStandards.ColumnHeadersHeight = 22;
            gridStandards.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Cells change only from code, because every value comes from the Global arrays.
            gridStandards.EditMode = DataGridViewEditMode.EditProgrammatically;

            gridStandards.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridStandards.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Column 0 holds the row's tick. CellClick toggles it, and Data_Delete and Data_Ignore
            // cast it to bool to tell whole-row actions from reading actions.
            DataGridViewCheckBoxColumn colChk = new DataGridViewCheckBoxColumn();
            colChk.FlatStyle = FlatStyle.Standard;
            colChk.FalseValue = false;
            colChk.TrueValue = true;
            gridStandards.Columns.Add(colChk);

            gridStandards.Columns.Add("abc0", "Name");
            gridStandards.Columns.Add("abc1", "Conc.");
            gridStandards.Columns.Add("abc2", "Ave Absorbance");
            gridStandards.Columns.Add("abc3", "Abs 1");
            gridStandards.Columns.Add("abc4", "Abs 2");
            gridStandards.Columns.Add("abc5", "Abs 3");
            gridStandards.Columns.Add("abc6", "Abs 4");
            gridStandards.Columns.Add("abc7", "Abs 5");

            // All nine columns are 90 wide, then the checkbox is narrowed to 65, for a total of 65
            // + 8*90 = 785 pixels inside the 788-pixel grid.
            for (int cc = 0; cc <= 8; cc++)
            {
                gridStandards.Columns[cc].SortMode = DataGridViewColumnSortMode.NotSortable;
                gridStandards.Columns[cc].Width = 90;
            }
            gridStandards.Columns[0].Width = 65;

            gridStandards.RowHeadersVisible = false;

            gridStandards.AllowUserToAddRows = false;
            gridStandards.AllowUserToDeleteRows = false;
            gridStandards.AllowUserToResizeColumns = false;
            gridStandards.AllowUserToResizeRows = false;
            gridStandards.AllowUserToOrderColumns = false;
            gridStandards.MultiSelect = false;
            gridStandards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            for (int cc = 0; cc < 8; cc++)
            {
                gridStandards.Rows.Add();
                gridStandards.Rows[cc].Cells[1].Value = "Standard " + cc;
            }
            // The calibration row holds the new readings that rescale a loaded curve.
            // gridStandards_FillData fills it only while an archived curve is in use.
            gridStandards.Rows.Add();
            gridStandards.Rows[8].Cells[1].Value = "Calibration";
            // With an archived curve the rows shrink to 8*34 + 40 = 312 pixels so that all nine
            // fit.
            if (Global.useArchivedCurve)
            {
                for (int rr = 0; rr < 8; rr++)
                {
                    gridStandards.Rows[rr].Height = 34;
                }
                gridStandards.Rows[8].Height = 40;
                gridStandards.Refresh();
            }

            // Drops the row selection the grid makes by default, so no row looks chosen before a
            // click.
            if (gridStandards.CurrentRow != null)
            {
                gridStandards.CurrentRow.Selected = false;
            }
        }

        /// <summary>
        /// Copies the Global arrays into rows 0..7, and into the calibration row when an archived
        /// curve is used. Values are shown with three decimals.
        /// </summary>
        private void gridStandards_FillData()
        {
            for (int rr = 0; rr <= 7; rr++)
            {
                for (int ii = 0; ii <= 5; ii++)
                {
                    // A zero entry shows blank. The one exception is a zero average whose first
                    // reading is nonzero, which shows 0: for example OD[2,0] = 0 with OD[2,1] =
                    // 0.5 means readings exist but none are counted.
                    if (Global.regression_OpticalDensity[rr, ii] == 0)
                    {
                        if (ii == 0 && Global.regression_OpticalDensity[rr, ii + 1] != 0)
                        {
                            gridStandards.Rows[rr].Cells[ii + m_indexFirstCell].Value = 0;
                        }
                        else
                            gridStandards.Rows[rr].Cells[ii + m_indexFirstCell].Value = "";
                    }
                    else
                        gridStandards.Rows[rr].Cells[ii + m_indexFirstCell].Value = string.Format("{0:F3}", Global.regression_OpticalDensity[rr, ii]);
                }
                // Row 0 always shows its concentration (typically "0.000"). Other rows show theirs
                // only when it is positive and stay empty otherwise.
                if (Global.regression_Concentration[rr] > 0 || rr == 0)
                {
                    gridStandards.Rows[rr].Cells[2].Value = string.Format("{0:F3}", Global.regression_Concentration[rr]);
                }
                else
                {
                    gridStandards.Rows[rr].Cells[2].Value = null;
                }
            }
            // The calibration row is filled only for an archived curve and only once the grid has
            // all nine rows.
            if ((Global.useArchivedCurve == true) & (gridStandards.Rows.Count == 9))
            {
                gridStandards.Rows[8].Cells[2].Value = string.Format("{0:F3}", Global.regression_Concentration[8]);
                for (int ii = 0; ii <= 5; ii++)
                {
                    if (Global.regression_OpticalDensity[8, ii] == 0)
                    {
                        if (ii == 0 && Global.regression_OpticalDensity[8, ii + 1] != 0)
                        {
                            gridStandards.Rows[8].Cells[ii + m_indexFirstCell].Value = 0;
                        }
                        else
                            gridStandards.Rows[8].Cells[ii + m_indexFirstCell].Value = "";
                    }
                    else
                        gridStandards.Rows[8].Cells[ii + m_indexFirstCell].Value = string.Format("{0:F3}", Global.regression_OpticalDensity[8, ii]);
                }
            }
        }

        /// <summary>
        /// Selects what a click targets and sets which of Delete, Ignore and Restore apply, then
        /// stores the cell for Data_Ignore. Header clicks (row -1) are ignored.
        /// </summary>
        private void gridStandards_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // Columns 0..3 (tick, name, concentration, average) select the whole row, while
            // reading columns 4..8 select the single cell.
            if (e.ColumnIndex < 4)
            {
                gridStandards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                gridStandards.Rows[e.RowIndex].Selected = true;
            }
            else
            {
                gridStandards.SelectionMode = DataGridViewSelectionMode.CellSelect;
                gridStandards.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
            }

            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;
            if (iRow == -1)
            {
                return;
            }

            // The tick as it was before this click. An unset cell converts to false.
            bool chk = Convert.ToBoolean(gridStandards.Rows[iRow].Cells[0].Value);
            // Both flags start cleared and are raised below only when the click picks something
            // that can be deleted or ignored.
            m_isAllow_Delete = false;
            m_isAllow_Ignore = false;
            /* at least two values left, can not be removed any more value, otherwise, regression can not be done */
            if (iCol == 0 && Global.regression_OpticalDensity[iRow, 1] != 0)
            {
                // The tick toggles only when the row has a first reading. Only ticking enables the
                // row actions, and unticking leaves them off.
                if (chk)
                {
                    gridStandards.Rows[iRow].Cells[0].Value = false;
                }
                else
                {
                    // The button's Tag is both its caption and its dispatch key. The whole-row
                    // flag availableOD[row, 0] chooses Ignore (0) or Restore (1).
                    gridStandards.Rows[iRow].Cells[0].Value = true;

                    m_isAllow_Delete = true;
                    m_isAllow_Ignore = true;
                    //If all values in the three columns of a row are ignored, 
                    //then the value Average will be displayed in the Average with ignored format.
                    if (Global.regression_availableOD[iRow, 0] == 0)   
                    {
                        picIgnore.Tag = "Ignore";
                    }
                    else
                    {
                        picIgnore.Tag = "Restore";
                    }
                }
            }
            else if (iCol > 3)
            {
                // For reading columns, iCol - 3 gives the reading index, so column 5 is Abs 2 at
                // index 2. An ignored reading offers Restore, a nonzero live reading offers
                // Ignore, and an empty cell enables nothing.
                if (Global.regression_availableOD[iRow, iCol - 3] == 1)
                {
                    picIgnore.Tag = "Restore";
                    m_isAllow_Ignore = true;
                    m_isAllow_Delete = true;
                }
                else
                {
                    if (Global.regression_OpticalDensity[iRow, iCol - 3] != 0)
                    {
                        picIgnore.Tag = "Ignore";
                        m_isAllow_Ignore = true;
                        m_isAllow_Delete = true;
                    }

                    else
                    {
                        m_isAllow_Ignore = false;
                        m_isAllow_Delete = false;
                    }
                }
            }
            else
            {
                // A click on Name, Conc. or Ave enables row actions only when the row is already
                // ticked.
                if (chk)
                {
                    m_isAllow_Ignore = true;
                    m_isAllow_Delete = true;
                    //If all values in the three columns of a row are ignored, 
                    //then the value Average will be displayed in the Average with ignored format.
                    if (Global.regression_availableOD[iRow, 0] == 0)
                    {
                        picIgnore.Tag = "Ignore";
                    }
                    else
                    {
                        picIgnore.Tag = "Restore";
                    }
                }
            }

            // Kept for Data_Ignore, which runs later from the button press.
            m_activeColumn = e.ColumnIndex;
            m_activeRow = e.RowIndex;

            picButtons_Enable();

        }

        /// <summary>
        /// Paints ignored entries itself: a red X over an ignored reading cell, and over the Name
        /// cell of a row whose whole-row flag is set. Other cells keep the grid's default painting.
        /// </summary>
        private void gridStandards_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.RowIndex < 9))
            {
                bool crossOut = false;
                // ColumnIndex - 3 maps a reading column to its flag, and for the Name column
                // ColumnIndex - 1 gives index 0, the whole-row flag.
                if (e.ColumnIndex > 3 && Global.regression_availableOD[e.RowIndex, e.ColumnIndex-3] == 1)
                {
                    crossOut = true;
                }
                else if (e.ColumnIndex == 1 && Global.regression_availableOD[e.RowIndex, e.ColumnIndex-1] == 1)
                {
                    // An ignored row is crossed out on its name, and its average cell is set to 0
                    // at paint time (once: a new value repaints the cell).
                    if (!Equals(gridStandards.Rows[e.RowIndex].Cells[3].Value, 0))
                        gridStandards.Rows[e.RowIndex].Cells[3].Value = 0;
                    crossOut = true;
                }
                if (crossOut)
                {
                    // Overidding CellPainting event for creating messily cross line in ignored data columns

                    Rectangle cellRect;
                    // Offset one pixel up and left so the redrawn border lands on the grid lines.
                    cellRect = new Rectangle(e.CellBounds.X - 1, e.CellBounds.Y - 1, e.CellBounds.Width, e.CellBounds.Height);

                    SolidBrush cellBackground = new SolidBrush(e.CellStyle.BackColor);
                    SolidBrush gridBrush = new SolidBrush(gridStandards.GridColor);
                    SolidBrush cellforeGround = new SolidBrush(e.CellStyle.ForeColor);

                    Pen gridLinePen = new Pen(gridBrush);
                    gridLinePen.Width = 0.5F;
                    Pen crossPen = new Pen(Color.Red);
                    gridLinePen.Width = 0.5F;

                    // The current cell keeps its selection colours, so a crossed-out cell still
                    // looks selected.
                    if (e.ColumnIndex == gridStandards.CurrentCell.ColumnIndex && e.RowIndex == gridStandards.CurrentCell.RowIndex)
                    {
                        cellBackground.Color = e.CellStyle.SelectionBackColor;
                        cellforeGround.Color = e.CellStyle.SelectionForeColor;
                    }

                    try
                    {
                        // Fills the background first, then draws both diagonals corner to corner,
                        // then the border, so the text drawn next sits on top.
                        e.Graphics.FillRectangle(cellBackground, e.CellBounds);
                        e.Graphics.DrawLine(crossPen, e.CellBounds.Left - 1, e.CellBounds.Top - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        e.Graphics.DrawLine(crossPen, e.CellBounds.Left - 1, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Top - 1);
                        e.Graphics.DrawRectangle(gridLinePen, cellRect);

                        if (e.Value != null)
                        {
                            // Centres the text. In a 90-wide cell, text 30 wide starts (90 - 30) /
                            // 2 = 30 pixels in from the left edge minus one, and the same is done
                            // vertically with the text height.
                            PointF textPosition = new PointF();
                            textPosition.X = e.CellBounds.Width;
                            textPosition.X = textPosition.X - e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Width;
                            textPosition.X /= 2;
                            textPosition.X = textPosition.X + (e.CellBounds.X - 1);
                            textPosition.Y = e.CellBounds.Height;
                            textPosition.Y = textPosition.Y - e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Height;
                            textPosition.Y /= 2;
                            textPosition.Y = textPosition.Y + (e.CellBounds.Y - 1);
                            e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, cellforeGround, textPosition, StringFormat.GenericDefault);
                        }
                        // Marks the cell as painted so the grid's default painting does not draw
                        // over the cross.
                        e.Handled = true;
                    }
                    finally
                    {
                        gridLinePen.Dispose();
                        gridBrush.Dispose();
                        cellBackground.Dispose();
                    }

                }
            }

        }

        /// <summary>
        /// Deletes the reading at the current cell, or clears the whole row when a row column is
        /// current and the row is ticked, then refits and resets the buttons. Remaining readings
        /// shift left so Get_Average can stop at the first zero.
        /// </summary>
        private void Data_Delete()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            
            // Works from the grid's current row and cell, not from m_activeRow and m_activeColumn.
            int row = gridStandards.CurrentRow.Index;
            int column = gridStandards.CurrentCell.ColumnIndex;
            double aveOD = 0;

            if (column > 3)          
            {
                if (Global.useArchivedCurve == false)
                {
                    // Shifts later readings one slot left over the deleted one. With readings a,
                    // b, c and Abs 2 deleted (ii = 2), c moves into slot 2, the loop stops because
                    // slot 4 is zero, and slot 3 is cleared, leaving a, c.
                    int ii = column - 3;
                    if (ii < 5)
                    {
                        do
                        {
                            Global.regression_availableOD[row, ii] = Global.regression_availableOD[row, ii + 1];
                            Global.regression_OpticalDensity[row, ii] = Global.regression_OpticalDensity[row, ii + 1];
                            gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value = Global.regression_OpticalDensity[row, ii];
                            // A shifted-in zero is stored as the number 0, which converts to "0",
                            // and is shown blank like other empty readings.
                            if (gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value.ToString() == "0")
                            {
                                gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value = "";
                            }
                            ii++;
                        } while ((ii != 5) && (Global.regression_OpticalDensity[row, ii + 1] != 0));
                    }

                    if (ii > 5)
                    {
                        ii = 5;
                    }

                    // Clears the slot freed at the end of the shift together with its ignore flag.
                    Global.regression_OpticalDensity[row, ii] = 0;
                    Global.regression_availableOD[row, ii] = 0;
                    gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value = "";

                    // ii stops at 2 with slot 1 now zero only when the single reading was deleted.
                    // For example, readings a, 0 with Abs 1 deleted leave an empty row, so the
                    // tick, the average and both text cells are cleared and one point is removed.
                    if (ii == 2 && Global.regression_OpticalDensity[row, 1] == 0)
                    {
                        gridStandards.Rows[row].Cells[0].Value = false;
                        Global.regression_OpticalDensity[row, 0] = 0;
                        Global.regression_availableOD[row, 0] = 0;
                        gridStandards.Rows[row].Cells[2].Value = "";
                        gridStandards.Rows[row].Cells[3].Value = "";
                        Global.regressionPoints--;
                        gridStandards.Refresh();
                    }
                    else
                    {
                        // Otherwise the average is recomputed from the live readings. If readings
                        // remain but are all ignored it shows 0, and if none remain the cell is
                        // blanked and one point is removed.
                        aveOD = Get_Average(row);
                        Global.regression_OpticalDensity[row, 0] = aveOD;

                        if (aveOD == 0)
                        {
                            if (Global.regression_OpticalDensity[row, 1] == 0)
                            {
                                gridStandards.Rows[row].Cells[3].Value = "";
                                Global.regressionPoints--;
                            }
                            else
                                gridStandards.Rows[row].Cells[3].Value = 0;
                        }
                        else
                            gridStandards.Rows[row].Cells[3].Value = aveOD.ToString("0.000");

                    }

                }
                else                              // Global.useArchivedCurve = true then gridStandards.Rows.Count = 9
                {
                    // With an archived curve the shift runs on the calibration entries, Global row
                    // 8, and Adjust_Standard then rescales every standard from the new calibration
                    // average.
                    int ii = column - 3;
                    if (ii < 5)
                    {
                        do
                        {
                            Global.regression_availableOD[8, ii] = Global.regression_availableOD[8, ii + 1];
                            Global.regression_OpticalDensity[8, ii] = Global.regression_OpticalDensity[8, ii + 1];
                            gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value = Global.regression_OpticalDensity[8, ii];
                            if (gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value.ToString() == "0")
                            {
                                gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value = "";
                            }
                            ii++;
                        } while ((ii != 5) && (Global.regression_OpticalDensity[row, ii + 1] != 0));
                    }
                    
                    if (ii > 5)
                    {
                        ii = 5;
                    }

                    Global.regression_availableOD[8, ii] = 0;
                    Global.regression_OpticalDensity[8, ii] = 0F;
                    gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value = "";

                    Adjust_Standard();
                }
            }
            else if ((bool)gridStandards.Rows[row].Cells[0].Value)             
            {
                // Whole-row delete clears the average, all five readings and their flags, unticks
                // the row, removes one point and turns both row actions off.
                for (int ii = 0; ii <= 5; ii++)
                {
                    Global.regression_availableOD[row, ii] = 0;
                    Global.regression_OpticalDensity[row, ii] = 0;
                    gridStandards.Rows[row].Cells[ii + m_indexFirstCell].Value = "";
                }
                gridStandards.Rows[row].Cells[0].Value = false;
                m_isAllow_Delete = false;
                m_isAllow_Ignore = false;
                Global.regressionPoints--;

                // Clearing the calibration row of an archived curve puts back the loaded averages
                // of rows 0..7, which undoes any rescaling, and counts the point back in.
                if (Global.useArchivedCurve && gridStandards.CurrentRow.Index == 8)
                {
                    for (int rr = 0; rr <= 7; rr++)
                    {
                        gridStandards.Rows[rr].Cells[3].Value = Global.regression_OpticalDensity_Load[rr, 0].ToString("0.000");
                        Global.regression_OpticalDensity[rr, 0] = Global.regression_OpticalDensity_Load[rr, 0];
                    }
                    Global.regressionPoints++;
                }

            }
            else
            {
                // No ticked row and no reading column means nothing to delete.
                return;
            }

            // After a reading delete the same cell now holds the next reading that shifted in, so
            // Ignore/Restore and both flags follow that value. Row deletes turn both off.
            if (column <= 3)
            {
                m_isAllow_Delete = false;
                m_isAllow_Ignore = false;
            }
            else
            {
                if (Global.regression_availableOD[row, column - 3] == 0)
                {
                    picIgnore.Tag = "Ignore";
                }
                else
                {
                    picIgnore.Tag = "Restore";
                }
                if (Global.regression_OpticalDensity[row, column - 3] == 0)
                {
                    m_isAllow_Delete = false;
                    m_isAllow_Ignore = false;
                }
                else
                {
                    m_isAllow_Ignore = true;
                    m_isAllow_Delete = true;
                }
            }


            if (Global.useArchivedCurve)
            {
                Adjust_Standard();
            }

            // The refit sets Global.regressionCoefficient, and Save is offered only when it is
            // nonzero.
            RegressionChart_Plot();

            if(Global.regressionCoefficient==0)
            {
                m_isAllow_Save = false;
            }
            else
            {
                m_isAllow_Save = true;
            }

            picButtons_Enable();


        }

        /// <summary>
        /// Writes the fit results and the counted standards to a CSV file in
        /// archiveLocation\Export\, creating the folder if needed, and opens the file in Notepad.
        /// Nothing is written when there are no points.
        /// </summary>
        private void Data_Export()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            if (Global.regressionPoints == 0) return;

            string exportFolder = Global.archiveLocation + "Export\\";
            if (!System.IO.Directory.Exists(exportFolder))
            {
                System.IO.Directory.CreateDirectory(exportFolder);
            }

            // The file name is the form title, an underscore, a 14-digit yyyyMMddHHmmss stamp and
            // ".csv".
            string exportFileName = this.Text + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";

            string exportPath = exportFolder + exportFileName;
            try
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter(exportPath);
                string line = "";

                line = "R-squared," + Global.regressionCoefficient.ToString("0.000");
                writer.WriteLine(line);

                line = "Intercept," + Global.regressionIntercept.ToString("0.000");
                writer.WriteLine(line);

                // The added "\r\n" plus WriteLine leaves a blank line after the Slope line.
                line = "Slope," + Global.regressionSlope.ToString("0.000") + "\r\n";
                writer.WriteLine(line);

                // Two rows follow, concentrations and averages, one column per standard that is
                // not ignored. Row 0 is written even at zero concentration, and other rows need a
                // nonzero concentration.
                line = "Concentration";
                string absorbanceLine = "Ave Absorbance";
                for (int rr = 0; rr <= 7; rr++)
                {
                    if (Global.regression_availableOD[rr, 0] == 0)
                    {
                        if (rr == 0 || (rr > 0 && Global.regression_Concentration[rr] != 0))
                        {
                            line = line + "," + Global.regression_Concentration[rr].ToString();
                            absorbanceLine = absorbanceLine + "," + Global.regression_OpticalDensity[rr, 0].ToString("0.000");
                        }
                    }
                }
                writer.WriteLine(line);
                writer.WriteLine(absorbanceLine);

                writer.Close();
                // Quoted: the name has a space.
                System.Diagnostics.Process.Start("notepad.exe", "\"" + exportPath + "\"");
                writer.Dispose();
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the steps below still run.
                Functions.LOG(Global.nameCurrentMethod, ex.Message);
            }

            // Set after the attempt whether or not the write succeeded.
            Global.isDataArchived = true;

            picButtons_Enable();
            this.Enabled = true;
            picExport.Image = Q9000.Properties.Resources.KeyboardBigBtn;
        }

        /// <summary>
        /// Toggles the ignore flag of the stored cell: a single reading in a reading column, or the
        /// whole row when a row column is chosen and the row is ticked. It then rescales if needed,
        /// refits and resets the buttons.
        /// </summary>
        private void Data_Ignore()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            
            int column = m_activeColumn;
            int row = m_activeRow;

            if (column > 3)
            {
                // The Tag flips with the flag, so the same button offers the opposite action on
                // the next press.
                if (Global.regression_availableOD[row, column - 3] == 0)
                {
                    Global.regression_availableOD[row, column - 3] = 1;
                    picIgnore.Tag = "Restore";
                }
                else
                {
                    Global.regression_availableOD[row, column - 3] = 0;
                    picIgnore.Tag = "Ignore";
                }

                // Recomputes the average from readings that are not ignored. With readings 0.5 and
                // 0.7 and 0.7 ignored, the average becomes 0.500, and with all readings ignored it
                // becomes 0, shown as "0".
                double aveOD = Get_Average(row);
                Global.regression_OpticalDensity[row, 0] = aveOD;
                if (aveOD == 0)
                {
                    gridStandards.Rows[row].Cells[3].Value = "0";
                }
                else
                    gridStandards.Rows[row].Cells[3].Value = aveOD.ToString("0.000");

            }
            else if ((bool)gridStandards.Rows[row].Cells[0].Value)
            {
               // An ignored row shows 0 in Ave Absorbance while OD[row, 0] keeps the average, so
               // Restore can show it again.
               if (Global.regression_availableOD[row, 0] == 0)
                {
                    gridStandards.Rows[row].Cells[3].Value = "0";
                    Global.regression_availableOD[row, 0] = 1;
                    picIgnore.Tag = "Restore";
                }
                else
                {
                    gridStandards.Rows[row].Cells[3].Value = Global.regression_OpticalDensity[row, 0].ToString("0.000");
                    Global.regression_availableOD[row, 0] = 0;
                    picIgnore.Tag = "Ignore";
                }
            }
            
            if (Global.useArchivedCurve && Global.regression_OpticalDensity[8, 3] != 0)
            {
                Adjust_Standard();
            }

            // Repainting the grid lets CellPainting draw or remove the red crosses for the changed
            // flags.
            gridStandards.Refresh();
            
            // With an archived curve, rescales every standard from the calibration average before
            // the fit.
            if (Global.useArchivedCurve)
            {
                Adjust_Standard();
            }

            RegressionChart_Plot();
    
            if (Global.regressionCoefficient == 0)
            {
                m_isAllow_Save = false;
            }
            else
            {
                m_isAllow_Save = true;
            }

            picButtons_Enable();

        }
        /// <summary>
        /// Writes the counted standards to a binary file at the chosen path and confirms with a
        /// message box. An existing file is replaced only after a Yes.
        /// </summary>
        private void Data_Save(string destPath)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // The assay suffix comes from the form title and is "_BCA", "_Bradford", "_Lowry" or
            // empty.
            string standardCurveFile = string.Empty;
            if (Global.formTitle.Contains("BCA"))
            {
                standardCurveFile = "_BCA";
            }
            else if (Global.formTitle.Contains("Bradford"))
            {
                standardCurveFile = "_Bradford";
            }
            else if (Global.formTitle.Contains("Lowry"))
            {
                standardCurveFile = "_Lowry";
            }

            int offset;
            // Inserts the suffix before the last four characters (the extension), so "curve.std"
            // with BCA becomes "curve_BCA.std". An empty suffix is always "contained", so the path
            // is then used as given.
            if (!destPath.Contains(standardCurveFile))
            {
                offset = destPath.Length - 4;
                standardCurveFile = destPath.Insert(offset, standardCurveFile);
            }
            else
            {
                standardCurveFile = destPath;
            }

            // Acquisition mode code stored in the file: "Normal" 11, "Cuvette" 22, "High
            // Concentration" 33, and any other text stays 11.
            Int32 modeSelection = 11;
            if (Global.archiveCurve.Acquisition_Mod == "Normal")
            {
                modeSelection = 11;
            }
            else if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
            {
                modeSelection = 22;
            }
            else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
            {
                modeSelection = 33;
            }

            if (System.IO.File.Exists(standardCurveFile))
            {
                string Message = "There is already a file with the same name.";
                Message += "\n\rContinur to replace it with the new file?";
                if (frmMessageBox.ShowDlg(Message, "File exist!", MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.No) return;
            }

            try
            {
                // File layout, a 10 x 2 float array: [0,0] mode, [0,1] protein type, [1,1] curve
                // type, then rows 2..9 hold concentration and average for standards 0..7. Ignored
                // standards stay 0, so a reload treats them as empty.
                float[,] curveData = new float[10, 2];
                curveData[0, 0] = modeSelection;
                curveData[0, 1] = Global.proteinType;
                curveData[1, 1] = Global.curveType;
                for (int ii = 0; ii < 8; ii++)
                {
                    if (Global.regression_availableOD[ii, 0] == 0)
                    {
                        curveData[ii + 2, 0] = Convert.ToSingle(Global.regression_Concentration[ii]);
                        curveData[ii + 2, 1] = Convert.ToSingle(Global.regression_OpticalDensity[ii, 0]);
                    }
                }

                // VB binary file access. Loading reads with the same FileGet flags, so the two
                // layouts have to stay matched, and FileClose with no arguments closes every file
                // opened this way.
                int fileNumber = Microsoft.VisualBasic.FileSystem.FreeFile();
                Microsoft.VisualBasic.FileSystem.FileOpen(fileNumber, standardCurveFile, Microsoft.VisualBasic.OpenMode.Binary, Microsoft.VisualBasic.OpenAccess.Write, Microsoft.VisualBasic.OpenShare.LockRead, 1);
                Microsoft.VisualBasic.FileSystem.FilePut(fileNumber, curveData, -1, false, false);
                Microsoft.VisualBasic.FileSystem.FileClose();
                frmMessageBox.ShowDlg("Standard Curve has been archived.", "Save Data !", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
            catch (System.Exception er)
            {
                Microsoft.VisualBasic.FileSystem.FileClose();
                frmMessageBox.ShowDlg(er.Message, "Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
            }

            picSave.Image = Q9000.Properties.Resources.KeyboardBigBtn;

        }

        /// <summary>
        /// Shows the pressed arrow image unless the axis is already at its limit, in which case the
        /// press does nothing.
        /// </summary>
        private void picAbs_UpDown_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            if (picBox.Name == picDown_Abs.Name)
            {
                // Min value of absorbace is 1
                if (m_maxAbsorbance == 1) return;
                picBox.Image = Q9000.Properties.Resources.arrayDown_actived;
            }
            else if (picBox.Name == picUp_Abs.Name)
            {
                // Max value of absorbace is 500
                if (m_maxAbsorbance == Global.MAX_ABSORBANCE_DISPLAY) return;
                picBox.Image = Q9000.Properties.Resources.arrayUp_actived;
            }
        }

        /// <summary>
        /// On release, moves the axis top one unit (for example 2 down to 1, with 1 as the floor),
        /// rebuilds the axes and replots when there are points.
        /// </summary>
        private void picAbs_UpDown_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            if (picBox.Name == picDown_Abs.Name)
            {
                // Min value of absorbace is 1
                if (m_maxAbsorbance == 1) return;
                picBox.Image = Q9000.Properties.Resources.arrayDown_disabled;
                m_maxAbsorbance -= 1;
            }
            else if (picBox.Name == picUp_Abs.Name)
            {
                // Max value of absorbace is 500
                if (m_maxAbsorbance == Global.MAX_ABSORBANCE_DISPLAY) return;
                picBox.Image = Q9000.Properties.Resources.arrayUp_disabled;
                m_maxAbsorbance += 1;
            }

            // The new blank axes become both the blank image and the chart base, so the points and
            // the line are drawn again on top of them.
            Global.bgImage_Blank = Coordinate_System(m_maxAbsorbance);
            picSpectrum.Image = Global.bgImage_Blank;
            Global.bgImage_Chart = Global.bgImage_Blank;
            if (Global.regressionPoints > 0)
            {
                RegressionChart_Plot();
            }
        }

        /// <summary>
        /// Switches between the chart view and the table view, or closes the form on Exit. Spacer
        /// items have empty text and are ignored, as is the item already shown.
        /// </summary>
        private void tsmItem_Click(object sender, EventArgs e)
        {
            ToolStripItem menuItem = (ToolStripItem)sender;
            if (menuItem.Text == "" || m_menuItem == menuItem)
            {
                return;
            }
            else
            {
                Functions.LOG(Global.nameCurrentMethod, menuItem.Text);

                if (menuItem.Text == "Exit")
                {
                    this.Close();
                    return;
                }

                pnlMessage.Visible = false;

                switch (menuItem.Text)
                {
                    // Both views share spcBody.Panel1: the chart view sends the table panel behind
                    // the chart split, hides Delete and Ignore and shows Save Screen.
                    case "Regression Curve":
                        tsmStandard_Data.BackColor = SystemColors.ButtonFace;
                        pnlTable_Full.SendToBack();
                        picDelete.Visible = false;
                        picGraphic.Visible = true;
                        picIgnore.Visible = false;
                        menuItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                        tsmStandard_Data.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                        break;
                    // The table view brings the table panel to the front and swaps the visible
                    // buttons the other way round.
                    case "Standard Data":
                        tsmRegression_Curve.BackColor = SystemColors.ButtonFace;
                        pnlTable_Full.BringToFront();
                        picDelete.Visible = true;
                        picGraphic.Visible = false;
                        picIgnore.Visible = true;
                        menuItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                        tsmRegression_Curve.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                        break;
                    default:
                        break;
                }
                m_menuItem = menuItem;

                // Tags are reset to 0 and the chosen item gets 1, then the strip is redrawn.
                foreach (ToolStripMenuItem ms in menuStripControl.Items)
                {
                    ms.Tag = 0;
                }
                menuItem.Tag = 1;
                menuStripControl.Refresh();

            }

        }

        /// <summary>
        /// Updates the clock label on every timer tick in Global.dateFormat.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
        }

        /// <summary>
        /// Sets only the images of Delete, Ignore, Save and Load from the current flags. Clicks are
        /// gated separately in picButtons_MouseDown.
        /// </summary>
        private void picButtons_Enable()
        {
            if (m_isAllow_Delete & Global.isStandardMod)
            {
                picDelete.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picDelete.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }
            if (m_isAllow_Ignore & Global.isStandardMod)
            {
                picIgnore.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picIgnore.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }
            if (m_isAllow_Save)
            {
                picSave.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picSave.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }

            if (Global.isAllowLoadStandardCurve)
            {
                picLoad.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picLoad.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }

        }

        /// <summary>
        /// Runs the action named by the pressed button's Tag. Presses that come too soon after the
        /// last action and presses on disabled buttons are dropped.
        /// </summary>
        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox picSelected = (PictureBox)sender;
            m_timeMouseClick = DateTime.Now;
            // 1,000,000 ticks of 100 ns is 0.1 s after the previous action finished.
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000)
                return;

            if (m_isAllow_Delete == false & picSelected.Tag.ToString() == "Delete")
            {
                return;
            }
            if (m_isAllow_Ignore == false & picSelected.Tag.ToString() == "Ignore")
            {
                return;
            }
            if (m_isAllow_Ignore == false & picSelected.Tag.ToString() == "Restore")
            {
                return;
            }
            if (m_isAllow_Save == false & picSelected.Tag.ToString() == "Save")
            {
                return;
            }
            if (!Global.isAllowLoadStandardCurve & picSelected.Tag.ToString() == "Load Standard")
            {
                return;
            }

            // The handler is detached while the action runs, including any modal dialogs it opens,
            // so the same button cannot start it again. It is attached back at the end.
            picSelected.MouseDown -= new System.Windows.Forms.MouseEventHandler(picButtons_MouseDown);
            picSelected.Image = Q9000.Properties.Resources.KeyboardBigBtn_md;
            picSelected.Refresh();

            switch (picSelected.Tag.ToString())
            {
                case "Delete":
                    Data_Delete();
                    break;
                case "Export":
                    Data_Export();
                    break;
                case "Save Screen":
                    // TopMost is switched off while a modal dialog is open so that the dialog is
                    // not kept behind this form, and switched back on afterwards.
                    TopMost = false;
                    frmExportData ExportForm = new frmExportData("SaveScreen");
                    ExportForm.ShowDialog();
                    picSelected.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                    if (ExportForm.UserSelection == "OK")
                    {
                        lblAction.Text = "This graphic has been saved.";
                        lblScanType.Visible = false;
                        Functions.Screen_Capture(ExportForm.ExportFilePath, this, pnlMessage);
                    }
                    
                    TopMost = true;

                    break;
                // Both captions of the same button lead to Data_Ignore, which toggles whichever
                // way the flag currently stands.
                case "Ignore":
                case "Restore":
                    Data_Ignore();
                    break;
                case "Load Standard":
                    Data_Load();
                    break;
                case "Save" :

                    TopMost = false;
                    frmExportData ExportSTD = new frmExportData("Standard");
                    ExportSTD.ShowDialog();
                    if (ExportSTD.UserSelection == "OK")
                    {
                        Data_Save(ExportSTD.ExportFilePath);
                    }
                    else
                    {
                        picSave.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                    }
                    TopMost = true;

                    break;
                default:
                    break;
            }
            // Restarts the 0.1 s lockout from the end of the action, not from the press.
            m_timeEnableAccess = DateTime.Now;
            picSelected.MouseDown += new System.Windows.Forms.MouseEventHandler(picButtons_MouseDown);
        }


        /// <summary>
        /// Restores the normal image on release. A disabled button returns early and keeps its
        /// disabled image.
        /// </summary>
        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox picSelected = (PictureBox)sender;

            if (m_isAllow_Delete == false & picSelected.Tag.ToString() == "Delete")
            {
                return;
            }
            if (m_isAllow_Ignore == false & picSelected.Tag.ToString() == "Ignore")
            {
                return;
            }
            if (m_isAllow_Ignore == false & picSelected.Tag.ToString() == "Restore")
            {
                return;
            }
            if (m_isAllow_Save == false & picSelected.Tag.ToString() == "Save")
            {
                return;
            }
            if (!Global.isAllowLoadStandardCurve & picSelected.Tag.ToString() == "Load Standard")
            {
                return;
            }

            picSelected.Image = Q9000.Properties.Resources.KeyboardBigBtn;

        }

        /// <summary>
        /// Draws the Tag text as the button caption, grey when the matching flag disables it. Each
        /// caption is centred on one line, or on two when it is too wide.
        /// </summary>
        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox picButton = (PictureBox)sender;
            Font font = new Font("Segoe UI", 10, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(Color.Black);

            float X, Y;
            X = e.Graphics.MeasureString(picButton.Tag.ToString(), font).Width;
            // "Bug" is measured only to get the height of one text line.
            Y = e.Graphics.MeasureString("Bug", font).Height;

            if ((m_isAllow_Delete == false & picButton.Tag.ToString() == "Delete") ||
                (m_isAllow_Ignore == false & picButton.Tag.ToString() == "Ignore")  ||
                (m_isAllow_Ignore == false & picButton.Tag.ToString() == "Restore") ||
                (m_isAllow_Save == false & picButton.Tag.ToString() == "Save") ||
                (Global.isAllowLoadStandardCurve == false & picButton.Tag.ToString() == "Load Standard"))
            {
                brush = new SolidBrush(Color.Gray);
            }

            // One line when the text is narrower than 7/8 of the button, which is 87 pixels on a
            // 100-pixel button in integer arithmetic.
            if (X < picButton.Width * 7 / 8)
            {
                X = (((PictureBox)sender).Width - X) / 2; // Centralize the text in standard button widtdh
                Y = (picButton.Height - Y) / 2;
                e.Graphics.DrawString(picButton.Tag.ToString(), font, brush, X, Y);
            }
            else
            {
                string[] words;
                words = picButton.Tag.ToString().Split(' ');

                X = e.Graphics.MeasureString(words[0], font).Width;
                X = (((PictureBox)sender).Width - X) / 2; // Centralize the text in standard button widtdh
                Y = (picButton.Height - Y) / 2 - 7;
                e.Graphics.DrawString(words[0], font, brush, X, Y);

                int wordCount = words.Length;
                string secondLine = words[1];
                if (wordCount > 2)
                    for (int ii = 2; ii < wordCount; ii++)
                    {
                        secondLine += ' ' + words[ii];
                    }
                X = e.Graphics.MeasureString(secondLine, font).Width;
                X = (((PictureBox)sender).Width - X) / 2; // Centralize the text in standard button widtdh
                // The second line's Y is computed from the first line's position. On a 44-pixel
                // button with a 19-pixel line, the first line sits at 5.5 and the second at (44 -
                // 5.5) / 2 = 19.25.
                Y = (picButton.Height - Y) / 2;
                e.Graphics.DrawString(secondLine, font, brush, X, Y);
            }
        }

        /// <summary>
        /// Redraws the whole chart in order: blank axes, fit, points, then line. When fewer than
        /// two points remain, the fit values and their text boxes are cleared.
        /// </summary>
        private void RegressionChart_Plot()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            Global.bgImage_Blank = Coordinate_System(m_maxAbsorbance);
            Global.bgImage_Chart = Global.bgImage_Blank;
            picSpectrum.Image = Global.bgImage_Chart;
            // Get_Fittings updates Global.regressionPoints only when at least one row qualifies.
            Get_Fittings(Global.curveType);
            m_activePoints = Global.regressionPoints;

            txtPoints.Text = m_activePoints.ToString();

            if (m_activePoints >= 1)
            {
                Plot_Points();
            }

            if (m_activePoints >= 2)
            {
                Plot_RegressionLine();
            }

            // Form load reads this empty R-squared text as "no fit" when it decides on Save.
            if (m_activePoints < 2)
            {
                Global.regressionCoefficient = 0;
                txtR_squared.Text = "";
                Global.regressionIntercept = 0;
                txtIntercept.Text = "";
                Global.regressionSlope = 0;
                txtSlope.Text = "";
                txtRegressionEquation.Text = "";
            }

        }

        /// <summary>
        /// Draws a marker for each counted standard on a copy of the current chart image. Ignored
        /// rows and rows with a zero average are skipped, and any row but row 0 also needs a
        /// nonzero concentration.
        /// </summary>
        private void Plot_Points()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            Bitmap bmp = new Bitmap(Global.bgImage_Chart);     // Properties of bmp can not be changed
            Graphics gr = Graphics.FromImage(bmp);
            gr.ResetTransform();
            // Same 1/1000 scale as Coordinate_System, so Functions.Draw_Point is given that
            // coordinate space.
            gr.ScaleTransform(0.001f, 0.001f);

            Pen pen = new Pen(Brushes.Black);
            pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

            float XX, YY;
            for (int ii = 0; ii <= 7; ii++)
            {
                if (Global.regression_availableOD[ii, 0] == 1)
                {
                    continue;
                }
                XX = Convert.ToSingle(Global.regression_Concentration[ii]);
                YY = Convert.ToSingle(Global.regression_OpticalDensity[ii, 0]);
                if ((YY != 0 & ii == 0) | (YY != 0 & ii > 0 & XX != 0))
                {
                    Functions.Draw_Point(ref gr, m_maxAbsorbance, ref pen, XX, YY);
                }
            }

            // The marked image also becomes Global.bgImage_Chart, and Plot_RegressionLine draws on
            // top of it.
            picSpectrum.Image = bmp;

            Global.bgImage_Chart = picSpectrum.Image;

        }

        /// <summary>
        /// Fills the result text boxes, writes the equation, and draws the fitted line clipped to
        /// the visible axes.
        /// </summary>
        private void Plot_RegressionLine()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            txtIntercept.Text = Global.regressionIntercept.ToString("0.000");
            txtSlope.Text = Global.regressionSlope.ToString("0.000");
            txtR_squared.Text = Global.regressionCoefficient.ToString("0.000");

            // A slope of 0 leaves the equation as "Y = ". A negative intercept drops its sign from
            // the text, so an intercept of -0.123 gives "Y = 1.234 X - 0.123".
            if (Global.regressionSlope == 0)
            {
                txtRegressionEquation.Text = "Y = ";
            }
            else if (Global.regressionIntercept == 0)
            {
                txtRegressionEquation.Text = "Y = " + txtSlope.Text + " X";
            }
            else if (Global.regressionIntercept > 0)
            {
                txtRegressionEquation.Text = "Y = " + txtSlope.Text + " X + " + txtIntercept.Text;
            }
            else
            {
                txtRegressionEquation.Text = "Y = " + txtSlope.Text + " X - " + txtIntercept.Text.Substring(1);
            }

            Bitmap bmp = new Bitmap(picSpectrum.Image);
            Graphics gr = Graphics.FromImage(bmp);

            gr.ResetTransform();
            gr.ScaleTransform(0.001f, 0.001f);

            Pen pen = new Pen(Brushes.YellowGreen);
            pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

            // The line starts at x = 0, y = intercept. A negative intercept moves the start to
            // where the line meets y = 0: with b = -0.2 and m = 0.01 that is x = 20.
            float xx1 = 0;
            float yy1 = Convert.ToSingle(Global.regressionIntercept);
            if (yy1 < 0)
            {
                yy1 = 0;
                xx1 = Convert.ToSingle((yy1 - Global.regressionIntercept) / Global.regressionSlope);
            }
            else if (yy1 > Global.MAX_ABSORBANCE_DISPLAY)
            {
                yy1 = m_maxAbsorbance;
                xx1 = Convert.ToSingle((yy1 - Global.regressionIntercept) / Global.regressionSlope);
            }

            // The line ends at the right edge of the axis (200). With b = 0.1, m = 0.02 and an
            // axis top of 2, y would be 4.1, so it is clipped to y = 2 at x = (2 - 0.1) / 0.02 =
            // 95.
            float xx2 = Global.myWindow.MaxWave;
            float yy2 = Convert.ToSingle(Global.regressionIntercept + Global.regressionSlope * xx2);
            if (yy2 < 0)
            {
                yy2 = 0;
                xx2 = Convert.ToSingle((yy2 - Global.regressionIntercept) / Global.regressionSlope);
            }
            else if (yy2 > m_maxAbsorbance)
            {
                yy2 = m_maxAbsorbance;
                xx2 = Convert.ToSingle((yy2 - Global.regressionIntercept) / Global.regressionSlope);
            }

            Functions.Draw_Line(ref gr, m_maxAbsorbance, ref pen, xx1, yy1, xx2, yy2);

            picSpectrum.Image = bmp;

        }

        /// <summary>
        /// Averages the readings 1..5 that are not ignored, stopping at the first zero, because
        /// deletes keep readings packed to the left. Readings 0.5, 0.7 (ignored) and 0.9 give
        /// 0.700, and no counted reading gives 0.
        /// </summary>
        private double Get_Average(int iRow)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            double aveOD = 0;
            int points = 0;

            // With an archived curve the calibration row 8 is always averaged, whatever row is
            // passed in.
            if (Global.useArchivedCurve)
            {
                for (int ii = 1; ii <= 5; ii++)
                {
                    if (Global.regression_OpticalDensity[8, ii] == 0)
                    {
                        break;
                    }
                    else if (Global.regression_availableOD[8, ii] == 0)
                    {
                        aveOD += Global.regression_OpticalDensity[8, ii];
                        points += 1;
                    }
                }
            }
            else
            {
                for (int ii = 1; ii <= 5; ii++)
                {
                    if (Global.regression_OpticalDensity[iRow, ii] == 0)
                    {
                        break;
                    }
                    else if (Global.regression_availableOD[iRow, ii] == 0)
                    {
                        aveOD += Global.regression_OpticalDensity[iRow, ii];
                        points += 1;
                    }
                }
            }

            if (points == 0)
            {
                return 0;
            }
            else
            {
                return aveOD / points;
            }
        }

        /// <summary>
        /// Rescales every loaded standard average by the ratio of the new calibration average to
        /// the loaded average of the standard that has the calibration concentration.
        /// </summary>
        private void Adjust_Standard()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            
            // Calibration value can only be ajusted by a fixed concentration rate
            int ix = 0;
            double newAbs = Get_Average(8);
            double adrate = 1;
            if (newAbs != 0)
            {
                // Finds the standard whose concentration equals the calibration row's, compared as
                // floats.
                for (; ix < 8; ix++)
                {
                    if (Convert.ToSingle(Global.regression_Concentration[ix]) == Convert.ToSingle(Global.regression_Concentration[8]))
                        break;
                }
                // Rate = (new - old) / old + 1 = new / old. A loaded 0.400 with a new calibration
                // average of 0.500 gives 1.25, so every loaded average is multiplied by 1.25.
                adrate = newAbs - Global.regression_OpticalDensity_Load[ix, 0];
                adrate /= Global.regression_OpticalDensity_Load[ix, 0];
                adrate += 1;
            }

            // With no calibration readings the rate stays 1 and the loaded averages come back
            // unchanged. Results of zero leave their grid cells as they are.
            for (int rr = 0; rr <= 7; rr++)
            {
                Global.regression_OpticalDensity[rr, 0] = adrate * Global.regression_OpticalDensity_Load[rr, 0];
                if(Global.regression_OpticalDensity[rr,0]!=0)
                     gridStandards.Rows[rr].Cells[3].Value = Global.regression_OpticalDensity[rr, 0].ToString("0.000");

            }
        }

        /// <summary>
        /// Gathers the (concentration, average) pairs of counted standards and passes them to
        /// Global.myFitting.Fitting_Contents. That call fills intercept, slope and R-squared by
        /// ref, and its return value becomes Global.regressionPoints.
        /// </summary>
        private void Get_Fittings(int fit)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            
            double[] xx = new double[8];
            double[] yy = new double[8];
            int points = 0;
            for (int rr = 0; rr < 8; rr++)
            {
                // Uses rows with a nonzero, non-ignored average, packed into the first points
                // slots.
                if (Global.regression_OpticalDensity[rr, 0] != 0 && Global.regression_availableOD[rr,0]!=1)
                {
                    xx[points] = Global.regression_Concentration[rr];
                    yy[points] = Global.regression_OpticalDensity[rr, 0];
                    points += 1;
                }
            }
            // With no qualifying row, the earlier fit and the point count stay as they were.
            if (points == 0) return;

            Global.regressionPoints = Global.myFitting.Fitting_Contents(fit, points, xx, yy, ref Global.regressionIntercept, ref Global.regressionSlope, ref Global.regressionCoefficient);

        }

        /// <summary>
        /// Draws a white axis bitmap the size of picSpectrum, with the absorbance axis scaled to
        /// maxAbsorbance and the concentration axis running MinWave..MaxWave. It also sets the
        /// converters the plotting helpers share through Global.myWindow.
        /// </summary>
        private Bitmap Coordinate_System(float maxAbsorbance)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG("Functions", Global.nameCurrentMethod);

            // Small stretch of x positions for the ticks. With MaxWave 200 the smaller factor
            // 1.001 applies.
            float stretchX = 1.0025F;
            if (Global.myWindow.MaxWave < 400)
            {
                stretchX = 1.001F;
            }

            Bitmap bmp = new Bitmap(Global.myWindow.Width, Global.myWindow.Height);
            Graphics gr = Graphics.FromImage(bmp);
            gr.Clear(Color.Transparent);
            gr.Clear(Color.White);

            gr.ResetTransform();
            gr.PageUnit = GraphicsUnit.Pixel;
            // All line coordinates here are multiplied by unitsPerPixel (1000) and the 0.001 scale
            // brings them back, so lines land on sub-pixel positions and a pen width of 2 *
            // unitsPerPixel draws 2 pixels.
            gr.ScaleTransform(0.001f, 0.001f);       // Bmp will be displayed as stretch image

            float x1, x2, y1, y2;
            Int32 unitsPerPixel = 1000;
            try
            {
                Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
                Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;

                // An axis top of 0 would divide by zero in ConverterY, so 1 is used instead.
                if (maxAbsorbance == 0)
                {
                    maxAbsorbance = 1;
                }

                // Pixels per x unit: (505 - 90 - 10) / (200 - 0) = 2.025.
                Global.myWindow.ConverterX = Global.myWindow.DrawingWidth - Global.myWindow.MarginLeft - Global.myWindow.MarginRight;
                Global.myWindow.ConverterX = Global.myWindow.ConverterX / (Global.myWindow.MaxWave - Global.myWindow.MinWave);
                // Pixels per absorbance unit, negative because screen y grows downward. For a top
                // of 2 it is (10 + 15 - 308) / 2 = -141.5, so a value v sits at y = 303 + v *
                // ConverterY, and v = 2 lands at 20.
                Global.myWindow.ConverterY = (Global.myWindow.MarginTop + Global.myWindow.MarginBottom - Global.myWindow.DrawingHeight) / maxAbsorbance;

                string label = "0.0";
                Font withFont = new Font("Gulim", 8, FontStyle.Regular);
                Point labelPosition = new Point();
                Pen pen = new Pen(Brushes.DeepSkyBlue);
                pen.Width = 1;
                pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

                // Tick spacing grows with the axis top so the label count stays modest. A top of 2
                // uses 0.2, giving ticks 0, 0.2 ... 2.0.
                float tickInterval = 0;
                if (maxAbsorbance < 0.2)
                {
                    tickInterval = (float)0.01;
                }
                else if (maxAbsorbance <= 1)
                {
                    tickInterval = (float)0.1;
                }
                else if (maxAbsorbance <= 2)
                {
                    tickInterval = (float)0.2;
                }
                else if (maxAbsorbance <= 3)
                {
                    tickInterval = (float)0.25;
                }
                else if (maxAbsorbance <= 5)
                {
                    tickInterval = (float)0.5;
                }
                else if (maxAbsorbance <= 15)
                {
                    tickInterval = 1;
                }
                else if (maxAbsorbance <= 30)
                {
                    tickInterval = 2;
                }
                else if (maxAbsorbance <= 45)
                {
                    tickInterval = 3;
                }
                else if (maxAbsorbance <= 60)
                {
                    tickInterval = 4;
                }
                else if (maxAbsorbance <= 75)
                {
                    tickInterval = 5;
                }
                else if (maxAbsorbance <= 100)
                {
                    tickInterval = (float)7.5;
                }
                else if (maxAbsorbance <= 200)
                {
                    tickInterval = 15;
                }
                else if (maxAbsorbance <= 300)
                {
                    tickInterval = 20;
                }
                else
                {
                    tickInterval = 50;
                }


                int jj = 0;
                // Draws each y tick from x = 95 to 100, except tick 0, which runs across the full
                // width to 515 as the x axis.
                while (jj * tickInterval <= maxAbsorbance)
                {
                    // When the next tick would pass the top and the top is closer than interval /
                    // 2.5 to this tick, the tick is drawn at the top itself and labelled with the
                    // top. For a top of 3 with step 0.25, the 3.0 tick lands exactly there.
                    if ((jj + 1) * tickInterval > maxAbsorbance & (maxAbsorbance - jj * tickInterval) < tickInterval / 2.5)
                    {
                        x1 = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 5) * unitsPerPixel;
                        y1 = maxAbsorbance * Global.myWindow.ConverterY;
                        y1 += (Global.myWindow.FrameEdge + Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom);
                        y1 *= unitsPerPixel;
                        x2 = (Global.myWindow.FrameEdge + Global.myWindow.DrawingWidth) * unitsPerPixel;
                        y2 = y1;
                        pen.Width = 2 * unitsPerPixel;
                        x2 = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft) * unitsPerPixel;
                        gr.DrawLine(pen, x1, y1, x2, y2);
                        label = maxAbsorbance.ToString("#0.0");
                    }
                    else
                    {
                        x1 = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 5) * unitsPerPixel;
                        y1 = jj * tickInterval * Global.myWindow.ConverterY;
                        y1 += (Global.myWindow.FrameEdge + Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom);
                        y1 *= unitsPerPixel;
                        x2 = (Global.myWindow.FrameEdge + Global.myWindow.DrawingWidth) * unitsPerPixel;
                        y2 = y1;
                        if (jj == 0)
                        {
                            pen.Width = 2 * unitsPerPixel;
                            gr.DrawLine(pen, x1, y1, x2, y2);
                        }
                        else
                        {
                            pen.Width = 2 * unitsPerPixel;
                            x2 = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft) * unitsPerPixel;
                            gr.DrawLine(pen, x1, y1, x2, y2);
                        }

                        // Tick 0 is labelled "0", other ticks get one decimal, or two decimals
                        // when the axis top is below 0.2.
                        if (jj == 0)
                        {
                            label = jj.ToString();
                        }
                        else if (maxAbsorbance >= 0.2)
                        {
                            label = (jj * tickInterval).ToString("#0.0");
                        }
                        else
                        {
                            label = (jj * tickInterval).ToString("#0.00");
                        }
                    }
                    labelPosition.X = Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 8;
                    labelPosition.X = labelPosition.X - (int)gr.MeasureString(label, withFont).Width;
                    labelPosition.Y = (int)(y1 / unitsPerPixel - 5);

                    // TextRenderer draws through GDI and does not apply the 0.001 scale, so label
                    // positions stay in plain pixels, hence y1 / unitsPerPixel.
                    TextRenderer.DrawText(gr, label, withFont, labelPosition, Color.Black);
                    jj++;
                }

                // Adds a tick at the top when the last label sits more than interval / 2.5 below
                // it. A top of 112 with step 15 ends the ticks at 105, 7 > 6, so an extra "112.0"
                // tick is drawn.
                if ((jj - 1) * tickInterval < maxAbsorbance & (maxAbsorbance - Convert.ToSingle(label) > tickInterval / 2.5) || jj * tickInterval < maxAbsorbance)
                {
                    x1 = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 5) * unitsPerPixel;
                    y1 = maxAbsorbance * Global.myWindow.ConverterY;
                    y1 = (Global.myWindow.FrameEdge + (Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom) + y1) * unitsPerPixel;
                    x2 = (Global.myWindow.FrameEdge + Global.myWindow.DrawingWidth) * unitsPerPixel;
                    y2 = y1;
                    x2 = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft) * unitsPerPixel;
                    pen.Width = 2 * unitsPerPixel;
                    gr.DrawLine(pen, x1, y1, x2, y2);
                    label = maxAbsorbance.ToString("#0.0");
                    labelPosition.X = Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 8;
                    labelPosition.X = labelPosition.X - (int)gr.MeasureString(label, withFont).Width;
                    labelPosition.Y = (int)(y1 / unitsPerPixel - 5);
                    TextRenderer.DrawText(gr, label, withFont, labelPosition, Color.Black);
                }


                // X tick spacing is 10 times the rounded range / 70, and at least 10. A range of
                // 200 gives 200 / 70 = 2.857, which rounds to 3, so the spacing is 30.
                float intwave = 0;
                if (Global.myWindow.MaxWave <= 10)
                {
                    intwave = 1;
                }
                else
                {
                    intwave = Global.myWindow.MaxWave - Global.myWindow.MinWave;
                    intwave = 10 * Math.Max(1, Convert.ToInt32(intwave / 70));
                }

                // The y axis is drawn at x = 100, from y = 308 (5 below the x axis) up to the
                // frame edge at 10.
                x1 = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft) * unitsPerPixel;
                x2 = x1;
                y1 = Global.myWindow.FrameEdge + Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom + 5;
                y1 *= unitsPerPixel;
                y2 = Global.myWindow.FrameEdge * unitsPerPixel;
                pen.Width = 2 * unitsPerPixel;
                gr.DrawLine(pen, x1, y1, x2, y2);

                int ii = 0;
                // X ticks hang 5 pixels, from 308 up to 303, with labels centred under them.
                y2 = (float)((y1 / unitsPerPixel - 5) * unitsPerPixel);
                while ((intwave * ii + Global.myWindow.MinWave) <= Global.myWindow.MaxWave)
                {
                    x1 = Global.myWindow.MinWave + intwave * ii * stretchX;
                    x1 -= Global.myWindow.MinWave;
                    x1 *= Global.myWindow.ConverterX;
                    x1 += Global.myWindow.FrameEdge + Global.myWindow.MarginLeft;
                    x1 *= unitsPerPixel;
                    x2 = x1;
                    pen.Width = 2 * unitsPerPixel;
                    gr.DrawLine(pen, x1, y1, x2, y2);

                    label = Convert.ToString(Global.myWindow.MinWave + ii * intwave);
                    labelPosition.X = (int)(x1 / unitsPerPixel);
                    labelPosition.X = labelPosition.X - (int)gr.MeasureString(label, withFont).Width / 2;
                    labelPosition.Y = (int)(y1 / unitsPerPixel + 5F);
                    TextRenderer.DrawText(gr, label, withFont, labelPosition, Color.Black);
                    ii++;
                }

                // Display the last min value of the abscissa is attached to the maximum value
                if ((intwave * (ii - 1) + Global.myWindow.MinWave) != Global.myWindow.MaxWave
                    & (intwave / 2) <= (Global.myWindow.MaxWave - (intwave * (ii - 1) + Global.myWindow.MinWave)))
                {
                    x1 = Global.myWindow.MaxWave * stretchX;
                    x1 -= Global.myWindow.MinWave;
                    x1 *= Global.myWindow.ConverterX;
                    x1 += Global.myWindow.FrameEdge + Global.myWindow.MarginLeft;
                    x1 *= unitsPerPixel;
                    x2 = x1;
                    pen.Width = 2 * unitsPerPixel;
                    gr.DrawLine(pen, x1, y1, x2, y2);
                    label = Global.myWindow.MaxWave.ToString();
                    labelPosition.X = (int)(x1 / unitsPerPixel);
                    labelPosition.X = labelPosition.X - (int)gr.MeasureString(label, withFont).Width / 2;
                    labelPosition.Y = (int)(y1 / unitsPerPixel + 5F);
                    TextRenderer.DrawText(gr, label, withFont, labelPosition, Color.Black);
                }

                pen.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are logged with the throwing method's name and shown. The bitmap is then
                // returned as far as it was drawn.
                StackTrace st = new StackTrace(ex, true);
                string nameMethod = st.GetFrame(0).GetMethod().Name;
                nameMethod = nameMethod + "\n\r" + ex.Message;
                Functions.LOG("Err", nameMethod);
                frmMessageBox.ShowDlg(nameMethod, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

            return bmp;
        }

        /// <summary>
        /// Offers archived .std files for the current assay in a popup and loads the chosen one. It
        /// warns first when current data exist, and says so when there is no folder or no matching
        /// file.
        /// </summary>
        private void Data_Load()
        {
            string standardFolder = Global.archiveLocation + "Standard\\";
            if (!System.IO.Directory.Exists(standardFolder))
            {
                frmMessageBox.ShowDlg("There is no any archived standard files.", "Load Standard !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                picLoad.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                return;
            }

            // Short-circuit: with no points there is nothing to lose, so no confirmation is asked.
            if (Global.regressionPoints == 0 ||
                frmMessageBox.ShowDlg("The existing data will be permanently removed, to continue?", "Warning !", MsgBoxBtns.YesNo, MsgBoxIcon.Warning) == DlgResult.Yes)
            {
                string standardCurveFile = string.Empty;
                if (Global.formTitle.Contains("BCA"))
                {
                    standardCurveFile = "_BCA";
                }
                else if (Global.formTitle.Contains("Bradford"))
                {
                    standardCurveFile = "_Bradford";
                }
                else if (Global.formTitle.Contains("Lowry"))
                {
                    standardCurveFile = "_Lowry";
                }
                

                // Pattern "*_BCA.std" and so on, or "*.std" when the title names no assay. The
                // found names go into Global.standardCurveFileNames.
                Global.standardCurveFileNames = System.IO.Directory.GetFiles(standardFolder, "*" + standardCurveFile + ".std");
                if (Global.standardCurveFileNames.Length > 0)
                {
                    TopMost = false;
                    Global.popupMenu_Requestor = "StandardCurve";
                    // The form is centred on the screen, so (screen - form) / 2 is its left edge.
                    // Adding picLoad.Left - 50 puts the popup near the Load button, 80 pixels
                    // below the form's top.
                    Global.popupMenu.Location = new Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + picLoad.Left - 50,
                            (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + 80);
                    Global.popupMenu.ShowDialog();
                    TopMost = true;
                    this.Refresh();
                    Loading();
                }
                else
                {
                    frmMessageBox.ShowDlg("There is no any archived standard files.", "Load Standard !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                }
            }

            picLoad.Image = Q9000.Properties.Resources.KeyboardBigBtn;

        }

        /// <summary>
        /// Reads the file named by Global.popupMenu.Tag into a 10 x 2 float array, resets the form
        /// and all regression state, and fills concentrations and averages from file rows 2..9. It
        /// then refits as an archived curve.
        /// </summary>
        private void Loading()
        {
            string standardFolder = Global.archiveLocation + "Standard\\";
            string standardCurveFile = standardFolder + Global.popupMenu.Tag.ToString() + ".std";

            string message = string.Empty;

            int fileNumber;
            System.Array curveData = new float[10, 2];
            try
            {
                fileNumber = Microsoft.VisualBasic.FileSystem.FreeFile();
                Microsoft.VisualBasic.FileSystem.FileOpen(fileNumber, standardCurveFile, Microsoft.VisualBasic.OpenMode.Binary, Microsoft.VisualBasic.OpenAccess.Read, Microsoft.VisualBasic.OpenShare.LockRead, -1);
                // On any read failure the message box names the file and the current data stay
                // untouched.
                Microsoft.VisualBasic.FileSystem.FileGet(fileNumber, ref curveData, -1, false, false);
                Microsoft.VisualBasic.FileSystem.FileClose();
            }
            catch(Exception )
            {
                message = "It is failed to open this standard file.";
                message += "\n" + System.IO.Path.GetFileName(standardCurveFile);
                frmMessageBox.ShowDlg(message, "Invalid standard file !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                Microsoft.VisualBasic.FileSystem.FileClose();
                return;
            }

            gridStandards.Rows.Clear();
            gridStandards_Initial();
            txtPoints.Text = "0";
            txtR_squared.Text = "";
            txtIntercept.Text = "";
            txtSlope.Text = "";
            txtRegressionEquation.Text = "";

            Global.bgImage_Chart = Global.bgImage_Blank;
            picSpectrum.Image = Global.bgImage_Chart;

            // Clearing the ignore flags makes every loaded standard count again.
            Array.Clear(Global.regression_Concentration, 0, Global.regression_Concentration.Length);
            Array.Clear(Global.regression_OpticalDensity, 0, Global.regression_OpticalDensity.Length);
            Array.Clear(Global.regression_availableOD, 0, Global.regression_availableOD.Length);
            Global.regressionCoefficient = 0;
            Global.regressionIntercept = 0;
            Global.regressionSlope = 0;
            Global.regressionPoints = 0;
            Global.useArchivedCurve = false;
            gridStandards_Initial();

            for (int ii = 0; ii < 8; ii++)
            {
                Global.regression_Concentration[ii] = Convert.ToDouble(curveData.GetValue(ii + 2, 0));
                Global.regression_OpticalDensity[ii, 0] = Convert.ToDouble(curveData.GetValue(ii + 2, 1));
                // The loaded averages are also kept as the baseline that Adjust_Standard scales.
                Global.regression_OpticalDensity_Load[ii, 0] = Convert.ToDouble(curveData.GetValue(ii + 2, 1));
            }

            Global.curveType = Global.FIT_LINEAR;                // Load standard data does not retain the type of curve fitting
            // The fit runs before useArchivedCurve is set. gridStandards_Initial then rebuilds the
            // grid with the archived row heights, and gridStandards_FillData shows the calibration
            // row.
            Get_Fittings(Global.curveType);
            Global.useArchivedCurve = true;
            m_isAllow_Save = false;         // Standard data are loaded and it have not been recalculated
            gridStandards_Initial();
            gridStandards_FillData();
            RegressionChart_Plot();
            picButtons_Enable();
            TopMost = true;
        }

    }
}
