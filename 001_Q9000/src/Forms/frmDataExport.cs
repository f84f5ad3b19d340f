/*
 * Lists, for each data type, how many exported curves, exported data, projects, procedures,
 * standards and diagnostic reports exist, and lets the user pick items to delete or to copy to a
 * USB drive. A ten-row summary grid is indexed by data type, and that same index selects the
 * folder in m_pathUserData, the words in m_sDataDirectory and m_sDataType, and the per-type
 * selection list. A row's choice button opens a paged file list, and closing that list stores the
 * chosen full paths. The delete or export button then runs the work on a BackgroundWorker, whose
 * progress and completion handlers draw a gradient bar and report the result. Device-change
 * messages keep m_driveInfo pointing at an inserted USB drive.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Reflection;

using Q9000.Classes;
using Q9000.Properties;

namespace Q9000.Forms
{
    public class frmDataExport : Form
    {
        #region System Hardware

        /// <summary>
        /// Win32 device-change values: 537 is 0x0219 (WM_DEVICECHANGE), and 32768 and 32772 are
        /// 0x8000 and 0x8004, the arrival and remove-complete codes carried in WParam. WndProc
        /// compares only the WParam codes.
        /// </summary>
        public const int WM_DEVICECHANGE = 537;
        public const int WM_DEVICEARRIVAL = 32768;
        public const int WM_DEVICEREMOVED = 32772;

        #endregion

        #region System Variable

        /// <summary>
        /// Has two roles. FileSelectionList_Refresh stores the listed row count here for paging and
        /// Select All. The delete and export loops overwrite it with the 1-based index of the item
        /// just handled, so ProgressChanged can name that item.
        /// </summary>
        int m_numberRecords;

        /// <summary>
        /// Set by WndProc when Functions.SearchUSB finds a drive and cleared on removal; export
        /// refuses to start while it is null.
        /// </summary>
        DriveInfo m_driveInfo;
        /// <summary>
        /// Paging state for the file list: the two flags gate the page buttons, and m_indexFirstRow
        /// is the first row shown, moved in steps of seven.
        /// </summary>
        bool m_allowPage_Previous;
        bool m_allowPage_Next;
        int m_indexFirstRow;

        /// <summary>
        /// The current summary row, which is also the data-type index into m_pathUserData,
        /// m_sDataDirectory and m_sDataType. Every summary grid click sets it, and the worker and
        /// its handlers read it.
        /// </summary>
        int m_iDataType;
        /// <summary>
        /// Chosen in the summary CellClick before RunWorkerAsync; DoWork and both worker handlers
        /// branch on it.
        /// </summary>
        Action m_iActonType;
        bool m_isAllSelected;

        /// <summary>
        /// Full paths of every folder under Users, read once in Load and only when that folder
        /// exists; used for all-users counts and for placing the user popup.
        /// </summary>
        string[] m_usersAll;
        string m_userID;
        /// <summary>
        /// Filled by ProgressChanged: the text estimate of seconds left, and below it the last bar
        /// rectangle drawn.
        /// </summary>
        string m_sTimeRemaining;
        Rectangle m_rProgress;

        /// <summary>
        /// Fraction of the bar to fill. CellClick seeds it and the increment with 1/N for N
        /// selected items, and each progress report adds one increment.
        /// </summary>
        double m_dblLastCompletionFraction = 0.0;

        /// <summary>
        /// One list of full paths per data type, so a choice made for one row survives while
        /// another row is used. m_Selection is given the same list object as the current type's
        /// list, not a copy, so clearing it also empties that type's stored selection.
        /// </summary>
        List<string> m_typeCurve = new List<string>();
        List<string> m_typeTable = new List<string>();
        List<string> m_typeProcedure = new List<string>();
        List<string> m_typeProject = new List<string>();
        List<string> m_typeReport = new List<string>();
        List<string> m_typeStandard = new List<string>();
        List<string> m_Selection = new List<string>();

        /// <summary>
        /// Indexed by summary row. Entries 0, 3, 5 and 8 are empty because those rows are spacer
        /// rows under the subtitle panels. This array gives the subfolder used when browsing
        /// another user's data.
        /// </summary>
        string[] m_sDataDirectory = new string[10]{"","Export Curve","Export Data", "", "Data", 
                                                    "", "Procedure", "Standard", "", "Diagnostic Report"};

        /// <summary>
        /// Same indexing; this word goes into panel titles, messages and the USB target folder
        /// name.
        /// </summary>
        string[] m_sDataType = new string[10]{"","Curve","Data", "", "Project",
                                                    "", "Procedure", "Standard", "", "Report"};

        /// <summary>
        /// Per-row source folder. Load fills it for rows 1, 2, 4, 6, 7 and 9 only, so the spacer
        /// entries stay null. Directory.Exists(null) returns false, so Get_NumberFiles reports 0
        /// for those rows.
        /// </summary>
        string[] m_pathUserData = new string[10];
        string m_pathUsers = string.Empty;
        /// <summary>
        /// Working paths. The two Location fields are shown on the action board and in the final
        /// message, and the file fields hold the item being copied or deleted.
        /// </summary>
        string m_pathSourceFile = string.Empty;
        string m_pathDestinationFile = string.Empty;
        string m_pathLocation_Source = string.Empty;
        string m_pathLocation_Destination = string.Empty;

        /// <summary>
        /// Select marks that the choice panel was opened; Delete and Export decide which loop
        /// DoWork runs.
        /// </summary>
        enum Action
        {
            Select,
            Delete,
            Export
        }

        /// <summary>
        /// Runs the delete or export loop off the UI thread, and Load attaches its handlers.
        /// Cancellation is not enabled, so a started action runs to its end or to the first
        /// exception.
        /// </summary>
        private BackgroundWorker m_bgwProgressing = new BackgroundWorker();

        /// <summary>
        /// Only a starting value; CellClick replaces it with 1/N before every run.
        /// </summary>
        double m_dblPBIncrementPerTimerInterval = 0.015;

        #endregion

        #region "Event Control"

        // ---------------------------------------------------------------
        //
        //                          Even Control  
        //
        // ---------------------------------------------------------------

        public frmDataExport()
        {
            InitializeComponent();
            Global.nameCurrentClass = this.GetType().Name;
            
        }

        private void frmDataExport_Load(object sender, EventArgs e)
        {
            // Records the handler name globally and logs it before any setup.
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            m_userID = Global.currentUID;

            // User folders are expected at <archive drive>Users\<id>\. Global.archiveLocation is
            // rewritten here for the current user, and the paths below are derived from it.
            m_pathUsers = Global.archiveDrive + @"Users\";

            Global.archiveLocation = Global.archiveDrive + @"Users\" + Global.currentUID + @"\";

            // Rows 1, 2 and 9 point to shared folders at the root of the archive drive, while rows
            // 4, 6 and 7 point to the current user's Data, Procedure and Standard subfolders. With
            // archiveLocation X:\Users\admin\, row 6 becomes X:\Users\admin\Procedure\. These
            // paths and m_usersAll must be ready before the summary grid is built, because its
            // setup counts files through Get_NumberFiles.
            m_pathUserData[1] = Path.GetPathRoot(Global.archiveLocation) + Global.FOLDER_EXPORT_CURVE;
            m_pathUserData[2] = Path.GetPathRoot(Global.archiveLocation) + Global.FOLDER_EXPORT_DATA;
            m_pathUserData[4] = Global.archiveLocation + @"Data\";
            m_pathUserData[6] = Global.archiveLocation + @"Procedure\";
            m_pathUserData[7] = Global.archiveLocation + @"Standard\";
            m_pathUserData[9] = Path.GetPathRoot(Global.archiveLocation) + Global.FOLDER_MY_SHARE;

            if (Directory.Exists(m_pathUsers))
            {
                m_usersAll = Directory.GetDirectories(m_pathUsers);
            }

            // picUser's Tag holds the user whose data the choice panel lists; the paint handler
            // draws it as the button caption.
            picUser.Tag = Global.currentUID;

            gridList_FileNames_Initial();
            gridSummarizing_FilesAndSelection_Initial();

            FreeSpace_Present();

            // One popup instance is created per load and reused by every picUser press.
            Global.popupMenu = new frmPopupMenu();

            lblCurrentUser.Text = "Current User : " + Global.currentUID;
           
            // ======================================================

            //
            // Progressing bar
            //
            
            m_bgwProgressing.WorkerReportsProgress = true;

            // DoWork Event Handler
            m_bgwProgressing.DoWork += (ss, ee) =>
            {
                // DoWork runs on a thread-pool thread, so the loops touch only fields and files.
                // The UI is updated from ProgressChanged and RunWorkerCompleted, which the worker
                // raises on the UI thread because it was started from there.
                if (m_iActonType == Action.Delete)
                {
                    SelectedFile_Delete();
                }
                else if (m_iActonType == Action.Export)
                {
                    SelectedFile_Export();
                }
            };

            // Operation Completed Event Handler
            m_bgwProgressing.RunWorkerCompleted += (ss, ee) =>
            {
                // An exception thrown by a loop arrives here as ee.Error. Items handled before the
                // failure stay deleted or copied, so the total is recounted from disk instead of
                // adjusted, and the stored selection is left as it was.
                if (ee.Error != null)
                {
                    pnlActionBoard.Visible = false;
                    Functions.LOG(lblTitle_Action.Text, ee.Error.Message);
                    gridSummarizing_FilesAndSelection.Rows[m_iDataType].Cells[1].Value = Get_NumberFiles(m_iDataType);
                    FreeSpace_Present();
                    frmMessageBox.ShowDlg(ee.Error.Message, lblTitle_Action.Text + " !", MsgBoxBtns.OK, MsgBoxIcon.Warning);
                    return;
                }

                // Shows the final count and pumps messages so the label repaints. It then holds
                // that count for one second before hiding the board; this runs on the UI thread,
                // so the form does not respond during that second.
                lblRateOfPregress.Text = m_Selection.Count.ToString() + " of " + m_Selection.Count.ToString() + " completed";
                Application.DoEvents();
                System.Threading.Thread.Sleep(1000);

                pnlActionBoard.Visible = false;

                // Builds the message from the count and the type word, for example "1 Curve file
                // has been" or "3 Procedure files have been".
                string strMessage = m_Selection.Count.ToString() + " " + m_sDataType[m_iDataType];

                if (m_Selection.Count == 1)
                {
                    strMessage += " file has been";
                }
                else
                {
                    strMessage += " files have been";
                }

                int iFilesLeft;

                if (m_iActonType == Action.Delete)
                {
                    Functions.LOG(lblTitle_Action.Text, strMessage + " removed from " + m_pathLocation_Source);

                    strMessage += " removed successfully from the following location : " + "\r\r";
                    strMessage += m_pathLocation_Source;

                    // -----------------------------------
                    //
                    // Update the summary status
                    //
                    // -----------------------------------
                    iFilesLeft = (int)(gridSummarizing_FilesAndSelection.Rows[m_iDataType].Cells[1].Value);
                    // The total is adjusted by subtraction rather than recounted, so a total of 12
                    // with 3 deleted becomes 9. The selected count is set to 0 and the shared list
                    // is emptied, so a second Delete press shows the no-selection message.
                    iFilesLeft -= m_Selection.Count;
                    gridSummarizing_FilesAndSelection.Rows[m_iDataType].Cells[1].Value = iFilesLeft;
                    
                    gridSummarizing_FilesAndSelection.Rows[m_iDataType].Cells[2].Value = 0;
                    m_Selection.Clear();
                    FreeSpace_Present();
                }
                else if (m_iActonType == Action.Export)
                {
                    // Export keeps the selection, so the same items can be exported again, and
                    // File.Copy replaces the earlier copies.
                    Functions.LOG(lblTitle_Action.Text, strMessage + " exported to " + m_pathLocation_Destination);

                    strMessage += " exported successfully to the following location : " + "\r\r";
                    strMessage += m_pathLocation_Destination;
                }

                frmMessageBox.ShowDlg(strMessage, lblTitle_Action.Text + " !", MsgBoxBtns.OK, MsgBoxIcon.Information);

            };

            // ProgressChanged Event Handler
            m_bgwProgressing.ProgressChanged += (ss, ee) =>
            {
                // Each report adds 1/N to a fraction that starts at 1/N. With N = 4 the fraction
                // after reports 1, 2 and 3 is 0.5, 0.75 and 1.0. The bar width is that fraction of
                // the panel's client width, rounded down.
                m_dblLastCompletionFraction += m_dblPBIncrementPerTimerInterval;

                // == Progress progressing
                int width = (int)Math.Floor(pnlProgressBar.ClientRectangle.Width * m_dblLastCompletionFraction);
                int height = pnlProgressBar.ClientRectangle.Height;
                int left = pnlProgressBar.ClientRectangle.X;
                int top = pnlProgressBar.ClientRectangle.Y;
                int secondsRemaining = 0;

                if (width > 0 && height > 0)
                {
                    m_rProgress = new Rectangle(left, top, width, height);

                    if (!pnlProgressBar.IsDisposed)
                    {
                        // Draws straight onto the panel with CreateGraphics instead of through
                        // Paint, so the fill is not kept and any repaint of the panel clears it.
                        // Each call fills from the left edge to the new width, covering the
                        // earlier, narrower fill.
                        Graphics g = pnlProgressBar.CreateGraphics();

                        LinearGradientBrush linGrBrushRecord = new LinearGradientBrush(m_rProgress,
                                 Color.FromArgb(58, 96, 151), Color.FromArgb(181, 237, 254),
                                 LinearGradientMode.Horizontal);

                        g.FillRectangle(linGrBrushRecord, m_rProgress);
                        g.Dispose();
                    }

                    // Counts 50 ms per remaining step: steps left are (1 - fraction) / increment,
                    // times 50, divided by 1000, truncated, plus one. With N = 4 after the first
                    // report, (1 - 0.5) / 0.25 = 2 steps, so 100 ms or 0.1 s, which truncates to 0
                    // and gives "1 second remaining".
                    secondsRemaining = 1 + (int)((50.0 * ((1.0 - m_dblLastCompletionFraction) / m_dblPBIncrementPerTimerInterval)) / 1000);

                    m_sTimeRemaining = (secondsRemaining == 1 ?
                       string.Format("1 second remaining") :
                       string.Format("{0} seconds remaining", secondsRemaining));
                }

                // == Show current status
                // == Export status

                lblAction_From.Text = m_pathLocation_Source;

                // The loop set m_numberRecords to the 1-based index of the item it just handled,
                // so index m_numberRecords - 1 names that item.
                lblAction_FileName.Text = Path.GetFileName(m_Selection[m_numberRecords - 1]);

                if (m_iActonType == Action.Delete)
                {
                    lblTitle_Action.Text = "Deleting Files";
                }
                else if (m_iActonType == Action.Export)
                {
                    lblTitle_Action.Text = "Exporting Files";
                    lblAction_To.Text = m_pathLocation_Destination;
                }

                // The count shown comes from m_numberRecords, the same field the loop writes, not
                // from the report's ProgressPercentage.
                lblRateOfPregress.Text = m_numberRecords.ToString() + " of " + m_Selection.Count.ToString() + " completed";
                //  ===================================================
            };
        }

        #endregion

        // ******************************************************

        #region Grid Details

        // ---------------------------------------------------------------
        //
        //                          Initialize Let     
        //
        // ---------------------------------------------------------------

        private void gridList_FileNames_Initial()
        {
            // Sets up the file list grid in code after the designer has created it. Load calls it
            // once, so the five columns are added only once.
            gridList_FileNames.Font = new Font("Segoe UI", 9);
            gridList_FileNames.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridList_FileNames.RowTemplate.Height = 38;
            // The header height can be changed only while the size mode is not AutoSize, which the
            // designer sets. So the mode is switched to EnableResizing, the height is set to 25,
            // and then resizing is locked.
            gridList_FileNames.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridList_FileNames.ColumnHeadersHeight = 25;
            gridList_FileNames.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridList_FileNames.EditMode = DataGridViewEditMode.EditProgrammatically;

            gridList_FileNames.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridList_FileNames.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // ................................
            gridList_FileNames.Columns.Add("abc0", "Name");
            gridList_FileNames.Columns.Add("abc1", "Date Modified");
            gridList_FileNames.Columns.Add("abc2", "Type");
            gridList_FileNames.Columns.Add("abc3", "Size");
            // Column 4 holds each row's full path. It is hidden, but SelectionWindow_Exit reads it
            // to build the selection.
            gridList_FileNames.Columns.Add("abc4", "Full Path");


            //
            // Set width of columns
            //

            gridList_FileNames.Columns[0].Width = 350;
            gridList_FileNames.Columns[1].Width = 150;
            gridList_FileNames.Columns[2].Width = 92;
            gridList_FileNames.Columns[3].Width = 75;
            gridList_FileNames.Columns[4].Visible = false;

            //
            // Set alignment of columns (for the sake of numerical values)
            //

            gridList_FileNames.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gridList_FileNames.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //
            // disable user's operations
            //

            gridList_FileNames.AllowUserToAddRows = false;
            gridList_FileNames.AllowUserToDeleteRows = false;

            gridList_FileNames.AllowUserToResizeColumns = false;
            gridList_FileNames.AllowUserToResizeRows = false;
            gridList_FileNames.AllowUserToOrderColumns = false;

            // The selection is built from whole selected rows, so full-row multi-select is
            // required. Row headers are widened to 70 pixels to show the 1-based row numbers
            // written during refresh.
            gridList_FileNames.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridList_FileNames.MultiSelect = true;
            gridList_FileNames.RowHeadersVisible = true;
            gridList_FileNames.RowHeadersWidth = 70;
            gridList_FileNames.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

        }

        /// <summary>
        /// Builds the ten-row summary grid. Columns 0 to 2 hold the type name, total and selected
        /// count, and columns 3 to 5 are the Choice, Delete and Export buttons that CellClick
        /// dispatches on by index.
        /// </summary>
        private void gridSummarizing_FilesAndSelection_Initial()
        {
            gridSummarizing_FilesAndSelection.Font = new Font("Segoe UI", 9);
            gridSummarizing_FilesAndSelection.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridSummarizing_FilesAndSelection.RowTemplate.Height = 30;
            gridSummarizing_FilesAndSelection.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridSummarizing_FilesAndSelection.ColumnHeadersHeight = 30;
            gridSummarizing_FilesAndSelection.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridSummarizing_FilesAndSelection.EditMode = DataGridViewEditMode.EditProgrammatically;

            gridSummarizing_FilesAndSelection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridSummarizing_FilesAndSelection.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewButtonColumn btnSelect = new DataGridViewButtonColumn();
            btnSelect.FlatStyle = FlatStyle.Standard;

            DataGridViewButtonColumn btnDelete = new DataGridViewButtonColumn();
            btnDelete.FlatStyle = FlatStyle.Standard;

            DataGridViewButtonColumn btnExport = new DataGridViewButtonColumn();
            btnExport.FlatStyle = FlatStyle.Standard;


            // ................................
            gridSummarizing_FilesAndSelection.Columns.Add("abc0", "Data Type");
            gridSummarizing_FilesAndSelection.Columns.Add("abc1", "Total");
            gridSummarizing_FilesAndSelection.Columns.Add("abc2", "Number Selceted");

            gridSummarizing_FilesAndSelection.Columns.Add(btnSelect);
            gridSummarizing_FilesAndSelection.Columns.Add(btnDelete);
            gridSummarizing_FilesAndSelection.Columns.Add(btnExport);

            gridSummarizing_FilesAndSelection.Columns[0].Width = 197;
            gridSummarizing_FilesAndSelection.Columns[1].Width = 120;
            gridSummarizing_FilesAndSelection.Columns[2].Width = 120;

            gridSummarizing_FilesAndSelection.Columns[3].Width = 100;
            gridSummarizing_FilesAndSelection.Columns[4].Width = 100;
            gridSummarizing_FilesAndSelection.Columns[5].Width = 100;

            // ............................
            //
            // disable user's operations
            //

            gridSummarizing_FilesAndSelection.AllowUserToAddRows = false;
            gridSummarizing_FilesAndSelection.AllowUserToDeleteRows = false;

            gridSummarizing_FilesAndSelection.AllowUserToResizeColumns = false;
            gridSummarizing_FilesAndSelection.AllowUserToResizeRows = false;
            gridSummarizing_FilesAndSelection.AllowUserToOrderColumns = false;

            gridSummarizing_FilesAndSelection.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gridSummarizing_FilesAndSelection.MultiSelect = false;
            gridSummarizing_FilesAndSelection.RowHeadersVisible = false;

            // Row index equals data type. The grid sits at y 2 with a 30-pixel header and 30-pixel
            // rows, so row i starts at y 32 + 30i, and rows 0, 3, 5 and 8 start at 32, 122, 182
            // and 272. The subtitle panels at 33, 123, 183 and 273 were added before the grid,
            // which puts them in front of it, so they cover those spacer rows.
            gridSummarizing_FilesAndSelection.Rows.Add(10);

            gridSummarizing_FilesAndSelection.Rows[1].Cells[0].Value = "Export Data (Graphic)";
            gridSummarizing_FilesAndSelection.Rows[2].Cells[0].Value = "Export Data (Table & Screenshot)";
            gridSummarizing_FilesAndSelection.Rows[4].Cells[0].Value = "Project";
            gridSummarizing_FilesAndSelection.Rows[6].Cells[0].Value = "Kinetics Procedure";
            gridSummarizing_FilesAndSelection.Rows[7].Cells[0].Value = "Protein Assay Standard";
            gridSummarizing_FilesAndSelection.Rows[9].Cells[0].Value = "Diagnostic Report";

            // Rows 1 to 9 all get counts and button captions, including the covered spacer rows,
            // whose total is 0 because their path is null.
            for (int j = 1; j < 10; j++)
            {
                gridSummarizing_FilesAndSelection.Rows[j].Cells[1].Value = Get_NumberFiles(j);
                gridSummarizing_FilesAndSelection.Rows[j].Cells[2].Value = "0";
                gridSummarizing_FilesAndSelection.Rows[j].Cells[3].Value = "Choice File";
                gridSummarizing_FilesAndSelection.Rows[j].Cells[4].Value = "Delete Select";
                gridSummarizing_FilesAndSelection.Rows[j].Cells[5].Value = "Export Select";
            }

        }

        #endregion

        // ******************************************************

        #region Counting Numbers of Files

        // ---------------------------------------------------------------
        //
        //          Count Numbers of Curae, Data, Procegure, Standard ...
        //
        // ---------------------------------------------------------------

        private int Get_NumberFiles(int row)
        {
            // Counts the items for one summary row without recursing: folders for the project row,
            // files for all others. If the current user's folder for the row is missing, the
            // answer is 0, even in the all-users case.
            int iNumber = 0;

            string dataLocation = m_pathUserData[row];


            if (!Directory.Exists(dataLocation))
            {
                return 0;
            }

            DirectoryInfo dirEntry = new DirectoryInfo(dataLocation);

            //--------------------------------------
            //
            // Current User (local user) only 
            //
            //--------------------------------------

            if (row < 3 || row > 8 || (Global.currentUID != "admin" && Global.currentUID != "Engineer"))
            {
                if (row == 4)
                {
                    iNumber = dirEntry.GetDirectories().Length;
                }
                else
                {
                    iNumber = dirEntry.GetFiles().Length;
                }

                return iNumber;
            }


            //--------------------------------------
            //
            // All Users
            //
            //--------------------------------------
            
            string dataFolder = string.Empty;

            // Only rows 4, 6 and 7 reach this point, because the spacer rows returned 0 on their
            // null path.
            if (row == 6)
            {
                dataFolder = @"Procedure\";
            }
            else if (row == 4)
            {
                dataFolder = @"Data\";
            }
            else if (row == 7)
            {
                dataFolder = @"Standard\";
            }

            int iTotalFiles = 0; 
            // Sums over every user folder in m_usersAll, which Load sets only when the Users
            // folder exists. An admin's count skips the Engineer folder, and an Engineer's count
            // includes every folder. A user folder without the subfolder adds nothing.
            for (int j = 0; j < m_usersAll.Length; j++)
            {
                dirEntry = new DirectoryInfo(m_usersAll[j]);

                if (Global.currentUID == "admin" && dirEntry.Name == "Engineer")
                {
                    continue;
                }

                dataLocation = Path.Combine(m_usersAll[j], dataFolder);

                if (!Directory.Exists(dataLocation))
                {
                    continue;
                }

                dirEntry = new DirectoryInfo(dataLocation);

                if (row == 4)
                {
                    iTotalFiles += dirEntry.GetDirectories().Length;
                }
                else
                {
                    iTotalFiles += dirEntry.GetFiles().Length;
                }

            }

            return iTotalFiles;
        }
        #endregion

        // ******************************************************

        #region Button Control

        // ---------------------------------------------------------------
        //
        //                          Button Control     
        //
        // ---------------------------------------------------------------

        // *********************** 

        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            // Button presses are ignored while the wait message or the action board is showing.
            if (pnlMessage.Visible || pnlActionBoard.Visible)
            {
                return;
            }

            PictureBox pic = (PictureBox)sender;
            pic.Image = Resources.KeyboardBigBtn_md;
            pic.Refresh();
        }

        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible || pnlActionBoard.Visible)
            {
                return;
            }

            PictureBox pic = (PictureBox)sender;

            pic.Image = Resources.KeyboardBigBtn;
            int offsetX;
            string strUsersPath;

            // Dispatches on the control's Name, because one handler serves every picture button.
            switch (pic.Name)
            {
                  case "picUser":
                    // The popup is shifted 120 pixels right unless there are more than six users.
                    // Its screen position adds the form's centred offset on the primary screen,
                    // matching StartPosition CenterScreen, to the panel offsets. TopMost is off
                    // while the modal popup is shown and is set back on afterwards.
                    offsetX = 120;
                    if (m_usersAll.Length > 6)
                    {
                        offsetX = 0;
                    }

                    Global.popupMenu_Requestor = "Users";
                    TopMost = false;

                    Global.popupMenu.Tag = pic.Tag;
                    Global.popupMenu.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + pnlProject_Choice.Left + pnlUser.Left + offsetX,
                                                            (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + pnlProject_Choice.Top + gridList_FileNames.Top - 5);
                    Global.popupMenu.ShowDialog();
                    TopMost = true;

                    this.Refresh();
                    // The popup returns the chosen user through its Tag. That value becomes the
                    // button caption and the user whose folder is listed.
                    pic.Tag = Global.popupMenu.Tag.ToString();
                    pic.Refresh();

                    gridList_FileNames.Rows.Clear();

                    lblFiles_Selected.Text = "0";
                    lblFiles_Total.Text = "0";

                    // The listing is taken from the chosen user's folder for the current data type.
                    strUsersPath = Path.Combine(m_pathUsers, picUser.Tag.ToString());
                    // The subfolder comes from m_sDataDirectory, so for row 6 and user admin the
                    // list is read from <Users>\admin\Procedure. If that folder is missing the
                    // list stays empty, because the rows were already cleared and
                    // FileSelectionList_Refresh returns early.
                    strUsersPath = Path.Combine(strUsersPath, m_sDataDirectory[m_iDataType]);
                    FileSelectionList_Refresh(strUsersPath);

                    break;

                case "picClose_Selection":
                    // Closing the choice panel is what commits the selection.
                    SelectionWindow_Exit();
                    break;

                case "picClose":
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Draws the Tag text centred on the button image. The line height is measured from a fixed
        /// sample string, so every caption sits at the same height whatever its letters.
        /// </summary>
        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;

            Font textFont = new Font("Segoe UI", 14, FontStyle.Regular);

            SolidBrush textBrush = new SolidBrush(Color.Black);

            float x;
            float y;

            SizeF textSize = e.Graphics.MeasureString(pictureBox.Tag.ToString(), textFont);

            x = textSize.Width;

            x = (pictureBox.Width - x) / 2.0f;
            y = e.Graphics.MeasureString("Bug", textFont).Height;
            y = (pictureBox.Height - y) / 2.0f;

            e.Graphics.DrawString(pictureBox.Tag.ToString(), textFont, textBrush, x, y); // Draw the string
        }

        #endregion

        // ******************************************************

        #region Let Detect the Present of USB Driver

        // ---------------------------------------------------------------
        //
        //                          Let Detect the Present of USB Driver   
        //
        // ---------------------------------------------------------------

        protected override void WndProc(ref Message m)
        {
            // Every message passes through here, and only WParam is tested. An arrival code or a
            // zero WParam triggers Functions.SearchUSB while no drive is remembered, and the
            // remove-complete code forgets the drive. The base call follows in every case, so
            // normal handling continues.
            if (m.WParam.ToInt64() == WM_DEVICEARRIVAL || m.WParam.ToInt64() == 0)
            {
                if (m_driveInfo == null)
                {
                    m_driveInfo = Functions.SearchUSB();
                }
            }
            else if (m.WParam.ToInt64() == WM_DEVICEREMOVED && m_driveInfo != null)
            {
                m_driveInfo = null;
            }

            base.WndProc(ref m);
        }


        #endregion
        //********************************************

        #region Selected Files List Refresh

        // ---------------------------------------------------------------
        //
        //                  Gird to List Folder of the Selected Directory
        //
        // ---------------------------------------------------------------
        private void FileSelectionList_Refresh(string folder)
        {

            // A missing folder returns before anything changes, leaving the previous rows and
            // counts in place.
            if (!Directory.Exists(folder))
            {
                return;
            }

            pnlMessage.BringToFront();
            pnlMessage.Visible = true;
            lblMessage.Text = "Looking for data, please wait...";
            // DoEvents lets the wait panel paint before the blocking directory scan.
            Application.DoEvents();

            picPage_Down.Visible = false;
            picPage_Up.Visible = false;

            gridList_FileNames.Rows.Clear();

            int rowIndex = 0;

            DirectoryInfo dirEntry = new DirectoryInfo(folder);

            // Projects are folders. Each row gets the folder name, its creation date, the fixed
            // type "Project" and a size summed by Functions.GetDirectorySpace.
            if (m_iDataType == 4)
            {
                DirectoryInfo[] directorys = dirEntry.GetDirectories();

                foreach (DirectoryInfo di in directorys)
                {
                    //Create new row and add it to the DataGridView
                    gridList_FileNames.Rows.Add();

                    // Fill row with data
                    gridList_FileNames.Rows[rowIndex].Cells[0].Value = di.Name;
                    gridList_FileNames.Rows[rowIndex].Cells[1].Value = di.CreationTime.ToShortDateString();
                    gridList_FileNames.Rows[rowIndex].Cells[2].Value = "Project";

                    gridList_FileNames.Rows[rowIndex].Cells[3].Value = Functions.SizeFormatKB(Functions.GetDirectorySpace(di.FullName), 0);

                    gridList_FileNames.Rows[rowIndex].Cells[4].Value = di.FullName;
                    gridList_FileNames.Rows[rowIndex].HeaderCell.Value = (rowIndex + 1).ToString();

                    rowIndex++;
                }
            }
            else
            {
                FileInfo[] fileInfo = dirEntry.GetFiles();

                for (int i = 0; i < fileInfo.Length; i++)
                {
                    //Create new row and add it to the DataGridView
                    gridList_FileNames.Rows.Add();

                    //Remove extension
                    int dotIndex = fileInfo[i].Name.LastIndexOf('.');

                    // Fill row with data
                    gridList_FileNames.Rows[i].Cells[0].Value = (dotIndex < 0) ? fileInfo[i].Name : fileInfo[i].Name.Remove(dotIndex);
                    gridList_FileNames.Rows[i].Cells[1].Value = fileInfo[i].CreationTime.ToString();
                    gridList_FileNames.Rows[i].Cells[2].Value = fileInfo[i].Extension.TrimStart('.').ToUpper();
                    gridList_FileNames.Rows[i].Cells[3].Value = Functions.SizeFormatKB(fileInfo[i].Length, 0);
                    gridList_FileNames.Rows[i].Cells[4].Value = fileInfo[i].FullName;
                    gridList_FileNames.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }

            // m_numberRecords now holds the listed row count, which paging and Select All rely on.
            m_numberRecords = gridList_FileNames.Rows.Count;
            lblFiles_Total.Text = m_numberRecords.ToString();

            // ..........................

            m_indexFirstRow = 0;

            // One page is seven rows: a 290-pixel grid with a 25-pixel header and 38-pixel rows
            // holds 265 / 38, about 6.97 rows. Scroll bars are off, so the page buttons are the
            // only way to move, and they are shown only when there are more than seven rows.
            if (m_numberRecords > 7)
            {
                m_allowPage_Next = true;
                picPage_Down.Image = Resources.pageDown_disabled;
            }

            m_allowPage_Previous = false;

            // On the first page the up button gets pageUp_enabled. The paging handler uses the
            // same pairing: _enabled at a limit and _disabled otherwise.
            picPage_Up.Image = Resources.pageUp_enabled;

            picPage_Down.Visible = m_numberRecords > 7;
            picPage_Up.Visible = picPage_Down.Visible;

            if (m_numberRecords > 0)
            {
                // Clears the row the grid selects by default, so the count starts at 0.
                gridList_FileNames.Rows[0].Selected = false;
            }

            lblFiles_Selected.Text = "0";
            picSelectAll.Image = Resources.checkbox;

            // ..........................

            pnlMessage.Visible = false;
        }
        #endregion
        //********************************************

        #region Operation in the Summary Tabe

        private void gridSummarizing_FilesAndSelection_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks are ignored while an action is running, and header clicks come with RowIndex
            // -1.
            if (pnlActionBoard.Visible)
            {
                return;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            int iColumn = e.ColumnIndex;
            // A click anywhere on a row, even on a text cell, makes that row the current type and
            // points m_Selection at that type's stored list. A spacer row matches no case and
            // keeps the previous list.
            m_iDataType = e.RowIndex;

            string dataLocation = m_pathUserData[m_iDataType];

            switch (m_iDataType)
            {
                case 1:
                    m_Selection = m_typeCurve;
                    break;

                case 2:
                    m_Selection = m_typeTable;
                    break;

                case 4:
                    m_Selection = m_typeProject;
                    break;

                case 6:
                    m_Selection = m_typeProcedure;
                    break;

                case 7:
                    m_Selection = m_typeStandard;
                    break;

                case 9:
                    m_Selection = m_typeReport;
                    break;
            }

            // The user picker is offered only to admin or Engineer, and only for rows above 1.
            pnlUser.Visible = (m_iDataType > 1) && (Global.currentUID == "admin" || Global.currentUID == "Engineer");

            string strMessage = string.Empty;

            if (iColumn == 3)
            {
                m_iActonType = Action.Select;

                // A zero total stops before the panel opens. The cast relies on the total being
                // stored as an int, which Get_NumberFiles and the delete handler both do.
                if ((int)(gridSummarizing_FilesAndSelection.Rows[e.RowIndex].Cells[1].Value) == 0)
                {
                    strMessage = "Thers was no " + m_sDataType[m_iDataType] + " .";
                    frmMessageBox.ShowDlg(strMessage, "No Selected File !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                    return;
                }


                pnlProject_Choice.Visible = true;
                pnlProject_Choice.Location = new Point(10, 10);
                pnlProject_Choice.BringToFront();

                // The panel opens on the current user's folder for this type, taken from
                // m_pathUserData.
                FileSelectionList_Refresh(dataLocation);

                lblTitle_SelectionPanel.Text = m_sDataType[m_iDataType] + " Selection";
                lblTitle_SelectionPanel.Location = new Point((pnlProject_Choice.Width - lblTitle_SelectionPanel.Width) / 2, lblTitle_SelectionPanel.Top);
            }
            else if (iColumn >= 4)
            {
                // Columns 4 and 5 need a selection stored earlier through the choice panel, and
                // the "To" labels are shown only for export.
                if (m_Selection.Count == 0)
                {
                    strMessage = "Please select file first by touch on the 'Choice File' button .";
                    frmMessageBox.ShowDlg(strMessage, "No Selected File !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                    return;
                }

                lblAction_To.Visible = (iColumn == 5);
                lblTo.Visible = (iColumn == 5);

                // The source location comes from the first selected item, since every item in one
                // selection comes from a single folder listing.
                m_pathLocation_Source = Path.GetDirectoryName(m_Selection[0]);

                // For rows 4 to 7 the path is shortened for display, starting from its "Users"
                // part: X:\Users\admin\Procedure becomes \ . . . \Users\admin\Procedure.
                if (m_iDataType > 3 && m_iDataType < 8)
                {
                    int index = 0;

                    index = m_pathLocation_Source.IndexOf("Users");
                    m_pathLocation_Source = @"\ . . . \" + m_pathLocation_Source.Substring(index);
                }

                if (iColumn == 4)
                {
                    m_iActonType = Action.Delete;

                    strMessage = "Your selected data is about to remve from this system permanently .";
                    strMessage += "\r\r" + "Are you sure to continue ?";

                    DlgResult result = frmMessageBox.ShowDlg(strMessage,
                        "Warning : Deleting Data !", MsgBoxBtns.YesNo, MsgBoxIcon.Warning);

                    // Only an explicit No cancels; any other answer continues to the delete.
                    if (result == DlgResult.No)
                    {
                        return;
                    }
                }
                else if (iColumn == 5)
                {
                    // Export needs a drive found by WndProc. The target is <USB
                    // root>\Exported\<type word>, for example E:\Exported\Procedure.
                    if (m_driveInfo == null)
                    {
                        strMessage = "System doesn't find a USB drive .";
                        strMessage += "\r\r" + "Please insert a USB drive and then try again .";
                        frmMessageBox.ShowDlg(strMessage, "Export : No USB drive found !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        return;
                    }

                    m_iActonType = Action.Export;

                    m_pathLocation_Destination = Path.Combine(m_driveInfo.RootDirectory.FullName, "Exported");
                    m_pathLocation_Destination = Path.Combine(m_pathLocation_Destination, m_sDataType[m_iDataType]);
                }

                pnlActionBoard.BringToFront();
                pnlActionBoard.Visible = true;

                //
                //  Initialize Progress Bar
                //
                m_dblLastCompletionFraction = 1.0 / m_Selection.Count;
                // The fraction and its step are both 1/N, so with N = 5 the bar starts at 0.2 and
                // each report adds 0.2.
                m_dblPBIncrementPerTimerInterval = 1.0 / m_Selection.Count;

                // RunWorkerAsync throws while the worker is busy. The early return above, taken
                // while the board is visible, keeps a second run from starting.
                m_bgwProgressing.RunWorkerAsync();
            }
        }

        #endregion
      
        //********************************************

        #region Choice Panel Control

        // ---------------------------------------------------------------
        //
        //                          Select All 
        //
        // ---------------------------------------------------------------
        private void picSelectAll_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty list. Otherwise it flips the all-selected flag, applies it
            // to every row, and sets the count label to the row count or 0.
            if (m_numberRecords == 0)
            {
                return;
            }

            m_isAllSelected = !m_isAllSelected;

            //=================================================

            //  Change the checkbox
            //=================================================

            if (m_isAllSelected)
            {
                picSelectAll.Image = Resources.checkbox_selected;
                lblFiles_Selected.Text = gridList_FileNames.RowCount.ToString();
            }
            else
            {
                picSelectAll.Image = Resources.checkbox;
                lblFiles_Selected.Text = "0";
            }

            //  Change all records at the same time --> Loop this
            //=================================================
            for (int j = 0; j < gridList_FileNames.RowCount; j++)
            {
                gridList_FileNames.Rows[j].Selected = m_isAllSelected;
            }

        }

        private void Update_SelectionStatus()
        {
            // Recomputes the label and the checkbox from the grid's actual selected rows. The flag
            // is true only when a non-empty list is fully selected. Several mouse events call
            // this, so a change made through any of them is shown.
            int selectedCount = gridList_FileNames.SelectedRows.Count;

            m_isAllSelected = m_numberRecords > 0 && (m_numberRecords == selectedCount);
            //=================================================

            //  Change the checkbox
            //=================================================

            if (m_isAllSelected)
            {
                picSelectAll.Image = Resources.checkbox_selected;
            }
            else
            {
                picSelectAll.Image = Resources.checkbox;
            }

            lblFiles_Selected.Text = selectedCount.ToString();
        }

        private void gridList_FileNames_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A synthetic Ctrl press is sent on each cell click, so later clicks act as
            // Ctrl-clicks and toggle rows instead of replacing the selection. SelectionWindow_Exit
            // releases the key.
            CtrlKey_PressDown();
            Update_SelectionStatus();
        }

        private void gridList_FileNames_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            Update_SelectionStatus();
        }

        private void gridList_FileNames_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Update_SelectionStatus();
        }

        private void gridList_FileNames_MouseUp(object sender, MouseEventArgs e)
        {
            Update_SelectionStatus();
        }

        private void SelectionWindow_Exit()
        {
            // Builds a fresh list from the hidden full-path cell of each selected row and stores
            // it as the current type's selection. An empty selection stores an empty list and a
            // count of 0.
            int countSelect = gridList_FileNames.SelectedRows.Count;

            // ....................................
            m_Selection = new List<string>();

            if (countSelect > 0)
            {
                foreach (DataGridViewRow row in gridList_FileNames.SelectedRows)
                {
                    m_Selection.Add(row.Cells[4].Value.ToString());
                }
            }

            switch (m_iDataType)
            {
                case 1:
                    m_typeCurve = m_Selection;
                    break;

                case 2:
                    m_typeTable = m_Selection;
                    break;

                case 4:
                    m_typeProject = m_Selection;
                    break;

                case 6:
                    m_typeProcedure = m_Selection;
                    break;

                case 7:
                    m_typeStandard = m_Selection;
                    break;

                case 9:
                    m_typeReport = m_Selection;
                    break;

            }

            // Column 2 shows how many items are queued for Delete or Export.
            gridSummarizing_FilesAndSelection.Rows[m_iDataType].Cells[2].Value = countSelect;

            // ....................................

            picSelectAll.Image = Resources.checkbox;
            lblFiles_Selected.Text = "0";
            lblFiles_Total.Text = "0";
            pnlProject_Choice.Visible = false;

            // The user picker goes back to the current user, so the next opening lists the current
            // user's folder again.
            m_userID = Global.currentUID;
            picUser.Tag = Global.currentUID;
            picUser.Refresh();

            // Sends the Ctrl key-up matching the presses sent from the cell click handler.
            CtrlKey_Release();
        }

        // ---------------------------------------------------------------
        //
        //                  Delete the Selected Files/Projects
        //
        // ---------------------------------------------------------------

        private void SelectedFile_Delete()
        {
            // Runs on the worker thread. Folders are removed with their contents and files one at
            // a time, and an item that is already gone is skipped. Any exception ends the loop and
            // reaches RunWorkerCompleted as ee.Error.
            for (int j = 0; j < m_Selection.Count; j++)
            {
                m_pathSourceFile = m_Selection[j];

                //---------------------------
                // Delete : directory/Files
                //---------------------------

                if (Functions.IsDierctory(m_Selection[j]))
                {
                    if (Directory.Exists(m_Selection[j]))
                    {
                        Directory.Delete(m_Selection[j], true);
                    }

                }
                else
                {
                    if (File.Exists(m_Selection[j]))
                    {
                        File.Delete(m_Selection[j]);
                    }
                }

                // Set before reporting, so the handler can show this item and the "k of N" count.
                m_numberRecords = j + 1;
                m_bgwProgressing.ReportProgress(j + 1);
            }
        }

        private void SelectedFile_Export()
        {
            //---------------------------
            // Create directory of USB driver
            //---------------------------
            if (!Directory.Exists(m_pathLocation_Destination))
            {
                // CreateDirectory builds both Exported and the type folder in one call when they
                // are missing.
                Directory.CreateDirectory(m_pathLocation_Destination);
            }


            for (int j = 0; j < m_Selection.Count; j++)
            {
                //---------------------------
                // Export : directory/Files
                //---------------------------
                if (Functions.IsDierctory(m_Selection[j]))
                {
                    // Folders are handed to Functions.Directory_Copy, with the type folder as the
                    // destination.
                    Functions.Directory_Copy(m_Selection[j], m_pathLocation_Destination);
                }
                else
                {
                    m_pathSourceFile = m_Selection[j];
                    FileInfo fi = new FileInfo(m_pathSourceFile);

                    // Files keep their name in the type folder. Overwrite is true, so a file with
                    // the same name from an earlier export is replaced.
                    m_pathDestinationFile = Path.Combine(m_pathLocation_Destination, Path.GetFileName(m_pathSourceFile));

                    File.Copy(m_pathSourceFile, m_pathDestinationFile, true);

                }

                m_numberRecords = j + 1;
                m_bgwProgressing.ReportProgress(j + 1);
            }
        }
        #endregion
        //********************************************

        #region Free Sapce 

        private void FreeSpace_Present()
        {
            string drive = Path.GetPathRoot(Global.archiveLocation);

            // The root is expected as "X:\". Trimming its separator and colon leaves the drive
            // letter, so "E:\" gives "E"; the Unix root "/" stays "/".
            string driveName = drive.TrimEnd('\\', ':');

            // Both sizes are for the drive that holds the archive, not the USB drive. The label is
            // refreshed on load, after a delete, and after a failed action.
            long lFreeBytes = Functions.GetHardDiskFreeSpace(driveName);
            long maxDistBytes = Functions.GetHardDiskSpace(driveName);

            string strFreeBytes = Functions.SizeFormat(lFreeBytes, 1);
            string strMaxDistBytes = Functions.SizeFormat(maxDistBytes, 1);

            lblSpace.Text = "Free Space :  " + strFreeBytes + "  of  " + strMaxDistBytes;

        }

        #endregion

        //********************************************

        #region Move Forward /Backward Control

        // ---------------------------------------------------------------
        //
        //                         Forward/Backward motion control      
        //
        // ---------------------------------------------------------------

        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing a page button changes only its image, and only when that direction is
            // allowed.
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            PictureBox pictureBox = (PictureBox)sender;

            switch (pictureBox.Name)
            {
                case "picPage_Up":

                    if (!m_allowPage_Previous)
                    {
                        break;
                    }

                    pictureBox.Image = Resources.pageUp_actived;

                    break;

                case "picPage_Down":
                    if (!m_allowPage_Next)
                    {
                        break;
                    }

                    pictureBox.Image = Resources.pageDown_actived;

                    break;

            }

            pictureBox.Refresh();
        }

        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // Moves seven rows per press and clamps the result. With 17 rows, down goes 0 → 7 →
            // 10, because 14 would run past the last row, and up goes 10 → 3 → 0.
            int lengthDataFileNames = m_numberRecords;

            PictureBox pictureBox = (PictureBox)sender;

            switch (pictureBox.Name)
            {
                case "picPage_Up":

                    if (!m_allowPage_Previous)
                    {
                        return;
                    }

                    m_indexFirstRow -= 7;

                    if (m_indexFirstRow < 0)
                    {
                        m_indexFirstRow = 0;
                    }

                    break;

                case "picPage_Down":

                    if (!m_allowPage_Next)
                    {
                        return;
                    }

                    m_indexFirstRow += 7;

                    if ((m_indexFirstRow + 7) > lengthDataFileNames)
                    {
                        m_indexFirstRow = lengthDataFileNames - 7;
                    }

                    break;
            }


            //---------------------------------------


            gridList_FileNames.FirstDisplayedScrollingRowIndex = m_indexFirstRow;

            //--------------------------------------

            if (m_indexFirstRow == 0)
            {
                picPage_Up.Image = Resources.pageUp_enabled;
            }
            else
            {
                picPage_Up.Image = Resources.pageUp_disabled;
            }

            // The flags are recomputed after each move: previous is allowed anywhere but the first
            // row, and next while rows remain below the seven shown.
            if ((m_indexFirstRow + 7) >= lengthDataFileNames)
            {
                picPage_Down.Image = Resources.pageDown_enabled;
            }
            else
            {
                picPage_Down.Image = Resources.pageDown_disabled;
            }

            pictureBox.Refresh();

            m_allowPage_Previous = (m_indexFirstRow != 0);
            m_allowPage_Next = ((m_indexFirstRow + 7) < lengthDataFileNames);
        }

        #endregion
        //********************************************

        //--------------------------------
        // Key Down (for customiging)
        //--------------------------------

        #region Key Down Merthods (Customizing)

        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        [DllImport("user32.dll")]
        static extern byte MapVirtualKey(byte wCode, int wMap);

        private void CtrlKey_PressDown()
        {
            // Virtual key 17 is VK_CONTROL, and flag 0 sends key down. keybd_event feeds the
            // system input stream, so Ctrl stays held outside this form as well until the release
            // call.
            keybd_event(17, MapVirtualKey(17, 0), 0, 0);
        }

        private void CtrlKey_Release()
        {
            // Flag 2 is KEYEVENTF_KEYUP, which releases the Ctrl key pressed by CtrlKey_PressDown.
            keybd_event(17, MapVirtualKey(17, 0), 2, 0);
        }

        #endregion // Key Down Merthods (Customizing)

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the panels, grids and picture buttons, wires their mouse,
        /// paint and click handlers to the methods above, and fixes the borderless form at 800 x
        /// 480. The grids get their columns later, in the Initial methods that Load calls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataExport));
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.pnlProject_Choice = new System.Windows.Forms.Panel();
            this.pnlUser = new System.Windows.Forms.Panel();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.lblSelectOtherUserData = new System.Windows.Forms.Label();
            this.lblFiles_Total = new System.Windows.Forms.Label();
            this.lblFiles_Selected = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picSelectAll = new System.Windows.Forms.PictureBox();
            this.lblSelectAll = new System.Windows.Forms.Label();
            this.lblFiles_Total_Label = new System.Windows.Forms.Label();
            this.lblFiles_Selected_Label = new System.Windows.Forms.Label();
            this.picClose_Selection = new System.Windows.Forms.PictureBox();
            this.picPage_Down = new System.Windows.Forms.PictureBox();
            this.picPage_Up = new System.Windows.Forms.PictureBox();
            this.gridList_FileNames = new System.Windows.Forms.DataGridView();
            this.lblTitle_SelectionPanel = new System.Windows.Forms.Label();
            this.lblSpace = new System.Windows.Forms.Label();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.pnlActionBoard = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAction_FileName = new System.Windows.Forms.Label();
            this.lblAction_To = new System.Windows.Forms.Label();
            this.lblTitle_Action = new System.Windows.Forms.Label();
            this.lblAction_From = new System.Windows.Forms.Label();
            this.lblRateOfPregress = new System.Windows.Forms.Label();
            this.pnlProgressBar = new System.Windows.Forms.Panel();
            this.gridSummarizing_FilesAndSelection = new System.Windows.Forms.DataGridView();
            this.pnlSubtital_UserExporeted = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlSubtital_Project = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlSubtital_UserCreated = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlTable_RowSeparate = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.pnlProject_Choice.SuspendLayout();
            this.pnlUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose_Selection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridList_FileNames)).BeginInit();
            this.pnlActionBoard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummarizing_FilesAndSelection)).BeginInit();
            this.pnlSubtital_UserExporeted.SuspendLayout();
            this.pnlSubtital_Project.SuspendLayout();
            this.pnlSubtital_UserCreated.SuspendLayout();
            this.pnlTable_RowSeparate.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblTitle.Location = new System.Drawing.Point(316, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(178, 37);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "File  Manager";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(397, 120);
            this.pnlMessage.TabIndex = 112;
            this.pnlMessage.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMessage.Location = new System.Drawing.Point(3, 25);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(391, 60);
            this.lblMessage.TabIndex = 96;
            this.lblMessage.Text = "Looking for data , please wait . . .";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picClose
            // 
            this.picClose.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picClose.Location = new System.Drawing.Point(665, 410);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(105, 46);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 128;
            this.picClose.TabStop = false;
            this.picClose.Tag = "Close";
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picClose.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // pnlProject_Choice
            // 
            this.pnlProject_Choice.BackColor = System.Drawing.Color.Cyan;
            this.pnlProject_Choice.Controls.Add(this.pnlUser);
            this.pnlProject_Choice.Controls.Add(this.lblFiles_Total);
            this.pnlProject_Choice.Controls.Add(this.lblFiles_Selected);
            this.pnlProject_Choice.Controls.Add(this.panel2);
            this.pnlProject_Choice.Controls.Add(this.lblFiles_Total_Label);
            this.pnlProject_Choice.Controls.Add(this.lblFiles_Selected_Label);
            this.pnlProject_Choice.Controls.Add(this.picClose_Selection);
            this.pnlProject_Choice.Controls.Add(this.picPage_Down);
            this.pnlProject_Choice.Controls.Add(this.picPage_Up);
            this.pnlProject_Choice.Controls.Add(this.gridList_FileNames);
            this.pnlProject_Choice.Controls.Add(this.lblTitle_SelectionPanel);
            this.pnlProject_Choice.Location = new System.Drawing.Point(810, 10);
            this.pnlProject_Choice.Name = "pnlProject_Choice";
            this.pnlProject_Choice.Size = new System.Drawing.Size(780, 460);
            this.pnlProject_Choice.TabIndex = 188;
            this.pnlProject_Choice.Visible = false;
            // 
            // pnlUser
            // 
            this.pnlUser.Controls.Add(this.picUser);
            this.pnlUser.Controls.Add(this.lblSelectOtherUserData);
            this.pnlUser.Location = new System.Drawing.Point(443, 65);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.Size = new System.Drawing.Size(320, 42);
            this.pnlUser.TabIndex = 204;
            // 
            // picUser
            // 
            this.picUser.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picUser.Location = new System.Drawing.Point(177, 3);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(140, 35);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUser.TabIndex = 136;
            this.picUser.TabStop = false;
            this.picUser.Tag = "User";
            this.picUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picUser.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picUser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // lblSelectOtherUserData
            // 
            this.lblSelectOtherUserData.AutoSize = true;
            this.lblSelectOtherUserData.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblSelectOtherUserData.ForeColor = System.Drawing.Color.Black;
            this.lblSelectOtherUserData.Location = new System.Drawing.Point(4, 14);
            this.lblSelectOtherUserData.Name = "lblSelectOtherUserData";
            this.lblSelectOtherUserData.Size = new System.Drawing.Size(167, 21);
            this.lblSelectOtherUserData.TabIndex = 194;
            this.lblSelectOtherUserData.Text = "Select Other User Data";
            // 
            // lblFiles_Total
            // 
            this.lblFiles_Total.AutoSize = true;
            this.lblFiles_Total.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiles_Total.Location = new System.Drawing.Point(369, 431);
            this.lblFiles_Total.Name = "lblFiles_Total";
            this.lblFiles_Total.Size = new System.Drawing.Size(19, 21);
            this.lblFiles_Total.TabIndex = 203;
            this.lblFiles_Total.Text = "0";
            // 
            // lblFiles_Selected
            // 
            this.lblFiles_Selected.AutoSize = true;
            this.lblFiles_Selected.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiles_Selected.Location = new System.Drawing.Point(369, 406);
            this.lblFiles_Selected.Name = "lblFiles_Selected";
            this.lblFiles_Selected.Size = new System.Drawing.Size(19, 21);
            this.lblFiles_Selected.TabIndex = 202;
            this.lblFiles_Selected.Text = "0";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.picSelectAll);
            this.panel2.Controls.Add(this.lblSelectAll);
            this.panel2.Location = new System.Drawing.Point(20, 406);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 46);
            this.panel2.TabIndex = 201;
            // 
            // picSelectAll
            // 
            this.picSelectAll.Image = global::Q9000.Properties.Resources.checkbox;
            this.picSelectAll.Location = new System.Drawing.Point(3, 3);
            this.picSelectAll.Name = "picSelectAll";
            this.picSelectAll.Size = new System.Drawing.Size(40, 40);
            this.picSelectAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSelectAll.TabIndex = 131;
            this.picSelectAll.TabStop = false;
            this.picSelectAll.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // lblSelectAll
            // 
            this.lblSelectAll.AutoSize = true;
            this.lblSelectAll.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblSelectAll.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblSelectAll.Location = new System.Drawing.Point(58, 13);
            this.lblSelectAll.Name = "lblSelectAll";
            this.lblSelectAll.Size = new System.Drawing.Size(73, 21);
            this.lblSelectAll.TabIndex = 132;
            this.lblSelectAll.Text = "Select All";
            this.lblSelectAll.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // lblFiles_Total_Label
            // 
            this.lblFiles_Total_Label.AutoSize = true;
            this.lblFiles_Total_Label.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiles_Total_Label.Location = new System.Drawing.Point(204, 431);
            this.lblFiles_Total_Label.Name = "lblFiles_Total_Label";
            this.lblFiles_Total_Label.Size = new System.Drawing.Size(159, 21);
            this.lblFiles_Total_Label.TabIndex = 200;
            this.lblFiles_Total_Label.Text = "Total Number of files:";
            // 
            // lblFiles_Selected_Label
            // 
            this.lblFiles_Selected_Label.AutoSize = true;
            this.lblFiles_Selected_Label.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiles_Selected_Label.Location = new System.Drawing.Point(182, 406);
            this.lblFiles_Selected_Label.Name = "lblFiles_Selected_Label";
            this.lblFiles_Selected_Label.Size = new System.Drawing.Size(181, 21);
            this.lblFiles_Selected_Label.TabIndex = 199;
            this.lblFiles_Selected_Label.Text = "Number of files selected:";
            // 
            // picClose_Selection
            // 
            this.picClose_Selection.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picClose_Selection.Location = new System.Drawing.Point(665, 411);
            this.picClose_Selection.Name = "picClose_Selection";
            this.picClose_Selection.Size = new System.Drawing.Size(95, 35);
            this.picClose_Selection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose_Selection.TabIndex = 135;
            this.picClose_Selection.TabStop = false;
            this.picClose_Selection.Tag = "Close";
            this.picClose_Selection.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picClose_Selection.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picClose_Selection.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picPage_Down
            // 
            this.picPage_Down.Image = global::Q9000.Properties.Resources.pageDown_disabled;
            this.picPage_Down.Location = new System.Drawing.Point(124, 61);
            this.picPage_Down.Name = "picPage_Down";
            this.picPage_Down.Size = new System.Drawing.Size(46, 46);
            this.picPage_Down.TabIndex = 102;
            this.picPage_Down.TabStop = false;
            this.picPage_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picPage_Up
            // 
            this.picPage_Up.Image = ((System.Drawing.Image)(resources.GetObject("picPage_Up.Image")));
            this.picPage_Up.InitialImage = ((System.Drawing.Image)(resources.GetObject("picPage_Up.InitialImage")));
            this.picPage_Up.Location = new System.Drawing.Point(34, 61);
            this.picPage_Up.Name = "picPage_Up";
            this.picPage_Up.Size = new System.Drawing.Size(46, 46);
            this.picPage_Up.TabIndex = 101;
            this.picPage_Up.TabStop = false;
            this.picPage_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // gridList_FileNames
            // 
            this.gridList_FileNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridList_FileNames.Location = new System.Drawing.Point(20, 110);
            this.gridList_FileNames.Name = "gridList_FileNames";
            this.gridList_FileNames.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridList_FileNames.Size = new System.Drawing.Size(740, 290);
            this.gridList_FileNames.TabIndex = 97;
            this.gridList_FileNames.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridList_FileNames_CellMouseUp);
            this.gridList_FileNames.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridList_FileNames_CellMouseLeave);
            this.gridList_FileNames.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridList_FileNames_MouseUp);
            this.gridList_FileNames.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridList_FileNames_CellClick);
            // 
            // lblTitle_SelectionPanel
            // 
            this.lblTitle_SelectionPanel.AutoSize = true;
            this.lblTitle_SelectionPanel.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.lblTitle_SelectionPanel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTitle_SelectionPanel.Location = new System.Drawing.Point(250, 20);
            this.lblTitle_SelectionPanel.Name = "lblTitle_SelectionPanel";
            this.lblTitle_SelectionPanel.Size = new System.Drawing.Size(288, 32);
            this.lblTitle_SelectionPanel.TabIndex = 96;
            this.lblTitle_SelectionPanel.Text = "Diagnostic Data Selection";
            this.lblTitle_SelectionPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpace
            // 
            this.lblSpace.AutoSize = true;
            this.lblSpace.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblSpace.ForeColor = System.Drawing.Color.Black;
            this.lblSpace.Location = new System.Drawing.Point(26, 410);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(129, 21);
            this.lblSpace.TabIndex = 137;
            this.lblSpace.Text = "Free Space : 8 GB";
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.AutoSize = true;
            this.lblCurrentUser.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblCurrentUser.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentUser.Location = new System.Drawing.Point(31, 40);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(112, 21);
            this.lblCurrentUser.TabIndex = 193;
            this.lblCurrentUser.Text = "lblCurrentUser";
            // 
            // pnlActionBoard
            // 
            this.pnlActionBoard.BackColor = System.Drawing.Color.PaleGreen;
            this.pnlActionBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlActionBoard.Controls.Add(this.label4);
            this.pnlActionBoard.Controls.Add(this.lblTo);
            this.pnlActionBoard.Controls.Add(this.label2);
            this.pnlActionBoard.Controls.Add(this.lblAction_FileName);
            this.pnlActionBoard.Controls.Add(this.lblAction_To);
            this.pnlActionBoard.Controls.Add(this.lblTitle_Action);
            this.pnlActionBoard.Controls.Add(this.lblAction_From);
            this.pnlActionBoard.Controls.Add(this.lblRateOfPregress);
            this.pnlActionBoard.Controls.Add(this.pnlProgressBar);
            this.pnlActionBoard.Location = new System.Drawing.Point(200, 150);
            this.pnlActionBoard.Name = "pnlActionBoard";
            this.pnlActionBoard.Size = new System.Drawing.Size(400, 200);
            this.pnlActionBoard.TabIndex = 194;
            this.pnlActionBoard.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(20, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 19);
            this.label4.TabIndex = 203;
            this.label4.Text = "File Name :";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTo.ForeColor = System.Drawing.Color.Black;
            this.lblTo.Location = new System.Drawing.Point(20, 95);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(68, 19);
            this.lblTo.TabIndex = 202;
            this.lblTo.Text = "To (USB) :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(20, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 19);
            this.label2.TabIndex = 201;
            this.label2.Text = "From :";
            // 
            // lblAction_FileName
            // 
            this.lblAction_FileName.AutoSize = true;
            this.lblAction_FileName.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAction_FileName.ForeColor = System.Drawing.Color.Black;
            this.lblAction_FileName.Location = new System.Drawing.Point(95, 125);
            this.lblAction_FileName.Name = "lblAction_FileName";
            this.lblAction_FileName.Size = new System.Drawing.Size(270, 19);
            this.lblAction_FileName.TabIndex = 200;
            this.lblAction_FileName.Text = "File Exported: 201501230531029.bradford";
            // 
            // lblAction_To
            // 
            this.lblAction_To.AutoSize = true;
            this.lblAction_To.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAction_To.ForeColor = System.Drawing.Color.Black;
            this.lblAction_To.Location = new System.Drawing.Point(95, 95);
            this.lblAction_To.Name = "lblAction_To";
            this.lblAction_To.Size = new System.Drawing.Size(213, 19);
            this.lblAction_To.TabIndex = 199;
            this.lblAction_To.Text = "Export Location:  G:\\Project Data\\";
            // 
            // lblTitle_Action
            // 
            this.lblTitle_Action.AutoSize = true;
            this.lblTitle_Action.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblTitle_Action.ForeColor = System.Drawing.Color.Black;
            this.lblTitle_Action.Location = new System.Drawing.Point(145, 18);
            this.lblTitle_Action.Name = "lblTitle_Action";
            this.lblTitle_Action.Size = new System.Drawing.Size(103, 30);
            this.lblTitle_Action.TabIndex = 198;
            this.lblTitle_Action.Text = "Copy File";
            // 
            // lblAction_From
            // 
            this.lblAction_From.AutoSize = true;
            this.lblAction_From.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAction_From.ForeColor = System.Drawing.Color.Black;
            this.lblAction_From.Location = new System.Drawing.Point(95, 70);
            this.lblAction_From.Name = "lblAction_From";
            this.lblAction_From.Size = new System.Drawing.Size(214, 19);
            this.lblAction_From.TabIndex = 197;
            this.lblAction_From.Text = "Source Location:  E:\\Q9000\\Data\\";
            // 
            // lblRateOfPregress
            // 
            this.lblRateOfPregress.AutoSize = true;
            this.lblRateOfPregress.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRateOfPregress.ForeColor = System.Drawing.Color.Black;
            this.lblRateOfPregress.Location = new System.Drawing.Point(14, 173);
            this.lblRateOfPregress.Name = "lblRateOfPregress";
            this.lblRateOfPregress.Size = new System.Drawing.Size(116, 19);
            this.lblRateOfPregress.TabIndex = 196;
            this.lblRateOfPregress.Text = "100 % completed";
            // 
            // pnlProgressBar
            // 
            this.pnlProgressBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProgressBar.Location = new System.Drawing.Point(15, 153);
            this.pnlProgressBar.Name = "pnlProgressBar";
            this.pnlProgressBar.Size = new System.Drawing.Size(370, 19);
            this.pnlProgressBar.TabIndex = 195;
            // 
            // gridSummarizing_FilesAndSelection
            // 
            this.gridSummarizing_FilesAndSelection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSummarizing_FilesAndSelection.Location = new System.Drawing.Point(2, 2);
            this.gridSummarizing_FilesAndSelection.Name = "gridSummarizing_FilesAndSelection";
            this.gridSummarizing_FilesAndSelection.Size = new System.Drawing.Size(740, 332);
            this.gridSummarizing_FilesAndSelection.TabIndex = 196;
            this.gridSummarizing_FilesAndSelection.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSummarizing_FilesAndSelection_CellClick);
            // 
            // pnlSubtital_UserExporeted
            // 
            this.pnlSubtital_UserExporeted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSubtital_UserExporeted.Controls.Add(this.label7);
            this.pnlSubtital_UserExporeted.Location = new System.Drawing.Point(3, 33);
            this.pnlSubtital_UserExporeted.Name = "pnlSubtital_UserExporeted";
            this.pnlSubtital_UserExporeted.Size = new System.Drawing.Size(738, 29);
            this.pnlSubtital_UserExporeted.TabIndex = 199;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.SlateBlue;
            this.label7.Location = new System.Drawing.Point(0, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(317, 15);
            this.label7.TabIndex = 198;
            this.label7.Text = "Export/Delete data from My Share (PDF/TXT/CSV/PNG)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlSubtital_Project
            // 
            this.pnlSubtital_Project.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSubtital_Project.Controls.Add(this.label8);
            this.pnlSubtital_Project.Location = new System.Drawing.Point(3, 123);
            this.pnlSubtital_Project.Name = "pnlSubtital_Project";
            this.pnlSubtital_Project.Size = new System.Drawing.Size(738, 29);
            this.pnlSubtital_Project.TabIndex = 200;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.SlateBlue;
            this.label8.Location = new System.Drawing.Point(0, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(307, 15);
            this.label8.TabIndex = 198;
            this.label8.Text = "Export/Delete raw data (Project) from system storage";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlSubtital_UserCreated
            // 
            this.pnlSubtital_UserCreated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSubtital_UserCreated.Controls.Add(this.label9);
            this.pnlSubtital_UserCreated.Location = new System.Drawing.Point(3, 183);
            this.pnlSubtital_UserCreated.Name = "pnlSubtital_UserCreated";
            this.pnlSubtital_UserCreated.Size = new System.Drawing.Size(738, 29);
            this.pnlSubtital_UserCreated.TabIndex = 200;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.SlateBlue;
            this.label9.Location = new System.Drawing.Point(0, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(222, 15);
            this.label9.TabIndex = 198;
            this.label9.Text = "Export/Delete user create files (.... /....)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTable_RowSeparate
            // 
            this.pnlTable_RowSeparate.Controls.Add(this.panel1);
            this.pnlTable_RowSeparate.Controls.Add(this.pnlSubtital_UserExporeted);
            this.pnlTable_RowSeparate.Controls.Add(this.pnlSubtital_UserCreated);
            this.pnlTable_RowSeparate.Controls.Add(this.pnlSubtital_Project);
            this.pnlTable_RowSeparate.Controls.Add(this.gridSummarizing_FilesAndSelection);
            this.pnlTable_RowSeparate.Location = new System.Drawing.Point(28, 68);
            this.pnlTable_RowSeparate.Name = "pnlTable_RowSeparate";
            this.pnlTable_RowSeparate.Size = new System.Drawing.Size(744, 336);
            this.pnlTable_RowSeparate.TabIndex = 201;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 273);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 29);
            this.panel1.TabIndex = 201;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.SlateBlue;
            this.label1.Location = new System.Drawing.Point(0, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 15);
            this.label1.TabIndex = 198;
            this.label1.Text = "Export/Delete diagnostic report files";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // frmDataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlProject_Choice);
            this.Controls.Add(this.pnlTable_RowSeparate);
            this.Controls.Add(this.lblCurrentUser);
            this.Controls.Add(this.lblSpace);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlActionBoard);
            this.Controls.Add(this.pnlMessage);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmDataExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Export";
            this.Load += new System.EventHandler(this.frmDataExport_Load);
            this.pnlMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.pnlProject_Choice.ResumeLayout(false);
            this.pnlProject_Choice.PerformLayout();
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose_Selection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridList_FileNames)).EndInit();
            this.pnlActionBoard.ResumeLayout(false);
            this.pnlActionBoard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummarizing_FilesAndSelection)).EndInit();
            this.pnlSubtital_UserExporeted.ResumeLayout(false);
            this.pnlSubtital_UserExporeted.PerformLayout();
            this.pnlSubtital_Project.ResumeLayout(false);
            this.pnlSubtital_Project.PerformLayout();
            this.pnlSubtital_UserCreated.ResumeLayout(false);
            this.pnlSubtital_UserCreated.PerformLayout();
            this.pnlTable_RowSeparate.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Panel pnlProject_Choice;
        private System.Windows.Forms.PictureBox picClose_Selection;
        private System.Windows.Forms.PictureBox picPage_Down;
        private System.Windows.Forms.PictureBox picPage_Up;
        private System.Windows.Forms.DataGridView gridList_FileNames;
        internal System.Windows.Forms.Label lblTitle_SelectionPanel;
        internal System.Windows.Forms.Label lblSpace;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox picSelectAll;
        internal System.Windows.Forms.Label lblSelectAll;
        internal System.Windows.Forms.Label lblFiles_Total_Label;
        internal System.Windows.Forms.Label lblFiles_Selected_Label;
        internal System.Windows.Forms.Label lblFiles_Total;
        internal System.Windows.Forms.Label lblFiles_Selected;
        internal System.Windows.Forms.Label lblCurrentUser;
        private System.Windows.Forms.Panel pnlUser;
        private System.Windows.Forms.PictureBox picUser;
        internal System.Windows.Forms.Label lblSelectOtherUserData;
        private System.Windows.Forms.Panel pnlActionBoard;
        /// <summary>
        /// ProgressChanged draws onto this panel directly; it has no Paint handler of its own.
        /// </summary>
        private System.Windows.Forms.Panel pnlProgressBar;
        internal System.Windows.Forms.Label lblRateOfPregress;
        internal System.Windows.Forms.Label lblTitle_Action;
        internal System.Windows.Forms.Label lblAction_From;
        internal System.Windows.Forms.Label lblAction_To;
        private System.ComponentModel.BackgroundWorker bgwProgressing;
        internal System.Windows.Forms.Label lblAction_FileName;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label lblTo;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView gridSummarizing_FilesAndSelection;
        private System.Windows.Forms.Panel pnlSubtital_UserExporeted;
        internal System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlSubtital_Project;
        internal System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlSubtital_UserCreated;
        internal System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlTable_RowSeparate;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label label1;
    }
}
