using System;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace Q9000.Forms
{
    public partial class frmDiagnostics : Form
    {
        /// <summary>
        /// Fixed 800x480 layout; overlapping groups and panels stack by Controls.Add order.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClock = new System.Windows.Forms.Label();
            this.pnlDiagnostics = new System.Windows.Forms.Panel();
            this.spcBody = new System.Windows.Forms.SplitContainer();
            this.spcGraphic = new System.Windows.Forms.SplitContainer();
            this.pnlBaseline = new System.Windows.Forms.Panel();
            this.picBaseline = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBaseline = new System.Windows.Forms.TextBox();
            this.picSpectrum = new System.Windows.Forms.PictureBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.grpReportControl = new System.Windows.Forms.GroupBox();
            this.picReport_View = new System.Windows.Forms.PictureBox();
            this.picReport_Add = new System.Windows.Forms.PictureBox();
            this.grpSummaryTable = new System.Windows.Forms.GroupBox();
            this.gridSummary = new System.Windows.Forms.DataGridView();
            this.grpPath_Adjustment = new System.Windows.Forms.GroupBox();
            this.picApply = new System.Windows.Forms.PictureBox();
            this.txtPath_05mm = new System.Windows.Forms.TextBox();
            this.lblPath_05mm = new System.Windows.Forms.Label();
            this.txtPath_005mm = new System.Windows.Forms.TextBox();
            this.lblPath_02mm = new System.Windows.Forms.Label();
            this.txtPath_02mm = new System.Windows.Forms.TextBox();
            this.lblPath_005mm = new System.Windows.Forms.Label();
            this.pnlTatle_Full = new System.Windows.Forms.Panel();
            this.gridRecord = new System.Windows.Forms.DataGridView();
            this.pnlHistoryData = new System.Windows.Forms.Panel();
            this.gridHistoryData = new System.Windows.Forms.DataGridView();
            this.picWIFI = new System.Windows.Forms.PictureBox();
            this.picFan = new System.Windows.Forms.PictureBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblStatus_OpticPath = new System.Windows.Forms.Label();
            this.lblStatus_Target = new System.Windows.Forms.Label();
            this.lblStatus_Records = new System.Windows.Forms.Label();
            this.grpOpticPath = new System.Windows.Forms.GroupBox();
            this.lbl05mm = new System.Windows.Forms.Label();
            this.lbl005mm = new System.Windows.Forms.Label();
            this.lbl02mm = new System.Windows.Forms.Label();
            this.pic05mm = new System.Windows.Forms.PictureBox();
            this.pic005mm = new System.Windows.Forms.PictureBox();
            this.pic02mm = new System.Windows.Forms.PictureBox();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.picMeasure_Standard = new System.Windows.Forms.PictureBox();
            this.picData_Up = new System.Windows.Forms.PictureBox();
            this.picData_Down = new System.Windows.Forms.PictureBox();
            this.picMeasure_BlankCycle = new System.Windows.Forms.PictureBox();
            this.picGraphic = new System.Windows.Forms.PictureBox();
            this.picBlank = new System.Windows.Forms.PictureBox();
            this.grpHistoryData = new System.Windows.Forms.GroupBox();
            this.grpHistory_Info = new System.Windows.Forms.GroupBox();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.lblValueCCE = new System.Windows.Forms.Label();
            this.picDataHistory_Up = new System.Windows.Forms.PictureBox();
            this.picDataHistory_Down = new System.Windows.Forms.PictureBox();
            this.picExport_History = new System.Windows.Forms.PictureBox();
            this.picDelete_History = new System.Windows.Forms.PictureBox();
            this.picOpen_History = new System.Windows.Forms.PictureBox();
            this.grpCuvette = new System.Windows.Forms.GroupBox();
            this.pnlCuvette = new System.Windows.Forms.Panel();
            this.picStirControl = new System.Windows.Forms.PictureBox();
            this.lblHeat = new System.Windows.Forms.Label();
            this.picHeat = new System.Windows.Forms.PictureBox();
            this.lblStriControl = new System.Windows.Forms.Label();
            this.picCuvetteSize = new System.Windows.Forms.PictureBox();
            this.lblCuvetteSize = new System.Windows.Forms.Label();
            this.pnlReport = new System.Windows.Forms.Panel();
            this.txtReportedBy = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.picReport_Create = new System.Windows.Forms.PictureBox();
            this.picReport_Export = new System.Windows.Forms.PictureBox();
            this.grpDiagnosticSummary = new System.Windows.Forms.GroupBox();
            this.lblAbsorbance_005 = new System.Windows.Forms.Label();
            this.lblAbsorbance_025 = new System.Windows.Forms.Label();
            this.lblAbsorbance_05 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblStatus_005 = new System.Windows.Forms.Label();
            this.lblTarget_005 = new System.Windows.Forms.Label();
            this.lblMeasuredSTD_005 = new System.Windows.Forms.Label();
            this.lblAcceptSTD_005 = new System.Windows.Forms.Label();
            this.lblReplicates_005 = new System.Windows.Forms.Label();
            this.lblOpticPath_005 = new System.Windows.Forms.Label();
            this.lblStatus_025 = new System.Windows.Forms.Label();
            this.lblTarget_025 = new System.Windows.Forms.Label();
            this.lblMeasuredSTD_025 = new System.Windows.Forms.Label();
            this.lblAcceptSTD_025 = new System.Windows.Forms.Label();
            this.lblReplicates_025 = new System.Windows.Forms.Label();
            this.lblOpticPath_025 = new System.Windows.Forms.Label();
            this.lblStatus_05 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblTarget_05 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMeasuredSTD_05 = new System.Windows.Forms.Label();
            this.lblAcceptSTD_05 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblReplicates_05 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblOpticPath_05 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblProduct_SerialNumber = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblProduct_CCE = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblProduct_Name = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProduct_Model = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTitle_Report = new System.Windows.Forms.Label();
            this.picReport_Close = new System.Windows.Forms.PictureBox();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tmrAbsorbance_Change = new System.Windows.Forms.Timer(this.components);
            this.tmrBlank_TimeOut = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoDetect = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoDetect_Error = new System.Windows.Forms.Timer(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tmrThermalMonitor = new System.Windows.Forms.Timer(this.components);
            this.tmrGoHome = new System.Windows.Forms.Timer(this.components);
            this.menuStripControl = new Q9000.SelfControls.MenuStripControl();
            this.tsmMeasurement = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCuvette = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmpty_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmpty_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
            this.fullKeyboard1 = new Q9000.SelfControls.FullKeyboard();
            this.pnlDiagnostics.SuspendLayout();
            this.spcBody.Panel1.SuspendLayout();
            this.spcBody.Panel2.SuspendLayout();
            this.spcBody.SuspendLayout();
            this.spcGraphic.Panel1.SuspendLayout();
            this.spcGraphic.Panel2.SuspendLayout();
            this.spcGraphic.SuspendLayout();
            this.pnlBaseline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaseline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).BeginInit();
            this.pnlData.SuspendLayout();
            this.grpReportControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Add)).BeginInit();
            this.grpSummaryTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
            this.grpPath_Adjustment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApply)).BeginInit();
            this.pnlTatle_Full.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord)).BeginInit();
            this.pnlHistoryData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistoryData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWIFI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFan)).BeginInit();
            this.grpOpticPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic05mm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic005mm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic02mm)).BeginInit();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure_Standard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure_BlankCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBlank)).BeginInit();
            this.grpHistoryData.SuspendLayout();
            this.grpHistory_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataHistory_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDataHistory_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExport_History)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete_History)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen_History)).BeginInit();
            this.grpCuvette.SuspendLayout();
            this.pnlCuvette.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStirControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCuvetteSize)).BeginInit();
            this.pnlReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Create)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Export)).BeginInit();
            this.grpDiagnosticSummary.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Close)).BeginInit();
            this.pnlMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStripControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTitle.Location = new System.Drawing.Point(3, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(63, 15);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Diagnostic";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.Transparent;
            this.lblClock.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblClock.ForeColor = System.Drawing.SystemColors.Window;
            this.lblClock.Location = new System.Drawing.Point(674, 6);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(113, 15);
            this.lblClock.TabIndex = 106;
            this.lblClock.Text = "07/11/2014  10:35:28";
            // 
            // pnlDiagnostics
            // 
            this.pnlDiagnostics.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlDiagnostics.Controls.Add(this.menuStripControl);
            this.pnlDiagnostics.Controls.Add(this.spcBody);
            this.pnlDiagnostics.Controls.Add(this.grpOpticPath);
            this.pnlDiagnostics.Controls.Add(this.grpButtons);
            this.pnlDiagnostics.Controls.Add(this.grpHistoryData);
            this.pnlDiagnostics.Controls.Add(this.grpCuvette);
            this.pnlDiagnostics.Controls.Add(this.pnlReport);
            this.pnlDiagnostics.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlDiagnostics.Location = new System.Drawing.Point(0, 0);
            this.pnlDiagnostics.Name = "pnlDiagnostics";
            this.pnlDiagnostics.Size = new System.Drawing.Size(800, 480);
            this.pnlDiagnostics.TabIndex = 111;
            // 
            // spcBody
            // 
            this.spcBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spcBody.IsSplitterFixed = true;
            this.spcBody.Location = new System.Drawing.Point(0, 120);
            this.spcBody.Name = "spcBody";
            this.spcBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcBody.Panel1
            // 
            this.spcBody.Panel1.Controls.Add(this.spcGraphic);
            this.spcBody.Panel1.Controls.Add(this.pnlTatle_Full);
            this.spcBody.Panel1.Controls.Add(this.pnlHistoryData);
            // 
            // spcBody.Panel2
            // 
            this.spcBody.Panel2.Controls.Add(this.picWIFI);
            this.spcBody.Panel2.Controls.Add(this.picFan);
            this.spcBody.Panel2.Controls.Add(this.lblUserID);
            this.spcBody.Panel2.Controls.Add(this.lblStatus_OpticPath);
            this.spcBody.Panel2.Controls.Add(this.lblStatus_Target);
            this.spcBody.Panel2.Controls.Add(this.lblStatus_Records);
            this.spcBody.Panel2.Controls.Add(this.lblTitle);
            this.spcBody.Panel2.Controls.Add(this.lblClock);
            this.spcBody.Size = new System.Drawing.Size(800, 360);
            this.spcBody.SplitterDistance = 330;
            this.spcBody.SplitterWidth = 5;
            this.spcBody.TabIndex = 113;
            // 
            // spcGraphic
            // 
            this.spcGraphic.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.spcGraphic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcGraphic.IsSplitterFixed = true;
            this.spcGraphic.Location = new System.Drawing.Point(0, 0);
            this.spcGraphic.Name = "spcGraphic";
            // 
            // spcGraphic.Panel1
            // 
            this.spcGraphic.Panel1.Controls.Add(this.pnlBaseline);
            this.spcGraphic.Panel1.Controls.Add(this.Keyboard_Digital);
            this.spcGraphic.Panel1.Controls.Add(this.picSpectrum);
            // 
            // spcGraphic.Panel2
            // 
            this.spcGraphic.Panel2.Controls.Add(this.pnlData);
            this.spcGraphic.Size = new System.Drawing.Size(800, 330);
            this.spcGraphic.SplitterDistance = 536;
            this.spcGraphic.SplitterWidth = 5;
            this.spcGraphic.TabIndex = 2;
            // 
            // pnlBaseline
            // 
            this.pnlBaseline.BackColor = System.Drawing.Color.White;
            this.pnlBaseline.Controls.Add(this.picBaseline);
            this.pnlBaseline.Controls.Add(this.label2);
            this.pnlBaseline.Controls.Add(this.txtBaseline);
            this.pnlBaseline.Location = new System.Drawing.Point(300, 20);
            this.pnlBaseline.Name = "pnlBaseline";
            this.pnlBaseline.Size = new System.Drawing.Size(170, 36);
            this.pnlBaseline.TabIndex = 134;
            // 
            // picBaseline
            // 
            this.picBaseline.Image = global::Q9000.Properties.Resources.ON;
            this.picBaseline.Location = new System.Drawing.Point(5, 2);
            this.picBaseline.Name = "picBaseline";
            this.picBaseline.Size = new System.Drawing.Size(48, 32);
            this.picBaseline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBaseline.TabIndex = 106;
            this.picBaseline.TabStop = false;
            this.picBaseline.Click += new System.EventHandler(this.picBaseline_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(69, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 19);
            this.label2.TabIndex = 105;
            this.label2.Text = "Baseline";
            // 
            // txtBaseline
            // 
            this.txtBaseline.BackColor = System.Drawing.SystemColors.Window;
            this.txtBaseline.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBaseline.Location = new System.Drawing.Point(130, 5);
            this.txtBaseline.Name = "txtBaseline";
            this.txtBaseline.Size = new System.Drawing.Size(35, 25);
            this.txtBaseline.TabIndex = 107;
            this.txtBaseline.TabStop = false;
            this.txtBaseline.Text = "600";
            this.txtBaseline.Click += new System.EventHandler(this.txtPath_Click);
            // 
            // picSpectrum
            // 
            this.picSpectrum.Location = new System.Drawing.Point(6, 1);
            this.picSpectrum.Name = "picSpectrum";
            this.picSpectrum.Size = new System.Drawing.Size(525, 330);
            this.picSpectrum.TabIndex = 1;
            this.picSpectrum.TabStop = false;
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlData.Controls.Add(this.grpReportControl);
            this.pnlData.Controls.Add(this.grpSummaryTable);
            this.pnlData.Controls.Add(this.grpPath_Adjustment);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(259, 330);
            this.pnlData.TabIndex = 111;
            // 
            // grpReportControl
            // 
            this.grpReportControl.Controls.Add(this.picReport_View);
            this.grpReportControl.Controls.Add(this.picReport_Add);
            this.grpReportControl.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpReportControl.Location = new System.Drawing.Point(11, 280);
            this.grpReportControl.Name = "grpReportControl";
            this.grpReportControl.Size = new System.Drawing.Size(238, 50);
            this.grpReportControl.TabIndex = 126;
            this.grpReportControl.TabStop = false;
            this.grpReportControl.Text = "Report";
            // 
            // picReport_View
            // 
            this.picReport_View.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picReport_View.Location = new System.Drawing.Point(125, 15);
            this.picReport_View.Name = "picReport_View";
            this.picReport_View.Size = new System.Drawing.Size(100, 30);
            this.picReport_View.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReport_View.TabIndex = 126;
            this.picReport_View.TabStop = false;
            this.picReport_View.Tag = "View";
            this.picReport_View.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picReport_View.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picReport_View.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picReport_Add
            // 
            this.picReport_Add.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picReport_Add.Location = new System.Drawing.Point(15, 15);
            this.picReport_Add.Name = "picReport_Add";
            this.picReport_Add.Size = new System.Drawing.Size(100, 30);
            this.picReport_Add.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReport_Add.TabIndex = 125;
            this.picReport_Add.TabStop = false;
            this.picReport_Add.Tag = "Add";
            this.picReport_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picReport_Add.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picReport_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // grpSummaryTable
            // 
            this.grpSummaryTable.Controls.Add(this.gridSummary);
            this.grpSummaryTable.Location = new System.Drawing.Point(11, 67);
            this.grpSummaryTable.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpSummaryTable.Name = "grpSummaryTable";
            this.grpSummaryTable.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpSummaryTable.Size = new System.Drawing.Size(238, 197);
            this.grpSummaryTable.TabIndex = 124;
            this.grpSummaryTable.TabStop = false;
            // 
            // gridSummary
            // 
            this.gridSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSummary.Location = new System.Drawing.Point(4, 11);
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridSummary.Size = new System.Drawing.Size(230, 183);
            this.gridSummary.TabIndex = 1;
            // 
            // grpPath_Adjustment
            // 
            this.grpPath_Adjustment.Controls.Add(this.picApply);
            this.grpPath_Adjustment.Controls.Add(this.txtPath_05mm);
            this.grpPath_Adjustment.Controls.Add(this.lblPath_05mm);
            this.grpPath_Adjustment.Controls.Add(this.txtPath_005mm);
            this.grpPath_Adjustment.Controls.Add(this.lblPath_02mm);
            this.grpPath_Adjustment.Controls.Add(this.txtPath_02mm);
            this.grpPath_Adjustment.Controls.Add(this.lblPath_005mm);
            this.grpPath_Adjustment.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpPath_Adjustment.Location = new System.Drawing.Point(11, -7);
            this.grpPath_Adjustment.Name = "grpPath_Adjustment";
            this.grpPath_Adjustment.Size = new System.Drawing.Size(238, 85);
            this.grpPath_Adjustment.TabIndex = 120;
            this.grpPath_Adjustment.TabStop = false;
            // 
            // picApply
            // 
            this.picApply.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picApply.Location = new System.Drawing.Point(118, 49);
            this.picApply.Name = "picApply";
            this.picApply.Size = new System.Drawing.Size(108, 26);
            this.picApply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picApply.TabIndex = 123;
            this.picApply.TabStop = false;
            this.picApply.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picApply.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picApply.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // txtPath_05mm
            // 
            this.txtPath_05mm.BackColor = System.Drawing.SystemColors.Window;
            this.txtPath_05mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPath_05mm.Location = new System.Drawing.Point(70, 18);
            this.txtPath_05mm.MaxLength = 5;
            this.txtPath_05mm.Name = "txtPath_05mm";
            this.txtPath_05mm.Size = new System.Drawing.Size(45, 25);
            this.txtPath_05mm.TabIndex = 112;
            this.txtPath_05mm.TextChanged += new System.EventHandler(this.txtPath_Changed);
            this.txtPath_05mm.Click += new System.EventHandler(this.txtPath_Click);
            // 
            // lblPath_05mm
            // 
            this.lblPath_05mm.AutoSize = true;
            this.lblPath_05mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblPath_05mm.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblPath_05mm.Location = new System.Drawing.Point(5, 21);
            this.lblPath_05mm.Name = "lblPath_05mm";
            this.lblPath_05mm.Size = new System.Drawing.Size(56, 19);
            this.lblPath_05mm.TabIndex = 116;
            this.lblPath_05mm.Text = "0.5 mm";
            // 
            // txtPath_005mm
            // 
            this.txtPath_005mm.BackColor = System.Drawing.SystemColors.Window;
            this.txtPath_005mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPath_005mm.Location = new System.Drawing.Point(181, 18);
            this.txtPath_005mm.MaxLength = 5;
            this.txtPath_005mm.Name = "txtPath_005mm";
            this.txtPath_005mm.Size = new System.Drawing.Size(45, 25);
            this.txtPath_005mm.TabIndex = 116;
            this.txtPath_005mm.TextChanged += new System.EventHandler(this.txtPath_Changed);
            this.txtPath_005mm.Click += new System.EventHandler(this.txtPath_Click);
            // 
            // lblPath_02mm
            // 
            this.lblPath_02mm.AutoSize = true;
            this.lblPath_02mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblPath_02mm.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblPath_02mm.Location = new System.Drawing.Point(5, 52);
            this.lblPath_02mm.Name = "lblPath_02mm";
            this.lblPath_02mm.Size = new System.Drawing.Size(64, 19);
            this.lblPath_02mm.TabIndex = 117;
            this.lblPath_02mm.Text = "0.25 mm";
            // 
            // txtPath_02mm
            // 
            this.txtPath_02mm.BackColor = System.Drawing.SystemColors.Window;
            this.txtPath_02mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPath_02mm.Location = new System.Drawing.Point(70, 49);
            this.txtPath_02mm.MaxLength = 5;
            this.txtPath_02mm.Name = "txtPath_02mm";
            this.txtPath_02mm.Size = new System.Drawing.Size(45, 25);
            this.txtPath_02mm.TabIndex = 114;
            this.txtPath_02mm.TextChanged += new System.EventHandler(this.txtPath_Changed);
            this.txtPath_02mm.Click += new System.EventHandler(this.txtPath_Click);
            // 
            // lblPath_005mm
            // 
            this.lblPath_005mm.AutoSize = true;
            this.lblPath_005mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblPath_005mm.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblPath_005mm.Location = new System.Drawing.Point(115, 21);
            this.lblPath_005mm.Name = "lblPath_005mm";
            this.lblPath_005mm.Size = new System.Drawing.Size(64, 19);
            this.lblPath_005mm.TabIndex = 118;
            this.lblPath_005mm.Text = "0.05 mm";
            // 
            // pnlTatle_Full
            // 
            this.pnlTatle_Full.Controls.Add(this.gridRecord);
            this.pnlTatle_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTatle_Full.Location = new System.Drawing.Point(0, 0);
            this.pnlTatle_Full.Name = "pnlTatle_Full";
            this.pnlTatle_Full.Size = new System.Drawing.Size(800, 330);
            this.pnlTatle_Full.TabIndex = 1;
            // 
            // gridRecord
            // 
            this.gridRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRecord.Location = new System.Drawing.Point(6, 0);
            this.gridRecord.Name = "gridRecord";
            this.gridRecord.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridRecord.Size = new System.Drawing.Size(788, 341);
            this.gridRecord.TabIndex = 0;
            this.gridRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRecord_CellClick);
            // 
            // pnlHistoryData
            // 
            this.pnlHistoryData.Controls.Add(this.gridHistoryData);
            this.pnlHistoryData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHistoryData.Location = new System.Drawing.Point(0, 0);
            this.pnlHistoryData.Name = "pnlHistoryData";
            this.pnlHistoryData.Size = new System.Drawing.Size(800, 330);
            this.pnlHistoryData.TabIndex = 4;
            // 
            // gridHistoryData
            // 
            this.gridHistoryData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridHistoryData.Location = new System.Drawing.Point(6, 0);
            this.gridHistoryData.Name = "gridHistoryData";
            this.gridHistoryData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridHistoryData.Size = new System.Drawing.Size(788, 341);
            this.gridHistoryData.TabIndex = 0;
            // 
            // picWIFI
            // 
            this.picWIFI.BackColor = System.Drawing.Color.Transparent;
            this.picWIFI.Image = global::Q9000.Properties.Resources.wifi_on;
            this.picWIFI.Location = new System.Drawing.Point(525, 2);
            this.picWIFI.Name = "picWIFI";
            this.picWIFI.Size = new System.Drawing.Size(20, 20);
            this.picWIFI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWIFI.TabIndex = 140;
            this.picWIFI.TabStop = false;
            this.picWIFI.Visible = false;
            // 
            // picFan
            // 
            this.picFan.BackColor = System.Drawing.Color.Transparent;
            this.picFan.Image = global::Q9000.Properties.Resources.Fan;
            this.picFan.Location = new System.Drawing.Point(650, 3);
            this.picFan.Name = "picFan";
            this.picFan.Size = new System.Drawing.Size(20, 20);
            this.picFan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFan.TabIndex = 138;
            this.picFan.TabStop = false;
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.BackColor = System.Drawing.Color.Transparent;
            this.lblUserID.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblUserID.ForeColor = System.Drawing.SystemColors.Window;
            this.lblUserID.Location = new System.Drawing.Point(110, 5);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(78, 15);
            this.lblUserID.TabIndex = 134;
            this.lblUserID.Text = "User :  Admin";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus_OpticPath
            // 
            this.lblStatus_OpticPath.AutoSize = true;
            this.lblStatus_OpticPath.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_OpticPath.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatus_OpticPath.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatus_OpticPath.Location = new System.Drawing.Point(250, 6);
            this.lblStatus_OpticPath.Name = "lblStatus_OpticPath";
            this.lblStatus_OpticPath.Size = new System.Drawing.Size(115, 15);
            this.lblStatus_OpticPath.TabIndex = 133;
            this.lblStatus_OpticPath.Text = "Optic Path :  0.5 mm";
            this.lblStatus_OpticPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus_Target
            // 
            this.lblStatus_Target.AutoSize = true;
            this.lblStatus_Target.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_Target.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatus_Target.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatus_Target.Location = new System.Drawing.Point(410, 6);
            this.lblStatus_Target.Name = "lblStatus_Target";
            this.lblStatus_Target.Size = new System.Drawing.Size(59, 15);
            this.lblStatus_Target.TabIndex = 132;
            this.lblStatus_Target.Text = "Target :  0";
            this.lblStatus_Target.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus_Records
            // 
            this.lblStatus_Records.AutoSize = true;
            this.lblStatus_Records.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_Records.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatus_Records.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatus_Records.Location = new System.Drawing.Point(550, 6);
            this.lblStatus_Records.Name = "lblStatus_Records";
            this.lblStatus_Records.Size = new System.Drawing.Size(67, 15);
            this.lblStatus_Records.TabIndex = 131;
            this.lblStatus_Records.Text = "Records :  0";
            this.lblStatus_Records.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpOpticPath
            // 
            this.grpOpticPath.Controls.Add(this.lbl05mm);
            this.grpOpticPath.Controls.Add(this.lbl005mm);
            this.grpOpticPath.Controls.Add(this.lbl02mm);
            this.grpOpticPath.Controls.Add(this.pic05mm);
            this.grpOpticPath.Controls.Add(this.pic005mm);
            this.grpOpticPath.Controls.Add(this.pic02mm);
            this.grpOpticPath.Location = new System.Drawing.Point(408, 40);
            this.grpOpticPath.Name = "grpOpticPath";
            this.grpOpticPath.Size = new System.Drawing.Size(386, 65);
            this.grpOpticPath.TabIndex = 2;
            this.grpOpticPath.TabStop = false;
            // 
            // lbl05mm
            // 
            this.lbl05mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl05mm.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lbl05mm.Location = new System.Drawing.Point(61, 17);
            this.lbl05mm.Name = "lbl05mm";
            this.lbl05mm.Size = new System.Drawing.Size(65, 40);
            this.lbl05mm.TabIndex = 116;
            this.lbl05mm.Text = "0.5 mm";
            // 
            // lbl005mm
            // 
            this.lbl005mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl005mm.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lbl005mm.Location = new System.Drawing.Point(317, 17);
            this.lbl005mm.Name = "lbl005mm";
            this.lbl005mm.Size = new System.Drawing.Size(65, 40);
            this.lbl005mm.TabIndex = 117;
            this.lbl005mm.Text = "0.05 mm";
            // 
            // lbl02mm
            // 
            this.lbl02mm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl02mm.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lbl02mm.Location = new System.Drawing.Point(190, 17);
            this.lbl02mm.Name = "lbl02mm";
            this.lbl02mm.Size = new System.Drawing.Size(65, 40);
            this.lbl02mm.TabIndex = 118;
            this.lbl02mm.Text = "0.25 mm";
            // 
            // pic05mm
            // 
            this.pic05mm.Image = global::Q9000.Properties.Resources.radioChecked_Clean;
            this.pic05mm.Location = new System.Drawing.Point(6, 12);
            this.pic05mm.Name = "pic05mm";
            this.pic05mm.Size = new System.Drawing.Size(50, 50);
            this.pic05mm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic05mm.TabIndex = 119;
            this.pic05mm.TabStop = false;
            this.pic05mm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOpticPath_MouseUp);
            // 
            // pic005mm
            // 
            this.pic005mm.Image = global::Q9000.Properties.Resources.radioUnChecked_Clean;
            this.pic005mm.Location = new System.Drawing.Point(264, 12);
            this.pic005mm.Name = "pic005mm";
            this.pic005mm.Size = new System.Drawing.Size(50, 50);
            this.pic005mm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic005mm.TabIndex = 121;
            this.pic005mm.TabStop = false;
            this.pic005mm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOpticPath_MouseUp);
            // 
            // pic02mm
            // 
            this.pic02mm.Image = global::Q9000.Properties.Resources.radioUnChecked_Clean;
            this.pic02mm.Location = new System.Drawing.Point(137, 12);
            this.pic02mm.Name = "pic02mm";
            this.pic02mm.Size = new System.Drawing.Size(50, 50);
            this.pic02mm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic02mm.TabIndex = 120;
            this.pic02mm.TabStop = false;
            this.pic02mm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOpticPath_MouseUp);
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.picMeasure_Standard);
            this.grpButtons.Controls.Add(this.picData_Up);
            this.grpButtons.Controls.Add(this.picData_Down);
            this.grpButtons.Controls.Add(this.picMeasure_BlankCycle);
            this.grpButtons.Controls.Add(this.picGraphic);
            this.grpButtons.Controls.Add(this.picBlank);
            this.grpButtons.Location = new System.Drawing.Point(6, 40);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(786, 65);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            // 
            // picMeasure_Standard
            // 
            this.picMeasure_Standard.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picMeasure_Standard.Location = new System.Drawing.Point(205, 15);
            this.picMeasure_Standard.Name = "picMeasure_Standard";
            this.picMeasure_Standard.Size = new System.Drawing.Size(90, 44);
            this.picMeasure_Standard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMeasure_Standard.TabIndex = 128;
            this.picMeasure_Standard.TabStop = false;
            this.picMeasure_Standard.Tag = "Measure Standard";
            this.picMeasure_Standard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picMeasure_Standard.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picMeasure_Standard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picData_Up
            // 
            this.picData_Up.Image = global::Q9000.Properties.Resources.arrayUp_disabled;
            this.picData_Up.Location = new System.Drawing.Point(680, 11);
            this.picData_Up.Name = "picData_Up";
            this.picData_Up.Size = new System.Drawing.Size(50, 50);
            this.picData_Up.TabIndex = 127;
            this.picData_Up.TabStop = false;
            this.picData_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_UpDown_MouseDown);
            this.picData_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_UpDown_MouseUp);
            // 
            // picData_Down
            // 
            this.picData_Down.Image = global::Q9000.Properties.Resources.arrayDown_disabled;
            this.picData_Down.Location = new System.Drawing.Point(600, 11);
            this.picData_Down.Name = "picData_Down";
            this.picData_Down.Size = new System.Drawing.Size(50, 50);
            this.picData_Down.TabIndex = 126;
            this.picData_Down.TabStop = false;
            this.picData_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_UpDown_MouseDown);
            this.picData_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_UpDown_MouseUp);
            // 
            // picMeasure_BlankCycle
            // 
            this.picMeasure_BlankCycle.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picMeasure_BlankCycle.Location = new System.Drawing.Point(105, 15);
            this.picMeasure_BlankCycle.Name = "picMeasure_BlankCycle";
            this.picMeasure_BlankCycle.Size = new System.Drawing.Size(95, 44);
            this.picMeasure_BlankCycle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMeasure_BlankCycle.TabIndex = 124;
            this.picMeasure_BlankCycle.TabStop = false;
            this.picMeasure_BlankCycle.Tag = "Measure BlankCycle";
            this.picMeasure_BlankCycle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picMeasure_BlankCycle.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picMeasure_BlankCycle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picGraphic
            // 
            this.picGraphic.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picGraphic.Location = new System.Drawing.Point(300, 15);
            this.picGraphic.Name = "picGraphic";
            this.picGraphic.Size = new System.Drawing.Size(95, 44);
            this.picGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGraphic.TabIndex = 123;
            this.picGraphic.TabStop = false;
            this.picGraphic.Tag = "Save Screen";
            this.picGraphic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picGraphic.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picGraphic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picBlank
            // 
            this.picBlank.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picBlank.Location = new System.Drawing.Point(5, 15);
            this.picBlank.Name = "picBlank";
            this.picBlank.Size = new System.Drawing.Size(95, 44);
            this.picBlank.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBlank.TabIndex = 122;
            this.picBlank.TabStop = false;
            this.picBlank.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picBlank.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picBlank.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // grpHistoryData
            // 
            this.grpHistoryData.Controls.Add(this.grpHistory_Info);
            this.grpHistoryData.Controls.Add(this.picDataHistory_Up);
            this.grpHistoryData.Controls.Add(this.picDataHistory_Down);
            this.grpHistoryData.Controls.Add(this.picExport_History);
            this.grpHistoryData.Controls.Add(this.picDelete_History);
            this.grpHistoryData.Controls.Add(this.picOpen_History);
            this.grpHistoryData.Location = new System.Drawing.Point(6, 40);
            this.grpHistoryData.Name = "grpHistoryData";
            this.grpHistoryData.Size = new System.Drawing.Size(785, 65);
            this.grpHistoryData.TabIndex = 114;
            this.grpHistoryData.TabStop = false;
            this.grpHistoryData.Visible = false;
            // 
            // grpHistory_Info
            // 
            this.grpHistory_Info.Controls.Add(this.lblDateTime);
            this.grpHistory_Info.Controls.Add(this.lblValueCCE);
            this.grpHistory_Info.Location = new System.Drawing.Point(430, 0);
            this.grpHistory_Info.Name = "grpHistory_Info";
            this.grpHistory_Info.Size = new System.Drawing.Size(140, 65);
            this.grpHistory_Info.TabIndex = 128;
            this.grpHistory_Info.TabStop = false;
            // 
            // lblDateTime
            // 
            this.lblDateTime.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDateTime.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblDateTime.Location = new System.Drawing.Point(2, 15);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(136, 19);
            this.lblDateTime.TabIndex = 118;
            this.lblDateTime.Text = "0.1685";
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblValueCCE
            // 
            this.lblValueCCE.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblValueCCE.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblValueCCE.Location = new System.Drawing.Point(2, 38);
            this.lblValueCCE.Name = "lblValueCCE";
            this.lblValueCCE.Size = new System.Drawing.Size(136, 19);
            this.lblValueCCE.TabIndex = 119;
            this.lblValueCCE.Text = "1.036";
            this.lblValueCCE.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picDataHistory_Up
            // 
            this.picDataHistory_Up.Image = global::Q9000.Properties.Resources.arrayUp_disabled;
            this.picDataHistory_Up.Location = new System.Drawing.Point(680, 11);
            this.picDataHistory_Up.Name = "picDataHistory_Up";
            this.picDataHistory_Up.Size = new System.Drawing.Size(50, 50);
            this.picDataHistory_Up.TabIndex = 127;
            this.picDataHistory_Up.TabStop = false;
            this.picDataHistory_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDataHistory_UpDown_MouseDown);
            this.picDataHistory_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picDataHistory_UpDown_MouseUp);
            // 
            // picDataHistory_Down
            // 
            this.picDataHistory_Down.Image = global::Q9000.Properties.Resources.arrayDown_disabled;
            this.picDataHistory_Down.Location = new System.Drawing.Point(600, 11);
            this.picDataHistory_Down.Name = "picDataHistory_Down";
            this.picDataHistory_Down.Size = new System.Drawing.Size(50, 50);
            this.picDataHistory_Down.TabIndex = 126;
            this.picDataHistory_Down.TabStop = false;
            this.picDataHistory_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDataHistory_UpDown_MouseDown);
            this.picDataHistory_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picDataHistory_UpDown_MouseUp);
            // 
            // picExport_History
            // 
            this.picExport_History.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picExport_History.Location = new System.Drawing.Point(152, 15);
            this.picExport_History.Name = "picExport_History";
            this.picExport_History.Size = new System.Drawing.Size(100, 44);
            this.picExport_History.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picExport_History.TabIndex = 124;
            this.picExport_History.TabStop = false;
            this.picExport_History.Tag = "Export";
            this.picExport_History.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtonsHistory_MouseDown);
            this.picExport_History.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtonsHistory_Paint);
            this.picExport_History.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtonsHistory_MouseUp);
            // 
            // picDelete_History
            // 
            this.picDelete_History.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picDelete_History.Location = new System.Drawing.Point(290, 15);
            this.picDelete_History.Name = "picDelete_History";
            this.picDelete_History.Size = new System.Drawing.Size(100, 44);
            this.picDelete_History.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDelete_History.TabIndex = 123;
            this.picDelete_History.TabStop = false;
            this.picDelete_History.Tag = "Delete";
            this.picDelete_History.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtonsHistory_MouseDown);
            this.picDelete_History.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtonsHistory_Paint);
            this.picDelete_History.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtonsHistory_MouseUp);
            // 
            // picOpen_History
            // 
            this.picOpen_History.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picOpen_History.Location = new System.Drawing.Point(14, 15);
            this.picOpen_History.Name = "picOpen_History";
            this.picOpen_History.Size = new System.Drawing.Size(100, 44);
            this.picOpen_History.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOpen_History.TabIndex = 122;
            this.picOpen_History.TabStop = false;
            this.picOpen_History.Tag = "Open";
            this.picOpen_History.Click += new System.EventHandler(this.picOpen_History_Click);
            this.picOpen_History.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtonsHistory_Paint);
            this.picOpen_History.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtonsHistory_MouseUp);
            // 
            // grpCuvette
            // 
            this.grpCuvette.Controls.Add(this.pnlCuvette);
            this.grpCuvette.Controls.Add(this.picCuvetteSize);
            this.grpCuvette.Controls.Add(this.lblCuvetteSize);
            this.grpCuvette.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpCuvette.Location = new System.Drawing.Point(408, 40);
            this.grpCuvette.Name = "grpCuvette";
            this.grpCuvette.Size = new System.Drawing.Size(383, 65);
            this.grpCuvette.TabIndex = 115;
            this.grpCuvette.TabStop = false;
            // 
            // pnlCuvette
            // 
            this.pnlCuvette.Controls.Add(this.picStirControl);
            this.pnlCuvette.Controls.Add(this.lblHeat);
            this.pnlCuvette.Controls.Add(this.picHeat);
            this.pnlCuvette.Controls.Add(this.lblStriControl);
            this.pnlCuvette.Location = new System.Drawing.Point(135, 11);
            this.pnlCuvette.Name = "pnlCuvette";
            this.pnlCuvette.Size = new System.Drawing.Size(245, 48);
            this.pnlCuvette.TabIndex = 138;
            // 
            // picStirControl
            // 
            this.picStirControl.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picStirControl.Location = new System.Drawing.Point(165, 4);
            this.picStirControl.Name = "picStirControl";
            this.picStirControl.Size = new System.Drawing.Size(78, 42);
            this.picStirControl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picStirControl.TabIndex = 137;
            this.picStirControl.TabStop = false;
            this.picStirControl.Tag = "OFF";
            this.picStirControl.Click += new System.EventHandler(this.picStirControl_Click);
            this.picStirControl.Paint += new System.Windows.Forms.PaintEventHandler(this.picStirControl_Paint);
            // 
            // lblHeat
            // 
            this.lblHeat.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblHeat.ForeColor = System.Drawing.SystemColors.Window;
            this.lblHeat.Location = new System.Drawing.Point(7, 7);
            this.lblHeat.Name = "lblHeat";
            this.lblHeat.Size = new System.Drawing.Size(46, 35);
            this.lblHeat.TabIndex = 111;
            this.lblHeat.Text = "Heat (37 °C)";
            // 
            // picHeat
            // 
            this.picHeat.Image = global::Q9000.Properties.Resources.OFF;
            this.picHeat.Location = new System.Drawing.Point(55, 8);
            this.picHeat.Name = "picHeat";
            this.picHeat.Size = new System.Drawing.Size(48, 32);
            this.picHeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeat.TabIndex = 110;
            this.picHeat.TabStop = false;
            this.picHeat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHeat_MouseUp);
            // 
            // lblStriControl
            // 
            this.lblStriControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStriControl.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStriControl.Location = new System.Drawing.Point(110, 9);
            this.lblStriControl.Name = "lblStriControl";
            this.lblStriControl.Size = new System.Drawing.Size(48, 30);
            this.lblStriControl.TabIndex = 116;
            this.lblStriControl.Text = "Stir Control";
            // 
            // picCuvetteSize
            // 
            this.picCuvetteSize.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picCuvetteSize.Location = new System.Drawing.Point(55, 15);
            this.picCuvetteSize.Name = "picCuvetteSize";
            this.picCuvetteSize.Size = new System.Drawing.Size(78, 42);
            this.picCuvetteSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCuvetteSize.TabIndex = 139;
            this.picCuvetteSize.TabStop = false;
            this.picCuvetteSize.Tag = "10 mm";
            this.picCuvetteSize.Click += new System.EventHandler(this.picCuvetteSize_Click);
            this.picCuvetteSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCuvetteSize_MouseDown);
            this.picCuvetteSize.Paint += new System.Windows.Forms.PaintEventHandler(this.picCuvetteSize_Paint);
            this.picCuvetteSize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCuvetteSize_MouseUp);
            // 
            // lblCuvetteSize
            // 
            this.lblCuvetteSize.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblCuvetteSize.ForeColor = System.Drawing.SystemColors.Window;
            this.lblCuvetteSize.Location = new System.Drawing.Point(5, 20);
            this.lblCuvetteSize.Name = "lblCuvetteSize";
            this.lblCuvetteSize.Size = new System.Drawing.Size(48, 30);
            this.lblCuvetteSize.TabIndex = 138;
            this.lblCuvetteSize.Text = "Cuvette Size";
            // 
            // pnlReport
            // 
            this.pnlReport.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnlReport.Controls.Add(this.txtReportedBy);
            this.pnlReport.Controls.Add(this.label9);
            this.pnlReport.Controls.Add(this.lblDate);
            this.pnlReport.Controls.Add(this.label7);
            this.pnlReport.Controls.Add(this.picReport_Create);
            this.pnlReport.Controls.Add(this.picReport_Export);
            this.pnlReport.Controls.Add(this.grpDiagnosticSummary);
            this.pnlReport.Controls.Add(this.groupBox1);
            this.pnlReport.Controls.Add(this.lblTitle_Report);
            this.pnlReport.Controls.Add(this.picReport_Close);
            this.pnlReport.Location = new System.Drawing.Point(0, 0);
            this.pnlReport.Name = "pnlReport";
            this.pnlReport.Size = new System.Drawing.Size(800, 480);
            this.pnlReport.TabIndex = 112;
            // 
            // txtReportedBy
            // 
            this.txtReportedBy.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtReportedBy.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtReportedBy.Location = new System.Drawing.Point(619, 99);
            this.txtReportedBy.Name = "txtReportedBy";
            this.txtReportedBy.Size = new System.Drawing.Size(127, 25);
            this.txtReportedBy.TabIndex = 139;
            this.txtReportedBy.Text = "Alex Miller";
            this.txtReportedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReportedBy.Click += new System.EventHandler(this.txtReportedBy_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label9.Location = new System.Drawing.Point(498, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 19);
            this.label9.TabIndex = 137;
            this.label9.Text = "Date Calibrated :";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDate.Location = new System.Drawing.Point(618, 71);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(85, 19);
            this.lblDate.TabIndex = 136;
            this.lblDate.Text = "2017-01-12";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.Location = new System.Drawing.Point(498, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 19);
            this.label7.TabIndex = 135;
            this.label7.Text = "Date Calibrated :";
            // 
            // picReport_Create
            // 
            this.picReport_Create.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picReport_Create.Location = new System.Drawing.Point(510, 426);
            this.picReport_Create.Name = "picReport_Create";
            this.picReport_Create.Size = new System.Drawing.Size(95, 35);
            this.picReport_Create.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReport_Create.TabIndex = 134;
            this.picReport_Create.TabStop = false;
            this.picReport_Create.Tag = "Create";
            this.picReport_Create.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picReport_Create.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picReport_Create.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picReport_Export
            // 
            this.picReport_Export.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picReport_Export.Location = new System.Drawing.Point(370, 426);
            this.picReport_Export.Name = "picReport_Export";
            this.picReport_Export.Size = new System.Drawing.Size(95, 35);
            this.picReport_Export.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReport_Export.TabIndex = 133;
            this.picReport_Export.TabStop = false;
            this.picReport_Export.Tag = "Save As";
            this.picReport_Export.Visible = false;
            this.picReport_Export.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picReport_Export.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picReport_Export.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // grpDiagnosticSummary
            // 
            this.grpDiagnosticSummary.Controls.Add(this.lblAbsorbance_005);
            this.grpDiagnosticSummary.Controls.Add(this.lblAbsorbance_025);
            this.grpDiagnosticSummary.Controls.Add(this.lblAbsorbance_05);
            this.grpDiagnosticSummary.Controls.Add(this.label11);
            this.grpDiagnosticSummary.Controls.Add(this.lblStatus_005);
            this.grpDiagnosticSummary.Controls.Add(this.lblTarget_005);
            this.grpDiagnosticSummary.Controls.Add(this.lblMeasuredSTD_005);
            this.grpDiagnosticSummary.Controls.Add(this.lblAcceptSTD_005);
            this.grpDiagnosticSummary.Controls.Add(this.lblReplicates_005);
            this.grpDiagnosticSummary.Controls.Add(this.lblOpticPath_005);
            this.grpDiagnosticSummary.Controls.Add(this.lblStatus_025);
            this.grpDiagnosticSummary.Controls.Add(this.lblTarget_025);
            this.grpDiagnosticSummary.Controls.Add(this.lblMeasuredSTD_025);
            this.grpDiagnosticSummary.Controls.Add(this.lblAcceptSTD_025);
            this.grpDiagnosticSummary.Controls.Add(this.lblReplicates_025);
            this.grpDiagnosticSummary.Controls.Add(this.lblOpticPath_025);
            this.grpDiagnosticSummary.Controls.Add(this.lblStatus_05);
            this.grpDiagnosticSummary.Controls.Add(this.label18);
            this.grpDiagnosticSummary.Controls.Add(this.lblTarget_05);
            this.grpDiagnosticSummary.Controls.Add(this.label5);
            this.grpDiagnosticSummary.Controls.Add(this.lblMeasuredSTD_05);
            this.grpDiagnosticSummary.Controls.Add(this.lblAcceptSTD_05);
            this.grpDiagnosticSummary.Controls.Add(this.label8);
            this.grpDiagnosticSummary.Controls.Add(this.label12);
            this.grpDiagnosticSummary.Controls.Add(this.lblReplicates_05);
            this.grpDiagnosticSummary.Controls.Add(this.label14);
            this.grpDiagnosticSummary.Controls.Add(this.lblOpticPath_05);
            this.grpDiagnosticSummary.Controls.Add(this.label16);
            this.grpDiagnosticSummary.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpDiagnosticSummary.Location = new System.Drawing.Point(55, 200);
            this.grpDiagnosticSummary.Name = "grpDiagnosticSummary";
            this.grpDiagnosticSummary.Size = new System.Drawing.Size(690, 210);
            this.grpDiagnosticSummary.TabIndex = 132;
            this.grpDiagnosticSummary.TabStop = false;
            this.grpDiagnosticSummary.Text = "Diagnostic Summary";
            // 
            // lblAbsorbance_005
            // 
            this.lblAbsorbance_005.AutoSize = true;
            this.lblAbsorbance_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_005.Location = new System.Drawing.Point(560, 105);
            this.lblAbsorbance_005.Name = "lblAbsorbance_005";
            this.lblAbsorbance_005.Size = new System.Drawing.Size(52, 19);
            this.lblAbsorbance_005.TabIndex = 152;
            this.lblAbsorbance_005.Text = "0.0337";
            // 
            // lblAbsorbance_025
            // 
            this.lblAbsorbance_025.AutoSize = true;
            this.lblAbsorbance_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_025.Location = new System.Drawing.Point(430, 105);
            this.lblAbsorbance_025.Name = "lblAbsorbance_025";
            this.lblAbsorbance_025.Size = new System.Drawing.Size(52, 19);
            this.lblAbsorbance_025.TabIndex = 151;
            this.lblAbsorbance_025.Text = "0.1685";
            // 
            // lblAbsorbance_05
            // 
            this.lblAbsorbance_05.AutoSize = true;
            this.lblAbsorbance_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_05.Location = new System.Drawing.Point(300, 105);
            this.lblAbsorbance_05.Name = "lblAbsorbance_05";
            this.lblAbsorbance_05.Size = new System.Drawing.Size(52, 19);
            this.lblAbsorbance_05.TabIndex = 150;
            this.lblAbsorbance_05.Text = "0.3370";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label11.Location = new System.Drawing.Point(32, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(211, 19);
            this.label11.TabIndex = 149;
            this.label11.Text = "Average Absorbance @ 350 nm :";
            // 
            // lblStatus_005
            // 
            this.lblStatus_005.AutoSize = true;
            this.lblStatus_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblStatus_005.Location = new System.Drawing.Point(560, 180);
            this.lblStatus_005.Name = "lblStatus_005";
            this.lblStatus_005.Size = new System.Drawing.Size(36, 19);
            this.lblStatus_005.TabIndex = 148;
            this.lblStatus_005.Text = "Pass";
            // 
            // lblTarget_005
            // 
            this.lblTarget_005.AutoSize = true;
            this.lblTarget_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTarget_005.Location = new System.Drawing.Point(560, 76);
            this.lblTarget_005.Name = "lblTarget_005";
            this.lblTarget_005.Size = new System.Drawing.Size(52, 19);
            this.lblTarget_005.TabIndex = 147;
            this.lblTarget_005.Text = "0.0337";
            // 
            // lblMeasuredSTD_005
            // 
            this.lblMeasuredSTD_005.AutoSize = true;
            this.lblMeasuredSTD_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMeasuredSTD_005.Location = new System.Drawing.Point(560, 155);
            this.lblMeasuredSTD_005.Name = "lblMeasuredSTD_005";
            this.lblMeasuredSTD_005.Size = new System.Drawing.Size(44, 19);
            this.lblMeasuredSTD_005.TabIndex = 146;
            this.lblMeasuredSTD_005.Text = "0.002";
            // 
            // lblAcceptSTD_005
            // 
            this.lblAcceptSTD_005.AutoSize = true;
            this.lblAcceptSTD_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcceptSTD_005.Location = new System.Drawing.Point(560, 130);
            this.lblAcceptSTD_005.Name = "lblAcceptSTD_005";
            this.lblAcceptSTD_005.Size = new System.Drawing.Size(44, 19);
            this.lblAcceptSTD_005.TabIndex = 145;
            this.lblAcceptSTD_005.Text = "0.010";
            // 
            // lblReplicates_005
            // 
            this.lblReplicates_005.AutoSize = true;
            this.lblReplicates_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblReplicates_005.Location = new System.Drawing.Point(560, 55);
            this.lblReplicates_005.Name = "lblReplicates_005";
            this.lblReplicates_005.Size = new System.Drawing.Size(25, 19);
            this.lblReplicates_005.TabIndex = 144;
            this.lblReplicates_005.Text = "10";
            // 
            // lblOpticPath_005
            // 
            this.lblOpticPath_005.AutoSize = true;
            this.lblOpticPath_005.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOpticPath_005.Location = new System.Drawing.Point(560, 30);
            this.lblOpticPath_005.Name = "lblOpticPath_005";
            this.lblOpticPath_005.Size = new System.Drawing.Size(64, 19);
            this.lblOpticPath_005.TabIndex = 143;
            this.lblOpticPath_005.Text = "0.05 mm";
            // 
            // lblStatus_025
            // 
            this.lblStatus_025.AutoSize = true;
            this.lblStatus_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblStatus_025.Location = new System.Drawing.Point(430, 180);
            this.lblStatus_025.Name = "lblStatus_025";
            this.lblStatus_025.Size = new System.Drawing.Size(36, 19);
            this.lblStatus_025.TabIndex = 142;
            this.lblStatus_025.Text = "Pass";
            // 
            // lblTarget_025
            // 
            this.lblTarget_025.AutoSize = true;
            this.lblTarget_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTarget_025.Location = new System.Drawing.Point(430, 76);
            this.lblTarget_025.Name = "lblTarget_025";
            this.lblTarget_025.Size = new System.Drawing.Size(52, 19);
            this.lblTarget_025.TabIndex = 141;
            this.lblTarget_025.Text = "0.1685";
            // 
            // lblMeasuredSTD_025
            // 
            this.lblMeasuredSTD_025.AutoSize = true;
            this.lblMeasuredSTD_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMeasuredSTD_025.Location = new System.Drawing.Point(430, 155);
            this.lblMeasuredSTD_025.Name = "lblMeasuredSTD_025";
            this.lblMeasuredSTD_025.Size = new System.Drawing.Size(44, 19);
            this.lblMeasuredSTD_025.TabIndex = 140;
            this.lblMeasuredSTD_025.Text = "0.002";
            // 
            // lblAcceptSTD_025
            // 
            this.lblAcceptSTD_025.AutoSize = true;
            this.lblAcceptSTD_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcceptSTD_025.Location = new System.Drawing.Point(430, 130);
            this.lblAcceptSTD_025.Name = "lblAcceptSTD_025";
            this.lblAcceptSTD_025.Size = new System.Drawing.Size(44, 19);
            this.lblAcceptSTD_025.TabIndex = 139;
            this.lblAcceptSTD_025.Text = "0.010";
            // 
            // lblReplicates_025
            // 
            this.lblReplicates_025.AutoSize = true;
            this.lblReplicates_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblReplicates_025.Location = new System.Drawing.Point(430, 55);
            this.lblReplicates_025.Name = "lblReplicates_025";
            this.lblReplicates_025.Size = new System.Drawing.Size(25, 19);
            this.lblReplicates_025.TabIndex = 138;
            this.lblReplicates_025.Text = "10";
            // 
            // lblOpticPath_025
            // 
            this.lblOpticPath_025.AutoSize = true;
            this.lblOpticPath_025.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOpticPath_025.Location = new System.Drawing.Point(430, 30);
            this.lblOpticPath_025.Name = "lblOpticPath_025";
            this.lblOpticPath_025.Size = new System.Drawing.Size(64, 19);
            this.lblOpticPath_025.TabIndex = 137;
            this.lblOpticPath_025.Text = "0.25 mm";
            // 
            // lblStatus_05
            // 
            this.lblStatus_05.AutoSize = true;
            this.lblStatus_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblStatus_05.Location = new System.Drawing.Point(300, 180);
            this.lblStatus_05.Name = "lblStatus_05";
            this.lblStatus_05.Size = new System.Drawing.Size(36, 19);
            this.lblStatus_05.TabIndex = 136;
            this.lblStatus_05.Text = "Pass";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label18.Location = new System.Drawing.Point(188, 180);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 19);
            this.label18.TabIndex = 135;
            this.label18.Text = "Sataus :";
            // 
            // lblTarget_05
            // 
            this.lblTarget_05.AutoSize = true;
            this.lblTarget_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTarget_05.Location = new System.Drawing.Point(300, 76);
            this.lblTarget_05.Name = "lblTarget_05";
            this.lblTarget_05.Size = new System.Drawing.Size(52, 19);
            this.lblTarget_05.TabIndex = 134;
            this.lblTarget_05.Text = "0.3370";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label5.Location = new System.Drawing.Point(43, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 19);
            this.label5.TabIndex = 133;
            this.label5.Text = "Target Absorbance @ 350 nm :";
            // 
            // lblMeasuredSTD_05
            // 
            this.lblMeasuredSTD_05.AutoSize = true;
            this.lblMeasuredSTD_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMeasuredSTD_05.Location = new System.Drawing.Point(300, 155);
            this.lblMeasuredSTD_05.Name = "lblMeasuredSTD_05";
            this.lblMeasuredSTD_05.Size = new System.Drawing.Size(44, 19);
            this.lblMeasuredSTD_05.TabIndex = 132;
            this.lblMeasuredSTD_05.Text = "0.002";
            // 
            // lblAcceptSTD_05
            // 
            this.lblAcceptSTD_05.AutoSize = true;
            this.lblAcceptSTD_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcceptSTD_05.Location = new System.Drawing.Point(300, 130);
            this.lblAcceptSTD_05.Name = "lblAcceptSTD_05";
            this.lblAcceptSTD_05.Size = new System.Drawing.Size(44, 19);
            this.lblAcceptSTD_05.TabIndex = 130;
            this.lblAcceptSTD_05.Text = "0.010";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label8.Location = new System.Drawing.Point(22, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(222, 19);
            this.label8.TabIndex = 131;
            this.label8.Text = "Measurement Standard Deviation :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label12.Location = new System.Drawing.Point(41, 130);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(203, 19);
            this.label12.TabIndex = 129;
            this.label12.Text = "Acceptable Standard Deviation :";
            // 
            // lblReplicates_05
            // 
            this.lblReplicates_05.AutoSize = true;
            this.lblReplicates_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblReplicates_05.Location = new System.Drawing.Point(300, 55);
            this.lblReplicates_05.Name = "lblReplicates_05";
            this.lblReplicates_05.Size = new System.Drawing.Size(25, 19);
            this.lblReplicates_05.TabIndex = 128;
            this.lblReplicates_05.Text = "10";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label14.Location = new System.Drawing.Point(168, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 19);
            this.label14.TabIndex = 127;
            this.label14.Text = "Replicates :";
            // 
            // lblOpticPath_05
            // 
            this.lblOpticPath_05.AutoSize = true;
            this.lblOpticPath_05.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOpticPath_05.Location = new System.Drawing.Point(300, 30);
            this.lblOpticPath_05.Name = "lblOpticPath_05";
            this.lblOpticPath_05.Size = new System.Drawing.Size(56, 19);
            this.lblOpticPath_05.TabIndex = 126;
            this.lblOpticPath_05.Text = "0.5 mm";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label16.Location = new System.Drawing.Point(163, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 19);
            this.label16.TabIndex = 125;
            this.label16.Text = "Optic Path :";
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
            this.groupBox1.Location = new System.Drawing.Point(55, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 131);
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
            this.picReport_Close.Location = new System.Drawing.Point(650, 426);
            this.picReport_Close.Name = "picReport_Close";
            this.picReport_Close.Size = new System.Drawing.Size(95, 35);
            this.picReport_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReport_Close.TabIndex = 123;
            this.picReport_Close.TabStop = false;
            this.picReport_Close.Tag = "Close";
            this.picReport_Close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picReport_Close.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picReport_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblScanType);
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(204, 179);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(400, 120);
            this.pnlMessage.TabIndex = 112;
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
            // tmrClock
            // 
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.Location = new System.Drawing.Point(6, 0);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.Size = new System.Drawing.Size(788, 341);
            this.dataGridView1.TabIndex = 0;
            // 
            // tmrThermalMonitor
            // 
            this.tmrThermalMonitor.Tick += new System.EventHandler(this.tmrThermalMonitor_Tick);
            // 
            // tmrGoHome
            // 
            this.tmrGoHome.Tick += new System.EventHandler(this.tmrGoHome_Tick);
            // 
            // menuStripControl
            // 
            this.menuStripControl.AutoSize = false;
            this.menuStripControl.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMeasurement,
            this.tsmCuvette,
            this.tsmData,
            this.tsmEmpty_1,
            this.tsmHistory,
            this.tsmEmpty_2,
            this.tsmExit});
            this.menuStripControl.Location = new System.Drawing.Point(0, 0);
            this.menuStripControl.Name = "menuStripControl";
            this.menuStripControl.Size = new System.Drawing.Size(800, 40);
            this.menuStripControl.TabIndex = 135;
            this.menuStripControl.Text = "menuStripControl1";
            this.menuStripControl.ThemeColor = System.Drawing.Color.SpringGreen;
            // 
            // tsmMeasurement
            // 
            this.tsmMeasurement.AutoSize = false;
            this.tsmMeasurement.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmMeasurement.Name = "tsmMeasurement";
            this.tsmMeasurement.Size = new System.Drawing.Size(180, 38);
            this.tsmMeasurement.Tag = "1";
            this.tsmMeasurement.Text = "Measurement";
            this.tsmMeasurement.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmCuvette
            // 
            this.tsmCuvette.AutoSize = false;
            this.tsmCuvette.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmCuvette.Name = "tsmCuvette";
            this.tsmCuvette.Size = new System.Drawing.Size(150, 38);
            this.tsmCuvette.Text = "Cuvette";
            this.tsmCuvette.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmData
            // 
            this.tsmData.AutoSize = false;
            this.tsmData.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmData.Name = "tsmData";
            this.tsmData.Size = new System.Drawing.Size(150, 38);
            this.tsmData.Text = "Data";
            this.tsmData.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmEmpty_1
            // 
            this.tsmEmpty_1.AutoSize = false;
            this.tsmEmpty_1.Name = "tsmEmpty_1";
            this.tsmEmpty_1.Size = new System.Drawing.Size(40, 38);
            // 
            // tsmHistory
            // 
            this.tsmHistory.AutoSize = false;
            this.tsmHistory.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmHistory.Name = "tsmHistory";
            this.tsmHistory.Size = new System.Drawing.Size(130, 38);
            this.tsmHistory.Text = "History";
            this.tsmHistory.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmEmpty_2
            // 
            this.tsmEmpty_2.AutoSize = false;
            this.tsmEmpty_2.Name = "tsmEmpty_2";
            this.tsmEmpty_2.Size = new System.Drawing.Size(40, 38);
            // 
            // tsmExit
            // 
            this.tsmExit.AutoSize = false;
            this.tsmExit.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(100, 38);
            this.tsmExit.Text = "Exit";
            this.tsmExit.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Keyboard_Digital.Location = new System.Drawing.Point(280, 70);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(240, 240);
            this.Keyboard_Digital.TabIndex = 133;
            this.Keyboard_Digital.Visible = false;
            // 
            // fullKeyboard1
            // 
            this.fullKeyboard1.BackColor = System.Drawing.SystemColors.Window;
            this.fullKeyboard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fullKeyboard1.HideEnter = false;
            this.fullKeyboard1.Location = new System.Drawing.Point(50, 165);
            this.fullKeyboard1.Name = "fullKeyboard1";
            this.fullKeyboard1.Output = "";
            this.fullKeyboard1.Size = new System.Drawing.Size(700, 236);
            this.fullKeyboard1.TabIndex = 113;
            this.fullKeyboard1.TitelOn = false;
            this.fullKeyboard1.Title = "";
            this.fullKeyboard1.WithSign = false;
            // 
            // frmDiagnostics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlDiagnostics);
            this.Controls.Add(this.fullKeyboard1);
            this.Controls.Add(this.pnlMessage);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmDiagnostics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diagnostics";
            this.Load += new System.EventHandler(this.frmDiagnostics_Load);
            this.Activated += new System.EventHandler(this.frmDiagnostics_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDiagnostics_FormClosing);
            this.pnlDiagnostics.ResumeLayout(false);
            this.spcBody.Panel1.ResumeLayout(false);
            this.spcBody.Panel2.ResumeLayout(false);
            this.spcBody.Panel2.PerformLayout();
            this.spcBody.ResumeLayout(false);
            this.spcGraphic.Panel1.ResumeLayout(false);
            this.spcGraphic.Panel2.ResumeLayout(false);
            this.spcGraphic.ResumeLayout(false);
            this.pnlBaseline.ResumeLayout(false);
            this.pnlBaseline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaseline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.grpReportControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picReport_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Add)).EndInit();
            this.grpSummaryTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
            this.grpPath_Adjustment.ResumeLayout(false);
            this.grpPath_Adjustment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApply)).EndInit();
            this.pnlTatle_Full.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord)).EndInit();
            this.pnlHistoryData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHistoryData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWIFI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFan)).EndInit();
            this.grpOpticPath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic05mm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic005mm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic02mm)).EndInit();
            this.grpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure_Standard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure_BlankCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBlank)).EndInit();
            this.grpHistoryData.ResumeLayout(false);
            this.grpHistory_Info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDataHistory_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDataHistory_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExport_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen_History)).EndInit();
            this.grpCuvette.ResumeLayout(false);
            this.pnlCuvette.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStirControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCuvetteSize)).EndInit();
            this.pnlReport.ResumeLayout(false);
            this.pnlReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Create)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Export)).EndInit();
            this.grpDiagnosticSummary.ResumeLayout(false);
            this.grpDiagnosticSummary.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReport_Close)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStripControl.ResumeLayout(false);
            this.menuStripControl.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
