/*
 * Reads the log file from the archive drive on a background thread and splits it into sessions,
 * each starting at a line that contains "started!". The session timestamps go into gridTime,
 * newest first. Selecting a row in gridTime rebuilds gridLog from that session's lines: each line
 * is split into a time part and a text part at "[", and long text is wrapped onto extra rows.
 * Picture-box buttons scroll either grid by one row or by a page of m_maxRows, tracking the first
 * visible row in a field per grid. Timers refresh the clock and poll for a USB drive; while one is
 * found, Export copies the log onto it under a name that does not yet exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Q9000.Classes;
using Q9000.Properties;

namespace Q9000.Forms
{
    public partial class frmViewLog : Form
    {
        /// <summary>
        /// One session of the log: the timestamp cut from its "started!" line, plus every following
        /// line up to the next "started!" line.
        /// </summary>
        public struct MyLog
        {
            public string dateTime;         //date and time
            public List<string> content;    //log content
        }

        //define class members
        private List<MyLog> m_log = new List<MyLog>();
        /// <summary>
        /// Filled in step with m_log. Each entry is the same List instance as the matching m_log
        /// entry's content, because adding the struct copies the reference, not the list.
        /// </summary>
        private List<List<string>> m_list = new List<List<string>>();

        /// <summary>
        /// Set and read only inside the DoWork handler, on the worker thread.
        /// </summary>
        private string[] m_logContent;  //string buffer from Log.txt
        private int m_index;
        private Font m_font;
        private Graphics m_graphic;

        //undate Contents part, for better experience 
        private int m_indexFirstRow_Contents = 0;   //frist row index
        /// <summary>
        /// Index of the top visible row in each grid. The navigation handlers move these values,
        /// and gridTime_SelectionChanged resets the Contents one to 0 when a new session is shown.
        /// </summary>
        private int m_indexFirstRow_Time = 0;       //frist row index

        //assumption number of rows on list 
        private int m_maxRows = 17;
        /// <summary>
        /// Row counts the scroll bounds are checked against: gridLog's rows after wrapping, and the
        /// number of parsed sessions.
        /// </summary>
        private int m_numberContents = 0;
        private int m_numberTime = 0;

        /// <summary>
        /// Stays false while RunWorkerCompleted inserts rows into gridTime, so the SelectionChanged
        /// events those inserts raise do not call Display_LogContent before all sessions are bound.
        /// </summary>
        private bool m_isLoadingCompleted = false;

        //
        // removable drive 
        //
        private System.IO.DriveInfo mDriveInfo = null;

        //
        // construction
        //
        public frmViewLog()
        {
            InitializeComponent();
            // Records this form's type name in a shared global, which the navigation handlers
            // complement with the current method name.
            Global.nameCurrentClass = GetType().Name;
            m_font = new Font("Arial", 10, FontStyle.Regular);
        }

        /// <summary>
        /// Sets up both grids, shows the protection status, then parses the log off the UI thread.
        /// pnlMessage, with its loading text, stays on top until parsing ends.
        /// </summary>
        void frmViewLog_Load(object sender, EventArgs e)
        {
            //initial UI controls
            gridLog_Initial();
            gridTime_Initial();

            // The designer sets no Interval for either timer, so both tick at the Windows Forms
            // default of 100 ms.
            tmrClock.Enabled = true;

            //check protection status
            if (Functions.IsEWF_Enabled() == true)
            {
                lblProtected.Text = "Protect is on !";
            }
            else
            {
                lblProtected.Text = "Protect is off !";
            }

            // DoWork runs on a pool thread and fills only fields. RunWorkerCompleted is raised
            // back on the UI thread, so all grid work happens there.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (ss, ee) =>
            {
                // For example, an archiveDrive of "D:\\" gives "D:\\Log\\log.txt". The value must
                // end with a separator, because plain concatenation adds none.
                string logFile = Global.archiveDrive + "Log\\log.txt";
                string line = string.Empty;

                //load log file to buffer
                m_logContent = File.ReadAllLines(logFile);
                int len = m_logContent.Length;

                //dateTime
                int dateTimeEnd = 0;

                //init buffer struct
                MyLog session = new MyLog();
                session.content = new List<string>();
                // False until the first "started!" line is seen. The lines before it go into a
                // throwaway session that is replaced without being saved.
                bool isAppend = false;

                //parsing buffer, make parameters
                for (int i = 0; i < len; i++)
                {
                    line = m_logContent[i];
                    // A "started!" line closes the current session and opens a new one. Every
                    // other line, including empty ones, becomes content of the open session.
                    if (line.Contains("started!"))     //Notice new panel
                    {
                        //Save old struct
                        if (isAppend == true)
                        {
                            // Stores the previous session only once a real one has begun, so the
                            // pre-header lines are never added here.
                            m_log.Add(session);
                            m_list.Add(session.content);
                        }

                        if (line.Contains(" AM "))
                        {
                            // The cut keeps the text up to and including "AM" or "PM". IndexOf
                            // points at the space, and +3 covers " AM". For "10:35:28 AM Unit
                            // started!" it gives 8 + 3 = 11, so the cut is "10:35:28 AM".
                            dateTimeEnd = line.IndexOf(" AM ") + 3;
                        }
                        else if (line.Contains(" PM "))
                        {
                            dateTimeEnd = line.IndexOf(" PM ") + 3;
                        }
                        else
                        {
                            // A 24-hour clock: the date and time end at the two spaces before the
                            // text.
                            dateTimeEnd = line.IndexOf("  ");
                        }

                        //Init New struct
                        session = new MyLog();
                        session.content = new List<string>();
                        // The timestamp keeps everything before the cut; the rest of the header
                        // line is not stored anywhere.
                        session.dateTime = line.Substring(0, dateTimeEnd);
                        isAppend = true;
                    }
                    else
                    {
                        // When no "started!" line has been seen yet, this adds to the throwaway
                        // session created before the loop.
                        session.content.Add(line);  //log content
                    }
                }

                //save last panel parameters
                if (len > 0)
                {
                    // The last session has no following header to trigger its save, so it is added
                    // here. If the file has lines but none contains "started!", this adds the
                    // throwaway session: it holds every line and has a null dateTime.
                    m_log.Add(session);
                    m_list.Add(session.content);
                }

                //get number of panel
                m_numberTime = m_log.Count;
            };


            //background is completed
            worker.RunWorkerCompleted += (ss, ee) =>
            {
                //bind date and time
                for (int j = 0; j < m_numberTime; j++)
                {
                    // Each insert at index 0 pushes earlier rows down, so the last session parsed
                    // ends up in row 0. If DoWork threw, m_numberTime is still 0, because it is
                    // assigned only after the parse, and no rows are bound.
                    gridTime.Rows.Insert(0, m_log[j].dateTime);
                }

                // Set only after binding, so later selection changes made by the user display
                // content.
                m_isLoadingCompleted = true;

                //select first panel
                if (m_numberTime > 0)
                {
                    // Setting Selected happens while the flag is already true, but the explicit
                    // Display_LogContent(0) makes sure row 0, the newest session, is shown.
                    gridTime.Rows[0].Selected = true;
                    Display_LogContent(0);
                }

                // Hidden whether or not any sessions were found. USB polling starts only after
                // loading, so Export cannot appear mid-parse.
                pnlMessage.Visible = false;

                //check for usb device
                tmrUSB_Check.Enabled = true;

            };

            // Load returns right away; the grids stay empty under pnlMessage until
            // RunWorkerCompleted runs.
            worker.RunWorkerAsync();

        }

        //initial grid controls
        private void gridLog_Initial()
        {
            //set grid properties 
            gridLog.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridLog.EditMode = DataGridViewEditMode.EditProgrammatically;

            //rows & colums alignment
            gridLog.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridLog.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //set font for rows
            gridLog.Font = new Font("Serif", 9.75F);

            //set height for rows
            gridLog.RowTemplate.Height = 20;

            //set colums
            gridLog.ColumnHeadersHeight = 26;
            gridLog.ColumnHeadersVisible = false;
            gridLog.Columns.Add("abc0", "Time");
            gridLog.Columns.Add("abc1", "Log");

            //set width colums 
            gridLog.Columns[0].Width = 70;
            // 70 + 530 equals the grid's designer width of 600. Display_LogContent measures text
            // against the 530-pixel column to decide when to wrap.
            gridLog.Columns[1].Width = 530;
            gridLog.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            gridLog.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

            //set default properties
            gridLog.RowHeadersVisible = false;
            gridLog.AllowUserToAddRows = false;
            gridLog.AllowUserToDeleteRows = false;
            gridLog.AllowUserToResizeColumns = false;
            gridLog.AllowUserToResizeRows = false;
            gridLog.AllowUserToOrderColumns = false;
            gridLog.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


            //create 15 rows for display
            for (int i = 0; i < 15; i++)
            {
                // These placeholder rows only fill the empty grid during loading;
                // Display_LogContent clears them.
                gridLog.Rows.Add();
            }
        }

        //initial grid controls
        private void gridTime_Initial()
        {
            //set grid properties 
            gridTime.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridTime.EditMode = DataGridViewEditMode.EditProgrammatically;

            //rows & colums alignment
            gridTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridTime.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //set font for rows
            gridTime.Font = new Font("Serif", 9.75F);

            //set height for rows
            gridTime.RowTemplate.Height = 20;

            //set colums
            gridTime.ColumnHeadersHeight = 52;
            gridTime.ColumnHeadersVisible = false;
            gridTime.Columns.Add("abc0", "Time");

            //set width colums 
            gridTime.Columns[0].Width = 150;
            gridTime.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            //set default properties
            gridTime.RowHeadersVisible = false;
            gridTime.AllowUserToAddRows = false;
            gridTime.AllowUserToDeleteRows = false;
            gridTime.AllowUserToResizeColumns = false;
            gridTime.AllowUserToResizeRows = false;
            gridTime.AllowUserToOrderColumns = false;
            gridTime.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Takes a gridTime row index, not an m_log index. Each session line fills one row, or
        /// several when its text is wider than column 1. Variable j counts the extra rows added so
        /// far, so line i lands at row i + j.
        /// </summary>
        private void Display_LogContent(int index)
        {
            string logTime = string.Empty;
            string logText = string.Empty;
            string[] element;
            int numberText = 0;

            int bracketIndex = 0;  //remove time part from Text
            int j = 0;  //inserts

            //clear all items
            gridLog.Rows.Clear();

            // Undoes the reversed order of gridTime. With 5 sessions, row 0 maps to m_log[4] and
            // row 4 to m_log[0].
            index = m_numberTime - index - 1;

            numberText = m_log[index].content.Count;   //number of element

            //add row data to list
            for (int i = 0; i < numberText; i++)
            {
                // One row per source line is added up front; wrapping adds more rows inside the
                // loop.
                gridLog.Rows.Add();

                logText = m_log[index].content[i].ToString().Trim();

                if (logText != string.Empty)
                {
                    bracketIndex = logText.IndexOf("[");     //search character '['

                    // A "[" at index 0 means the line has no time part, so the whole line stays as
                    // text. For an empty trimmed line, logTime and logText both keep their values
                    // from the previous iteration.
                    if (bracketIndex <= 0)  //not found, or no time part before it
                    {
                        logTime = string.Empty;
                        logText = logText.ToString();
                    }
                    else //found character '['
                    {
                        // The character just before "[" is dropped. For "10:35:28 [Info] Ready",
                        // the bracket is at 9, so the time is "10:35:28" and the text is "[Info]
                        // Ready".
                        logTime = logText.ToString().Substring(0, bracketIndex - 1);       //get time part
                        logText = logText.ToString().Substring(bracketIndex);              //get log part
                    }
                }

                // Row i + j is the first row of this line, counting rows added by earlier wrapped
                // lines.
                gridLog.Rows[i + j].Cells[0].Value = logTime;

                m_graphic = gridLog.CreateGraphics();

                float length = m_graphic.MeasureString(logText, gridLog.Font).Width;

                // Width is measured with the grid's own font, so the wrap point follows the
                // 530-pixel column, not a character count.
                if (length > gridLog.Columns[1].Width)   //exceeding width
                {
                    if (logText.Contains(","))
                    {
                        // Commas are preferred as break points. Even pieces split on spaces are
                        // rejoined with ", ", so wrapped text shows commas where the spaces were.
                        element = logText.Split(',');
                    }
                    else
                    {
                        element = logText.Split(' ');
                    }

                    string rowText = string.Empty;
                    int max = element.Length;
                    int k = 0;
                    int count = 0;

                    // Pieces are joined with ", " while the measured text fits the column. On
                    // overflow, the filled row is written, a new grid row is appended, and the
                    // piece that did not fit starts it.
                    while (k < max)
                    {
                        logText = element[k].Trim();
                        rowText = logText + ", ";
                        k++;

                        while (k < max)
                        {
                            logText = rowText + element[k].Trim();

                            length = m_graphic.MeasureString(logText, gridLog.Font).Width;

                            if (length > gridLog.Columns[1].Width)
                            {
                                gridLog.Rows[i + count + j].Cells[1].Value = rowText;

                                gridLog.Rows.Add();

                                count++;

                                break;
                            }
                            else
                            {
                                rowText = logText + ", ";
                                k++;
                            }
                        }
                    }

                    // Carries this line's extra rows forward, so the remainder lands on the last
                    // row it added and the next line starts below it.
                    j = j + count;
                }

                // Writes either the whole unwrapped line or the last, partial row of a wrapped
                // one, which has no trailing ", ".
                gridLog.Rows[i + j].Cells[1].Value = logText;
            }

            //remove line empty at last
            int end = 0;

            // Trailing empty rows, such as from blank lines at the end of a session, are trimmed.
            // The check runs twice, so at most two empty rows are removed.
            end = gridLog.Rows.Count;

            //remove line empty at last
            if (end > 0 && gridLog.Rows[end - 1].Cells[1].Value.ToString() == "")
            {
                gridLog.Rows.RemoveAt(end - 1);
            }

            end = gridLog.Rows.Count;

            //remove line empty at last
            if (end > 0 && gridLog.Rows[end - 1].Cells[1].Value.ToString() == "")
            {
                gridLog.Rows.RemoveAt(end - 1);
            }


            //update number of Contents
            m_numberContents = gridLog.Rows.Count;
            // m_maxRows of 17 matches the grid's 342-pixel height divided by the 20-pixel row
            // height, with headers hidden. Sessions longer than that get one image pair on the
            // down buttons; shorter ones get the other pair, the same pairing the MouseUp handler
            // uses for its bounds check.
            if (gridLog.Rows.Count > m_maxRows)
            {
                picPageDown_Contents.Image = Resources.pageDown_disabled;
                picDown_Contents.Image = Resources.arrayDown_disabled;
            }
            else
            {
                picPageDown_Contents.Image = Resources.pageDown_enabled;
                picDown_Contents.Image = Resources.arrayDown_enabled;
            }
        }

        /// <summary>
        /// Shows the pressed image only when MouseUp would actually move the grid. Its conditions
        /// mirror MouseUp's early-return checks, so a press that cannot scroll leaves the image
        /// unchanged.
        /// </summary>
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;

            PictureBox picBox = (PictureBox)sender;

            // Routing depends on the designer control names; renaming a picture box in the
            // designer silently drops its case.
            if (picBox.Name.Contains("_Contents"))
            {
                switch (picBox.Name)
                {
                    case "picUp_Contents":  //one rows up
                        if (m_indexFirstRow_Contents > 0)
                        {
                            picBox.Image = Resources.arrayUp_actived;
                        }
                        break;
                    case "picDown_Contents":    //one rows down
                        if (m_indexFirstRow_Contents + m_maxRows < m_numberContents)
                        {
                            picBox.Image = Resources.arrayDown_actived;
                        }
                        break;
                    case "picPageUp_Contents":   //page up
                        if (m_indexFirstRow_Contents > 0)          //page up
                        {
                            picBox.Image = Resources.pageUp_actived;
                        }
                        break;
                    case "picPageDown_Contents": //page down
                        if (m_indexFirstRow_Contents + m_maxRows < m_numberContents) //page down
                        {
                            picBox.Image = Resources.pageDown_actived;
                        }
                        break;
                }
            }
            else if (picBox.Name.Contains("_Time"))
            {
                switch (picBox.Name)
                {
                    case "picUp_Time":  //one rows up
                        if (m_indexFirstRow_Time > 0)
                        {
                            picBox.Image = Resources.arrayUp_actived;
                        }
                        break;
                    case "picDown_Time":    //one rows down
                        if (m_indexFirstRow_Time + m_maxRows < m_numberTime)
                        {
                            picBox.Image = Resources.arrayDown_actived;
                        }
                        break;
                    case "picPageUp_Time":   //page up
                        if (m_indexFirstRow_Time > 0)          //page up
                        {
                            picBox.Image = Resources.pageUp_actived;
                        }
                        break;
                    case "picPageDown_Time": //page down
                        if (m_indexFirstRow_Time + m_maxRows < m_numberTime) //page down
                        {
                            picBox.Image = Resources.pageDown_actived;
                        }
                        break;
                }
            }

            picBox.Refresh();
        }

        /// <summary>
        /// Moves the first visible row of the grid that the button belongs to, then resets both
        /// image pairs of that grid from the new position. A blocked move returns before any image
        /// or Refresh change.
        /// </summary>
        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;

            PictureBox picBox = (PictureBox)sender;

            if (picBox.Name.Contains("_Contents"))
            {
                switch (picBox.Name)
                {
                    case "picUp_Contents":  //one rows up
                        if (m_indexFirstRow_Contents == 0)
                        {
                            return;
                        }
                        m_indexFirstRow_Contents--;
                        break;
                    case "picDown_Contents":    //one rows down
                        if (m_indexFirstRow_Contents + m_maxRows >= m_numberContents)
                        {
                            return;
                        }
                        m_indexFirstRow_Contents++;
                        break;
                    case "picPageUp_Contents":   //page up
                        if (m_indexFirstRow_Contents == 0)          //page up
                        {
                            return;
                        }

                        m_indexFirstRow_Contents -= m_maxRows;
                        if (m_indexFirstRow_Contents < 0)
                        {
                            m_indexFirstRow_Contents = 0;
                        }

                        break;
                    case "picPageDown_Contents": //page down
                        if (m_indexFirstRow_Contents + m_maxRows >= m_numberContents) //page down
                        {
                            return;
                        }

                        // Page down is clamped so the last page is full. With 40 rows and a first
                        // row of 17: 17 + 17 = 34, and 34 + 17 = 51 > 40, so the first row becomes
                        // 40 - 17 = 23.
                        m_indexFirstRow_Contents += m_maxRows;
                        if (m_indexFirstRow_Contents + m_maxRows > m_numberContents)
                        {
                            m_indexFirstRow_Contents = m_numberContents - m_maxRows;
                        }

                        break;
                }

                // Both grids have ScrollBars set to None, so this assignment is the only way they
                // scroll.
                gridLog.FirstDisplayedScrollingRowIndex = m_indexFirstRow_Contents; //update 

                if (m_indexFirstRow_Contents == 0)
                {
                    picUp_Contents.Image = Resources.arrayUp_enabled;
                    picPageUp_Contents.Image = Resources.pageUp_enabled;
                }
                else
                {
                    picUp_Contents.Image = Resources.arrayUp_disabled;
                    picPageUp_Contents.Image = Resources.pageUp_disabled;
                }

                if (m_indexFirstRow_Contents + m_maxRows >= m_numberContents)
                {
                    picDown_Contents.Image = Resources.arrayDown_enabled;
                    picPageDown_Contents.Image = Resources.pageDown_enabled;
                }
                else
                {
                    picDown_Contents.Image = Resources.arrayDown_disabled;
                    picPageDown_Contents.Image = Resources.pageDown_disabled;
                }
            }
            else if (picBox.Name.Contains("_Time"))
            {
                switch (picBox.Name)
                {
                    case "picUp_Time":  //one rows up
                        if (m_indexFirstRow_Time == 0)
                        {
                            return;
                        }
                        m_indexFirstRow_Time--;
                        break;
                    case "picDown_Time":    //one rows down
                        if (m_indexFirstRow_Time + m_maxRows >= m_numberTime)
                        {
                            return;
                        }
                        m_indexFirstRow_Time++;
                        break;
                    case "picPageUp_Time":   //page up
                        if (m_indexFirstRow_Time == 0)          //page up
                        {
                            return;
                        }

                        // Page up clamps at 0. From 6, 6 - 17 = -11, so the first row becomes 0.
                        m_indexFirstRow_Time -= m_maxRows;
                        if (m_indexFirstRow_Time < 0)
                        {
                            m_indexFirstRow_Time = 0;
                        }

                        break;
                    case "picPageDown_Time": //page down
                        if (m_indexFirstRow_Time + m_maxRows >= m_numberTime) //page down
                        {
                            return;
                        }

                        m_indexFirstRow_Time += m_maxRows;
                        if (m_indexFirstRow_Time + m_maxRows > m_numberTime)
                        {
                            m_indexFirstRow_Time = m_numberTime - m_maxRows;
                        }

                        break;
                }

                gridTime.FirstDisplayedScrollingRowIndex = m_indexFirstRow_Time; //update 

                if (m_indexFirstRow_Time == 0)
                {
                    picUp_Time.Image = Resources.arrayUp_enabled;
                    picPageUp_Time.Image = Resources.pageUp_enabled;
                }
                else
                {
                    picUp_Time.Image = Resources.arrayUp_disabled;
                    picPageUp_Time.Image = Resources.pageUp_disabled;
                }

                if (m_indexFirstRow_Time + m_maxRows >= m_numberTime)
                {
                    picDown_Time.Image = Resources.arrayDown_enabled;
                    picPageDown_Time.Image = Resources.pageDown_enabled;
                }
                else
                {
                    picDown_Time.Image = Resources.arrayDown_disabled;
                    picPageDown_Time.Image = Resources.pageDown_disabled;
                }
            }

            picBox.Refresh();
        }

        /// <summary>
        /// Only fires through to the display once loading has completed. It rebuilds gridLog for
        /// the chosen session, whose display then starts at row 0.
        /// </summary>
        private void gridTime_SelectionChanged(object sender, EventArgs e)
        {
            if (m_isLoadingCompleted == false)
            {
                return;
            }

            m_index = gridTime.CurrentRow.Index;
            Display_LogContent(m_index);

            // Rows.Clear in Display_LogContent returns gridLog to its top row, so the tracked
            // index and the up images are reset to match.
            m_indexFirstRow_Contents = 0;
            picPageUp_Contents.Image = Resources.pageUp_enabled;
            picUp_Contents.Image = Resources.arrayUp_enabled;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button is visible only while tmrUSB_Check has found a drive, which is what makes
        /// mDriveInfo non-null here. Nothing happens if the source log does not exist.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string sourceFullName = Global.archiveDrive + "Log\\log.txt";
            string targetFullName = Path.Combine(mDriveInfo.RootDirectory.FullName, "log");
            string suffix = string.Empty;

            // The machine name keeps exports from different units apart on the same drive.
            targetFullName += "-" + Environment.MachineName;

            if (File.Exists(sourceFullName))
            {
                //create file name to create new file
                int copyNumber = 1;

                // Tries names until one is free. "log-PC1.txt" is tried first, then
                // "log-PC1(1).txt", "log-PC1(2).txt", and so on.
                while (File.Exists(targetFullName + suffix + ".txt"))
                {
                    suffix = "(" + copyNumber.ToString() + ")";
                    copyNumber++;
                }

                //process copy file
                targetFullName += suffix + ".txt";
                // The free name has just been checked, so File.Copy is called without overwrite.
                File.Copy(sourceFullName, targetFullName);

                //show message to notice log saved to removable device !
                frmMessageBox.ShowDlg(
                    "Log exportation is succefulss (" + targetFullName + ") ! ",
                    "Export  Log",
                    MsgBoxBtns.OK,
                    MsgBoxIcon.Information);
            }
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // Runs every tick once tmrClock is enabled in Load, overwriting the designer's
            // placeholder text.
            lblClock.Text = System.DateTime.Now.ToString(Global.dateFormat);
        }

        private void tmrUSB_Check_Tick(object sender, EventArgs e)
        {
            // Re-checked every tick, so Export appears or hides as a drive is plugged in or
            // removed. mDriveInfo always holds the latest result that btnExport_Click copies to.
            mDriveInfo = Functions.SearchUSB();
            btnExport.Visible = (mDriveInfo != null);
        }
    }
}
