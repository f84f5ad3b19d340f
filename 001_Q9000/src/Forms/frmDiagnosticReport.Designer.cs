namespace Q9000.Forms
{
    partial class frmDiagnosticReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.TextBox txtReportedBy;        
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox picReport_Create;
        private System.Windows.Forms.PictureBox picReport_Export;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblProduct_SerialNumber;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblProduct_CCE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblProduct_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblProduct_Model;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTitle_Report;
        private System.Windows.Forms.PictureBox picReport_Close;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Label lblProductInfo;
        private System.Windows.Forms.Label lblDiagnosticData;
        private System.Windows.Forms.Label lblStatus_005;
        private System.Windows.Forms.Label lblStatus_025;
        private System.Windows.Forms.Label lblStatus_05;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lbLine_Horizontal;
        private System.Windows.Forms.Label lblDataLoading_05;
        private System.Windows.Forms.Label lblUserID_005;
        private System.Windows.Forms.Label lblUserID_025;
        private System.Windows.Forms.Label lblUserID_05;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblAverage_005;
        private System.Windows.Forms.Label lblAverage_025;
        private System.Windows.Forms.Label lblAverage_05;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblDate_005;
        private System.Windows.Forms.Label lblTarget_005;
        private System.Windows.Forms.Label lblMeasuredSTD_005;
        private System.Windows.Forms.Label lblAcceptSTD_005;
        private System.Windows.Forms.Label lblReplicates_005;
        private System.Windows.Forms.Label lblDate_025;
        private System.Windows.Forms.Label lblTarget_025;
        private System.Windows.Forms.Label lblMeasuredSTD_025;
        private System.Windows.Forms.Label lblAcceptSTD_025;
        private System.Windows.Forms.Label lblReplicates_025;
        private System.Windows.Forms.Label lblDate_05;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblTarget_05;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMeasuredSTD_05;
        private System.Windows.Forms.Label lblAcceptSTD_05;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblReplicates_05;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblDataLoading_005;
        private System.Windows.Forms.Label lblDataLoading_025;
        private SelfControls.FullKeyboard fullKeyboard1;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblScanType;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Panel pnlProject_Choice;
        internal System.Windows.Forms.Label lblPath;
        internal System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView gridDirectories;
        private System.Windows.Forms.PictureBox picPage_Next;
        private System.Windows.Forms.PictureBox picPage_Previous;
        private System.Windows.Forms.Label lblError_005;
        private System.Windows.Forms.Label lblError_025;
        private System.Windows.Forms.Label lblError_05;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblAbsorbance_Min_005;
        private System.Windows.Forms.Label lblAbsorbance_Max_005;
        private System.Windows.Forms.Label lblAbsorbance_Min_025;
        private System.Windows.Forms.Label lblAbsorbance_Max_025;
        private System.Windows.Forms.Label lblAbsorbance_Min_05;
        private System.Windows.Forms.Label lblAbsorbance_Max_05;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbLine_Vertical;
        private System.Windows.Forms.PictureBox picPrevious;
        private System.Windows.Forms.PictureBox picCancel;
        private System.Windows.Forms.PictureBox picSelect;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.txtReportedBy = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProduct_SerialNumber = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblProduct_CCE = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblProduct_Name = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProduct_Model = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picReport_Create = new System.Windows.Forms.PictureBox();
            this.picReport_Export = new System.Windows.Forms.PictureBox();
            this.lblTitle_Report = new System.Windows.Forms.Label();
            this.picReport_Close = new System.Windows.Forms.PictureBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.lbLine_Vertical = new System.Windows.Forms.Label();
            this.lblError_005 = new System.Windows.Forms.Label();
            this.lblError_025 = new System.Windows.Forms.Label();
            this.lblError_05 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblAbsorbance_Min_005 = new System.Windows.Forms.Label();
            this.lblAbsorbance_Max_005 = new System.Windows.Forms.Label();
            this.lblAbsorbance_Min_025 = new System.Windows.Forms.Label();
            this.lblAbsorbance_Max_025 = new System.Windows.Forms.Label();
            this.lblAbsorbance_Min_05 = new System.Windows.Forms.Label();
            this.lblAbsorbance_Max_05 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblDataLoading_005 = new System.Windows.Forms.Label();
            this.lblDataLoading_025 = new System.Windows.Forms.Label();
            this.lblStatus_005 = new System.Windows.Forms.Label();
            this.lblStatus_025 = new System.Windows.Forms.Label();
            this.lblStatus_05 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lbLine_Horizontal = new System.Windows.Forms.Label();
            this.lblDataLoading_05 = new System.Windows.Forms.Label();
            this.lblUserID_005 = new System.Windows.Forms.Label();
            this.lblUserID_025 = new System.Windows.Forms.Label();
            this.lblUserID_05 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblAverage_005 = new System.Windows.Forms.Label();
            this.lblAverage_025 = new System.Windows.Forms.Label();
            this.lblAverage_05 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblDate_005 = new System.Windows.Forms.Label();
            this.lblTarget_005 = new System.Windows.Forms.Label();
            this.lblMeasuredSTD_005 = new System.Windows.Forms.Label();
            this.lblAcceptSTD_005 = new System.Windows.Forms.Label();
            this.lblReplicates_005 = new System.Windows.Forms.Label();
            this.lblDate_025 = new System.Windows.Forms.Label();
            this.lblTarget_025 = new System.Windows.Forms.Label();
            this.lblMeasuredSTD_025 = new System.Windows.Forms.Label();
            this.lblAcceptSTD_025 = new System.Windows.Forms.Label();
            this.lblReplicates_025 = new System.Windows.Forms.Label();
            this.lblDate_05 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblTarget_05 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMeasuredSTD_05 = new System.Windows.Forms.Label();
            this.lblAcceptSTD_05 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblReplicates_05 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblProductInfo = new System.Windows.Forms.Label();
            this.lblDiagnosticData = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.pnlProject_Choice = new System.Windows.Forms.Panel();
            this.picPrevious = new System.Windows.Forms.PictureBox();
            this.picCancel = new System.Windows.Forms.PictureBox();
            this.picSelect = new System.Windows.Forms.PictureBox();
            this.picPage_Next = new System.Windows.Forms.PictureBox();
            this.picPage_Previous = new System.Windows.Forms.PictureBox();
            this.gridDirectories = new System.Windows.Forms.DataGridView();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.fullKeyboard1 = new Q9000.SelfControls.FullKeyboard();
            this.pnlGeneral.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Create)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Export)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Close)).BeginInit();
            this.pnlData.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.pnlProject_Choice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Previous)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDirectories)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.pnlGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGeneral.Controls.Add(this.txtReportedBy);
            this.pnlGeneral.Controls.Add(this.label9);
            this.pnlGeneral.Controls.Add(this.lblDate);
            this.pnlGeneral.Controls.Add(this.label7);
            this.pnlGeneral.Controls.Add(this.groupBox1);
            this.pnlGeneral.Location = new System.Drawing.Point(50, 110);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(700, 350);
            this.pnlGeneral.TabIndex = 113;
            // 
            // txtReportedBy
            // 
            this.txtReportedBy.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtReportedBy.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtReportedBy.Location = new System.Drawing.Point(151, 58);
            this.txtReportedBy.Name = "txtReportedBy";
            this.txtReportedBy.Size = new System.Drawing.Size(127, 25);
            this.txtReportedBy.TabIndex = 139;
            this.txtReportedBy.Text = "Alex Sample";
            this.txtReportedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReportedBy.Click += new System.EventHandler(this.txtReportedBy_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label9.Location = new System.Drawing.Point(30, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 19);
            this.label9.TabIndex = 137;
            this.label9.Text = "Reported  By :";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate.Location = new System.Drawing.Point(150, 30);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(85, 19);
            this.lblDate.TabIndex = 136;
            this.lblDate.Text = "2017-01-12";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.Location = new System.Drawing.Point(30, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 19);
            this.label7.TabIndex = 135;
            this.label7.Text = "Report  Date :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblProduct_SerialNumber);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.lblProduct_CCE);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblProduct_Name);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblProduct_Model);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBox1.Location = new System.Drawing.Point(34, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(636, 131);
            this.groupBox1.TabIndex = 125;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Product Information";
            // 
            // lblProduct_SerialNumber
            // 
            this.lblProduct_SerialNumber.AutoSize = true;
            this.lblProduct_SerialNumber.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblProduct_SerialNumber.Location = new System.Drawing.Point(170, 80);
            this.lblProduct_SerialNumber.Name = "lblProduct_SerialNumber";
            this.lblProduct_SerialNumber.Size = new System.Drawing.Size(57, 19);
            this.lblProduct_SerialNumber.TabIndex = 134;
            this.lblProduct_SerialNumber.Text = "107100";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label10.Location = new System.Drawing.Point(55, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 19);
            this.label10.TabIndex = 133;
            this.label10.Text = "Serial Number :";
            // 
            // lblProduct_CCE
            // 
            this.lblProduct_CCE.AutoSize = true;
            this.lblProduct_CCE.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblProduct_CCE.Location = new System.Drawing.Point(170, 105);
            this.lblProduct_CCE.Name = "lblProduct_CCE";
            this.lblProduct_CCE.Size = new System.Drawing.Size(191, 19);
            this.lblProduct_CCE.TabIndex = 130;
            this.lblProduct_CCE.Text = "098710050999-1000010000";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label6.Location = new System.Drawing.Point(116, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 19);
            this.label6.TabIndex = 129;
            this.label6.Text = "CCE :";
            // 
            // lblProduct_Name
            // 
            this.lblProduct_Name.AutoSize = true;
            this.lblProduct_Name.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblProduct_Name.Location = new System.Drawing.Point(170, 30);
            this.lblProduct_Name.Name = "lblProduct_Name";
            this.lblProduct_Name.Size = new System.Drawing.Size(58, 19);
            this.lblProduct_Name.TabIndex = 128;
            this.lblProduct_Name.Text = "Galtadex";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label4.Location = new System.Drawing.Point(53, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 19);
            this.label4.TabIndex = 127;
            this.label4.Text = "Product Name :";
            // 
            // lblProduct_Model
            // 
            this.lblProduct_Model.AutoSize = true;
            this.lblProduct_Model.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblProduct_Model.Location = new System.Drawing.Point(170, 55);
            this.lblProduct_Model.Name = "lblProduct_Model";
            this.lblProduct_Model.Size = new System.Drawing.Size(74, 19);
            this.lblProduct_Model.TabIndex = 126;
            this.lblProduct_Model.Text = "Q9000CM";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label1.Location = new System.Drawing.Point(50, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 19);
            this.label1.TabIndex = 125;
            this.label1.Text = "Product Model :";
            // 
            // picReport_Create
            // 
            this.picReport_Create.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picReport_Create.Location = new System.Drawing.Point(495, 69);
            this.picReport_Create.Name = "picReport_Create";
            this.picReport_Create.Size = new System.Drawing.Size(120, 35);
            this.picReport_Create.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReport_Create.TabIndex = 134;
            this.picReport_Create.TabStop = false;
            this.picReport_Create.Tag = "Create Report";
            this.picReport_Create.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseDown);
            this.picReport_Create.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseUp);
            this.picReport_Create.Paint += new System.Windows.Forms.PaintEventHandler(this.picReport_Close_Paint);
            // 
            // picReport_Export
            // 
            this.picReport_Export.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picReport_Export.Location = new System.Drawing.Point(658, 20);
            this.picReport_Export.Name = "picReport_Export";
            this.picReport_Export.Size = new System.Drawing.Size(95, 35);
            this.picReport_Export.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReport_Export.TabIndex = 133;
            this.picReport_Export.TabStop = false;
            this.picReport_Export.Tag = "Save As";
            this.picReport_Export.Visible = false;
            // 
            // lblTitle_Report
            // 
            this.lblTitle_Report.AutoSize = true;
            this.lblTitle_Report.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.lblTitle_Report.Location = new System.Drawing.Point(280, 20);
            this.lblTitle_Report.Name = "lblTitle_Report";
            this.lblTitle_Report.Size = new System.Drawing.Size(212, 32);
            this.lblTitle_Report.TabIndex = 124;
            this.lblTitle_Report.Text = "Diagnostic  Report";
            // 
            // picReport_Close
            // 
            this.picReport_Close.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picReport_Close.Location = new System.Drawing.Point(658, 69);
            this.picReport_Close.Name = "picReport_Close";
            this.picReport_Close.Size = new System.Drawing.Size(95, 35);
            this.picReport_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReport_Close.TabIndex = 123;
            this.picReport_Close.TabStop = false;
            this.picReport_Close.Tag = "Close";
            this.picReport_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseDown);
            this.picReport_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseUp);
            this.picReport_Close.Paint += new System.Windows.Forms.PaintEventHandler(this.picReport_Close_Paint);
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.SystemColors.Control;
            this.pnlData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlData.Controls.Add(this.lbLine_Vertical);
            this.pnlData.Controls.Add(this.lblError_005);
            this.pnlData.Controls.Add(this.lblError_025);
            this.pnlData.Controls.Add(this.lblError_05);
            this.pnlData.Controls.Add(this.label17);
            this.pnlData.Controls.Add(this.lblAbsorbance_Min_005);
            this.pnlData.Controls.Add(this.lblAbsorbance_Max_005);
            this.pnlData.Controls.Add(this.lblAbsorbance_Min_025);
            this.pnlData.Controls.Add(this.lblAbsorbance_Max_025);
            this.pnlData.Controls.Add(this.lblAbsorbance_Min_05);
            this.pnlData.Controls.Add(this.lblAbsorbance_Max_05);
            this.pnlData.Controls.Add(this.label26);
            this.pnlData.Controls.Add(this.label27);
            this.pnlData.Controls.Add(this.lblDataLoading_005);
            this.pnlData.Controls.Add(this.lblDataLoading_025);
            this.pnlData.Controls.Add(this.lblStatus_005);
            this.pnlData.Controls.Add(this.lblStatus_025);
            this.pnlData.Controls.Add(this.lblStatus_05);
            this.pnlData.Controls.Add(this.label21);
            this.pnlData.Controls.Add(this.lbLine_Horizontal);
            this.pnlData.Controls.Add(this.lblDataLoading_05);
            this.pnlData.Controls.Add(this.lblUserID_005);
            this.pnlData.Controls.Add(this.lblUserID_025);
            this.pnlData.Controls.Add(this.lblUserID_05);
            this.pnlData.Controls.Add(this.label15);
            this.pnlData.Controls.Add(this.lblAverage_005);
            this.pnlData.Controls.Add(this.lblAverage_025);
            this.pnlData.Controls.Add(this.lblAverage_05);
            this.pnlData.Controls.Add(this.label11);
            this.pnlData.Controls.Add(this.lblDate_005);
            this.pnlData.Controls.Add(this.lblTarget_005);
            this.pnlData.Controls.Add(this.lblMeasuredSTD_005);
            this.pnlData.Controls.Add(this.lblAcceptSTD_005);
            this.pnlData.Controls.Add(this.lblReplicates_005);
            this.pnlData.Controls.Add(this.lblDate_025);
            this.pnlData.Controls.Add(this.lblTarget_025);
            this.pnlData.Controls.Add(this.lblMeasuredSTD_025);
            this.pnlData.Controls.Add(this.lblAcceptSTD_025);
            this.pnlData.Controls.Add(this.lblReplicates_025);
            this.pnlData.Controls.Add(this.lblDate_05);
            this.pnlData.Controls.Add(this.label18);
            this.pnlData.Controls.Add(this.lblTarget_05);
            this.pnlData.Controls.Add(this.label5);
            this.pnlData.Controls.Add(this.lblMeasuredSTD_05);
            this.pnlData.Controls.Add(this.lblAcceptSTD_05);
            this.pnlData.Controls.Add(this.label8);
            this.pnlData.Controls.Add(this.label12);
            this.pnlData.Controls.Add(this.lblReplicates_05);
            this.pnlData.Controls.Add(this.label14);
            this.pnlData.Controls.Add(this.label16);
            this.pnlData.Location = new System.Drawing.Point(50, 110);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(700, 350);
            this.pnlData.TabIndex = 135;
            // 
            // lbLine_Vertical
            // 
            this.lbLine_Vertical.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbLine_Vertical.Location = new System.Drawing.Point(270, 10);
            this.lbLine_Vertical.Name = "lbLine_Vertical";
            this.lbLine_Vertical.Size = new System.Drawing.Size(1, 330);
            this.lbLine_Vertical.TabIndex = 212;
            // 
            // lblError_005
            // 
            this.lblError_005.AutoSize = true;
            this.lblError_005.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblError_005.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblError_005.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblError_005.Location = new System.Drawing.Point(570, 183);
            this.lblError_005.Name = "lblError_005";
            this.lblError_005.Size = new System.Drawing.Size(19, 21);
            this.lblError_005.TabIndex = 211;
            this.lblError_005.Text = "0";
            // 
            // lblError_025
            // 
            this.lblError_025.AutoSize = true;
            this.lblError_025.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblError_025.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblError_025.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblError_025.Location = new System.Drawing.Point(440, 183);
            this.lblError_025.Name = "lblError_025";
            this.lblError_025.Size = new System.Drawing.Size(19, 21);
            this.lblError_025.TabIndex = 210;
            this.lblError_025.Text = "0";
            // 
            // lblError_05
            // 
            this.lblError_05.AutoSize = true;
            this.lblError_05.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblError_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblError_05.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblError_05.Location = new System.Drawing.Point(310, 183);
            this.lblError_05.Name = "lblError_05";
            this.lblError_05.Size = new System.Drawing.Size(19, 21);
            this.lblError_05.TabIndex = 209;
            this.lblError_05.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label17.Location = new System.Drawing.Point(197, 183);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 19);
            this.label17.TabIndex = 208;
            this.label17.Text = "Error (%)";
            // 
            // lblAbsorbance_Min_005
            // 
            this.lblAbsorbance_Min_005.AutoSize = true;
            this.lblAbsorbance_Min_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_Min_005.Location = new System.Drawing.Point(570, 160);
            this.lblAbsorbance_Min_005.Name = "lblAbsorbance_Min_005";
            this.lblAbsorbance_Min_005.Size = new System.Drawing.Size(44, 19);
            this.lblAbsorbance_Min_005.TabIndex = 207;
            this.lblAbsorbance_Min_005.Text = "0.002";
            // 
            // lblAbsorbance_Max_005
            // 
            this.lblAbsorbance_Max_005.AutoSize = true;
            this.lblAbsorbance_Max_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_Max_005.Location = new System.Drawing.Point(570, 137);
            this.lblAbsorbance_Max_005.Name = "lblAbsorbance_Max_005";
            this.lblAbsorbance_Max_005.Size = new System.Drawing.Size(44, 19);
            this.lblAbsorbance_Max_005.TabIndex = 206;
            this.lblAbsorbance_Max_005.Text = "0.010";
            // 
            // lblAbsorbance_Min_025
            // 
            this.lblAbsorbance_Min_025.AutoSize = true;
            this.lblAbsorbance_Min_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_Min_025.Location = new System.Drawing.Point(440, 160);
            this.lblAbsorbance_Min_025.Name = "lblAbsorbance_Min_025";
            this.lblAbsorbance_Min_025.Size = new System.Drawing.Size(44, 19);
            this.lblAbsorbance_Min_025.TabIndex = 205;
            this.lblAbsorbance_Min_025.Text = "0.002";
            // 
            // lblAbsorbance_Max_025
            // 
            this.lblAbsorbance_Max_025.AutoSize = true;
            this.lblAbsorbance_Max_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_Max_025.Location = new System.Drawing.Point(440, 137);
            this.lblAbsorbance_Max_025.Name = "lblAbsorbance_Max_025";
            this.lblAbsorbance_Max_025.Size = new System.Drawing.Size(44, 19);
            this.lblAbsorbance_Max_025.TabIndex = 204;
            this.lblAbsorbance_Max_025.Text = "0.010";
            // 
            // lblAbsorbance_Min_05
            // 
            this.lblAbsorbance_Min_05.AutoSize = true;
            this.lblAbsorbance_Min_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_Min_05.Location = new System.Drawing.Point(310, 160);
            this.lblAbsorbance_Min_05.Name = "lblAbsorbance_Min_05";
            this.lblAbsorbance_Min_05.Size = new System.Drawing.Size(44, 19);
            this.lblAbsorbance_Min_05.TabIndex = 203;
            this.lblAbsorbance_Min_05.Text = "0.002";
            // 
            // lblAbsorbance_Max_05
            // 
            this.lblAbsorbance_Max_05.AutoSize = true;
            this.lblAbsorbance_Max_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_Max_05.Location = new System.Drawing.Point(310, 137);
            this.lblAbsorbance_Max_05.Name = "lblAbsorbance_Max_05";
            this.lblAbsorbance_Max_05.Size = new System.Drawing.Size(44, 19);
            this.lblAbsorbance_Max_05.TabIndex = 201;
            this.lblAbsorbance_Max_05.Text = "0.010";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label26.Location = new System.Drawing.Point(150, 160);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(109, 19);
            this.label26.TabIndex = 202;
            this.label26.Text = "Min Absorbance";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label27.Location = new System.Drawing.Point(148, 137);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(111, 19);
            this.label27.TabIndex = 200;
            this.label27.Text = "Max Absorbance";
            // 
            // lblDataLoading_005
            // 
            this.lblDataLoading_005.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataLoading_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDataLoading_005.Location = new System.Drawing.Point(555, 22);
            this.lblDataLoading_005.Name = "lblDataLoading_005";
            this.lblDataLoading_005.Size = new System.Drawing.Size(80, 42);
            this.lblDataLoading_005.TabIndex = 199;
            this.lblDataLoading_005.Text = "Select Data 0.05 mm";
            this.lblDataLoading_005.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDataLoading_005.Click += new System.EventHandler(this.lblDataLoading_05mm_Click);
            // 
            // lblDataLoading_025
            // 
            this.lblDataLoading_025.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataLoading_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDataLoading_025.Location = new System.Drawing.Point(425, 22);
            this.lblDataLoading_025.Name = "lblDataLoading_025";
            this.lblDataLoading_025.Size = new System.Drawing.Size(80, 42);
            this.lblDataLoading_025.TabIndex = 198;
            this.lblDataLoading_025.Text = "Select Data 0.25 mm";
            this.lblDataLoading_025.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDataLoading_025.Click += new System.EventHandler(this.lblDataLoading_05mm_Click);
            // 
            // lblStatus_005
            // 
            this.lblStatus_005.BackColor = System.Drawing.Color.Yellow;
            this.lblStatus_005.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus_005.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblStatus_005.ForeColor = System.Drawing.Color.Red;
            this.lblStatus_005.Location = new System.Drawing.Point(570, 252);
            this.lblStatus_005.Name = "lblStatus_005";
            this.lblStatus_005.Size = new System.Drawing.Size(52, 23);
            this.lblStatus_005.TabIndex = 197;
            this.lblStatus_005.Text = "Pass";
            this.lblStatus_005.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblStatus_025
            // 
            this.lblStatus_025.BackColor = System.Drawing.Color.Yellow;
            this.lblStatus_025.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus_025.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblStatus_025.ForeColor = System.Drawing.Color.Red;
            this.lblStatus_025.Location = new System.Drawing.Point(440, 252);
            this.lblStatus_025.Name = "lblStatus_025";
            this.lblStatus_025.Size = new System.Drawing.Size(52, 23);
            this.lblStatus_025.TabIndex = 196;
            this.lblStatus_025.Text = "Pass";
            this.lblStatus_025.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblStatus_05
            // 
            this.lblStatus_05.BackColor = System.Drawing.Color.Yellow;
            this.lblStatus_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatus_05.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblStatus_05.ForeColor = System.Drawing.Color.Red;
            this.lblStatus_05.Location = new System.Drawing.Point(310, 252);
            this.lblStatus_05.Name = "lblStatus_05";
            this.lblStatus_05.Size = new System.Drawing.Size(52, 23);
            this.lblStatus_05.TabIndex = 195;
            this.lblStatus_05.Text = "Pass";
            this.lblStatus_05.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label21.Location = new System.Drawing.Point(212, 252);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 19);
            this.label21.TabIndex = 194;
            this.label21.Text = "Status";
            // 
            // lbLine_Horizontal
            // 
            this.lbLine_Horizontal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbLine_Horizontal.Font = new System.Drawing.Font("Segoe UI", 1F);
            this.lbLine_Horizontal.Location = new System.Drawing.Point(20, 280);
            this.lbLine_Horizontal.Name = "lbLine_Horizontal";
            this.lbLine_Horizontal.Size = new System.Drawing.Size(660, 1);
            this.lbLine_Horizontal.TabIndex = 193;
            // 
            // lblDataLoading_05
            // 
            this.lblDataLoading_05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataLoading_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDataLoading_05.Location = new System.Drawing.Point(295, 22);
            this.lblDataLoading_05.Name = "lblDataLoading_05";
            this.lblDataLoading_05.Size = new System.Drawing.Size(80, 42);
            this.lblDataLoading_05.TabIndex = 192;
            this.lblDataLoading_05.Text = "Select Data 0.5 mm";
            this.lblDataLoading_05.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDataLoading_05.Click += new System.EventHandler(this.lblDataLoading_05mm_Click);
            // 
            // lblUserID_005
            // 
            this.lblUserID_005.AutoSize = true;
            this.lblUserID_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUserID_005.Location = new System.Drawing.Point(570, 309);
            this.lblUserID_005.Name = "lblUserID_005";
            this.lblUserID_005.Size = new System.Drawing.Size(33, 19);
            this.lblUserID_005.TabIndex = 191;
            this.lblUserID_005.Text = "N/A";
            // 
            // lblUserID_025
            // 
            this.lblUserID_025.AutoSize = true;
            this.lblUserID_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUserID_025.Location = new System.Drawing.Point(440, 309);
            this.lblUserID_025.Name = "lblUserID_025";
            this.lblUserID_025.Size = new System.Drawing.Size(33, 19);
            this.lblUserID_025.TabIndex = 190;
            this.lblUserID_025.Text = "N/A";
            // 
            // lblUserID_05
            // 
            this.lblUserID_05.AutoSize = true;
            this.lblUserID_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUserID_05.Location = new System.Drawing.Point(310, 309);
            this.lblUserID_05.Name = "lblUserID_05";
            this.lblUserID_05.Size = new System.Drawing.Size(33, 19);
            this.lblUserID_05.TabIndex = 189;
            this.lblUserID_05.Text = "N/A";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label15.Location = new System.Drawing.Point(169, 309);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 19);
            this.label15.TabIndex = 188;
            this.label15.Text = "Calibrated By";
            // 
            // lblAverage_005
            // 
            this.lblAverage_005.AutoSize = true;
            this.lblAverage_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAverage_005.Location = new System.Drawing.Point(570, 114);
            this.lblAverage_005.Name = "lblAverage_005";
            this.lblAverage_005.Size = new System.Drawing.Size(52, 19);
            this.lblAverage_005.TabIndex = 187;
            this.lblAverage_005.Text = "0.0337";
            // 
            // lblAverage_025
            // 
            this.lblAverage_025.AutoSize = true;
            this.lblAverage_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAverage_025.Location = new System.Drawing.Point(440, 114);
            this.lblAverage_025.Name = "lblAverage_025";
            this.lblAverage_025.Size = new System.Drawing.Size(52, 19);
            this.lblAverage_025.TabIndex = 186;
            this.lblAverage_025.Text = "0.1685";
            // 
            // lblAverage_05
            // 
            this.lblAverage_05.AutoSize = true;
            this.lblAverage_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAverage_05.Location = new System.Drawing.Point(310, 114);
            this.lblAverage_05.Name = "lblAverage_05";
            this.lblAverage_05.Size = new System.Drawing.Size(52, 19);
            this.lblAverage_05.TabIndex = 185;
            this.lblAverage_05.Text = "0.3370";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label11.Location = new System.Drawing.Point(55, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(204, 19);
            this.label11.TabIndex = 184;
            this.label11.Text = "Average Absorbance @ 350 nm";
            // 
            // lblDate_005
            // 
            this.lblDate_005.AutoSize = true;
            this.lblDate_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate_005.Location = new System.Drawing.Point(570, 284);
            this.lblDate_005.Name = "lblDate_005";
            this.lblDate_005.Size = new System.Drawing.Size(33, 19);
            this.lblDate_005.TabIndex = 183;
            this.lblDate_005.Text = "N/A";
            // 
            // lblTarget_005
            // 
            this.lblTarget_005.AutoSize = true;
            this.lblTarget_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTarget_005.Location = new System.Drawing.Point(570, 91);
            this.lblTarget_005.Name = "lblTarget_005";
            this.lblTarget_005.Size = new System.Drawing.Size(52, 19);
            this.lblTarget_005.TabIndex = 182;
            this.lblTarget_005.Text = "0.0337";
            // 
            // lblMeasuredSTD_005
            // 
            this.lblMeasuredSTD_005.AutoSize = true;
            this.lblMeasuredSTD_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMeasuredSTD_005.Location = new System.Drawing.Point(570, 229);
            this.lblMeasuredSTD_005.Name = "lblMeasuredSTD_005";
            this.lblMeasuredSTD_005.Size = new System.Drawing.Size(52, 19);
            this.lblMeasuredSTD_005.TabIndex = 181;
            this.lblMeasuredSTD_005.Text = "0.0020";
            // 
            // lblAcceptSTD_005
            // 
            this.lblAcceptSTD_005.AutoSize = true;
            this.lblAcceptSTD_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcceptSTD_005.Location = new System.Drawing.Point(570, 205);
            this.lblAcceptSTD_005.Name = "lblAcceptSTD_005";
            this.lblAcceptSTD_005.Size = new System.Drawing.Size(52, 19);
            this.lblAcceptSTD_005.TabIndex = 180;
            this.lblAcceptSTD_005.Text = "0.0100";
            // 
            // lblReplicates_005
            // 
            this.lblReplicates_005.AutoSize = true;
            this.lblReplicates_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblReplicates_005.Location = new System.Drawing.Point(570, 70);
            this.lblReplicates_005.Name = "lblReplicates_005";
            this.lblReplicates_005.Size = new System.Drawing.Size(25, 19);
            this.lblReplicates_005.TabIndex = 179;
            this.lblReplicates_005.Text = "10";
            // 
            // lblDate_025
            // 
            this.lblDate_025.AutoSize = true;
            this.lblDate_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate_025.Location = new System.Drawing.Point(440, 284);
            this.lblDate_025.Name = "lblDate_025";
            this.lblDate_025.Size = new System.Drawing.Size(33, 19);
            this.lblDate_025.TabIndex = 177;
            this.lblDate_025.Text = "N/A";
            // 
            // lblTarget_025
            // 
            this.lblTarget_025.AutoSize = true;
            this.lblTarget_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTarget_025.Location = new System.Drawing.Point(440, 91);
            this.lblTarget_025.Name = "lblTarget_025";
            this.lblTarget_025.Size = new System.Drawing.Size(52, 19);
            this.lblTarget_025.TabIndex = 176;
            this.lblTarget_025.Text = "0.1685";
            // 
            // lblMeasuredSTD_025
            // 
            this.lblMeasuredSTD_025.AutoSize = true;
            this.lblMeasuredSTD_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMeasuredSTD_025.Location = new System.Drawing.Point(440, 229);
            this.lblMeasuredSTD_025.Name = "lblMeasuredSTD_025";
            this.lblMeasuredSTD_025.Size = new System.Drawing.Size(44, 19);
            this.lblMeasuredSTD_025.TabIndex = 175;
            this.lblMeasuredSTD_025.Text = "0.002";
            // 
            // lblAcceptSTD_025
            // 
            this.lblAcceptSTD_025.AutoSize = true;
            this.lblAcceptSTD_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcceptSTD_025.Location = new System.Drawing.Point(440, 206);
            this.lblAcceptSTD_025.Name = "lblAcceptSTD_025";
            this.lblAcceptSTD_025.Size = new System.Drawing.Size(52, 19);
            this.lblAcceptSTD_025.TabIndex = 174;
            this.lblAcceptSTD_025.Text = "0.0100";
            // 
            // lblReplicates_025
            // 
            this.lblReplicates_025.AutoSize = true;
            this.lblReplicates_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblReplicates_025.Location = new System.Drawing.Point(440, 70);
            this.lblReplicates_025.Name = "lblReplicates_025";
            this.lblReplicates_025.Size = new System.Drawing.Size(25, 19);
            this.lblReplicates_025.TabIndex = 173;
            this.lblReplicates_025.Text = "10";
            // 
            // lblDate_05
            // 
            this.lblDate_05.AutoSize = true;
            this.lblDate_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate_05.Location = new System.Drawing.Point(310, 284);
            this.lblDate_05.Name = "lblDate_05";
            this.lblDate_05.Size = new System.Drawing.Size(33, 19);
            this.lblDate_05.TabIndex = 171;
            this.lblDate_05.Text = "N/A";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label18.Location = new System.Drawing.Point(155, 284);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(104, 19);
            this.label18.TabIndex = 170;
            this.label18.Text = "Date Calibrated";
            // 
            // lblTarget_05
            // 
            this.lblTarget_05.AutoSize = true;
            this.lblTarget_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTarget_05.Location = new System.Drawing.Point(310, 91);
            this.lblTarget_05.Name = "lblTarget_05";
            this.lblTarget_05.Size = new System.Drawing.Size(52, 19);
            this.lblTarget_05.TabIndex = 169;
            this.lblTarget_05.Text = "0.3370";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label5.Location = new System.Drawing.Point(66, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(193, 19);
            this.label5.TabIndex = 168;
            this.label5.Text = "Target Absorbance @ 350 nm";
            // 
            // lblMeasuredSTD_05
            // 
            this.lblMeasuredSTD_05.AutoSize = true;
            this.lblMeasuredSTD_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMeasuredSTD_05.Location = new System.Drawing.Point(310, 229);
            this.lblMeasuredSTD_05.Name = "lblMeasuredSTD_05";
            this.lblMeasuredSTD_05.Size = new System.Drawing.Size(44, 19);
            this.lblMeasuredSTD_05.TabIndex = 167;
            this.lblMeasuredSTD_05.Text = "0.002";
            // 
            // lblAcceptSTD_05
            // 
            this.lblAcceptSTD_05.AutoSize = true;
            this.lblAcceptSTD_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcceptSTD_05.Location = new System.Drawing.Point(310, 206);
            this.lblAcceptSTD_05.Name = "lblAcceptSTD_05";
            this.lblAcceptSTD_05.Size = new System.Drawing.Size(52, 19);
            this.lblAcceptSTD_05.TabIndex = 165;
            this.lblAcceptSTD_05.Text = "0.0100";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label8.Location = new System.Drawing.Point(44, 229);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(215, 19);
            this.label8.TabIndex = 166;
            this.label8.Text = "Measurement Standard Deviation";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label12.Location = new System.Drawing.Point(63, 206);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(196, 19);
            this.label12.TabIndex = 164;
            this.label12.Text = "Acceptable Standard Deviation";
            // 
            // lblReplicates_05
            // 
            this.lblReplicates_05.AutoSize = true;
            this.lblReplicates_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblReplicates_05.Location = new System.Drawing.Point(310, 70);
            this.lblReplicates_05.Name = "lblReplicates_05";
            this.lblReplicates_05.Size = new System.Drawing.Size(25, 19);
            this.lblReplicates_05.TabIndex = 163;
            this.lblReplicates_05.Text = "10";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label14.Location = new System.Drawing.Point(190, 68);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 19);
            this.label14.TabIndex = 162;
            this.label14.Text = "Replicates";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label16.Location = new System.Drawing.Point(185, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 19);
            this.label16.TabIndex = 160;
            this.label16.Text = "Optic Path";
            // 
            // lblProductInfo
            // 
            this.lblProductInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblProductInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblProductInfo.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblProductInfo.Location = new System.Drawing.Point(50, 86);
            this.lblProductInfo.Name = "lblProductInfo";
            this.lblProductInfo.Size = new System.Drawing.Size(200, 25);
            this.lblProductInfo.TabIndex = 136;
            this.lblProductInfo.Text = "Product  Info";
            this.lblProductInfo.Click += new System.EventHandler(this.lblProductInfo_Click);
            // 
            // lblDiagnosticData
            // 
            this.lblDiagnosticData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDiagnosticData.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblDiagnosticData.Location = new System.Drawing.Point(256, 86);
            this.lblDiagnosticData.Name = "lblDiagnosticData";
            this.lblDiagnosticData.Size = new System.Drawing.Size(200, 25);
            this.lblDiagnosticData.TabIndex = 137;
            this.lblDiagnosticData.Text = "Select Report Data";
            this.lblDiagnosticData.Click += new System.EventHandler(this.lblProductInfo_Click);
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblScanType);
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(400, 120);
            this.pnlMessage.TabIndex = 139;
            this.pnlMessage.Visible = false;
            // 
            // lblScanType
            // 
            this.lblScanType.AutoSize = true;
            this.lblScanType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblScanType.ForeColor = System.Drawing.Color.Black;
            this.lblScanType.Location = new System.Drawing.Point(10, 100);
            this.lblScanType.Name = "lblScanType";
            this.lblScanType.Size = new System.Drawing.Size(36, 15);
            this.lblScanType.TabIndex = 95;
            this.lblScanType.Text = "Blank";
            this.lblScanType.Visible = false;
            // 
            // lblAction
            // 
            this.lblAction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblAction.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAction.Location = new System.Drawing.Point(3, 20);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(394, 52);
            this.lblAction.TabIndex = 96;
            this.lblAction.Text = "Collecting Data ...";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlProject_Choice
            // 
            this.pnlProject_Choice.BackColor = System.Drawing.Color.Cyan;
            this.pnlProject_Choice.Controls.Add(this.picPrevious);
            this.pnlProject_Choice.Controls.Add(this.picCancel);
            this.pnlProject_Choice.Controls.Add(this.picSelect);
            this.pnlProject_Choice.Controls.Add(this.picPage_Next);
            this.pnlProject_Choice.Controls.Add(this.picPage_Previous);
            this.pnlProject_Choice.Controls.Add(this.gridDirectories);
            this.pnlProject_Choice.Controls.Add(this.lblPath);
            this.pnlProject_Choice.Controls.Add(this.lblTitle);
            this.pnlProject_Choice.Location = new System.Drawing.Point(10, 10);
            this.pnlProject_Choice.Name = "pnlProject_Choice";
            this.pnlProject_Choice.Size = new System.Drawing.Size(780, 460);
            this.pnlProject_Choice.TabIndex = 140;
            this.pnlProject_Choice.Visible = false;
            // 
            // picPrevious
            // 
            this.picPrevious.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picPrevious.Location = new System.Drawing.Point(20, 66);
            this.picPrevious.Name = "picPrevious";
            this.picPrevious.Size = new System.Drawing.Size(95, 35);
            this.picPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPrevious.TabIndex = 136;
            this.picPrevious.TabStop = false;
            this.picPrevious.Tag = "Previous";
            this.picPrevious.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseDown);
            this.picPrevious.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseUp);
            this.picPrevious.Paint += new System.Windows.Forms.PaintEventHandler(this.picReport_Close_Paint);
            // 
            // picCancel
            // 
            this.picCancel.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picCancel.Location = new System.Drawing.Point(665, 411);
            this.picCancel.Name = "picCancel";
            this.picCancel.Size = new System.Drawing.Size(95, 35);
            this.picCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCancel.TabIndex = 135;
            this.picCancel.TabStop = false;
            this.picCancel.Tag = "Cancel";
            this.picCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseDown);
            this.picCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseUp);
            this.picCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.picReport_Close_Paint);
            // 
            // picSelect
            // 
            this.picSelect.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picSelect.Location = new System.Drawing.Point(665, 66);
            this.picSelect.Name = "picSelect";
            this.picSelect.Size = new System.Drawing.Size(95, 35);
            this.picSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSelect.TabIndex = 134;
            this.picSelect.TabStop = false;
            this.picSelect.Tag = "Select";
            this.picSelect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseDown);
            this.picSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picReport_Close_MouseUp);
            this.picSelect.Paint += new System.Windows.Forms.PaintEventHandler(this.picReport_Close_Paint);
            // 
            // picPage_Next
            // 
            this.picPage_Next.Image = global::Q9000.Properties.Resources.pageDown_disabled;
            this.picPage_Next.Location = new System.Drawing.Point(140, 405);
            this.picPage_Next.Name = "picPage_Next";
            this.picPage_Next.Size = new System.Drawing.Size(46, 46);
            this.picPage_Next.TabIndex = 102;
            this.picPage_Next.TabStop = false;
            this.picPage_Next.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPage_Next_MouseDown);
            this.picPage_Next.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPage_Next_MouseUp);
            // 
            // picPage_Previous
            // 
            this.picPage_Previous.Image = global::Q9000.Properties.Resources.pageUp_disabled;
            this.picPage_Previous.InitialImage = global::Q9000.Properties.Resources.arrayUp_disabled;
            this.picPage_Previous.Location = new System.Drawing.Point(50, 405);
            this.picPage_Previous.Name = "picPage_Previous";
            this.picPage_Previous.Size = new System.Drawing.Size(46, 46);
            this.picPage_Previous.TabIndex = 101;
            this.picPage_Previous.TabStop = false;
            this.picPage_Previous.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPage_Next_MouseDown);
            this.picPage_Previous.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPage_Next_MouseUp);
            // 
            // gridDirectories
            // 
            this.gridDirectories.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDirectories.Location = new System.Drawing.Point(20, 110);
            this.gridDirectories.Name = "gridDirectories";
            this.gridDirectories.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridDirectories.Size = new System.Drawing.Size(740, 290);
            this.gridDirectories.TabIndex = 97;
            // 
            // lblPath
            // 
            this.lblPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPath.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblPath.ForeColor = System.Drawing.Color.Black;
            this.lblPath.Location = new System.Drawing.Point(141, 74);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(495, 25);
            this.lblPath.TabIndex = 95;
            this.lblPath.Text = "Blank";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTitle.Location = new System.Drawing.Point(250, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(288, 32);
            this.lblTitle.TabIndex = 96;
            this.lblTitle.Text = "Diagnostic Data Selection";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fullKeyboard1
            // 
            this.fullKeyboard1.BackColor = System.Drawing.SystemColors.Window;
            this.fullKeyboard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fullKeyboard1.HideEnter = false;
            this.fullKeyboard1.Location = new System.Drawing.Point(50, 200);
            this.fullKeyboard1.Name = "fullKeyboard1";
            this.fullKeyboard1.Output = "";
            this.fullKeyboard1.Size = new System.Drawing.Size(700, 236);
            this.fullKeyboard1.TabIndex = 138;
            this.fullKeyboard1.TitelOn = false;
            this.fullKeyboard1.Title = "";
            this.fullKeyboard1.Visible = false;
            this.fullKeyboard1.WithSign = false;
            // 
            // frmDiagnosticReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.lblDiagnosticData);
            this.Controls.Add(this.lblProductInfo);
            this.Controls.Add(this.picReport_Create);
            this.Controls.Add(this.picReport_Export);
            this.Controls.Add(this.picReport_Close);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.fullKeyboard1);
            this.Controls.Add(this.lblTitle_Report);
            this.Controls.Add(this.pnlProject_Choice);
            this.Controls.Add(this.pnlGeneral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDiagnosticReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDiagnosticReport";
            this.Load += new System.EventHandler(this.frmDiagnosticReport_Load);
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Create)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Export)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Close)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.pnlProject_Choice.ResumeLayout(false);
            this.pnlProject_Choice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Previous)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDirectories)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
