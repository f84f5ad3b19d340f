/*
 * Shows a report screen that checks readings at 350 nm for each optic path the unit has, then
 * writes the results to a PDF. On load it sizes m_reportData to one header row plus one row per
 * available path, hides the label columns of paths the unit lacks, and fills in the product
 * details and the CCE string. Clicking a Select Data label sets the current path and its target
 * and opens the chooser panel. Choosing a data folder there runs Data_Loading, which collects
 * readings, computes average, spread and error, stores them in m_reportData and m_report, and
 * updates that path's labels. Create Report writes m_reportData, transposed, to a PDF with the
 * product data and copies the file to the archive drive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using iTextSharp.text.pdf;

namespace Q9000.Forms
{
    public partial class frmDiagnosticReport : Form
    {
        /// <summary>
        /// Calibration coefficients captured when the form object is built. Data_Collection
        /// overwrites the global archive curve coefficients with each matching file's values, and
        /// Close writes these saved values back.
        /// </summary>
        double Global_Intercept = Q9000.Classes.Global.Intercept;  
        double Global_Coefficient_1 = Q9000.Classes.Global.Coefficient_1;  
        double Global_Coefficient_2 = Q9000.Classes.Global.Coefficient_2;  
        double Global_Coefficient_3 = Q9000.Classes.Global.Coefficient_3;

        /// <summary>
        /// Starts as the logged-in user and is replaced by the owning user folder's name when a
        /// data folder is chosen. Data_Transfer writes it to column 10 of the table and to the
        /// Calibrated By label.
        /// </summary>
        private string m_userID = Q9000.Classes.Global.currentUID;
        /// <summary>
        /// Creation date of the chosen data folder, read back from the grid's Date column as short
        /// date text.
        /// </summary>
        private string m_date = string.Empty;

        /// <summary>
        /// Folder currently listed in the chooser grid; the Previous button climbs two levels up
        /// from it.
        /// </summary>
        private string m_currentDirectory = string.Empty;
        /// <summary>
        /// Full paths of the listed folders, kept in the same order as the grid rows so a row index
        /// selects its folder.
        /// </summary>
        private List<string> m_projects = new List<string>();

        /// <summary>
        /// Target for the current path, set by the Select Data labels; readings at or below a tenth
        /// of it are treated as low.
        /// </summary>
        private double m_target;
        /// <summary>
        /// Optic path being loaded. It is matched as a substring against each file's acquisition
        /// mode and selects both the table row and the label column.
        /// </summary>
        private string m_currentPath_Micro = "0.5 mm";
        /// <summary>
        /// Result for the path loaded last. It is reset on every load, so earlier paths survive
        /// only in m_reportData and in their labels.
        /// </summary>
        private Diagnostic m_report = new Diagnostic();
        /// <summary>
        /// Report table. Row 0 holds field names and each further row holds one optic path. The 12
        /// columns are path, replicates, target, average, max, min, error, acceptable deviation,
        /// measured deviation, date, user and status.
        /// </summary>
        private string[,] m_reportData;
        /// <summary>
        /// Path names in the same order as the rows of m_reportData. The "name" entry at index 0
        /// stands for the header row, so IndexOf returns the table row directly.
        /// </summary>
        private List<string> m_OpticPath = new List<string>();
        /// <summary>
        /// Readings above a tenth of the target. m_absData_Low holds the others until the user
        /// decides whether they count.
        /// </summary>
        private List<double> m_absData = new List<double>();
        private List<double> m_absData_Low = new List<double>();

        /// <summary>
        /// True only for the admin and Engineer accounts; it allows climbing back to the Users
        /// folder to pick other users' data.
        /// </summary>
        private bool m_allowSelectUser;
        /// <summary>
        /// Enable flags for the Previous and paging buttons, read by the press, release and paint
        /// handlers.
        /// </summary>
        private bool m_allowGoParent, m_allowPage_Next, m_allowPage_Previous;
        /// <summary>
        /// Index of the top grid row shown, moved in steps of seven by the paging buttons.
        /// </summary>
        private int m_indexFirstRow;
        /// <summary>
        /// Running sums of the kept readings and the low readings; the low sum is added only when
        /// the low readings are included.
        /// </summary>
        private double m_absTotal, m_absTotal_Low;
        /// <summary>
        /// Statistics and pass state for one optic path, filled by Data_Analysis and Data_Transfer
        /// and shown by Report_Refresh.
        /// </summary>
        private struct Diagnostic
        {
            public string OpticPath;
            public double Average;
            public int Replicates;
            public double Maximum;
            public double Minimum;
            public double ErrorPercent;
            public double StandardDeviation;
            public string UserID;
            public string Date;        // dd-MM-yyyy
            public bool IsPassed;
        }

        public frmDiagnosticReport()
        {
            InitializeComponent();
            // Places the chooser panel so that, when shown, it covers nearly all of the 800 by 480
            // form.
            pnlProject_Choice.Location = new System.Drawing.Point(10, 10);
        }

        /// <summary>
        /// Builds the report table for the paths this unit has, hides the labels of the others and
        /// fills the product panel. The targets 0.3370, 0.1685 and 0.0337 and the acceptable
        /// deviation 0.0100 are fixed text here, not computed.
        /// </summary>
        private void frmDiagnosticReport_Load(object sender, EventArgs e)
        {
            m_report = new Diagnostic();
            // Index 0 stands for the header row, so later IndexOf results line up with the table
            // rows.
            m_OpticPath.Add("name");

            if ((Q9000.Classes.Global.isWithoutMotor))       // V1.1.1.3
            {
                m_reportData = new string[2, 12];
                         
                // Without a motor, only the path named by FixedOpticPath gets a row. If the value
                // matches neither constant, row 1 gets only its acceptable deviation.
                if (Q9000.Classes.Global.controlParameter.FixedOpticPath == Q9000.Classes.Global.FIXED_OPTIC_PATH_025MM)
                {
                    m_OpticPath.Add("0.25 mm");
                    m_reportData[1, 0] = "0.25 mm";
                    m_reportData[1, 2] = "0.1685";       
                }
                else if (Q9000.Classes.Global.controlParameter.FixedOpticPath == Q9000.Classes.Global.FIXED_OPTIC_PATH_050MM)
                {
                    m_OpticPath.Add("0.5 mm");
                    m_reportData[1, 0] = "0.5 mm";
                    m_reportData[1, 2] = "0.3370";
                }
                // The acceptable deviation is set for row 1 whichever fixed path applies.
                m_reportData[1, 7] = "0.0100";
            }
            else
            {
                // For motor units, AUTO_OFF and AUTO_025_005 give rows for 0.25 and 0.05 mm. Every
                // other mode gets 0.5, 0.25 and 0.05 mm in that order, which matches the
                // left-to-right order of the label columns.
                if (Q9000.Classes.Global.controlParameter.autoPathModeType == Q9000.Classes.Global.AUTO_OFF || Q9000.Classes.Global.controlParameter.autoPathModeType == Q9000.Classes.Global.AUTO_025_005)
                {
                    m_reportData = new string[3, 12];

                    m_OpticPath.Add("0.25 mm");
                    m_reportData[1, 0] = "0.25 mm";
                    m_reportData[1, 2] = "0.1685";
                    m_reportData[1, 7] = "0.0100";

                    m_OpticPath.Add("0.05 mm");
                    m_reportData[2, 0] = "0.05 mm";
                    m_reportData[2, 2] = "0.0337";
                    m_reportData[2, 7] = "0.0100";
                }
                else
                {
                    m_reportData = new string[4, 12];

                    m_OpticPath.Add("0.5 mm");
                    m_reportData[1, 0] = "0.5 mm";
                    m_reportData[1, 2] = "0.3370";
                    m_reportData[1, 7] = "0.0100";

                    m_OpticPath.Add("0.25 mm");
                    m_reportData[2, 0] = "0.25 mm";
                    m_reportData[2, 2] = "0.1685";
                    m_reportData[2, 7] = "0.0100";


                    m_OpticPath.Add("0.05 mm");
                    m_reportData[3, 0] = "0.05 mm";
                    m_reportData[3, 2] = "0.0337";
                    m_reportData[3, 7] = "0.0100";
                }

            }



            // Labels whose names contain _05, _025 or _005 belong to the 0.5, 0.25 and 0.05 mm
            // columns. They are hidden for paths the unit lacks. The "_05" test does not match
            // "_005" or "_025" names, because neither contains those three characters in a row.
            foreach (Control lbl in pnlData.Controls)
            {
                if(lbl is Label)
                {
                    if (Q9000.Classes.Global.isWithoutMotor)
                    {
                        if (Q9000.Classes.Global.controlParameter.FixedOpticPath == Q9000.Classes.Global.FIXED_OPTIC_PATH_025MM)
                        {
                            if (lbl.Name.Contains("_05")) { lbl.Visible = false; }
                            if (lbl.Name.Contains("_005")) { lbl.Visible = false; }
                            // Report_Refresh runs with the empty m_report, so the column shows
                            // zeros and Fail until data is loaded. It repeats for each label on
                            // the panel with the same result.
                            Report_Refresh("0.25 mm");
                        }
                        else if (Q9000.Classes.Global.controlParameter.FixedOpticPath == Q9000.Classes.Global.FIXED_OPTIC_PATH_050MM)
                        {
                            if (lbl.Name.Contains("_025")) { lbl.Visible = false; }
                            if (lbl.Name.Contains("_005")) { lbl.Visible = false; }
                            Report_Refresh("0.5 mm");
                        }
                    }
                    else
                    {
                        // For motor units, the 0.25 and 0.05 mm columns are refreshed. The 0.5 mm
                        // column is refreshed only in modes that have that path; otherwise its
                        // labels are hidden.
                        Report_Refresh("0.25 mm");
                        Report_Refresh("0.05 mm");

                        if (Q9000.Classes.Global.controlParameter.autoPathModeType == Q9000.Classes.Global.AUTO_OFF || Q9000.Classes.Global.controlParameter.autoPathModeType == Q9000.Classes.Global.AUTO_025_005)
                        {
                            if (lbl.Name.Contains("_05")) { lbl.Visible = false; }
                        }
                        else
                        {
                            Report_Refresh("0.5 mm");
                        }
                    }

                    // Header names for row 0, which becomes the first column of the PDF summary
                    // table.
                    m_reportData[0, 0] = "Optic Path";
                    m_reportData[0, 1] = "Replicates";
                    m_reportData[0, 2] = "Target Absorbance @ 350 nm";
                    m_reportData[0, 3] = "Average Absorbance @ 350 nm";
                    m_reportData[0, 4] = "Max Absorbance @ 350 nm";
                    m_reportData[0, 5] = "Min Absorbance @ 350 nm";
                    m_reportData[0, 6] = "Max Error (%)";
                    m_reportData[0, 7] = "Acceptable Standard Deviation";
                    m_reportData[0, 8] = "Measurement Standard Deviation";
                    m_reportData[0, 9] = "Date Calibrated";
                    m_reportData[0, 10] = "Calibrated By";
                    m_reportData[0, 11] = "Status";
                }
            }

            // The keyboard stays hidden behind the other controls until the name box is clicked.
            fullKeyboard1.SendToBack();

            // The report date uses the current culture's short date format. The name box is
            // cleared, so Create Report will not run until a name is entered.
            lblDate.Text = DateTime.Now.ToShortDateString();
            txtReportedBy.Text = string.Empty;

            // The product panel takes the model name, model number and serial number from the
            // control parameters.
            lblProduct_Name.Text = Q9000.Classes.Global.controlParameter.SystemModelName;
            lblProduct_Model.Text = Convert.ToString(Q9000.Classes.Global.controlParameter.SystemModelName);
            lblProduct_Model.Text = Q9000.Classes.Global.controlParameter.SystemModelNumber;
            lblProduct_SerialNumber.Text = Q9000.Classes.Global.controlParameter.SystemSerialNumber;

            // The CCE text is each available path's CCE value times 1000, padded to four digits,
            // then " - ", then the 360 and 850 integration times padded to five digits. For
            // example, a product of 987 adds "0987".
            string strCCE_Key;                   // 98710050999-1000010000
            lblProduct_CCE.Text = string.Empty;
            if ((Q9000.Classes.Global.isWithoutMotor))       // V1.1.1.3
            {
                if (Q9000.Classes.Global.controlParameter.FixedOpticPath == Q9000.Classes.Global.FIXED_OPTIC_PATH_050MM)
                {
                    strCCE_Key = (Q9000.Classes.Global.controlParameter.CCE05mm * 1000f).ToString().PadLeft(4, '0');
                }
                else
                {
                    strCCE_Key = (Q9000.Classes.Global.controlParameter.CCE02mm * 1000f).ToString().PadLeft(4, '0');
                }
                lblProduct_CCE.Text += strCCE_Key;
            }
            else
            {
                // The 0.5 mm value is included only in the modes that have that path. For motor
                // units, the 0.25 and 0.05 mm values always follow.
                if (Q9000.Classes.Global.controlParameter.autoPathModeType == Q9000.Classes.Global.AUTO_05_025 || Q9000.Classes.Global.controlParameter.autoPathModeType == Q9000.Classes.Global.AUTO_05_025_005)
                {
                    strCCE_Key = (Q9000.Classes.Global.controlParameter.CCE05mm * 1000f).ToString().PadLeft(4, '0');
                    lblProduct_CCE.Text += strCCE_Key;
                }
                strCCE_Key = (Q9000.Classes.Global.controlParameter.CCE02mm * 1000f).ToString().PadLeft(4, '0');
                lblProduct_CCE.Text += strCCE_Key;


                strCCE_Key = (Q9000.Classes.Global.controlParameter.CCE005mm * 1000f).ToString().PadLeft(4, '0');
                lblProduct_CCE.Text += strCCE_Key;
            }
           
            lblProduct_CCE.Text += " - ";

            strCCE_Key = Q9000.Classes.Global.controlParameter.IntegrationTime360.ToString().PadLeft(5, '0');
            lblProduct_CCE.Text += strCCE_Key;

            strCCE_Key = Q9000.Classes.Global.controlParameter.IntegrationTime850.ToString().PadLeft(5, '0');
            lblProduct_CCE.Text += strCCE_Key;

            // Grid columns are added here, once per load of the form.
            gridDirectories_Initial();

            fullKeyboard1.Visible = false;
            pnlData.Visible = false;

            // Only admin and Engineer may browse other users' folders; for everyone else the
            // Previous button is drawn disabled.
            m_allowSelectUser = ((Q9000.Classes.Global.currentUID == "admin") || (Q9000.Classes.Global.currentUID == "Engineer"));
            m_allowGoParent = m_allowSelectUser;
            if (m_allowGoParent)
            {
                picPrevious.Image = Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picPrevious.Image = Properties.Resources.KeyboardBigBtn_disabled;
            }
            // Refresh forces a repaint, so the Paint handler redraws the caption in black or gray
            // to match the flag.
            this.picPrevious.Refresh();
        }

        /// <summary>
        /// Sets up the two-column chooser grid. Rows are 38 high under a 25 high header, so seven
        /// rows take 25 + 7 × 38 = 291 pixels, about the 290 pixel grid height; this matches the
        /// seven-row paging step. Cells can only be changed by code, and one full row is selected
        /// at a time.
        /// </summary>
        private void gridDirectories_Initial()
        {
            gridDirectories.Font = new System.Drawing.Font("Segoe UI", 9.0F);
            gridDirectories.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridDirectories.RowTemplate.Height = 38;
            gridDirectories.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;       //  to set the height of colomn header to manuall
            gridDirectories.ColumnHeadersHeight = 25;
            gridDirectories.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;     // set it back

            gridDirectories.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridDirectories.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridDirectories.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Column 0 holds the folder creation date, read back as the data date on selection;
            // column 1 holds the folder name.
            gridDirectories.Columns.Add("abc1", "Date");
            gridDirectories.Columns.Add("abc2", "Name");
            gridDirectories.Columns[0].Width = 90;

            gridDirectories.AllowUserToAddRows = false;
            gridDirectories.AllowUserToDeleteRows = false;
            gridDirectories.AllowUserToResizeColumns = false;
            gridDirectories.AllowUserToResizeRows = false;
            gridDirectories.AllowUserToOrderColumns = false;
            gridDirectories.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridDirectories.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridDirectories.MultiSelect = false;
            gridDirectories.RowHeadersVisible = false;
        }

        /// <summary>
        /// Shared click handler for the two tab headers. Both panels sit at the same location, so
        /// it hides both and resets both header colors. It then shows the panel for the clicked
        /// header and marks that header with the Control color.
        /// </summary>
        private void lblProductInfo_Click(object sender, EventArgs e)
        {
            pnlData.BringToFront();
            pnlData.Visible = false;
            lblProductInfo.BackColor = SystemColors.InactiveCaption;

            pnlGeneral.BringToFront();
            pnlGeneral.Visible = false;
            lblDiagnosticData.BackColor = SystemColors.InactiveCaption;

            Label lbl = (Label)sender;
            if (lbl.Name == lblProductInfo.Name)
            {
                pnlGeneral.Visible = true;
            }
            else
            {
                pnlData.Visible = true;
            }
            lbl.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Shared press handler for every text button. It dispatches on the control name, so
        /// renaming a button in the designer drops its action without any error.
        /// </summary>
        private void picReport_Close_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            switch (pic.Name)
            {
                case "picReport_Close":
                    // Restores the calibration coefficients saved when the form was built, undoing
                    // the values copied from data files during loading.
                    Q9000.Classes.Global.archiveCurve.Intercept = this.Global_Intercept;
                    Q9000.Classes.Global.archiveCurve.Coefficient_1 = this.Global_Coefficient_1;
                    Q9000.Classes.Global.archiveCurve.Coefficient_2 = this.Global_Coefficient_2;
                    Q9000.Classes.Global.archiveCurve.Coefficient_3 = this.Global_Coefficient_3;

                    this.Close();
                    break;

                case "picReport_Create":
                    // A report needs a name; whitespace alone does not count.
                    if (txtReportedBy.Text.Trim() == string.Empty)
                    {
                        frmMessageBox.ShowDlg("There must be a person name who creates the report .", "Name Missing !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        return;
                    }
                    // check if there is data been loaded
                    int Max = m_reportData.GetLength(0);
                    // Data counts as loaded when any path row has a replicates value other than
                    // null or "0". Row 0 is the header and is skipped.
                    bool atLeastHaveData = false;
                    for (int i = 1; i < Max; i++)
                    {
                        if ((m_reportData[i, 1] != null) && (m_reportData[i, 1] != "0"))
                        {
                            atLeastHaveData = true;
                            break;
                        }
                    }

                    if (!atLeastHaveData)
                    {
                        DlgResult res = DlgResult.No;
                        res = frmMessageBox.ShowDlg("There is no data being selected. \r\nWould you like continue to create report ?", "Data Missing !", MsgBoxBtns.YesNo, MsgBoxIcon.Exclamation);
                        if (res == DlgResult.No)
                        {
                            pic.Image = Properties.Resources.KeyboardBigBtn;
                            return;
                        }
                    }

                    // TopMost is turned off so the export dialog can appear above this form, and
                    // turned back on afterwards.
                    this.TopMost = false;
                    frmExportData frmExportData = new frmExportData("Diagnostic");
                    frmExportData.ShowDialog();

                    // The PDF is written only when the dialog returns OK; ".pdf" is appended to
                    // the chosen path.
                    if (frmExportData.UserSelection == "OK")
                    {
                        // The message panel is refreshed before the blocking PDF write so the wait
                        // text is painted first.
                        pnlMessage.Visible = true;
                        pnlMessage.BringToFront();
                        lblAction.Text = "Creating the Diagnostic Report, \r\nPlease wait ...";
                        lblScanType.Visible = false;
                        pnlMessage.Refresh();
                        DiagnosticReport_ToPDF(frmExportData.ExportFilePath + ".pdf");
                        pnlMessage.SendToBack();
                        pnlMessage.Visible = false;
                    }
                    pic.Image = Properties.Resources.KeyboardBigBtn;
                    this.TopMost = true;
                    break;

                // Closing the chooser resets Previous to the user's permission, since browsing may
                // have disabled it.
                case "picCancel":
                    pnlProject_Choice.SendToBack();
                    pnlProject_Choice.Visible = false;

                    m_allowGoParent = m_allowSelectUser;
                    if (m_allowGoParent)
                    {
                        picPrevious.Image = Properties.Resources.KeyboardBigBtn;
                    }
                    else
                    {
                        picPrevious.Image = Properties.Resources.KeyboardBigBtn_disabled;
                    }
                    this.picPrevious.Refresh();
                    break;

                // Climbs two levels, from a user's Data folder to the folder above the user. When
                // the target folder is named Users, further climbing is disabled. For example,
                // from Users\bob\Data it lists Users and then greys out Previous.
                case "picPrevious":
                    if (!m_allowGoParent)
                        return;

                    DirectoryInfo di = new DirectoryInfo(m_currentDirectory);
                    m_allowGoParent = (di.Parent.Parent.Name != "Users") && m_allowSelectUser;
                    string dirParent = di.Parent.Parent.FullName;
                    DataGridView_Refresh(dirParent);
                    break;

                case "picSelect":
                    SelectButton_Action();
                    break;
            }
        }

        /// <summary>
        /// Restores the button image on release; Previous keeps its disabled image while climbing
        /// is not allowed.
        /// </summary>
        private void picReport_Close_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            if (!m_allowGoParent && (pic == picPrevious))
            {
                picPrevious.Image = Properties.Resources.KeyboardBigBtn_disabled;
            }
            else
            {
                pic.Image = Properties.Resources.KeyboardBigBtn;
            }
        }

        /// <summary>
        /// Draws each button's Tag text centered, in gray for a disabled Previous. For a 95 by 35
        /// box and text measuring 60 by 20, x = 47 - 30 = 17 and y = 17 - 10 = 7, because the box
        /// sizes are halved with integer division.
        /// </summary>
        private void picReport_Close_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            System.Drawing.Font myFont = new System.Drawing.Font("Segoe UI", 11);
            SizeF sizeF = e.Graphics.MeasureString(pic.Tag.ToString(), myFont);
            SolidBrush obj_Brush = new SolidBrush(Color.Black);

            if ((pic == picPrevious) && (!m_allowGoParent))
            {
                obj_Brush = new SolidBrush(Color.Gray);
            }

            e.Graphics.DrawString(pic.Tag.ToString(), myFont, obj_Brush, (pic.Width / 2) - (sizeF.Width / 2), (pic.Height / 2) - (sizeF.Height / 2));
        }

        /// <summary>
        /// Writes the report to FilePath as an A4 PDF with no side margins and 60 point top and
        /// bottom margins. It then copies the file into the System\report folder on the archive
        /// drive under the same name. The sections are the title, date and reporter, product
        /// details and the summary table. An IOException anywhere shows a message and ends the
        /// method, so the archive copy is skipped in that case.
        /// </summary>
        private void DiagnosticReport_ToPDF(string FilePath)
        {
            // double archive data to USB
            string archiveFolder = Q9000.Classes.Global.archiveDrive + @"System\" + @"report\";
            FileInfo fi = new FileInfo(FilePath);
            string archivepath = archiveFolder + fi.Name;
           
            try
            {
                // Registers the system font folders so GetFont can find Tahoma by name; Identity-H
                // selects Unicode encoding for the text.
                iTextSharp.text.FontFactory.RegisterDirectories();          // font name able to apply

                iTextSharp.text.Font Font_Bold = iTextSharp.text.FontFactory.GetFont("Tahoma", "Identity-H", 10, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                iTextSharp.text.Font Font_Normal = iTextSharp.text.FontFactory.GetFont("Tahoma", "Identity-H", 10, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);
                iTextSharp.text.Font Font_Title = iTextSharp.text.FontFactory.GetFont("Tahoma", "Identity-H", 22, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

                float posX = 60;
                iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 0f, 0f, posX, posX);
                iTextSharp.text.pdf.PdfWriter pdfWriter = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(FilePath, FileMode.Create));
                // Page event handler with page numbers and report date turned off; PosX passes the
                // same 60 point margin value.
                pdfWriter.PageEvent = new Classes.ITextEvents
                {
                    Author = "",
                    Title = "",
                    PosX = posX,
                    ShowPageNumber = false,
                    ShowReportDate = false
                };

                document.Open();


                #region title
                string Cell_Text;
                Cell_Text = "Diagnostic Report";
                PdfPTable table_Title = new PdfPTable(1);
                iTextSharp.text.Phrase Phrase_Title = new iTextSharp.text.Phrase(Cell_Text, Font_Title);
                PdfPCell Cell_Title = new PdfPCell(Phrase_Title);
                table_Title.HeaderRows = 0;                             // true means header row repeats on each page if on more than 1 page
                // The title is a single borderless cell in a one-column table.
                Cell_Adding(Cell_Text, ref table_Title, Font_Title, false, 1);
                document.Add(table_Title);
                document.Add(new iTextSharp.text.Phrase("\r\n ", Font_Title));
                #endregion

                #region report information
                // Four-column table. Each caption takes one column and its value spans three, so
                // each caption-value pair fills a row.
                PdfPTable table_Data = new PdfPTable(4);
                table_Data.HeaderRows = 0;

                Cell_Text = "Report Date :";
                Cell_Adding(Cell_Text, ref table_Data, Font_Bold, false, 1);

                Cell_Text = this.lblDate.Text;
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, false, 3);

                Cell_Text = "Reported By :";
                Cell_Adding(Cell_Text, ref table_Data, Font_Bold, false, 1);

                Cell_Text = this.txtReportedBy.Text;
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, false, 3);

                document.Add(table_Data);

                document.Add(new iTextSharp.text.Phrase("\r\n ", Font_Normal));
                #endregion
                #region unit information
                table_Data = new PdfPTable(1);
                table_Data.HeaderRows = 0;
                Cell_Text = "Porduct Information :  ";
                Cell_Adding(Cell_Text, ref table_Data, Font_Bold, false, 1);
                document.Add(table_Data);

                // Two-column bordered table of caption and value pairs, taken from the control
                // parameters and the CCE label.
                table_Data = new PdfPTable(2);
                table_Data.HeaderRows = 0;


                Cell_Text = "Product Name";
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);

                Cell_Text = Q9000.Classes.Global.controlParameter.SystemModelName;
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);


                Cell_Text = "Product Model";
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);

                Cell_Text = Q9000.Classes.Global.controlParameter.SystemModelNumber;
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);

                Cell_Text = "Serial Number";
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);

                Cell_Text = Q9000.Classes.Global.controlParameter.SystemSerialNumber;
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);

                Cell_Text = "CCE";
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);

                Cell_Text = lblProduct_CCE.Text;
                Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);

                document.Add(table_Data);
                document.Add(new iTextSharp.text.Phrase("\r\n ", Font_Title));
                #endregion

                #region report data
                table_Data = new PdfPTable(1);
                table_Data.HeaderRows = 0;
                Cell_Text = "Diagnostic Summary :  ";
                Cell_Adding(Cell_Text, ref table_Data, Font_Bold, false, 1);
                document.Add(table_Data);

                // The summary is transposed: each m_reportData column becomes a PDF row, and each
                // path row becomes a PDF column, with the field name first.
                int colNum = m_reportData.GetLength(0);

                table_Data = new PdfPTable(colNum);
                // With three paths (four table rows) the table gets five columns and the field
                // name spans two of them. For example, 2 + 3 = 5 cells per PDF row. With one or
                // two paths, the name takes a single column.
                if (colNum == 4)
                {
                    table_Data = new PdfPTable(colNum+1);
                }
                table_Data.HeaderRows = 0;

                // Cells fill left to right, so the field-outer loop produces one PDF row per
                // field.
                for (int col = 0; col < m_reportData.GetLength(1); col++)
                {
                    for (int row = 0; row < m_reportData.GetLength(0); row++)
                    {
                        Cell_Text = m_reportData[row, col];
                        if ((row == 0) && (colNum == 4))
                        {
                            Cell_Adding(Cell_Text, ref table_Data, Font_Bold, true, 2);
                        }
                        else
                        {
                            Cell_Adding(Cell_Text, ref table_Data, Font_Normal, true, 1);
                        }
                    }
                }
                document.Add(table_Data);
                #endregion
                document.Close();

                // The report is written first, so it stands even where the archive copy fails. An
                // archive file with the same name is replaced by the new report.
                if (!Directory.Exists(archiveFolder))
                {
                    Directory.CreateDirectory(archiveFolder);
                }
                File.Copy(FilePath, archivepath, true);
            }
            catch (System.IO.IOException)
            {
                frmMessageBox.ShowDlg("The selected file has been opened.", "Wrong File Name !", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

        }

        /// <summary>
        /// Adds one cell with 5 point padding on every side, left aligned, spanning _colSpan
        /// columns. Borders are removed unless _grid is true. A row is complete once the spans of
        /// its cells add up to the table's column count.
        /// </summary>
        private void Cell_Adding(string _text, ref iTextSharp.text.pdf.PdfPTable _table, iTextSharp.text.Font _font, bool _grid, int _colSpan)
        {
            iTextSharp.text.Phrase Phrase_PageProducer = new iTextSharp.text.Phrase(_text, _font);
            iTextSharp.text.pdf.PdfPCell Cell = new iTextSharp.text.pdf.PdfPCell(Phrase_PageProducer);
            Cell.PaddingBottom = 5;
            Cell.PaddingLeft = 5;
            Cell.PaddingRight = 5;
            Cell.PaddingTop = 5;
            if (!_grid)
            {
                Cell.BorderWidth = 0;
            }
            Cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            Cell.RunDirection = iTextSharp.text.Element.ALIGN_LEFT;
            Cell.Colspan = _colSpan;
            _table.AddCell(Cell);
        }

        /// <summary>
        /// Shared click handler for the three Select Data labels. It sets the current path and
        /// derives its target from the 1 mm target, scaled by path length. It then opens the
        /// chooser at the Data folder of the archive location. For example, a 1 mm target of 0.674
        /// gives 0.337, 0.1685 and 0.0337, matching the fixed targets set on load.
        /// </summary>
        private void lblDataLoading_05mm_Click(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;

            switch (lbl.Name)
            {
                case "lblDataLoading_05":
                    m_currentPath_Micro = "0.5 mm";
                    m_target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm / 2.0f;
                    break;

                case "lblDataLoading_025":
                    m_currentPath_Micro = "0.25 mm";
                    m_target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm / 4.0f;
                    break;

                case "lblDataLoading_005":
                    m_currentPath_Micro = "0.05 mm";
                    m_target = Q9000.Classes.Global.controlParameter.targetAbsorbance_1mm / 20.0f;
                    break;
            }

            pnlProject_Choice.BringToFront();
            pnlProject_Choice.Visible = true;

            string dirPath = Q9000.Classes.Global.archiveLocation + @"Data\";
            DataGridView_Refresh(dirPath);
        }

        /// <summary>
        /// Acts on the selected chooser row. A folder without subfolders is treated as a data
        /// folder and loaded. Any other folder is taken as a user folder, and its Data subfolder is
        /// listed.
        /// </summary>
        private void SelectButton_Action()
        {
            if (gridDirectories.SelectedRows.Count == 0)
                return;

            int Index = gridDirectories.CurrentRow.Index;
            // Grid rows and m_projects share the same order, so the current row index picks the
            // folder path.
            DirectoryInfo di = new DirectoryInfo(m_projects[Index]);
            if (di.GetDirectories().Length == 0)
            {
                // For a data folder at Users\bob\Data\<folder>, Parent is Data and Parent.Parent
                // is bob, which becomes the user shown in the report.
                m_userID = di.Parent.Parent.Name;         // V1.1.1.2
                m_date = gridDirectories.CurrentRow.Cells[0].Value.ToString();        // V1.1.1.2 show date

                Data_Loading(m_projects[Index]);
                pnlProject_Choice.Visible = false;
            }
            else
            {
                DataGridView_Refresh(m_projects[Index] + @"\Data");

                m_allowGoParent = m_allowSelectUser;
                if (m_allowGoParent)
                {
                    picPrevious.Image = Properties.Resources.KeyboardBigBtn;
                }
                else
                {
                    picPrevious.Image = Properties.Resources.KeyboardBigBtn_disabled;
                }
                this.picPrevious.Refresh();
            }
        }

        /// <summary>
        /// Lists the subfolders of _path in the chooser and resets paging and the path label. Under
        /// a folder named Users every subfolder is shown. Elsewhere, only folders whose names
        /// contain Diagnostics and that hold a .dia file for the current path are shown. m_projects
        /// is rebuilt alongside, one entry per row.
        /// </summary>
        private void DataGridView_Refresh(string _path)
        {
            // A missing folder is created, so the listing runs on an empty folder instead of
            // failing.
            if (!Directory.Exists(_path))
            {
                Directory.CreateDirectory(_path);
            }

            pnlMessage.BringToFront();
            pnlMessage.Visible = true;
            lblAction.Text = "Looking for the diagnostic data, \r\n Please wait...";
            // DoEvents lets the wait panel paint before the folder scan, which reads files.
            Application.DoEvents();

            gridDirectories.Rows.Clear();
            m_projects = new List<string>();

            int index = 0;
            m_currentDirectory = _path;
            DirectoryInfo di = new DirectoryInfo(_path);
            DirectoryInfo[] subDir = di.GetDirectories();

            foreach (DirectoryInfo dir in subDir)
            {
                if (di.Name == "Users")
                {
                    gridDirectories.Rows.Add();
                    gridDirectories.Rows[index].Cells[0].Value = dir.CreationTime.ToShortDateString();
                    gridDirectories.Rows[index].Cells[1].Value = dir.Name;
                    index++;

                    m_projects.Add(dir.FullName);
                }
                else
                {
                    if (dir.Name.Contains("Diagnostics"))
                    {
                        if (OpticPath_Check(dir.FullName))
                        {
                            if (dir.Name != "")
                            {
                                gridDirectories.Rows.Add();
                                gridDirectories.Rows[index].Cells[0].Value = dir.CreationTime.ToShortDateString();
                                gridDirectories.Rows[index].Cells[1].Value = dir.Name;
                                index++;

                                m_projects.Add(dir.FullName);
                            }
                        }
                        // OpticPath_Check loads curves into the shared dictionary; clearing it
                        // leaves no curve data behind after each check.
                        Q9000.Classes.Global.curveDictionary.Clear();
                    }
                }
            }

            #region show pageUp and pageDown button at least 7 daa
            // The paging buttons appear only when there are more than seven rows; listing starts
            // at the top with Previous off.
            m_indexFirstRow = 0;
            if (gridDirectories.Rows.Count > 7)
            {
                m_allowPage_Next = true;
                picPage_Next.Image = Properties.Resources.pageDown_disabled;
            }
            m_allowPage_Previous = false;
            picPage_Previous.Image = Properties.Resources.pageUp_enabled;

            picPage_Next.Visible = gridDirectories.Rows.Count > 7;
            picPage_Previous.Visible = gridDirectories.Rows.Count > 7;
            #endregion

            // Path label text. For admin and Engineer, listing Users\bob\Data shows
            // "@\Users\bob\"; for other users the same folder shows "@\bob\".
            if ((Q9000.Classes.Global.currentUID == "admin") || (Q9000.Classes.Global.currentUID == "Engineer"))
            {
                if (di.Name == "Users")
                {
                    lblPath.Text = @"@\" + di.Name + @"\";
                }
                else
                {
                    lblPath.Text = @"@\Users\" + di.Parent.Name + @"\";
                }
            }
            else
            {
                lblPath.Text = @"@\" + di.Parent.Name + @"\";
            }

            pnlMessage.SendToBack();
        }

        /// <summary>
        /// Returns true at the first .dia file whose first curve's Acquisition_Mod contains the
        /// current path text. Returns false when no file matches or the folder has no .dia files.
        /// Each read clears the shared curve dictionary and count first, so only that file's curves
        /// are examined.
        /// </summary>
        private bool OpticPath_Check(string _dir)
        {
            DirectoryInfo di = new DirectoryInfo(_dir);
            FileInfo[] fi = di.GetFiles();
            string FilePath;

            foreach (FileInfo file in fi)
            {
                if (file.Extension == ".dia")
                {
                    FilePath = file.FullName;

                    Q9000.Classes.Global.curveDictionary.Clear();		// clear the historical data
                    Q9000.Classes.Global.numberOfCurves = 0;		// clear the historical data

                    if (Q9000.Classes.Functions.Data_Read(FilePath))
                    {
                        if (Q9000.Classes.Global.curveDictionary[1].Acquisition_Mod.Contains(m_currentPath_Micro))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Loads one data folder for the current path. It collects readings, asks whether low
        /// readings should count, then computes statistics, fills the table row and updates the
        /// labels. If only low readings exist and the user answers No, the table and labels stay as
        /// they were, though m_report has been reset.
        /// </summary>
        private void Data_Loading(string _dir)
        {
            m_absData = new List<double>();
            m_absData_Low = new List<double>();

            m_report = new Diagnostic();
            m_absTotal = 0;
            m_absTotal_Low = 0;

            Data_Collection(_dir);				// collect source data

            string strMessage = string.Empty;
            DlgResult res = DlgResult.OK;

            // Example: 8 kept readings and 2 low ones give the prompt "2 of 10 data". Yes merges
            // the two into the list and adds their sum before the analysis.
            if (m_absData_Low.Count > 0)
            {
                if (m_absData.Count == 0)
                {
                    strMessage = "All data (" + m_absData_Low.Count.ToString();
                    strMessage += ") are far below the target value (" + m_target.ToString("0.0000");
                    strMessage += "). Would you like continue ?";
                }
                else
                {
                    int _total = m_absData.Count + m_absData_Low.Count;
                    strMessage = m_absData_Low.Count.ToString() + " of " + _total.ToString();
                    strMessage += " data are far below the target value (" + m_target.ToString("0.0000");
                    strMessage += "). Would you like includ those data ?";
                }

                res = frmMessageBox.ShowDlg(strMessage, "Data Loading !", MsgBoxBtns.YesNo, MsgBoxIcon.Exclamation);
                if (res == DlgResult.Yes)
                {
                    for (int i = 0; i < m_absData_Low.Count; i++)
                    {
                        m_absData.Add(m_absData_Low[i]);
                    }
                    m_absTotal += m_absTotal_Low;
                }
                else
                {
                    if (m_absData.Count == 0)
                    {
                        return;
                    }
                }
            }

            Data_Analysis();						// analysis data

            Data_Transfer();                        // data transfer to label

            Report_Refresh(m_currentPath_Micro);
        }

        /// <summary>
        /// Reads every file in the folder through Data_Read. From each file whose first curve
        /// matches the current path, it takes the Data_1 value at the pixel for 350 nm. Values
        /// above a tenth of the target go to m_absData, the rest to m_absData_Low, with a running
        /// sum for each. For example, with a target of 0.337 the limit is 0.0337, so 0.3 is kept
        /// and 0.02 is low.
        /// </summary>
        private void Data_Collection(string _dir)
        {
            int Pixel = 350;
            double data = 0;

            DirectoryInfo di = new DirectoryInfo(_dir);
            FileInfo[] fi = di.GetFiles();
            string FilePath;

            foreach (FileInfo file in fi)
            {
                FilePath = file.FullName;

                Q9000.Classes.Global.curveDictionary.Clear();		// clear the historical data
                Q9000.Classes.Global.numberOfCurves = 0;		    // clear the historical data

                if (Q9000.Classes.Functions.Data_Read(FilePath))
                {
                    if (Q9000.Classes.Global.curveDictionary[1].Acquisition_Mod.Contains(m_currentPath_Micro))
                    {
                        #region copy the system parameter Originally to arcive parameter
                        // The file's coefficients are copied into the global archive curve before
                        // the 350 nm pixel lookup. The last matching file's values stay there
                        // until Close restores the saved ones.
                        Q9000.Classes.Global.archiveCurve.Intercept = Q9000.Classes.Global.curveDictionary[1].Intercept;
                        Q9000.Classes.Global.archiveCurve.Coefficient_1 = Q9000.Classes.Global.curveDictionary[1].Coefficient_1;
                        Q9000.Classes.Global.archiveCurve.Coefficient_2 = Q9000.Classes.Global.curveDictionary[1].Coefficient_2;
                        Q9000.Classes.Global.archiveCurve.Coefficient_3 = Q9000.Classes.Global.curveDictionary[1].Coefficient_3;
                        #endregion

                        Pixel = Q9000.Classes.Functions.WavelengthToPixel(350);
                        data = Q9000.Classes.Global.curveDictionary[1].Data_1[Pixel];
                        if (data > (m_target / 10))
                        {
                            m_absData.Add(data);
                            m_absTotal += data;
                        }
                        else
                        {
                            m_absData_Low.Add(data);
                            m_absTotal_Low += data;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Computes the average, maximum, minimum and population standard deviation, dividing by
        /// the count rather than the count minus one. For example, readings 0.33 and 0.34 give an
        /// average of 0.335, squared deviations of 0.000025 each, and a deviation of sqrt(0.00005 /
        /// 2) = 0.005.
        /// </summary>
        private void Data_Analysis()
        {
            int _total = m_absData.Count;
            double _average = m_absTotal / _total;

            double _temp = 0;
            double _STD = 0;
            double _max = 0;
            double _min = 0;
            double _value = 0;
            for (int i = 0; i < _total; i++)
            {
                // calculate th standard deviation
                _value = m_absData[i];
                _temp = _value - _average;
                _temp = Math.Pow(_temp, 2);
                _STD += _temp;

                // get max and min
                if (i == 0)
                {
                    _max = _value;
                    _min = _value;
                }
                else
                {
                    if (_max < _value)
                    {
                        _max = _value;
                    }
                    if (_min > _value)
                    {
                        _min = _value;
                    }
                }
            }
            _STD = Math.Sqrt(_STD / _total);

            m_report.Average = _average;
            m_report.Maximum = _max;
            m_report.Minimum = _min;
            m_report.StandardDeviation = _STD;
            m_report.Replicates = _total;
        }

        /// <summary>
        /// Derives the error percent and the pass state, then writes the table row for the current
        /// path. The error is the larger distance of max or min from the target, divided by the
        /// target, times 100. For example, target 0.337, max 0.345 and min 0.330 give 0.008 / 0.337
        /// = 2.37 %.
        /// </summary>
        private void Data_Transfer()
        {        
            double _acceptSTD = 0;

            
            double _deviationMax = Math.Abs(m_target - m_report.Maximum);
            double _deviationMin = Math.Abs(m_target - m_report.Minimum);
            double _deviationPercent = 0;
            if (_deviationMax > _deviationMin)
            {
                _deviationPercent = _deviationMax;
            }
            else
            {
                _deviationPercent = _deviationMin;
            }
            _deviationPercent /= m_target;

            m_report.ErrorPercent = _deviationPercent * 100;               // max error percentage
            m_report.OpticPath = m_currentPath_Micro;                   // 0.5 mm, 0.25 mm, 0.05 mm
            m_report.Date = m_date;                                     // V1.1.1.2
            m_report.UserID = m_userID;                                 // V1.1.1.2

            // Limit for the error percent by path: 3 for 0.5 mm, 6 for 0.25 mm and 20 for 0.05 mm.
            // A path passes only when its deviation is under 0.01 and its error is under that
            // limit, so 2.37 % with a deviation of 0.005 passes at 0.5 mm.
            switch (m_currentPath_Micro)
            {
                case "0.5 mm":
                    _acceptSTD = 3;
                    break;

                case "0.25 mm":
                    _acceptSTD = 6;
                    break;

                case "0.05 mm":
                    _acceptSTD = 20;
                    break;
            }

            if ((m_report.StandardDeviation < 0.01) && (m_report.ErrorPercent < _acceptSTD))
            {
                m_report.IsPassed = true;
            }
            else
            {
                m_report.IsPassed = false;
            }

            // The row is found through m_OpticPath, whose order matches the table rows built on
            // load.
            int Row = m_OpticPath.IndexOf(m_currentPath_Micro);

            // Columns 0, 2 and 7 keep the path, target and acceptable deviation set on load.
            m_reportData[Row, 1] = m_report.Replicates.ToString();
            m_reportData[Row, 3] = m_report.Average.ToString("0.0000");
            m_reportData[Row, 4] = m_report.Maximum.ToString("0.0000");
            m_reportData[Row, 5] = m_report.Minimum.ToString("0.0000");
            m_reportData[Row, 6] = m_report.ErrorPercent.ToString("0.00") + " %";
            m_reportData[Row, 8] = m_report.StandardDeviation.ToString("0.0000");
            m_reportData[Row, 9] = m_report.Date;
            m_reportData[Row, 10] = m_userID;
            if (m_report.IsPassed)
            {
                m_reportData[Row, 11] = "Pass";
            }
            else
            {
                m_reportData[Row, 11] = "Fail";
            }
        }

        /// <summary>
        /// Copies m_report into the labels of one path's column. Pass shows green on light blue and
        /// Fail shows red on yellow. A path string matching no case changes nothing.
        /// </summary>
        private void Report_Refresh(string OpticPath)
        {
            switch (OpticPath)
            {
                case "0.5 mm":
                    lblAverage_05.Text = m_report.Average.ToString("0.0000");
                    lblAbsorbance_Max_05.Text =m_report.Maximum.ToString("0.0000");
                    lblAbsorbance_Min_05.Text = m_report.Minimum.ToString("0.0000");
                    lblError_05.Text = m_report.ErrorPercent.ToString("0.00") + " %";
                    lblMeasuredSTD_05.Text = m_report.StandardDeviation.ToString("0.0000");

                    lblReplicates_05.Text = m_report.Replicates.ToString();

                    if (m_report.IsPassed)
                    {
                        lblStatus_05.Text = "Pass";
                        lblStatus_05.ForeColor = Color.Green;
                        lblStatus_05.BackColor = Color.LightBlue;
                    }
                    else
                    {
                        lblStatus_05.Text = "Fail";
                        lblStatus_05.ForeColor = Color.Red;
                        lblStatus_05.BackColor = Color.Yellow;
                    }

                    lblDate_05.Text = m_report.Date;                                    // V1.1.1.2
                    lblUserID_05.Text = m_report.UserID;                                // V1.1.1.2

                    break;

                case "0.25 mm":
                    lblAverage_025.Text = m_report.Average.ToString("0.0000");
                    lblAbsorbance_Max_025.Text = m_report.Maximum.ToString("0.0000");
                    lblAbsorbance_Min_025.Text = m_report.Minimum.ToString("0.0000");
                    lblError_025.Text = m_report.ErrorPercent.ToString("0.00") + " %";
                    lblMeasuredSTD_025.Text = m_report.StandardDeviation.ToString("0.0000");

                    lblReplicates_025.Text = m_report.Replicates.ToString();

                    if (m_report.IsPassed)
                    {
                        lblStatus_025.Text = "Pass";
                        lblStatus_025.ForeColor = Color.Green;
                        lblStatus_025.BackColor = Color.LightBlue;
                    }
                    else
                    {
                        lblStatus_025.Text = "Fail";
                        lblStatus_025.ForeColor = Color.Red;
                        lblStatus_025.BackColor = Color.Yellow;
                    }

                    lblDate_025.Text = m_report.Date;                                    // V1.1.1.2
                    lblUserID_025.Text = m_report.UserID;                                // V1.1.1.2

                    break;

                case "0.05 mm":
                    lblAverage_005.Text = m_report.Average.ToString("0.0000");
                    lblAbsorbance_Max_005.Text = m_report.Maximum.ToString("0.0000");
                    lblAbsorbance_Min_005.Text = m_report.Minimum.ToString("0.0000");
                    lblError_005.Text = m_report.ErrorPercent.ToString("0.00") + " %";
                    lblMeasuredSTD_005.Text = m_report.StandardDeviation.ToString("0.0000");

                    lblReplicates_005.Text = m_report.Replicates.ToString();

                    if (m_report.IsPassed)
                    {
                        lblStatus_005.Text = "Pass";
                        lblStatus_005.ForeColor = Color.Green;
                        lblStatus_005.BackColor = Color.LightBlue;
                    }
                    else
                    {
                        lblStatus_005.Text = "Fail";
                        lblStatus_005.ForeColor = Color.Red;
                        lblStatus_005.BackColor = Color.Yellow;
                    }

                    lblDate_005.Text = m_report.Date;                                    // V1.1.1.2
                    lblUserID_005.Text = m_report.UserID;                                // V1.1.1.2

                    break;
            }
        }

        /// <summary>
        /// Shows the on-screen keyboard above the other controls when the name box is clicked.
        /// </summary>
        private void txtReportedBy_Click(object sender, EventArgs e)
        {
            fullKeyboard1.BringToFront();
            fullKeyboard1.Visible = true;
        }

        /// <summary>
        /// Shared press handler for both paging buttons. Each press moves the first shown row by
        /// seven, clamped so a full page stays in view. With 17 rows, Next goes from 0 to 7, then
        /// 14 clamps to 10 and disables Next. Previous then goes from 10 to 3, and -4 clamps to 0,
        /// which disables Previous and re-enables Next.
        /// </summary>
        private void picPage_Next_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;

            if (pic == picPage_Next)
            {
                if (!m_allowPage_Next) return;
                pic.Image = Properties.Resources.pageDown_actived;

                m_indexFirstRow += 7;
                if ((m_indexFirstRow + 7) > gridDirectories.Rows.Count)
                {
                    m_indexFirstRow = gridDirectories.Rows.Count - 7;
                    m_allowPage_Next = false;
                }
                gridDirectories.FirstDisplayedScrollingRowIndex = m_indexFirstRow;

                if (m_indexFirstRow > 0)
                {
                    m_allowPage_Previous = true;
                }                
            }
            else
            {
                if (!m_allowPage_Previous) return;
                pic.Image = Properties.Resources.pageUp_actived;

                m_indexFirstRow -= 7;
                if (m_indexFirstRow < 0)
                {
                    m_indexFirstRow = 0;
                    m_allowPage_Previous = false;
                }
                gridDirectories.FirstDisplayedScrollingRowIndex = m_indexFirstRow;

                if ((m_indexFirstRow == 0) && (gridDirectories.Rows.Count > 7))
                {
                    m_allowPage_Next = true;
                }
            }
        }

        /// <summary>
        /// Resets both paging button images from their enable flags after a press.
        /// </summary>
        private void picPage_Next_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_allowPage_Next)
            {
                picPage_Next.Image = Properties.Resources.pageDown_disabled;
            }
            else
            {
                picPage_Next.Image = Properties.Resources.pageDown_enabled;
            }

            if (m_allowPage_Previous)
            {
                picPage_Previous.Image = Properties.Resources.pageUp_disabled;
            }
            else
            {
                picPage_Previous.Image = Properties.Resources.pageUp_enabled;
            }
        }
    }
}
