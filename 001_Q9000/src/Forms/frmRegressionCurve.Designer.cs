namespace Q9000.Forms
{
    partial class frmRegressionCurve
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClock = new System.Windows.Forms.Label();
            this.pnlRegressionCurve = new System.Windows.Forms.Panel();
            this.menuStripControl = new Q9000.SelfControls.MenuStripControl();
            this.tsmRegression_Curve = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmpty_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStandard_Data = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmpty_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.spcBody = new System.Windows.Forms.SplitContainer();
            this.spcGraphic = new System.Windows.Forms.SplitContainer();
            this.picDown_Abs = new System.Windows.Forms.PictureBox();
            this.picUp_Abs = new System.Windows.Forms.PictureBox();
            this.picSpectrum = new System.Windows.Forms.PictureBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRegressionEquation = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtIntercept = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSlope = new System.Windows.Forms.TextBox();
            this.txtR_squared = new System.Windows.Forms.TextBox();
            this.txtPoints = new System.Windows.Forms.TextBox();
            this.lblAbsorbance_260 = new System.Windows.Forms.Label();
            this.lblR_squared = new System.Windows.Forms.Label();
            this.pnlTable_Full = new System.Windows.Forms.Panel();
            this.gridStandards = new System.Windows.Forms.DataGridView();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblStatus_Records = new System.Windows.Forms.Label();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.picGraphic = new System.Windows.Forms.PictureBox();
            this.picLoad = new System.Windows.Forms.PictureBox();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.picIgnore = new System.Windows.Forms.PictureBox();
            this.picExport = new System.Windows.Forms.PictureBox();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.pnlRegressionCurve.SuspendLayout();
            this.menuStripControl.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.spcBody.Panel1.SuspendLayout();
            this.spcBody.Panel2.SuspendLayout();
            this.spcBody.SuspendLayout();
            this.spcGraphic.Panel1.SuspendLayout();
            this.spcGraphic.Panel2.SuspendLayout();
            this.spcGraphic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDown_Abs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp_Abs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).BeginInit();
            this.pnlData.SuspendLayout();
            this.pnlTable_Full.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStandards)).BeginInit();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIgnore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTitle.Location = new System.Drawing.Point(3, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(84, 15);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Standard  Data";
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
            // pnlRegressionCurve
            // 
            this.pnlRegressionCurve.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlRegressionCurve.Controls.Add(this.menuStripControl);
            this.pnlRegressionCurve.Controls.Add(this.pnlMessage);
            this.pnlRegressionCurve.Controls.Add(this.spcBody);
            this.pnlRegressionCurve.Controls.Add(this.grpButtons);
            this.pnlRegressionCurve.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlRegressionCurve.Location = new System.Drawing.Point(0, 0);
            this.pnlRegressionCurve.Name = "pnlRegressionCurve";
            this.pnlRegressionCurve.Size = new System.Drawing.Size(800, 480);
            this.pnlRegressionCurve.TabIndex = 111;
            // 
            // menuStripControl
            // 
            this.menuStripControl.AutoSize = false;
            this.menuStripControl.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRegression_Curve,
            this.tsmEmpty_1,
            this.tsmStandard_Data,
            this.tsmEmpty_2,
            this.tsmExit});
            this.menuStripControl.Location = new System.Drawing.Point(0, 0);
            this.menuStripControl.Name = "menuStripControl";
            this.menuStripControl.Size = new System.Drawing.Size(800, 40);
            this.menuStripControl.TabIndex = 119;
            this.menuStripControl.Text = "menuStripControl1";
            this.menuStripControl.ThemeColor = System.Drawing.Color.SpringGreen;
            // 
            // tsmRegression_Curve
            // 
            this.tsmRegression_Curve.AutoSize = false;
            this.tsmRegression_Curve.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmRegression_Curve.Name = "tsmRegression_Curve";
            this.tsmRegression_Curve.Size = new System.Drawing.Size(180, 38);
            this.tsmRegression_Curve.Tag = "1";
            this.tsmRegression_Curve.Text = "Regression Curve";
            this.tsmRegression_Curve.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmEmpty_1
            // 
            this.tsmEmpty_1.AutoSize = false;
            this.tsmEmpty_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmEmpty_1.Name = "tsmEmpty_1";
            this.tsmEmpty_1.Size = new System.Drawing.Size(150, 38);
            // 
            // tsmStandard_Data
            // 
            this.tsmStandard_Data.AutoSize = false;
            this.tsmStandard_Data.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmStandard_Data.Name = "tsmStandard_Data";
            this.tsmStandard_Data.Size = new System.Drawing.Size(150, 38);
            this.tsmStandard_Data.Text = "Standard Data";
            this.tsmStandard_Data.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmEmpty_2
            // 
            this.tsmEmpty_2.AutoSize = false;
            this.tsmEmpty_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmEmpty_2.Name = "tsmEmpty_2";
            this.tsmEmpty_2.Size = new System.Drawing.Size(205, 38);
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
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblScanType);
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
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
            this.lblAction.Size = new System.Drawing.Size(394, 60);
            this.lblAction.TabIndex = 96;
            this.lblAction.Text = "Collecting Data ...";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // spcBody
            // 
            this.spcBody.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.spcBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spcBody.IsSplitterFixed = true;
            this.spcBody.Location = new System.Drawing.Point(0, 115);
            this.spcBody.Name = "spcBody";
            this.spcBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcBody.Panel1
            // 
            this.spcBody.Panel1.Controls.Add(this.spcGraphic);
            this.spcBody.Panel1.Controls.Add(this.pnlTable_Full);
            // 
            // spcBody.Panel2
            // 
            this.spcBody.Panel2.Controls.Add(this.lblUserID);
            this.spcBody.Panel2.Controls.Add(this.lblStatus_Records);
            this.spcBody.Panel2.Controls.Add(this.lblTitle);
            this.spcBody.Panel2.Controls.Add(this.lblClock);
            this.spcBody.Size = new System.Drawing.Size(800, 365);
            this.spcBody.SplitterDistance = 334;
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
            this.spcGraphic.Panel1.Controls.Add(this.picDown_Abs);
            this.spcGraphic.Panel1.Controls.Add(this.picUp_Abs);
            this.spcGraphic.Panel1.Controls.Add(this.picSpectrum);
            // 
            // spcGraphic.Panel2
            // 
            this.spcGraphic.Panel2.Controls.Add(this.pnlData);
            this.spcGraphic.Size = new System.Drawing.Size(800, 334);
            this.spcGraphic.SplitterDistance = 536;
            this.spcGraphic.SplitterWidth = 5;
            this.spcGraphic.TabIndex = 2;
            // 
            // picDown_Abs
            // 
            this.picDown_Abs.BackColor = System.Drawing.Color.White;
            this.picDown_Abs.Image = Q9000.Properties.Resources.arrayDown_disabled;
            this.picDown_Abs.Location = new System.Drawing.Point(10, 275);
            this.picDown_Abs.Name = "picDown_Abs";
            this.picDown_Abs.Size = new System.Drawing.Size(46, 46);
            this.picDown_Abs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDown_Abs.TabIndex = 132;
            this.picDown_Abs.TabStop = false;
            this.picDown_Abs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAbs_UpDown_MouseDown);
            this.picDown_Abs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAbs_UpDown_MouseUp);
            // 
            // picUp_Abs
            // 
            this.picUp_Abs.BackColor = System.Drawing.Color.White;
            this.picUp_Abs.Image = Q9000.Properties.Resources.arrayUp_disabled;
            this.picUp_Abs.Location = new System.Drawing.Point(10, 5);
            this.picUp_Abs.Name = "picUp_Abs";
            this.picUp_Abs.Size = new System.Drawing.Size(46, 46);
            this.picUp_Abs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUp_Abs.TabIndex = 131;
            this.picUp_Abs.TabStop = false;
            this.picUp_Abs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAbs_UpDown_MouseDown);
            this.picUp_Abs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAbs_UpDown_MouseUp);
            // 
            // picSpectrum
            // 
            this.picSpectrum.Location = new System.Drawing.Point(6, 1);
            this.picSpectrum.Name = "picSpectrum";
            this.picSpectrum.Size = new System.Drawing.Size(525, 328);
            this.picSpectrum.TabIndex = 1;
            this.picSpectrum.TabStop = false;
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlData.Controls.Add(this.label8);
            this.pnlData.Controls.Add(this.txtRegressionEquation);
            this.pnlData.Controls.Add(this.label7);
            this.pnlData.Controls.Add(this.txtIntercept);
            this.pnlData.Controls.Add(this.label6);
            this.pnlData.Controls.Add(this.txtSlope);
            this.pnlData.Controls.Add(this.txtR_squared);
            this.pnlData.Controls.Add(this.txtPoints);
            this.pnlData.Controls.Add(this.lblAbsorbance_260);
            this.pnlData.Controls.Add(this.lblR_squared);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(259, 334);
            this.pnlData.TabIndex = 111;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label8.ForeColor = System.Drawing.SystemColors.Window;
            this.label8.Location = new System.Drawing.Point(19, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 19);
            this.label8.TabIndex = 99;
            this.label8.Text = "Slope";
            // 
            // txtRegressionEquation
            // 
            this.txtRegressionEquation.BackColor = System.Drawing.SystemColors.Window;
            this.txtRegressionEquation.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRegressionEquation.Location = new System.Drawing.Point(18, 287);
            this.txtRegressionEquation.Name = "txtRegressionEquation";
            this.txtRegressionEquation.ReadOnly = true;
            this.txtRegressionEquation.Size = new System.Drawing.Size(211, 25);
            this.txtRegressionEquation.TabIndex = 103;
            this.txtRegressionEquation.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.ForeColor = System.Drawing.SystemColors.Window;
            this.label7.Location = new System.Drawing.Point(14, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 19);
            this.label7.TabIndex = 95;
            this.label7.Text = "Intercept";
            // 
            // txtIntercept
            // 
            this.txtIntercept.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntercept.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtIntercept.Location = new System.Drawing.Point(18, 156);
            this.txtIntercept.Name = "txtIntercept";
            this.txtIntercept.ReadOnly = true;
            this.txtIntercept.Size = new System.Drawing.Size(211, 25);
            this.txtIntercept.TabIndex = 97;
            this.txtIntercept.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label6.ForeColor = System.Drawing.SystemColors.Window;
            this.label6.Location = new System.Drawing.Point(14, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 19);
            this.label6.TabIndex = 102;
            this.label6.Text = "Regression Equation:";
            // 
            // txtSlope
            // 
            this.txtSlope.BackColor = System.Drawing.SystemColors.Window;
            this.txtSlope.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSlope.Location = new System.Drawing.Point(18, 221);
            this.txtSlope.Name = "txtSlope";
            this.txtSlope.ReadOnly = true;
            this.txtSlope.Size = new System.Drawing.Size(211, 25);
            this.txtSlope.TabIndex = 98;
            this.txtSlope.TabStop = false;
            // 
            // txtR_squared
            // 
            this.txtR_squared.BackColor = System.Drawing.SystemColors.Window;
            this.txtR_squared.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtR_squared.Location = new System.Drawing.Point(18, 94);
            this.txtR_squared.Name = "txtR_squared";
            this.txtR_squared.ReadOnly = true;
            this.txtR_squared.Size = new System.Drawing.Size(211, 25);
            this.txtR_squared.TabIndex = 96;
            this.txtR_squared.TabStop = false;
            // 
            // txtPoints
            // 
            this.txtPoints.BackColor = System.Drawing.SystemColors.Window;
            this.txtPoints.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPoints.Location = new System.Drawing.Point(18, 33);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.ReadOnly = true;
            this.txtPoints.Size = new System.Drawing.Size(211, 25);
            this.txtPoints.TabIndex = 92;
            this.txtPoints.TabStop = false;
            // 
            // lblAbsorbance_260
            // 
            this.lblAbsorbance_260.AutoSize = true;
            this.lblAbsorbance_260.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAbsorbance_260.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAbsorbance_260.Location = new System.Drawing.Point(14, 11);
            this.lblAbsorbance_260.Name = "lblAbsorbance_260";
            this.lblAbsorbance_260.Size = new System.Drawing.Size(47, 19);
            this.lblAbsorbance_260.TabIndex = 90;
            this.lblAbsorbance_260.Text = "Points";
            // 
            // lblR_squared
            // 
            this.lblR_squared.AutoSize = true;
            this.lblR_squared.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblR_squared.ForeColor = System.Drawing.SystemColors.Window;
            this.lblR_squared.Location = new System.Drawing.Point(14, 72);
            this.lblR_squared.Name = "lblR_squared";
            this.lblR_squared.Size = new System.Drawing.Size(72, 19);
            this.lblR_squared.TabIndex = 94;
            this.lblR_squared.Text = "R-squared";
            // 
            // pnlTable_Full
            // 
            this.pnlTable_Full.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlTable_Full.Controls.Add(this.gridStandards);
            this.pnlTable_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable_Full.Location = new System.Drawing.Point(0, 0);
            this.pnlTable_Full.Name = "pnlTable_Full";
            this.pnlTable_Full.Size = new System.Drawing.Size(800, 334);
            this.pnlTable_Full.TabIndex = 1;
            // 
            // gridStandards
            // 
            this.gridStandards.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStandards.Location = new System.Drawing.Point(6, 0);
            this.gridStandards.Name = "gridStandards";
            this.gridStandards.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridStandards.Size = new System.Drawing.Size(788, 341);
            this.gridStandards.TabIndex = 0;
            this.gridStandards.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridStandards_CellPainting);
            this.gridStandards.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridStandards_CellClick);
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.BackColor = System.Drawing.Color.Transparent;
            this.lblUserID.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblUserID.ForeColor = System.Drawing.SystemColors.Window;
            this.lblUserID.Location = new System.Drawing.Point(227, 6);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(78, 15);
            this.lblUserID.TabIndex = 134;
            this.lblUserID.Text = "User :  Admin";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.lblStatus_Records.TabIndex = 132;
            this.lblStatus_Records.Text = "Records :  0";
            this.lblStatus_Records.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.picGraphic);
            this.grpButtons.Controls.Add(this.picLoad);
            this.grpButtons.Controls.Add(this.picDelete);
            this.grpButtons.Controls.Add(this.picSave);
            this.grpButtons.Controls.Add(this.picIgnore);
            this.grpButtons.Controls.Add(this.picExport);
            this.grpButtons.Location = new System.Drawing.Point(6, 40);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(788, 65);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            // 
            // picGraphic
            // 
            this.picGraphic.BackColor = System.Drawing.Color.Transparent;
            this.picGraphic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picGraphic.Location = new System.Drawing.Point(680, 15);
            this.picGraphic.Name = "picGraphic";
            this.picGraphic.Size = new System.Drawing.Size(100, 44);
            this.picGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGraphic.TabIndex = 130;
            this.picGraphic.TabStop = false;
            this.picGraphic.Tag = "Save Screen";
            this.picGraphic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picGraphic.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picGraphic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picLoad
            // 
            this.picLoad.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picLoad.Location = new System.Drawing.Point(340, 15);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new System.Drawing.Size(100, 44);
            this.picLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoad.TabIndex = 129;
            this.picLoad.TabStop = false;
            this.picLoad.Tag = "Load Standard";
            this.picLoad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picLoad.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picLoad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picDelete
            // 
            this.picDelete.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picDelete.Location = new System.Drawing.Point(120, 15);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(100, 44);
            this.picDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDelete.TabIndex = 128;
            this.picDelete.TabStop = false;
            this.picDelete.Tag = "Delete";
            this.picDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picDelete.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picSave
            // 
            this.picSave.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picSave.Location = new System.Drawing.Point(230, 15);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(100, 44);
            this.picSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSave.TabIndex = 127;
            this.picSave.TabStop = false;
            this.picSave.Tag = "Save";
            this.picSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picSave.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picIgnore
            // 
            this.picIgnore.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picIgnore.Location = new System.Drawing.Point(10, 15);
            this.picIgnore.Name = "picIgnore";
            this.picIgnore.Size = new System.Drawing.Size(100, 44);
            this.picIgnore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIgnore.TabIndex = 123;
            this.picIgnore.TabStop = false;
            this.picIgnore.Tag = "Ignore";
            this.picIgnore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picIgnore.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picIgnore.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picExport
            // 
            this.picExport.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picExport.Location = new System.Drawing.Point(450, 15);
            this.picExport.Name = "picExport";
            this.picExport.Size = new System.Drawing.Size(100, 44);
            this.picExport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picExport.TabIndex = 131;
            this.picExport.TabStop = false;
            this.picExport.Tag = "Export";
            this.picExport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picExport.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picExport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // tmrClock
            // 
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // frmRegressionCurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlRegressionCurve);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmRegressionCurve";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "2";
            this.Text = "Regression Curve";
            this.Load += new System.EventHandler(this.frmRegressionCurve_Load);
            this.pnlRegressionCurve.ResumeLayout(false);
            this.menuStripControl.ResumeLayout(false);
            this.menuStripControl.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.spcBody.Panel1.ResumeLayout(false);
            this.spcBody.Panel2.ResumeLayout(false);
            this.spcBody.Panel2.PerformLayout();
            this.spcBody.ResumeLayout(false);
            this.spcGraphic.Panel1.ResumeLayout(false);
            this.spcGraphic.Panel2.ResumeLayout(false);
            this.spcGraphic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDown_Abs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp_Abs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.pnlTable_Full.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStandards)).EndInit();
            this.grpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIgnore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExport)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Panel pnlRegressionCurve;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Panel pnlTable_Full;
        private System.Windows.Forms.DataGridView gridStandards;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.SplitContainer spcGraphic;
        private System.Windows.Forms.PictureBox picDown_Abs;
        private System.Windows.Forms.PictureBox picUp_Abs;
        private System.Windows.Forms.PictureBox picSpectrum;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblScanType;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Panel pnlData;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txtRegressionEquation;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtIntercept;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtSlope;
        internal System.Windows.Forms.TextBox txtR_squared;
        internal System.Windows.Forms.TextBox txtPoints;
        internal System.Windows.Forms.Label lblAbsorbance_260;
        internal System.Windows.Forms.Label lblR_squared;
        private System.Windows.Forms.SplitContainer spcBody;
        private System.Windows.Forms.PictureBox picIgnore;
        private System.Windows.Forms.PictureBox picExport;
        private System.Windows.Forms.PictureBox picDelete;
        private System.Windows.Forms.PictureBox picSave;
        internal System.Windows.Forms.Label lblStatus_Records;
        internal System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.PictureBox picLoad;
        private System.Windows.Forms.PictureBox picGraphic;
        private Q9000.SelfControls.MenuStripControl menuStripControl;
        private System.Windows.Forms.ToolStripMenuItem tsmRegression_Curve;
        private System.Windows.Forms.ToolStripMenuItem tsmEmpty_1;
        private System.Windows.Forms.ToolStripMenuItem tsmStandard_Data;
        private System.Windows.Forms.ToolStripMenuItem tsmEmpty_2;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
    }
}
