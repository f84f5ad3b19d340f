/*
 * Lists stored history measurement files for one project folder and application, filtered by a
 * date range and by micro volume or cuvette mode, and opens the selected ones in the matching
 * analysis form. Load builds the grid, sets default dates and the first project folder, then calls
 * Listing_Curves, which every filter change calls again to rebuild the rows. The date, project and
 * application boxes share one click handler that shows the global popup menu modally and reads the
 * choice back from its Tag. The grid has no scroll bars, so the arrow buttons move a first-row
 * index in steps of one or six. Open copies the selected file paths into the global curve list,
 * shows the new form and closes this one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Q9000.Classes;

namespace Q9000.Forms
{
    /// <summary>
    /// Borderless 800x480 dialog whose picture boxes act as buttons; the caption on each selector
    /// box is its Tag, drawn by picApplications_Paint, so a choice is shown by changing a Tag and
    /// refreshing the box.
    /// </summary>
    public class frmHistoryCurves : Form
    {
        /// <summary>
        /// Synthesizes a keyboard event; this form passes virtual key 0x11 (Ctrl) with flag 0 to
        /// press it and flag 0x2 to release it.
        /// </summary>
        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);
        /// <summary>
        /// With map type 0 this converts the virtual key to its scan code, so the synthesized event
        /// carries both codes.
        /// </summary>
        [DllImport("user32.dll")]
        static extern byte MapVirtualKey(byte wCode, int wMap);

        /// <summary>
        /// File extension for the current application, set by GetExtensionNameTypeFromApplications
        /// before each listing and matched as a substring of each file's extension.
        /// </summary>
        string m_extension = String.Empty;
        /// <summary>
        /// Full path of the project folder whose files are listed; set from m_projects on load and
        /// when a project is chosen.
        /// </summary>
        string m_dirctory = String.Empty;
        /// <summary>
        /// True when every listed row is selected; toggled by Select All and recomputed by
        /// Update_SelectionStatus.
        /// </summary>
        bool m_isAllSelected;
        /// <summary>
        /// Row count after the last listing; the navigation handlers compare against it.
        /// </summary>
        int m_numberRecords;
        /// <summary>
        /// Index of the first visible grid row, kept between 0 and m_numberRecords - 6 by the
        /// navigation handlers and reset to 0 on each listing.
        /// </summary>
        int m_indexFirstRow;
        /// <summary>
        /// Direction of the next sort on the hidden path column, flipped each time the Date Time
        /// header is clicked.
        /// </summary>
        bool m_isSortAscending;
        /// <summary>
        /// True when the data folder has no project subfolders or the project box shows "No
        /// project"; Listing_Curves then does nothing.
        /// </summary>
        bool m_isNoProjects;
        /// <summary>
        /// Chooses which files are listed: true keeps extensions ending in "c", false keeps the
        /// rest.
        /// </summary>
        bool m_isCuvetteMode;
        /// <summary>
        /// Full paths of the project subfolders found on load; a project chosen in the popup is
        /// looked up here by folder name.
        /// </summary>
        string[] m_projects;

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label lblTotalFiles;
        internal System.Windows.Forms.Label lblTotalNum;
        internal System.Windows.Forms.Label lblSelectedFiles;
        internal System.Windows.Forms.Label lblSelectedNum;
        internal System.Windows.Forms.Button btnOpen;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Label lblScanDateEnd;
        internal System.Windows.Forms.Label lblScanDateStart;
        internal System.Windows.Forms.Label lblMethods;
        internal System.Windows.Forms.Label lblApplications;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox picSelectAll;
        internal System.Windows.Forms.Label lblSelectAll;
        private System.Windows.Forms.PictureBox picProjects;
        private System.Windows.Forms.PictureBox picApplications;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.PictureBox picDown;
        /// <summary>
        /// Scroll bars are off in the designer, so rows move only through
        /// FirstDisplayedScrollingRowIndex set by the arrow buttons.
        /// </summary>
        private System.Windows.Forms.DataGridView gridList_FileNames;
        private System.Windows.Forms.PictureBox picPage_Down;
        private System.Windows.Forms.PictureBox picPage_Up;
        private System.Windows.Forms.PictureBox picBegin_Month;
        private System.Windows.Forms.PictureBox picBegin_Day;
        private System.Windows.Forms.PictureBox picBegin_Year;
        private System.Windows.Forms.PictureBox picEnd_Year;
        private System.Windows.Forms.PictureBox picEnd_Day;
        private System.Windows.Forms.PictureBox picEnd_Month;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlCuvette;
        private System.Windows.Forms.PictureBox picCuvette;
        private System.Windows.Forms.Label lblCuvette;
        private System.Windows.Forms.Panel pnlMicroVolume;
        private System.Windows.Forms.PictureBox picMicroVolume;
        private System.Windows.Forms.Label lblMicroVolume;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Disposes the designer component container when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several controls share handlers here: the project, application and six date boxes all
        /// use the picApplications handlers, and the Select All, Micro Volume and Cuvette pictures
        /// and labels all use picSelectAll_Click, which tells them apart by type and by Name or
        /// Text. The Tags set here on the date boxes are replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTotalFiles = new System.Windows.Forms.Label();
            this.lblTotalNum = new System.Windows.Forms.Label();
            this.lblSelectedFiles = new System.Windows.Forms.Label();
            this.lblSelectedNum = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gridList_FileNames = new System.Windows.Forms.DataGridView();
            this.lblScanDateEnd = new System.Windows.Forms.Label();
            this.lblScanDateStart = new System.Windows.Forms.Label();
            this.lblMethods = new System.Windows.Forms.Label();
            this.lblApplications = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.picSelectAll = new System.Windows.Forms.PictureBox();
            this.lblSelectAll = new System.Windows.Forms.Label();
            this.picProjects = new System.Windows.Forms.PictureBox();
            this.picApplications = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picPage_Down = new System.Windows.Forms.PictureBox();
            this.picPage_Up = new System.Windows.Forms.PictureBox();
            this.picBegin_Month = new System.Windows.Forms.PictureBox();
            this.picBegin_Day = new System.Windows.Forms.PictureBox();
            this.picBegin_Year = new System.Windows.Forms.PictureBox();
            this.picEnd_Year = new System.Windows.Forms.PictureBox();
            this.picEnd_Day = new System.Windows.Forms.PictureBox();
            this.picEnd_Month = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlCuvette = new System.Windows.Forms.Panel();
            this.picCuvette = new System.Windows.Forms.PictureBox();
            this.lblCuvette = new System.Windows.Forms.Label();
            this.pnlMicroVolume = new System.Windows.Forms.Panel();
            this.picMicroVolume = new System.Windows.Forms.PictureBox();
            this.lblMicroVolume = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridList_FileNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBegin_Month)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBegin_Day)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBegin_Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnd_Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnd_Day)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnd_Month)).BeginInit();
            this.pnlCuvette.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCuvette)).BeginInit();
            this.pnlMicroVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMicroVolume)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTotalFiles
            // 
            this.lblTotalFiles.AutoSize = true;
            this.lblTotalFiles.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFiles.Location = new System.Drawing.Point(750, 372);
            this.lblTotalFiles.Name = "lblTotalFiles";
            this.lblTotalFiles.Size = new System.Drawing.Size(19, 21);
            this.lblTotalFiles.TabIndex = 51;
            this.lblTotalFiles.Text = "0";
            // 
            // lblTotalNum
            // 
            this.lblTotalNum.AutoSize = true;
            this.lblTotalNum.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNum.Location = new System.Drawing.Point(586, 372);
            this.lblTotalNum.Name = "lblTotalNum";
            this.lblTotalNum.Size = new System.Drawing.Size(159, 21);
            this.lblTotalNum.TabIndex = 50;
            this.lblTotalNum.Text = "Total Number of files:";
            // 
            // lblSelectedFiles
            // 
            this.lblSelectedFiles.AutoSize = true;
            this.lblSelectedFiles.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedFiles.Location = new System.Drawing.Point(750, 347);
            this.lblSelectedFiles.Name = "lblSelectedFiles";
            this.lblSelectedFiles.Size = new System.Drawing.Size(19, 21);
            this.lblSelectedFiles.TabIndex = 49;
            this.lblSelectedFiles.Text = "0";
            // 
            // lblSelectedNum
            // 
            this.lblSelectedNum.AutoSize = true;
            this.lblSelectedNum.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedNum.Location = new System.Drawing.Point(564, 347);
            this.lblSelectedNum.Name = "lblSelectedNum";
            this.lblSelectedNum.Size = new System.Drawing.Size(181, 21);
            this.lblSelectedNum.TabIndex = 48;
            this.lblSelectedNum.Text = "Number of files selected:";
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = false;
            this.btnOpen.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.Location = new System.Drawing.Point(410, 403);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 46);
            this.btnOpen.TabIndex = 46;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(559, 403);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 46);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridList_FileNames
            // 
            this.gridList_FileNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridList_FileNames.Location = new System.Drawing.Point(410, 72);
            this.gridList_FileNames.Name = "gridList_FileNames";
            this.gridList_FileNames.RowTemplate.Height = 23;
            this.gridList_FileNames.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridList_FileNames.Size = new System.Drawing.Size(280, 266);
            this.gridList_FileNames.TabIndex = 44;
            this.gridList_FileNames.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridList_FileNames_CellMouseUp);
            this.gridList_FileNames.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridList_FileNames_CellMouseLeave);
            this.gridList_FileNames.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridList_FileNames_MouseUp);
            this.gridList_FileNames.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridList_FileNames_CellClick);
            // 
            // lblScanDateEnd
            // 
            this.lblScanDateEnd.AutoSize = true;
            this.lblScanDateEnd.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanDateEnd.Location = new System.Drawing.Point(23, 270);
            this.lblScanDateEnd.Name = "lblScanDateEnd";
            this.lblScanDateEnd.Size = new System.Drawing.Size(137, 25);
            this.lblScanDateEnd.TabIndex = 42;
            this.lblScanDateEnd.Text = "Scan Date End:";
            // 
            // lblScanDateStart
            // 
            this.lblScanDateStart.AutoSize = true;
            this.lblScanDateStart.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanDateStart.Location = new System.Drawing.Point(16, 221);
            this.lblScanDateStart.Name = "lblScanDateStart";
            this.lblScanDateStart.Size = new System.Drawing.Size(144, 25);
            this.lblScanDateStart.TabIndex = 40;
            this.lblScanDateStart.Text = "Scan Date Start:";
            // 
            // lblMethods
            // 
            this.lblMethods.AutoSize = true;
            this.lblMethods.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMethods.Location = new System.Drawing.Point(32, 83);
            this.lblMethods.Name = "lblMethods";
            this.lblMethods.Size = new System.Drawing.Size(88, 25);
            this.lblMethods.TabIndex = 39;
            this.lblMethods.Text = "Projects :";
            // 
            // lblApplications
            // 
            this.lblApplications.AutoSize = true;
            this.lblApplications.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApplications.Location = new System.Drawing.Point(32, 139);
            this.lblApplications.Name = "lblApplications";
            this.lblApplications.Size = new System.Drawing.Size(120, 25);
            this.lblApplications.TabIndex = 38;
            this.lblApplications.Text = "Applications:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            this.label4.Location = new System.Drawing.Point(285, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(229, 37);
            this.label4.TabIndex = 52;
            this.label4.Text = "View History Data";
            // 
            // picSelectAll
            // 
            this.picSelectAll.Image = global::Q9000.Properties.Resources.checkbox;
            this.picSelectAll.Location = new System.Drawing.Point(3, 3);
            this.picSelectAll.Name = "picSelectAll";
            this.picSelectAll.Size = new System.Drawing.Size(50, 50);
            this.picSelectAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSelectAll.TabIndex = 131;
            this.picSelectAll.TabStop = false;
            this.picSelectAll.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // lblSelectAll
            // 
            this.lblSelectAll.AutoSize = true;
            this.lblSelectAll.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectAll.ForeColor = System.Drawing.SystemColors.MenuText;
            this.lblSelectAll.Location = new System.Drawing.Point(58, 13);
            this.lblSelectAll.Name = "lblSelectAll";
            this.lblSelectAll.Size = new System.Drawing.Size(89, 25);
            this.lblSelectAll.TabIndex = 132;
            this.lblSelectAll.Text = "Select All";
            this.lblSelectAll.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // picProjects
            // 
            this.picProjects.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picProjects.Location = new System.Drawing.Point(155, 73);
            this.picProjects.Name = "picProjects";
            this.picProjects.Size = new System.Drawing.Size(233, 42);
            this.picProjects.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picProjects.TabIndex = 138;
            this.picProjects.TabStop = false;
            this.picProjects.Tag = "No project";
            this.picProjects.Click += new System.EventHandler(this.picApplications_Click);
            this.picProjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseDown);
            this.picProjects.Paint += new System.Windows.Forms.PaintEventHandler(this.picApplications_Paint);
            this.picProjects.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseUp);
            // 
            // picApplications
            // 
            this.picApplications.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picApplications.Location = new System.Drawing.Point(155, 130);
            this.picApplications.Name = "picApplications";
            this.picApplications.Size = new System.Drawing.Size(233, 42);
            this.picApplications.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picApplications.TabIndex = 137;
            this.picApplications.TabStop = false;
            this.picApplications.Tag = "Nucleic Acid";
            this.picApplications.Click += new System.EventHandler(this.picApplications_Click);
            this.picApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseDown);
            this.picApplications.Paint += new System.Windows.Forms.PaintEventHandler(this.picApplications_Paint);
            this.picApplications.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseUp);
            // 
            // picUp
            // 
            this.picUp.Image = global::Q9000.Properties.Resources.arrayUp_enabled;
            this.picUp.Location = new System.Drawing.Point(717, 226);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(44, 44);
            this.picUp.TabIndex = 142;
            this.picUp.TabStop = false;
            this.picUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picDown
            // 
            this.picDown.Image = global::Q9000.Properties.Resources.arrayDown_disabled;
            this.picDown.Location = new System.Drawing.Point(717, 286);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(44, 44);
            this.picDown.TabIndex = 143;
            this.picDown.TabStop = false;
            this.picDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picPage_Down
            // 
            this.picPage_Down.Image = global::Q9000.Properties.Resources.pageDown_disabled;
            this.picPage_Down.Location = new System.Drawing.Point(717, 138);
            this.picPage_Down.Name = "picPage_Down";
            this.picPage_Down.Size = new System.Drawing.Size(44, 44);
            this.picPage_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Down.TabIndex = 145;
            this.picPage_Down.TabStop = false;
            this.picPage_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picPage_Up
            // 
            this.picPage_Up.Image = global::Q9000.Properties.Resources.pageUp_enabled;
            this.picPage_Up.Location = new System.Drawing.Point(717, 78);
            this.picPage_Up.Name = "picPage_Up";
            this.picPage_Up.Size = new System.Drawing.Size(44, 44);
            this.picPage_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Up.TabIndex = 144;
            this.picPage_Up.TabStop = false;
            this.picPage_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picBegin_Month
            // 
            this.picBegin_Month.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picBegin_Month.Location = new System.Drawing.Point(166, 214);
            this.picBegin_Month.Name = "picBegin_Month";
            this.picBegin_Month.Size = new System.Drawing.Size(60, 42);
            this.picBegin_Month.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBegin_Month.TabIndex = 146;
            this.picBegin_Month.TabStop = false;
            this.picBegin_Month.Tag = "28";
            this.picBegin_Month.Click += new System.EventHandler(this.picApplications_Click);
            this.picBegin_Month.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseDown);
            this.picBegin_Month.Paint += new System.Windows.Forms.PaintEventHandler(this.picApplications_Paint);
            this.picBegin_Month.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseUp);
            // 
            // picBegin_Day
            // 
            this.picBegin_Day.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picBegin_Day.Location = new System.Drawing.Point(232, 213);
            this.picBegin_Day.Name = "picBegin_Day";
            this.picBegin_Day.Size = new System.Drawing.Size(60, 42);
            this.picBegin_Day.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBegin_Day.TabIndex = 147;
            this.picBegin_Day.TabStop = false;
            this.picBegin_Day.Tag = "Nucleic Acid";
            this.picBegin_Day.Click += new System.EventHandler(this.picApplications_Click);
            this.picBegin_Day.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseDown);
            this.picBegin_Day.Paint += new System.Windows.Forms.PaintEventHandler(this.picApplications_Paint);
            this.picBegin_Day.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseUp);
            // 
            // picBegin_Year
            // 
            this.picBegin_Year.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picBegin_Year.Location = new System.Drawing.Point(298, 214);
            this.picBegin_Year.Name = "picBegin_Year";
            this.picBegin_Year.Size = new System.Drawing.Size(90, 42);
            this.picBegin_Year.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBegin_Year.TabIndex = 148;
            this.picBegin_Year.TabStop = false;
            this.picBegin_Year.Tag = "Nucleic Acid";
            this.picBegin_Year.Click += new System.EventHandler(this.picApplications_Click);
            this.picBegin_Year.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseDown);
            this.picBegin_Year.Paint += new System.Windows.Forms.PaintEventHandler(this.picApplications_Paint);
            this.picBegin_Year.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseUp);
            // 
            // picEnd_Year
            // 
            this.picEnd_Year.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picEnd_Year.Location = new System.Drawing.Point(298, 262);
            this.picEnd_Year.Name = "picEnd_Year";
            this.picEnd_Year.Size = new System.Drawing.Size(90, 42);
            this.picEnd_Year.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEnd_Year.TabIndex = 151;
            this.picEnd_Year.TabStop = false;
            this.picEnd_Year.Tag = "Nucleic Acid";
            this.picEnd_Year.Click += new System.EventHandler(this.picApplications_Click);
            this.picEnd_Year.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseDown);
            this.picEnd_Year.Paint += new System.Windows.Forms.PaintEventHandler(this.picApplications_Paint);
            this.picEnd_Year.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseUp);
            // 
            // picEnd_Day
            // 
            this.picEnd_Day.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picEnd_Day.Location = new System.Drawing.Point(232, 261);
            this.picEnd_Day.Name = "picEnd_Day";
            this.picEnd_Day.Size = new System.Drawing.Size(60, 42);
            this.picEnd_Day.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEnd_Day.TabIndex = 150;
            this.picEnd_Day.TabStop = false;
            this.picEnd_Day.Tag = "Nucleic Acid";
            this.picEnd_Day.Click += new System.EventHandler(this.picApplications_Click);
            this.picEnd_Day.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseDown);
            this.picEnd_Day.Paint += new System.Windows.Forms.PaintEventHandler(this.picApplications_Paint);
            this.picEnd_Day.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseUp);
            // 
            // picEnd_Month
            // 
            this.picEnd_Month.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picEnd_Month.Location = new System.Drawing.Point(166, 262);
            this.picEnd_Month.Name = "picEnd_Month";
            this.picEnd_Month.Size = new System.Drawing.Size(60, 42);
            this.picEnd_Month.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEnd_Month.TabIndex = 149;
            this.picEnd_Month.TabStop = false;
            this.picEnd_Month.Tag = "Nucleic Acid";
            this.picEnd_Month.Click += new System.EventHandler(this.picApplications_Click);
            this.picEnd_Month.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseDown);
            this.picEnd_Month.Paint += new System.Windows.Forms.PaintEventHandler(this.picApplications_Paint);
            this.picEnd_Month.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picApplications_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(161, 185);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 25);
            this.label1.TabIndex = 152;
            this.label1.Text = "Month     Day        Year";
            // 
            // pnlCuvette
            // 
            this.pnlCuvette.Controls.Add(this.picCuvette);
            this.pnlCuvette.Controls.Add(this.lblCuvette);
            this.pnlCuvette.Location = new System.Drawing.Point(232, 324);
            this.pnlCuvette.Name = "pnlCuvette";
            this.pnlCuvette.Size = new System.Drawing.Size(130, 58);
            this.pnlCuvette.TabIndex = 186;
            // 
            // picCuvette
            // 
            this.picCuvette.Image = global::Q9000.Properties.Resources.radioUnChecked_Clean;
            this.picCuvette.Location = new System.Drawing.Point(3, 3);
            this.picCuvette.Name = "picCuvette";
            this.picCuvette.Size = new System.Drawing.Size(52, 52);
            this.picCuvette.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCuvette.TabIndex = 184;
            this.picCuvette.TabStop = false;
            this.picCuvette.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // lblCuvette
            // 
            this.lblCuvette.AutoSize = true;
            this.lblCuvette.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuvette.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblCuvette.Location = new System.Drawing.Point(61, 20);
            this.lblCuvette.Name = "lblCuvette";
            this.lblCuvette.Size = new System.Drawing.Size(63, 21);
            this.lblCuvette.TabIndex = 183;
            this.lblCuvette.Text = "Cuvette";
            this.lblCuvette.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // pnlMicroVolume
            // 
            this.pnlMicroVolume.Controls.Add(this.picMicroVolume);
            this.pnlMicroVolume.Controls.Add(this.lblMicroVolume);
            this.pnlMicroVolume.Location = new System.Drawing.Point(28, 324);
            this.pnlMicroVolume.Name = "pnlMicroVolume";
            this.pnlMicroVolume.Size = new System.Drawing.Size(170, 58);
            this.pnlMicroVolume.TabIndex = 187;
            // 
            // picMicroVolume
            // 
            this.picMicroVolume.Image = global::Q9000.Properties.Resources.radioChecked_Clean;
            this.picMicroVolume.Location = new System.Drawing.Point(3, 3);
            this.picMicroVolume.Name = "picMicroVolume";
            this.picMicroVolume.Size = new System.Drawing.Size(52, 52);
            this.picMicroVolume.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMicroVolume.TabIndex = 182;
            this.picMicroVolume.TabStop = false;
            this.picMicroVolume.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // lblMicroVolume
            // 
            this.lblMicroVolume.AutoSize = true;
            this.lblMicroVolume.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMicroVolume.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblMicroVolume.Location = new System.Drawing.Point(58, 20);
            this.lblMicroVolume.Name = "lblMicroVolume";
            this.lblMicroVolume.Size = new System.Drawing.Size(108, 21);
            this.lblMicroVolume.TabIndex = 176;
            this.lblMicroVolume.Text = "Micro Volume";
            this.lblMicroVolume.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picSelectAll);
            this.panel1.Controls.Add(this.lblSelectAll);
            this.panel1.Location = new System.Drawing.Point(410, 344);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 56);
            this.panel1.TabIndex = 188;
            // 
            // frmHistoryCurves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMicroVolume);
            this.Controls.Add(this.pnlCuvette);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picEnd_Year);
            this.Controls.Add(this.picEnd_Day);
            this.Controls.Add(this.picEnd_Month);
            this.Controls.Add(this.picBegin_Year);
            this.Controls.Add(this.picBegin_Day);
            this.Controls.Add(this.picBegin_Month);
            this.Controls.Add(this.picPage_Down);
            this.Controls.Add(this.picPage_Up);
            this.Controls.Add(this.picDown);
            this.Controls.Add(this.picUp);
            this.Controls.Add(this.picProjects);
            this.Controls.Add(this.picApplications);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblTotalFiles);
            this.Controls.Add(this.lblTotalNum);
            this.Controls.Add(this.lblSelectedFiles);
            this.Controls.Add(this.lblSelectedNum);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gridList_FileNames);
            this.Controls.Add(this.lblScanDateEnd);
            this.Controls.Add(this.lblScanDateStart);
            this.Controls.Add(this.lblMethods);
            this.Controls.Add(this.lblApplications);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmHistoryCurves";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHistoryCurves";
            this.Load += new System.EventHandler(this.frmHistoryCurves_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHistoryCurves_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridList_FileNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picApplications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBegin_Month)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBegin_Day)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBegin_Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnd_Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnd_Day)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnd_Month)).EndInit();
            this.pnlCuvette.ResumeLayout(false);
            this.pnlCuvette.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCuvette)).EndInit();
            this.pnlMicroVolume.ResumeLayout(false);
            this.pnlMicroVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMicroVolume)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 视图界面初始化
        /// <summary>
        /// Records this form's type name in the global current-class name.
        /// </summary>
        public frmHistoryCurves()
        {
            InitializeComponent();

            Global.nameCurrentClass = GetType().Name;
        }

        #region frmHistoryCurves_FormClosing
        /// <summary>
        /// Releases Ctrl on closing; during shutdown Cancel is cleared so the close is not held
        /// back.
        /// </summary>
        private void frmHistoryCurves_FormClosing(object sender, FormClosingEventArgs e)
        {
            keybd_event(0x11, MapVirtualKey(0x11, 0), 0x2, 0);//Alt=0x12 ctrl=0x11 该方法是为防止关闭该窗体后，遗留快捷键在主窗体上产生误按
            if (Global.isShuttingDown)
            {
                e.Cancel = false;
            }
        }
        #endregion

        #region 当加载此界面时的预先设置
        /// <summary>
        /// 当加载此界面时的预先设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmHistoryCurves_Load(object sender, System.EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);//log

            // Must run before Listing_Curves, which returns early while the grid has no columns.
            gridList_FileNames_Initial(); //对历史记录界面进行初始化
     
            ///对DataGridView以外的区域点击时，重置历史列表的日期排序和上下翻页
            this.gridList_FileNames.LostFocus += new EventHandler(gridList_FileNames_LostFocus);

            // Default range runs from the first day of 2010 to today; the date boxes keep day,
            // month and year as separate strings in their Tags, read back by Compare_Date and the
            // popup handler.
            picBegin_Day.Tag = "1";
            picBegin_Month.Tag = "1";
            picBegin_Year.Tag = "2010";

            picEnd_Day.Tag = DateTime.Now.Day.ToString();
            picEnd_Month.Tag = DateTime.Now.Month.ToString();
            picEnd_Year.Tag = DateTime.Now.Year.ToString();

            // Repaints so the boxes draw their new Tag captions.
            Refresh();

            // Each subfolder of the archive Data folder is one project; the first one returned
            // becomes the initial selection.
            string directory = Global.archiveLocation + @"Data\";
            m_projects = Directory.GetDirectories(directory);

            if (m_projects.Length > 0)
            {
                m_dirctory = m_projects[0];
                // The caption is the last path segment, the folder name, which is also what
                // picApplications_Click matches the popup's choice against.
                picProjects.Tag = m_dirctory.Substring(m_dirctory.LastIndexOf("\\") + 1);
                m_isNoProjects = false;
            }
            else
            {
                picProjects.Tag = "No project";
                m_isNoProjects = true;
            }

            // Without cuvette support the Cuvette option is hidden, leaving micro volume mode, the
            // default.
            pnlCuvette.Visible = !Global.isWithoutCuvette;

            Listing_Curves(); //列出新窗口应用程序匹配的后缀名

            // Open is enabled only if the listing left a row selected.
            if (gridList_FileNames.SelectedRows.Count > 0)
            {
                btnOpen.Enabled = true;
            }
            else
            {
                btnOpen.Enabled = false;
            }

            btnCancel.Select();//如果不初始确定按钮的位置，则会把第一行编辑处于编辑模式
        }
        #endregion

        #region 选择显示所有的
        /// <summary>
        /// Shared click handler for the Select All checkbox and the Micro Volume and Cuvette radio
        /// pair; it branches on the sender's type name, then on a label's Text or a picture box's
        /// Name.
        /// </summary>
        private void picSelectAll_Click(object sender, EventArgs e)
        {
            Type t = sender.GetType();

            if (t.Name == "Label")
            {
                if (((Label)sender).Text == "Select All")
                {
                    // With an empty list the checkbox neither toggles nor changes its image.
                    if (gridList_FileNames.Rows.Count == 0)
                    {
                        return;
                    }

                    // Toggling selects or clears every row, and the count and Open button follow:
                    // for 5 rows, checking shows 5 and enables Open, unchecking shows 0 and
                    // disables it. It returns without relisting so the selection survives.
                    m_isAllSelected = !m_isAllSelected;

                    if (m_isAllSelected)
                    {
                        picSelectAll.Image = Properties.Resources.checkbox_selected;
                        lblSelectedFiles.Text = gridList_FileNames.RowCount.ToString();
                    }
                    else
                    {
                        picSelectAll.Image = Properties.Resources.checkbox;
                        lblSelectedFiles.Text = "0";
                    }

                    for (int i = 0; i < gridList_FileNames.RowCount; i++)
                    {
                        gridList_FileNames.Rows[i].Selected = m_isAllSelected;
                    }

                    btnOpen.Enabled = m_isAllSelected;
                    return;
                }
                else if (((Label)sender).Text == "Micro Volume")
                {
                    // Switching mode swaps the radio images and falls through to Listing_Curves,
                    // which rebuilds the rows for the new mode.
                    m_isCuvetteMode = false;
                    picMicroVolume.Image = Properties.Resources.radioChecked_Clean;
                    picCuvette.Image = Properties.Resources.radioUnChecked_Clean;
                }
                else if (((Label)sender).Text == "Cuvette")
                {
                    m_isCuvetteMode = true;
                    picMicroVolume.Image = Properties.Resources.radioUnChecked_Clean;
                    picCuvette.Image = Properties.Resources.radioChecked_Clean;
                }
            }
            else if (t.Name == "PictureBox")
            {
                // Same toggle as the Select All label branch, reached by clicking the checkbox
                // picture.
                if (((PictureBox)sender).Name == "picSelectAll")
                {
                    if (gridList_FileNames.Rows.Count == 0)
                    {
                        return;
                    }

                    m_isAllSelected = !m_isAllSelected;

                    if (m_isAllSelected)
                    {
                        picSelectAll.Image = Properties.Resources.checkbox_selected;
                        lblSelectedFiles.Text = gridList_FileNames.RowCount.ToString();
                    }
                    else
                    {
                        picSelectAll.Image = Properties.Resources.checkbox;
                        lblSelectedFiles.Text = "0";
                    }

                    for (int i = 0; i < gridList_FileNames.RowCount; i++)
                    {
                        gridList_FileNames.Rows[i].Selected = m_isAllSelected;
                    }

                    btnOpen.Enabled = m_isAllSelected;
                    return;
                }
                else if (((PictureBox)sender).Name == "picMicroVolume")
                {
                    m_isCuvetteMode = false;
                    picMicroVolume.Image = Properties.Resources.radioChecked_Clean;
                    picCuvette.Image = Properties.Resources.radioUnChecked_Clean;
                }
                else if (((PictureBox)sender).Name == "picCuvette")
                {
                    m_isCuvetteMode = true;
                    picMicroVolume.Image = Properties.Resources.radioUnChecked_Clean;
                    picCuvette.Image = Properties.Resources.radioChecked_Clean;
                }
            }

            // Reached only after a mode switch, since both Select All branches return early.
            Listing_Curves();
        }
        #endregion

        #region 切换应用程序
        /// <summary>
        /// 切换应用程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picApplications_Click(object sender, EventArgs e)
        {
            // Shared click handler for the project, application and date boxes: it prepares the
            // global popup menu, shows it modally, stores the chosen value in the clicked box's
            // Tag, keeps the day valid for the new month or year, and relists.
            PictureBox clickedBox = (PictureBox)sender;

            PictureBox dayBox = picBegin_Day;

            // Fallback values used when the clicked box is neither a begin nor an end date box.
            int month = 1;
            int year = 2010;
            int firstValue = 1;//开始日期
            int repQuantity = 28; //重复次数

            // The month and year of the half of the range being edited are needed to size the day
            // list.
            if (clickedBox.Name.Contains("Begin"))
            {
                month = Convert.ToInt32(picBegin_Month.Tag);
                year = Convert.ToInt32(picBegin_Year.Tag);
            }
            else if (clickedBox.Name.Contains("End"))
            {
                month = Convert.ToInt32(picEnd_Month.Tag);
                year = Convert.ToInt32(picEnd_Year.Tag);
            }

            // fineTune is subtracted from the popup's x position, so a negative value, as for the
            // project box, moves it right.
            int fineTune = 60;
            if (clickedBox.Name == "picApplications")
            {
                Global.popupMenu_Requestor = "Applications";
                fineTune = 60;
            }
            else if (clickedBox.Name == "picProjects")
            {
                Global.popupMenu_Requestor = "Projects";
                fineTune = -20;
            }
            else
            {
                // Calendar boxes fill Global.Calendar with consecutive values for the popup to
                // offer: months 1 to 12, days 1 to the length of the current month, years 2000 to
                // the current year.
                if (clickedBox.Name.Contains("Month"))
                {
                    Global.popupMenu_Requestor = "Calendar_Month";
                    firstValue = 1;
                    repQuantity = 12;
                }
                else if (clickedBox.Name.Contains("Day"))
                {
                    Global.popupMenu_Requestor = "Calendar_Day";
                    firstValue = 1;
                    // For example, month 2 of 2010 gives 28 entries.
                    repQuantity = DateTime.DaysInMonth(year, month);
                }
                else if (clickedBox.Name.Contains("Year"))
                {
                    Global.popupMenu_Requestor = "Calendar_Year";
                    firstValue = 2000;
                    // Counts the years from 2000 through the current one, both included.
                    repQuantity = (DateTime.Now.Year - firstValue) + 1;
                    if (repQuantity < 0)
                    {
                        repQuantity = 1;
                    }
                }

                Global.Calendar = new Int32[repQuantity];

                for (int i = 0; i < repQuantity; i++)
                {
                    Global.Calendar[i] = firstValue + i;
                }

                // Short lists of six entries or fewer shift the popup slightly right instead of
                // left.
                if (repQuantity <= 6)
                {
                    fineTune = -10;
                }
                else
                {
                    fineTune = 60;
                }
            }

            // TopMost is lifted while the modal popup is open so the popup can appear in front,
            // then restored.
            this.TopMost = false;
            Global.popupMenu.Tag = clickedBox.Tag;
            // Places the popup under the clicked box by assuming this form is centred on the
            // primary screen, as StartPosition sets it. On a 1024x768 screen the form offset is
            // 112,144; for the project box (Left 155, Bottom 115, fineTune -20) x = 112 + 155 + 20
            // = 287 and y = 144 + 115 - 3 = 256.
            Global.popupMenu.Location = new Point(((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2) + (clickedBox.Left) - fineTune, ((Screen.PrimaryScreen.Bounds.Height - this.Height) / 2) + (clickedBox.Bottom) - 3);
            Global.popupMenu.ShowDialog();
            this.TopMost = true;

            Refresh();
            // The popup hands its result back through its Tag, which was primed with the box's
            // current value before showing.
            clickedBox.Tag = Global.popupMenu.Tag.ToString();
            clickedBox.Refresh();

            // After a month or year change the day in the same half of the range is clamped: day
            // 31 with the month changed to 2 in 2010 becomes 28. Without this, Compare_Date would
            // be given a day that does not exist in that month.
            if (clickedBox.Name.Contains("Month"))
            {
                month = Convert.ToInt32(clickedBox.Tag);
                if (clickedBox.Name == picBegin_Month.Name)
                {
                    dayBox = picBegin_Day;
                    year = Convert.ToInt32(picBegin_Year.Tag);
                }
                else
                {
                    dayBox = picEnd_Day;
                    year = Convert.ToInt32(picEnd_Year.Tag);
                }

                if (Convert.ToInt32(dayBox.Tag) > DateTime.DaysInMonth(year, month))
                {
                    dayBox.Tag = DateTime.DaysInMonth(year, month);
                    dayBox.Refresh();
                }
            }
            else if (clickedBox.Name.Contains("Year"))
            {
                year = Convert.ToInt32(clickedBox.Tag);
                if (clickedBox.Name == picBegin_Year.Name)
                {
                    dayBox = picBegin_Day;
                    month = Convert.ToInt32(picBegin_Month.Tag);
                }
                else
                {
                    dayBox = picEnd_Day;
                    month = Convert.ToInt32(picEnd_Month.Tag);
                }

                if (Convert.ToInt32(dayBox.Tag) > DateTime.DaysInMonth(year, month))
                {
                    dayBox.Tag = DateTime.DaysInMonth(year, month);
                    dayBox.Refresh();
                }
            }
            else if (clickedBox.Name == "picProjects")
            {
                // 当在项目发生改变时
                for (int i = 0; i < m_projects.Length; i++)
                {
                    // Finds the project path whose folder name equals the chosen caption; if none
                    // matches, m_dirctory keeps its previous path.
                    DirectoryInfo directory = new DirectoryInfo(m_projects[i]);
                    if (Global.popupMenu.Tag.ToString() == directory.Name)
                    {
                        m_dirctory = m_projects[i];
                        break;
                    }
                }
            }

            // Recomputed after every popup, so choosing a real project after "No project" lets
            // listing resume.
            m_isNoProjects = picProjects.Tag.ToString() == "No project";
            Listing_Curves(); //列出选中应用程序匹配的后缀名
        }
        #endregion

        #region 重画应用程序图片框
        /// <summary>
        /// Shows the pressed image and repaints at once, before the click handler opens the popup.
        /// </summary>
        private void picApplications_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Q9000.Properties.Resources.KeyboardBigBtn_md;
            ((PictureBox)sender).Refresh();
        }
        /// <summary>
        /// Restores the normal button image after the press.
        /// </summary>
        private void picApplications_MouseUp(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Q9000.Properties.Resources.KeyboardBigBtn;
        }
        /// <summary>
        /// Draws the box's Tag as its caption, centred: for a 233x42 box and text measuring 133x25,
        /// x = (233 - 133) / 2 = 50 and y = (42 - 25) / 2 = 8.5.
        /// </summary>
        private void picApplications_Paint(object sender, PaintEventArgs e)
        {
            //Application
            string drawString = ((PictureBox)sender).Tag.ToString();
            System.Drawing.Font drawFont = new System.Drawing.Font("Segoe UI", 14, FontStyle.Regular);
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            float x = ((PictureBox)sender).Width - e.Graphics.MeasureString(drawString, drawFont).Width;

            x /= 2;

            float y = ((PictureBox)sender).Height - e.Graphics.MeasureString(drawString, drawFont).Height;
            y /= 2;

            e.Graphics.DrawString(drawString, drawFont, drawBrush, x, y);//Application
        }

        #endregion

        #region 打开历史记录文件
        /// <summary>
        /// 打开历史记录文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);//log

            // Marks the next analysis form as opening history files, with the curve count reset
            // and the name list emptied before refilling.
            Global.viewHistory = true;
            Global.numberOfCurves = 0;
            Global.curveNameList.Clear();// 清空当前模块的历史Curve的名称列表

            // Sorting on the hidden path column makes the selected files enter the list in path
            // order rather than display order.
            gridList_FileNames.Sort(this.gridList_FileNames.Columns[2], ListSortDirection.Ascending);

            for (int i = 0; i < gridList_FileNames.Rows.Count; i++)
            {
                if (gridList_FileNames.Rows[i].Selected)
                {
                    // Cell 2 holds the file's full path, which is what the analysis form receives.
                    Global.curveNameList.Add((gridList_FileNames.Rows[i].Cells[2]).Value.ToString());
                }
            }

            Global.formTitle = picApplications.Tag.ToString();
            // The application caption chooses both the analysis form and the base wavelength in
            // Global.waveBasedOn; the three protein assay cases share one form and set
            // Global.proteinType and the window text to tell it apart. The case strings must match
            // the popup captions exactly; an unmatched caption opens nothing but this form still
            // closes.
            switch (picApplications.Tag.ToString())
            {
                case "Nucleic Acid":
                    Global.waveBasedOn = 260;
                    Global.frmMyForm = new frmNucleicAcid();
                    Global.frmMyForm.Show();
                    break;
                case "UV-Vis":
                    Global.waveBasedOn = 350;
                    Global.frmMyForm = new frmUV_VIS();
                    Global.frmMyForm.Show();
                    break;
                case "Cell Cultures":
                    Global.waveBasedOn = 600;
                    Global.frmMyForm = new frmCell();
                    Global.frmMyForm.Show();
                    break;
                case "Micro Array":
                    // Extinction Coefficient Based on = 260;
                    Global.waveBasedOn = 260;
                    Global.frmMyForm = new frmMicroArray();
                    Global.frmMyForm.Show();
                    break;
                case "Labeled Proteins":
                    // Extinction Coefficient Based on = 280;
                    Global.waveBasedOn = 280;
                    Global.frmMyForm = new frmLabeledProteins();
                    Global.frmMyForm.Show();
                    break;
                case "Protein A280":
                    Global.waveBasedOn = 280;
                    Global.frmMyForm = new frmProA280();
                    Global.frmMyForm.Show();
                    break;
                case "Protein BCA":
                    Global.waveBasedOn = 562;
                    Global.proteinType = Global.PROTEIN_BCA;
                    Global.frmMyForm = new frmProteinAssay();
                    Global.frmMyForm.Text = "Protein BCA Assay";
                    Global.frmMyForm.Show();
                    break;
                case "Protein Loway":
                    Global.waveBasedOn = 650;
                    Global.proteinType = Global.PROTEIN_LOWRY;
                    Global.frmMyForm = new frmProteinAssay();
                    Global.frmMyForm.Text = "Protein Lowry Assay";
                    Global.frmMyForm.Show();
                    break;
                case "Protein Bradford":
                    Global.waveBasedOn = 595;
                    Global.proteinType = Global.PROTEIN_BRADFORD;
                    Global.frmMyForm = new frmProteinAssay();
                    Global.frmMyForm.Text = "Protein Bradford Assay";
                    Global.frmMyForm.Show();
                    break;
            }

            // Closing runs FormClosing, which releases Ctrl.
            this.Close();
        }
        #endregion

        #region 关闭界面
        /// <summary>
        /// Closes without opening anything; the button also carries DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion
        #endregion

        #region 私有函数 

        #region 列出匹配的日志文件

        /// <summary>
        /// 列出匹配的日志文件
        /// </summary>
        private void Listing_Curves()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);//log

            // Nothing is listed when there is no project folder or before the grid columns exist;
            // the previous rows then stay.
            if (m_isNoProjects)
            {
                return;
            }

            if ((gridList_FileNames).Columns.Count == 0)
            {
                return;
            }

            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // Old rows and the Select All image are reset before each relisting.
            gridList_FileNames.Rows.Clear();//文件名字列表强制卸载，开启线程卸载控件并非常占用内存

            picSelectAll.Image = Properties.Resources.checkbox;

            // Refreshes m_extension from the application caption before it is matched.
            GetExtensionNameTypeFromApplications();//获取当前应用程序的后缀名，用于

            // Only files directly in the project folder are read; subfolders are not searched.
            string[] files = System.IO.Directory.GetFiles(m_dirctory);


            foreach (string file in files)
            {
                string extension = System.IO.Path.GetExtension(file);
                // In cuvette mode a file needs the application extension within its own extension
                // and a final "c", so ".dnac" passes for Nucleic Acid; in micro volume mode the
                // last letter must not be "c", so ".dna" passes.
                if (m_isCuvetteMode)
                {
                    if (extension.Contains(m_extension) &&
                        extension.Substring(extension.Length - 1) == "c")
                    {
                        DateTime dateTime;
                        string fileName = System.IO.Path.GetFileName(file);

                        // Names are expected to start with a 14 digit yyyyMMddHHmmss stamp
                        // followed by "9" at index 14, so the check assumes at least 15
                        // characters.
                        if (fileName.Substring(14, 1) == "9")
                        {
                            if (Compare_Date(fileName, out dateTime))
                            {
                                // Each match is inserted at the top and numbered with the row
                                // count just after insertion, so files read in order A, B, C show
                                // as C 3, B 2, A 1.
                                gridList_FileNames.Rows.Insert(0, new object[] { });
                                gridList_FileNames.Rows[0].Cells[0].Value = gridList_FileNames.Rows.Count;
                                gridList_FileNames.Rows[0].Cells[1].Value = dateTime;
                                gridList_FileNames.Rows[0].Cells[2].Value = file;
                            }
                        }
                    }
                }
                else if (extension.Contains(m_extension) &&
                         extension.Substring(extension.Length - 1) != "c")
                {
                    DateTime dateTime;
                    string fileName = System.IO.Path.GetFileName(file);

                    if (fileName.Substring(14, 1) == "9")
                    {
                        if (Compare_Date(fileName, out dateTime))
                        {
                            gridList_FileNames.Rows.Insert(0, new object[] { });
                            gridList_FileNames.Rows[0].Cells[0].Value = gridList_FileNames.Rows.Count;
                            gridList_FileNames.Rows[0].Cells[1].Value = dateTime;
                            gridList_FileNames.Rows[0].Cells[2].Value = file;
                        }
                    }
                }
            }

            // Resets the selection flag, scroll position and arrow images for the new list.
            m_isAllSelected = false;
            m_numberRecords = gridList_FileNames.Rows.Count;

            lblTotalFiles.Text = m_numberRecords.ToString();

            // Up and down images use the "_enabled" resources when the list sits at that end and
            // "_disabled" when more rows lie that way; every list starts in the end state.
            picPage_Down.Image = Q9000.Properties.Resources.pageDown_enabled;
            picPage_Up.Image = Q9000.Properties.Resources.pageUp_enabled;

            picDown.Image = Q9000.Properties.Resources.arrayDown_enabled;
            picUp.Image = Q9000.Properties.Resources.arrayUp_enabled;
            m_indexFirstRow = 0;

            // A single row counts as all selected.
            if (m_numberRecords == 1)
            {
                m_isAllSelected = true;
                picSelectAll.Image = Properties.Resources.checkbox_selected;
            }
            else if (m_numberRecords > 1)
            {
                m_indexFirstRow = 0;

                // With several rows, the top row is selected and the last one explicitly cleared,
                // so the list starts with the newest insertion chosen.
                gridList_FileNames.Rows[0].Selected = true;
                gridList_FileNames.Rows[m_numberRecords - 1].Selected = false;

                // The grid shows six rows: 266 pixels less the 26 pixel header leaves 240, six 40
                // pixel rows. More than six means rows lie below, so the down images switch.
                if (m_numberRecords > 6)
                {
                    picPage_Down.Image = Q9000.Properties.Resources.pageDown_disabled;
                    picDown.Image = Q9000.Properties.Resources.arrayDown_disabled;
                }
            }

            // The count and Open state follow the selection the listing left.
            lblSelectedFiles.Text = gridList_FileNames.SelectedRows.Count.ToString();
            btnOpen.Enabled = gridList_FileNames.SelectedRows.Count > 0;//重置按钮状态
        }
        #endregion

        #region 开始日期与结束日期的比较
        /// <summary>
        /// Parses the stamp in a file name into fileDate and reports whether it falls within the
        /// chosen start and end dates. fileDate is set even when the result is false.
        /// </summary>
        private bool Compare_Date(string fileName, out DateTime fileDate)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            string fileDateTime = String.Empty;
            string startDateTime = String.Empty;
            string endDateTime = String.Empty;

            // Characters 0-3 are the year, 4-5 month, 6-7 day, 8-9 hour, 10-11 minute and 12-13
            // second; they are rebuilt as MM/dd/yyyy HH:mm:ss and parsed with the invariant
            // culture so the result does not depend on regional settings.
            fileDateTime = fileName.Substring(4, 2) + "/" + fileName.Substring(6, 2) + "/" + fileName.Substring(0, 4) + " "
                         + fileName.Substring(8, 2) + ":" + fileName.Substring(10, 2) + ":" + fileName.Substring(12, 2);

            fileDateTime = fileName.Substring(4, 2) + "/" + fileName.Substring(6, 2) + "/" + fileName.Substring(0, 4) + " "
                         + fileName.Substring(8, 2) + ":" + fileName.Substring(10, 2) + ":" + fileName.Substring(12, 2);

            fileDate = DateTime.ParseExact(fileDateTime, "MM/dd/yyyy HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            // Tags hold unpadded numbers such as "3", so month and day are padded to "03" to fit
            // the exact format; the year is used as stored.
            startDateTime = picBegin_Month.Tag.ToString().PadLeft(2, '0') + "/";
            startDateTime = startDateTime + picBegin_Day.Tag.ToString().PadLeft(2, '0') + "/";
            startDateTime += picBegin_Year.Tag;
            // The range starts at 00:00:01 on the start day and ends at 23:59:59 on the end day.
            startDateTime += " 00:00:01";

            endDateTime = picEnd_Month.Tag.ToString().PadLeft(2, '0') + "/";
            endDateTime = endDateTime + picEnd_Day.Tag.ToString().PadLeft(2, '0') + "/";
            endDateTime += picEnd_Year.Tag;
            endDateTime += " 23:59:59";

            DateTime beginCompareTime = DateTime.ParseExact(startDateTime, "MM/dd/yyyy HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            DateTime endCompareTime = DateTime.ParseExact(endDateTime, "MM/dd/yyyy HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            // A file dated before the start is rejected.
            if (DateTime.Compare(beginCompareTime, fileDate) == 1)
            {
                return false;
            }

            //-1 startDate 早于 endDate 
            if (DateTime.Compare(endCompareTime, fileDate) == -1)
            {
                return false;
            }

            // A file between the limits, or equal to either, is accepted; a start later than the
            // end therefore rejects every file.
            return true;
        }
        #endregion

        #region 应用程序名字转换为具体格式的后缀名
        /// <summary>
        /// Maps the application caption to its file extension; a caption not listed leaves
        /// m_extension as it was.
        /// </summary>
        private void GetExtensionNameTypeFromApplications()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);//log

            switch (picApplications.Tag.ToString())
            {
                case "Nucleic Acid":
                    m_extension = ".dna";
                    break;
                case "UV-Vis":
                    m_extension = ".uv";
                    break;
                case "Cell Cultures":
                    m_extension = ".cell";
                    break;
                case "Micro Array":
                    m_extension = ".micro";
                    break;
                case "Labeled Proteins":
                    m_extension = ".labeled";
                    break;
                case "Protein A280":
                    m_extension = ".pro";
                    break;
                case "Protein BCA":
                    m_extension = ".bca";
                    break;
                case "Protein Loway":
                    m_extension = ".loway";
                    break;
                case "Protein Bradford":
                    m_extension = ".bradford";
                    break;

            }
        }
        #endregion
        #endregion

        #region 表格

        #region gridList_FileNames初始化
        /// <summary>
        /// Sets up the three columns once per form: a running number, the parsed date, and the full
        /// path in a hidden third column used for sorting and opening. Cells are edited only from
        /// code, and rows are chosen whole.
        /// </summary>
        private void gridList_FileNames_Initial()
        {
            this.gridList_FileNames.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.gridList_FileNames.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.gridList_FileNames.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.gridList_FileNames.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.gridList_FileNames.Font = new Font("Serif", 9.75f);
            this.gridList_FileNames.RowTemplate.Height = 40;
            this.gridList_FileNames.ColumnHeadersHeight = 26;

            // Column order matters: other methods address cells by index 0, 1 and 2.
            gridList_FileNames.Columns.Add("abc0", "No.");
            gridList_FileNames.Columns.Add("abc1", "Date Time");
            gridList_FileNames.Columns.Add("fileName", "File Name");

            gridList_FileNames.Columns[0].Width = 77;
            gridList_FileNames.Columns[1].Width = 200;
            gridList_FileNames.Columns[2].Width = 100;

            gridList_FileNames.Columns[0].SortMode = DataGridViewColumnSortMode.Automatic;

            // 歷史記錄中的日期根據下方的開始與結束日期進行排序，而不需要到標題上點擊進行按日期排序。
            gridList_FileNames.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Programmatic mode lets the hidden path column be sorted from code although it has no
            // visible header.
            gridList_FileNames.Columns[2].SortMode = DataGridViewColumnSortMode.Programmatic;

            gridList_FileNames.RowHeadersVisible = false; // 去掉第一列
            // Hidden, yet still sorted and read by btnOpen_Click.
            gridList_FileNames.Columns[2].Visible = false;
            gridList_FileNames.AllowUserToAddRows = false;
            gridList_FileNames.AllowUserToDeleteRows = false;
            gridList_FileNames.AllowUserToResizeColumns = false;
            gridList_FileNames.AllowUserToResizeRows = false;
            gridList_FileNames.AllowUserToOrderColumns = false;
            gridList_FileNames.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
        #endregion

        #region 当列表失去焦点时
        /// <summary>
        /// Releases the Ctrl key pressed by a cell click once the grid loses focus, as when another
        /// control is clicked.
        /// </summary>
        private void gridList_FileNames_LostFocus(object sender, EventArgs e)
        {
            keybd_event(0x11, MapVirtualKey(0x11, 0), 0x2, 0);//Alt=0x12 ctrl=0x11 该方法是为防止关闭该窗体后，遗留快捷键在主窗体上产生误按
        }
        #endregion
        #region 当点击表格中的单元格时
        /// <summary>
        /// Handles cell and header clicks: presses Ctrl, refreshes the selection state, and on the
        /// Date Time header flips the sort order.
        /// </summary>
        private void gridList_FileNames_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);//log

            // Flag 0 presses Ctrl and leaves it down until the LostFocus handler or closing
            // releases it, so clicks on other rows in between act as Ctrl+clicks that add to or
            // remove from the selection.
            keybd_event(0x11, MapVirtualKey(0x11, 0), 0x0, 0);//Alt=0x12 ctrl=0x11 该方法是为防止关闭该窗体后，遗留快捷键在主窗体上产生误按

            if (gridList_FileNames.SelectedRows.Count > 0)
            {
                btnOpen.Enabled = true;
            }
            else
            {
                btnOpen.Enabled = false;
            }

            Update_SelectionStatus();

            // Row index -1 is the header row and column 1 is Date Time, which cannot sort itself,
            // so the rows are sorted by the hidden path column instead, alternating ascending and
            // descending.
            if (e.RowIndex == -1 && e.ColumnIndex == 1)
            {
                m_isSortAscending = !m_isSortAscending;
                if (m_isSortAscending)
                {
                    gridList_FileNames.Sort(this.gridList_FileNames.Columns[2], ListSortDirection.Ascending);
                }
                else
                {
                    gridList_FileNames.Sort(this.gridList_FileNames.Columns[2], ListSortDirection.Descending);
                }
            }
        }
        #endregion
        /// <summary>
        /// Keeps the checkbox, count and Open button in step with the selection after a mouse
        /// release on a cell; the leave and grid mouse-up handlers below do the same.
        /// </summary>
        private void gridList_FileNames_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Update_SelectionStatus();
        }
        private void gridList_FileNames_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            Update_SelectionStatus();
        }
        private void gridList_FileNames_MouseUp(object sender, MouseEventArgs e)
        {
            Update_SelectionStatus();
        }

        #region 上下换页按钮
        /// <summary>
        /// Shows the pressed image only when the move is possible: up and page up need a first row
        /// above 0, down and page down need rows beyond the six visible ones.
        /// </summary>
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            PictureBox button = (PictureBox)sender;

            switch (button.Name)
            {
                case "picUp":
                    if (m_indexFirstRow > 0)
                    {
                        button.Image = Properties.Resources.arrayUp_actived;
                    }
                    break;
                case "picDown":
                    if (m_indexFirstRow + 6 < m_numberRecords)
                    {
                        button.Image = Properties.Resources.arrayDown_actived;
                    }
                    break;
                case "picPage_Up":
                    if (m_indexFirstRow > 0)
                    {
                        button.Image = Properties.Resources.pageUp_actived;
                    }
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + 6 < m_numberRecords)
                    {
                        button.Image = Properties.Resources.pageDown_actived;
                    }
                    break;
            }

            button.Refresh();
        }
        /// <summary>
        /// Moves the first visible row by one or by a page of six, refuses moves past either end,
        /// scrolls the grid and updates all four images.
        /// </summary>
        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            PictureBox button = (PictureBox)sender;

            switch (button.Name)
            {
                case "picUp":
                    if (m_indexFirstRow == 0)
                    {
                        return;
                    }
                    m_indexFirstRow--;
                    break;
                case "picDown":
                    if (m_indexFirstRow + 6 >= m_numberRecords)
                    {
                        return;
                    }
                    m_indexFirstRow++;
                    break;
                case "picPage_Up":
                    if (m_indexFirstRow == 0)
                    {
                        return;
                    }
                    // Page up clamps at 0: from 2 it goes to -4 and then to 0.
                    m_indexFirstRow -= 6;
                    if (m_indexFirstRow < 0)
                    {
                        m_indexFirstRow = 0;
                    }
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + 6 >= m_numberRecords)
                    {
                        return;
                    }
                    m_indexFirstRow += 6;

                    // Page down stops with the last six rows showing: with 14 rows, 0 goes to 6,
                    // then 12, which is clamped to 14 - 6 = 8.
                    if (m_indexFirstRow + 6 > m_numberRecords)
                    {
                        m_indexFirstRow = m_numberRecords - 6;
                    }
                    break;
            }

            // With no scroll bars, this is the only place the visible rows change.
            gridList_FileNames.FirstDisplayedScrollingRowIndex = m_indexFirstRow;

            // The images follow the same rule as in Listing_Curves: "_enabled" at the end in that
            // direction, "_disabled" when more rows lie there.
            if (m_indexFirstRow == 0)
            {
                picUp.Image = Properties.Resources.arrayUp_enabled;
                picPage_Up.Image = Properties.Resources.pageUp_enabled;
            }
            else
            {
                picUp.Image = Properties.Resources.arrayUp_disabled;
                picPage_Up.Image = Properties.Resources.pageUp_disabled;
            }

            if (m_indexFirstRow + 6 >= m_numberRecords)
            {
                picDown.Image = Properties.Resources.arrayDown_enabled;
                picPage_Down.Image = Properties.Resources.pageDown_enabled;
            }
            else
            {
                picDown.Image = Properties.Resources.arrayDown_disabled;
                picPage_Down.Image = Properties.Resources.pageDown_disabled;
            }

            button.Refresh();
        }
        #endregion

        #region Update SelectionStatus
        /// <summary>
        /// Derives the Select All state, the selected count and the Open button from the grid's
        /// current selection; the m_numberRecords &gt; 0 test keeps an empty list from counting as
        /// all selected.
        /// </summary>
        private void Update_SelectionStatus()
        {
            m_isAllSelected = (m_numberRecords > 0 && gridList_FileNames.SelectedRows.Count == m_numberRecords);

            if (m_isAllSelected)
            {
                picSelectAll.Image = Properties.Resources.checkbox_selected;
            }
            else
            {
                picSelectAll.Image = Properties.Resources.checkbox;
            }

            lblSelectedFiles.Text = gridList_FileNames.SelectedRows.Count.ToString();

            btnOpen.Enabled = gridList_FileNames.SelectedRows.Count > 0;
        }
        #endregion

        #endregion

    }
}
