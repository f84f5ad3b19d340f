namespace Q9000.Forms
{
    partial class frmProA280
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
            this.pnProA280 = new System.Windows.Forms.Panel();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.picMeasure = new System.Windows.Forms.PictureBox();
            this.picBlank = new System.Windows.Forms.PictureBox();
            this.spcBody = new System.Windows.Forms.SplitContainer();
            this.spcGraphic = new System.Windows.Forms.SplitContainer();
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
            this.lblBlank_TimeOut = new System.Windows.Forms.Label();
            this.picDown_Abs = new System.Windows.Forms.PictureBox();
            this.picUp_Abs = new System.Windows.Forms.PictureBox();
            this.picSpectrum = new System.Windows.Forms.PictureBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.txtConcentration = new System.Windows.Forms.TextBox();
            this.lblConcentration = new System.Windows.Forms.Label();
            this.txtSampleID = new System.Windows.Forms.TextBox();
            this.txtIDNumber = new System.Windows.Forms.TextBox();
            this.picBaseline = new System.Windows.Forms.PictureBox();
            this.txtWave = new System.Windows.Forms.TextBox();
            this.txtBaseline = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAbsorbance_260vs280 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAbsorbance_280 = new System.Windows.Forms.TextBox();
            this.txtAbsorbance_260 = new System.Windows.Forms.TextBox();
            this.lblAbsorbance_260 = new System.Windows.Forms.Label();
            this.lblAbsorbance_280 = new System.Windows.Forms.Label();
            this.txtAbsorbance = new System.Windows.Forms.TextBox();
            this.lblWave = new System.Windows.Forms.Label();
            this.lblAbsorbance = new System.Windows.Forms.Label();
            this.pnlTable_Partial = new System.Windows.Forms.Panel();
            this.gridRecord_Partial = new System.Windows.Forms.DataGridView();
            this.pnlTable_Full = new System.Windows.Forms.Panel();
            this.gridRecord_Full = new System.Windows.Forms.DataGridView();
            this.Keyboard_Full = new Q9000.SelfControls.FullKeyboard();
            this.picWIFI = new System.Windows.Forms.PictureBox();
            this.picFan = new System.Windows.Forms.PictureBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblStatus_Records = new System.Windows.Forms.Label();
            this.grpCuvette = new System.Windows.Forms.GroupBox();
            this.pnlDataGraphic = new System.Windows.Forms.Panel();
            this.picPage_Down = new System.Windows.Forms.PictureBox();
            this.picPage_Up = new System.Windows.Forms.PictureBox();
            this.picSelectAll = new System.Windows.Forms.PictureBox();
            this.picData_Down = new System.Windows.Forms.PictureBox();
            this.lblSelectAll = new System.Windows.Forms.Label();
            this.picData_Left = new System.Windows.Forms.PictureBox();
            this.picData_Right = new System.Windows.Forms.PictureBox();
            this.picData_Up = new System.Windows.Forms.PictureBox();
            this.picGraphic = new System.Windows.Forms.PictureBox();
            this.pnlCuvette = new System.Windows.Forms.Panel();
            this.picStirControl = new System.Windows.Forms.PictureBox();
            this.lblHeat = new System.Windows.Forms.Label();
            this.picHeat = new System.Windows.Forms.PictureBox();
            this.lblStirControl = new System.Windows.Forms.Label();
            this.pnlAutoMeasure = new System.Windows.Forms.Panel();
            this.picAutoMeasure = new System.Windows.Forms.PictureBox();
            this.lblAutoMeasure = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tmrBlank_TimeOut = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoMeasurement = new System.Windows.Forms.Timer(this.components);
            this.tmrThermalMonitor = new System.Windows.Forms.Timer(this.components);
            this.menuStripControl = new Q9000.SelfControls.MenuStripControl();
            this.tsmMeasure_Normal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMeasure_High = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMeasure_Cuvette = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCuvette_10mm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCuvette_5mm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCuvette_2mm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCuvette_1mm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmData_Graphic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmData_Table = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrGoHome = new System.Windows.Forms.Timer(this.components);
            this.pnProA280.SuspendLayout();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBlank)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.picBaseline)).BeginInit();
            this.pnlTable_Partial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord_Partial)).BeginInit();
            this.pnlTable_Full.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord_Full)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWIFI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFan)).BeginInit();
            this.grpCuvette.SuspendLayout();
            this.pnlDataGraphic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).BeginInit();
            this.pnlCuvette.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStirControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeat)).BeginInit();
            this.pnlAutoMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoMeasure)).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.menuStripControl.SuspendLayout();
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
            this.lblTitle.Size = new System.Drawing.Size(51, 15);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "ProA280";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.Transparent;
            this.lblClock.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblClock.ForeColor = System.Drawing.SystemColors.Window;
            this.lblClock.Location = new System.Drawing.Point(680, 6);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(113, 15);
            this.lblClock.TabIndex = 106;
            this.lblClock.Text = "07/11/2014  10:35:28";
            // 
            // pnProA280
            // 
            this.pnProA280.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnProA280.Controls.Add(this.grpButtons);
            this.pnProA280.Controls.Add(this.spcBody);
            this.pnProA280.Controls.Add(this.grpCuvette);
            this.pnProA280.Controls.Add(this.pnlMessage);
            this.pnProA280.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnProA280.Location = new System.Drawing.Point(0, 0);
            this.pnProA280.Name = "pnProA280";
            this.pnProA280.Size = new System.Drawing.Size(800, 480);
            this.pnProA280.TabIndex = 111;
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.picMeasure);
            this.grpButtons.Controls.Add(this.picBlank);
            this.grpButtons.Location = new System.Drawing.Point(6, 40);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(240, 65);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            // 
            // picMeasure
            // 
            this.picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picMeasure.Location = new System.Drawing.Point(125, 15);
            this.picMeasure.Name = "picMeasure";
            this.picMeasure.Size = new System.Drawing.Size(100, 44);
            this.picMeasure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMeasure.TabIndex = 127;
            this.picMeasure.TabStop = false;
            this.picMeasure.Tag = "Measure";
            this.picMeasure.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picMeasure.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picMeasure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picBlank
            // 
            this.picBlank.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picBlank.Location = new System.Drawing.Point(14, 15);
            this.picBlank.Name = "picBlank";
            this.picBlank.Size = new System.Drawing.Size(100, 44);
            this.picBlank.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBlank.TabIndex = 123;
            this.picBlank.TabStop = false;
            this.picBlank.Tag = "Blank";
            this.picBlank.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picBlank.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picBlank.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // spcBody
            // 
            this.spcBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spcBody.IsSplitterFixed = true;
            this.spcBody.Location = new System.Drawing.Point(0, 115);
            this.spcBody.Name = "spcBody";
            this.spcBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcBody.Panel1.Controls.Add(this.spcGraphic);
            this.spcBody.Panel1.Controls.Add(this.pnlTable_Full);
            this.spcBody.Panel1.Controls.Add(this.Keyboard_Full);
            this.spcBody.Panel2.Controls.Add(this.picWIFI);
            this.spcBody.Panel2.Controls.Add(this.picFan);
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
            this.spcGraphic.Panel1.Controls.Add(this.Keyboard_Digital);
            this.spcGraphic.Panel1.Controls.Add(this.lblBlank_TimeOut);
            this.spcGraphic.Panel1.Controls.Add(this.picDown_Abs);
            this.spcGraphic.Panel1.Controls.Add(this.picUp_Abs);
            this.spcGraphic.Panel1.Controls.Add(this.picSpectrum);
            this.spcGraphic.Panel2.Controls.Add(this.pnlData);
            this.spcGraphic.Size = new System.Drawing.Size(800, 334);
            this.spcGraphic.SplitterDistance = 536;
            this.spcGraphic.SplitterWidth = 5;
            this.spcGraphic.TabIndex = 2;
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Keyboard_Digital.Location = new System.Drawing.Point(230, 40);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(240, 240);
            this.Keyboard_Digital.TabIndex = 133;
            this.Keyboard_Digital.Visible = false;
            // 
            // lblBlank_TimeOut
            // 
            this.lblBlank_TimeOut.AutoSize = true;
            this.lblBlank_TimeOut.BackColor = System.Drawing.Color.Aqua;
            this.lblBlank_TimeOut.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblBlank_TimeOut.Location = new System.Drawing.Point(150, 5);
            this.lblBlank_TimeOut.Name = "lblBlank_TimeOut";
            this.lblBlank_TimeOut.Size = new System.Drawing.Size(339, 15);
            this.lblBlank_TimeOut.TabIndex = 130;
            this.lblBlank_TimeOut.Text = "It is recommended that a new blank be taken every 30 minutes.";
            this.lblBlank_TimeOut.Visible = false;
            // 
            // picDown_Abs
            // 
            this.picDown_Abs.BackColor = System.Drawing.Color.White;
            this.picDown_Abs.Image = Q9000.Properties.Resources.arrayDown_disabled;
            this.picDown_Abs.Location = new System.Drawing.Point(10, 275);
            this.picDown_Abs.Name = "picDown_Abs";
            this.picDown_Abs.Size = new System.Drawing.Size(46, 46);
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
            this.pnlData.Controls.Add(this.txtConcentration);
            this.pnlData.Controls.Add(this.lblConcentration);
            this.pnlData.Controls.Add(this.txtSampleID);
            this.pnlData.Controls.Add(this.txtIDNumber);
            this.pnlData.Controls.Add(this.picBaseline);
            this.pnlData.Controls.Add(this.txtWave);
            this.pnlData.Controls.Add(this.txtBaseline);
            this.pnlData.Controls.Add(this.label9);
            this.pnlData.Controls.Add(this.label7);
            this.pnlData.Controls.Add(this.txtAbsorbance_260vs280);
            this.pnlData.Controls.Add(this.label2);
            this.pnlData.Controls.Add(this.txtAbsorbance_280);
            this.pnlData.Controls.Add(this.txtAbsorbance_260);
            this.pnlData.Controls.Add(this.lblAbsorbance_260);
            this.pnlData.Controls.Add(this.lblAbsorbance_280);
            this.pnlData.Controls.Add(this.txtAbsorbance);
            this.pnlData.Controls.Add(this.lblWave);
            this.pnlData.Controls.Add(this.lblAbsorbance);
            this.pnlData.Controls.Add(this.pnlTable_Partial);
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(259, 334);
            this.pnlData.TabIndex = 111;
            // 
            // txtConcentration
            // 
            this.txtConcentration.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtConcentration.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConcentration.Location = new System.Drawing.Point(104, 293);
            this.txtConcentration.Name = "txtConcentration";
            this.txtConcentration.ReadOnly = true;
            this.txtConcentration.Size = new System.Drawing.Size(148, 33);
            this.txtConcentration.TabIndex = 117;
            this.txtConcentration.TabStop = false;
            this.txtConcentration.Text = "9999.9999";
            this.txtConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblConcentration
            // 
            this.lblConcentration.AutoSize = true;
            this.lblConcentration.BackColor = System.Drawing.Color.Transparent;
            this.lblConcentration.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConcentration.ForeColor = System.Drawing.SystemColors.Window;
            this.lblConcentration.Location = new System.Drawing.Point(25, 287);
            this.lblConcentration.Name = "lblConcentration";
            this.lblConcentration.Size = new System.Drawing.Size(77, 42);
            this.lblConcentration.TabIndex = 116;
            this.lblConcentration.Text = "Conc. \r\n(mg/mL)";
            // 
            // txtSampleID
            // 
            this.txtSampleID.BackColor = System.Drawing.SystemColors.Window;
            this.txtSampleID.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSampleID.Location = new System.Drawing.Point(120, 6);
            this.txtSampleID.Name = "txtSampleID";
            this.txtSampleID.Size = new System.Drawing.Size(90, 29);
            this.txtSampleID.TabIndex = 113;
            this.txtSampleID.TabStop = false;
            this.txtSampleID.Text = "Sample ID";
            this.txtSampleID.Click += new System.EventHandler(this.txtSampleID_Click);
            this.txtSampleID.Leave += new System.EventHandler(this.txtSampleID_Leave);
            // 
            // txtIDNumber
            // 
            this.txtIDNumber.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDNumber.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDNumber.Location = new System.Drawing.Point(219, 6);
            this.txtIDNumber.Name = "txtIDNumber";
            this.txtIDNumber.ReadOnly = true;
            this.txtIDNumber.Size = new System.Drawing.Size(33, 29);
            this.txtIDNumber.TabIndex = 109;
            this.txtIDNumber.TabStop = false;
            this.txtIDNumber.Text = "0";
            this.txtIDNumber.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // picBaseline
            // 
            this.picBaseline.Image = Q9000.Properties.Resources.ON;
            this.picBaseline.Location = new System.Drawing.Point(60, 51);
            this.picBaseline.Name = "picBaseline";
            this.picBaseline.Size = new System.Drawing.Size(48, 32);
            this.picBaseline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBaseline.TabIndex = 106;
            this.picBaseline.TabStop = false;
            this.picBaseline.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBaseline_MouseUp);
            // 
            // txtWave
            // 
            this.txtWave.BackColor = System.Drawing.SystemColors.Window;
            this.txtWave.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWave.Location = new System.Drawing.Point(182, 90);
            this.txtWave.MaxLength = 3;
            this.txtWave.Name = "txtWave";
            this.txtWave.Size = new System.Drawing.Size(70, 29);
            this.txtWave.TabIndex = 108;
            this.txtWave.TabStop = false;
            this.txtWave.Text = "280";
            this.txtWave.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtWave.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtWave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Editing_TextBox_KeyPress);
            // 
            // txtBaseline
            // 
            this.txtBaseline.BackColor = System.Drawing.SystemColors.Window;
            this.txtBaseline.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseline.Location = new System.Drawing.Point(182, 53);
            this.txtBaseline.MaxLength = 3;
            this.txtBaseline.Name = "txtBaseline";
            this.txtBaseline.Size = new System.Drawing.Size(70, 29);
            this.txtBaseline.TabIndex = 107;
            this.txtBaseline.TabStop = false;
            this.txtBaseline.Text = "280";
            this.txtBaseline.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtBaseline.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtBaseline.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Editing_TextBox_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.Window;
            this.label9.Location = new System.Drawing.Point(31, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 21);
            this.label9.TabIndex = 90;
            this.label9.Text = "Sample ID";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.Window;
            this.label7.Location = new System.Drawing.Point(105, 242);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 21);
            this.label7.TabIndex = 95;
            this.label7.Text = "260/280";
            // 
            // txtAbsorbance_260vs280
            // 
            this.txtAbsorbance_260vs280.BackColor = System.Drawing.SystemColors.Window;
            this.txtAbsorbance_260vs280.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbsorbance_260vs280.Location = new System.Drawing.Point(182, 238);
            this.txtAbsorbance_260vs280.Name = "txtAbsorbance_260vs280";
            this.txtAbsorbance_260vs280.ReadOnly = true;
            this.txtAbsorbance_260vs280.Size = new System.Drawing.Size(70, 29);
            this.txtAbsorbance_260vs280.TabIndex = 97;
            this.txtAbsorbance_260vs280.TabStop = false;
            this.txtAbsorbance_260vs280.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.Window;
            this.label2.Location = new System.Drawing.Point(108, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 21);
            this.label2.TabIndex = 105;
            this.label2.Text = "Baseline";
            // 
            // txtAbsorbance_280
            // 
            this.txtAbsorbance_280.BackColor = System.Drawing.SystemColors.Window;
            this.txtAbsorbance_280.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbsorbance_280.Location = new System.Drawing.Point(182, 201);
            this.txtAbsorbance_280.Name = "txtAbsorbance_280";
            this.txtAbsorbance_280.ReadOnly = true;
            this.txtAbsorbance_280.Size = new System.Drawing.Size(70, 29);
            this.txtAbsorbance_280.TabIndex = 96;
            this.txtAbsorbance_280.TabStop = false;
            this.txtAbsorbance_280.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // txtAbsorbance_260
            // 
            this.txtAbsorbance_260.BackColor = System.Drawing.SystemColors.Window;
            this.txtAbsorbance_260.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbsorbance_260.Location = new System.Drawing.Point(182, 164);
            this.txtAbsorbance_260.Name = "txtAbsorbance_260";
            this.txtAbsorbance_260.ReadOnly = true;
            this.txtAbsorbance_260.Size = new System.Drawing.Size(70, 29);
            this.txtAbsorbance_260.TabIndex = 92;
            this.txtAbsorbance_260.TabStop = false;
            this.txtAbsorbance_260.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // lblAbsorbance_260
            // 
            this.lblAbsorbance_260.AutoSize = true;
            this.lblAbsorbance_260.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsorbance_260.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAbsorbance_260.Location = new System.Drawing.Point(17, 168);
            this.lblAbsorbance_260.Name = "lblAbsorbance_260";
            this.lblAbsorbance_260.Size = new System.Drawing.Size(158, 21);
            this.lblAbsorbance_260.TabIndex = 90;
            this.lblAbsorbance_260.Text = "260 nm Abs (10 mm)";
            // 
            // lblAbsorbance_280
            // 
            this.lblAbsorbance_280.AutoSize = true;
            this.lblAbsorbance_280.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsorbance_280.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAbsorbance_280.Location = new System.Drawing.Point(17, 205);
            this.lblAbsorbance_280.Name = "lblAbsorbance_280";
            this.lblAbsorbance_280.Size = new System.Drawing.Size(158, 21);
            this.lblAbsorbance_280.TabIndex = 94;
            this.lblAbsorbance_280.Text = "280 nm Abs (10 mm)";
            // 
            // txtAbsorbance
            // 
            this.txtAbsorbance.BackColor = System.Drawing.SystemColors.Window;
            this.txtAbsorbance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbsorbance.Location = new System.Drawing.Point(182, 127);
            this.txtAbsorbance.Name = "txtAbsorbance";
            this.txtAbsorbance.ReadOnly = true;
            this.txtAbsorbance.Size = new System.Drawing.Size(70, 29);
            this.txtAbsorbance.TabIndex = 91;
            this.txtAbsorbance.TabStop = false;
            this.txtAbsorbance.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // lblWave
            // 
            this.lblWave.AutoSize = true;
            this.lblWave.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWave.ForeColor = System.Drawing.SystemColors.Window;
            this.lblWave.Location = new System.Drawing.Point(114, 94);
            this.lblWave.Name = "lblWave";
            this.lblWave.Size = new System.Drawing.Size(61, 21);
            this.lblWave.TabIndex = 88;
            this.lblWave.Text = "SW nm";
            // 
            // lblAbsorbance
            // 
            this.lblAbsorbance.AutoSize = true;
            this.lblAbsorbance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbsorbance.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAbsorbance.Location = new System.Drawing.Point(47, 131);
            this.lblAbsorbance.Name = "lblAbsorbance";
            this.lblAbsorbance.Size = new System.Drawing.Size(128, 21);
            this.lblAbsorbance.TabIndex = 89;
            this.lblAbsorbance.Text = "SW Abs (10 mm)";
            // 
            // pnlTable_Partial
            // 
            this.pnlTable_Partial.Controls.Add(this.gridRecord_Partial);
            this.pnlTable_Partial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable_Partial.Location = new System.Drawing.Point(0, 0);
            this.pnlTable_Partial.Name = "pnlTable_Partial";
            this.pnlTable_Partial.Size = new System.Drawing.Size(259, 334);
            this.pnlTable_Partial.TabIndex = 112;
            this.pnlTable_Partial.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTable_Partial_Paint);
            // 
            // gridRecord_Partial
            // 
            this.gridRecord_Partial.BackgroundColor = System.Drawing.SystemColors.WindowFrame;
            this.gridRecord_Partial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRecord_Partial.Location = new System.Drawing.Point(24, 0);
            this.gridRecord_Partial.Name = "gridRecord_Partial";
            this.gridRecord_Partial.RowTemplate.Height = 23;
            this.gridRecord_Partial.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridRecord_Partial.Size = new System.Drawing.Size(230, 332);
            this.gridRecord_Partial.TabIndex = 0;
            this.gridRecord_Partial.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRecord_Partial_CellClick);
            this.gridRecord_Partial.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridRecord_Partial_DataError);
            this.gridRecord_Partial.SelectionChanged += new System.EventHandler(this.gridRecord_Partial_SelectionChanged);
            // 
            // pnlTable_Full
            // 
            this.pnlTable_Full.Controls.Add(this.gridRecord_Full);
            this.pnlTable_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable_Full.Location = new System.Drawing.Point(0, 0);
            this.pnlTable_Full.Name = "pnlTable_Full";
            this.pnlTable_Full.Size = new System.Drawing.Size(800, 334);
            this.pnlTable_Full.TabIndex = 1;
            // 
            // gridRecord_Full
            // 
            this.gridRecord_Full.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRecord_Full.Location = new System.Drawing.Point(6, 0);
            this.gridRecord_Full.Name = "gridRecord_Full";
            this.gridRecord_Full.RowTemplate.Height = 23;
            this.gridRecord_Full.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridRecord_Full.Size = new System.Drawing.Size(788, 332);
            this.gridRecord_Full.TabIndex = 0;
            // 
            // Keyboard_Full
            // 
            this.Keyboard_Full.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Full.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keyboard_Full.HideEnter = false;
            this.Keyboard_Full.Location = new System.Drawing.Point(42, 88);
            this.Keyboard_Full.Name = "Keyboard_Full";
            this.Keyboard_Full.Output = "";
            this.Keyboard_Full.Size = new System.Drawing.Size(700, 236);
            this.Keyboard_Full.TabIndex = 3;
            this.Keyboard_Full.TitelOn = false;
            this.Keyboard_Full.Title = "";
            this.Keyboard_Full.WithSign = false;
            this.Keyboard_Full.VisibleChanged += new System.EventHandler(this.Keyboard_Full_VisibleChanged);
            // 
            // picWIFI
            // 
            this.picWIFI.BackColor = System.Drawing.Color.Transparent;
            this.picWIFI.Image = Q9000.Properties.Resources.wifi_on;
            this.picWIFI.Location = new System.Drawing.Point(655, 3);
            this.picWIFI.Name = "picWIFI";
            this.picWIFI.Size = new System.Drawing.Size(20, 20);
            this.picWIFI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWIFI.TabIndex = 138;
            this.picWIFI.TabStop = false;
            this.picWIFI.Visible = false;
            this.picWIFI.Click += (s, e) => Q9000.Classes.Functions.CreateOrActivateForm("Q9000.Forms.frmNetwork");
            // 
            // picFan
            // 
            this.picFan.BackColor = System.Drawing.Color.Transparent;
            this.picFan.Image = Q9000.Properties.Resources.Fan;
            this.picFan.Location = new System.Drawing.Point(630, 3);
            this.picFan.Name = "picFan";
            this.picFan.Size = new System.Drawing.Size(20, 20);
            this.picFan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFan.TabIndex = 137;
            this.picFan.TabStop = false;
            this.picFan.Visible = false;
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
            this.lblUserID.TabIndex = 135;
            this.lblUserID.Text = "User :  Admin";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus_Records
            // 
            this.lblStatus_Records.AutoSize = true;
            this.lblStatus_Records.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_Records.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatus_Records.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatus_Records.Location = new System.Drawing.Point(540, 6);
            this.lblStatus_Records.Name = "lblStatus_Records";
            this.lblStatus_Records.Size = new System.Drawing.Size(67, 15);
            this.lblStatus_Records.TabIndex = 132;
            this.lblStatus_Records.Text = "Records :  0";
            this.lblStatus_Records.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpCuvette
            // 
            this.grpCuvette.Controls.Add(this.pnlDataGraphic);
            this.grpCuvette.Controls.Add(this.picGraphic);
            this.grpCuvette.Controls.Add(this.pnlCuvette);
            this.grpCuvette.Controls.Add(this.pnlAutoMeasure);
            this.grpCuvette.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpCuvette.Location = new System.Drawing.Point(244, 40);
            this.grpCuvette.Name = "grpCuvette";
            this.grpCuvette.Size = new System.Drawing.Size(550, 65);
            this.grpCuvette.TabIndex = 113;
            this.grpCuvette.TabStop = false;
            // 
            // pnlDataGraphic
            // 
            this.pnlDataGraphic.Controls.Add(this.picPage_Down);
            this.pnlDataGraphic.Controls.Add(this.picPage_Up);
            this.pnlDataGraphic.Controls.Add(this.picSelectAll);
            this.pnlDataGraphic.Controls.Add(this.picData_Down);
            this.pnlDataGraphic.Controls.Add(this.lblSelectAll);
            this.pnlDataGraphic.Controls.Add(this.picData_Left);
            this.pnlDataGraphic.Controls.Add(this.picData_Right);
            this.pnlDataGraphic.Controls.Add(this.picData_Up);
            this.pnlDataGraphic.Location = new System.Drawing.Point(20, 12);
            this.pnlDataGraphic.Name = "pnlDataGraphic";
            this.pnlDataGraphic.Size = new System.Drawing.Size(520, 48);
            this.pnlDataGraphic.TabIndex = 138;
            // 
            // picPage_Down
            // 
            this.picPage_Down.Image = Q9000.Properties.Resources.pageDown_enabled;
            this.picPage_Down.Location = new System.Drawing.Point(325, 2);
            this.picPage_Down.Name = "picPage_Down";
            this.picPage_Down.Size = new System.Drawing.Size(44, 44);
            this.picPage_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Down.TabIndex = 134;
            this.picPage_Down.TabStop = false;
            this.picPage_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picPage_Up
            // 
            this.picPage_Up.Image = Q9000.Properties.Resources.pageUp_disabled;
            this.picPage_Up.Location = new System.Drawing.Point(266, 2);
            this.picPage_Up.Name = "picPage_Up";
            this.picPage_Up.Size = new System.Drawing.Size(44, 44);
            this.picPage_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Up.TabIndex = 133;
            this.picPage_Up.TabStop = false;
            this.picPage_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picSelectAll
            // 
            this.picSelectAll.Image = Q9000.Properties.Resources.check_invalid;
            this.picSelectAll.Location = new System.Drawing.Point(3, 2);
            this.picSelectAll.Name = "picSelectAll";
            this.picSelectAll.Size = new System.Drawing.Size(44, 44);
            this.picSelectAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSelectAll.TabIndex = 129;
            this.picSelectAll.TabStop = false;
            this.picSelectAll.Click += new System.EventHandler(this.picSelectAll_Click);
            // 
            // picData_Down
            // 
            this.picData_Down.Image = Q9000.Properties.Resources.arrayDown_enabled;
            this.picData_Down.Location = new System.Drawing.Point(465, 2);
            this.picData_Down.Name = "picData_Down";
            this.picData_Down.Size = new System.Drawing.Size(44, 44);
            this.picData_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Down.TabIndex = 1;
            this.picData_Down.TabStop = false;
            this.picData_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // lblSelectAll
            // 
            this.lblSelectAll.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblSelectAll.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSelectAll.Location = new System.Drawing.Point(55, 9);
            this.lblSelectAll.Name = "lblSelectAll";
            this.lblSelectAll.Size = new System.Drawing.Size(42, 30);
            this.lblSelectAll.TabIndex = 130;
            this.lblSelectAll.Text = "Select All";
            // 
            // picData_Left
            // 
            this.picData_Left.Image = Q9000.Properties.Resources.arrayLeft_disabled;
            this.picData_Left.Location = new System.Drawing.Point(126, 2);
            this.picData_Left.Name = "picData_Left";
            this.picData_Left.Size = new System.Drawing.Size(44, 44);
            this.picData_Left.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Left.TabIndex = 3;
            this.picData_Left.TabStop = false;
            this.picData_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picData_Right
            // 
            this.picData_Right.Image = Q9000.Properties.Resources.arrayRight_enabled;
            this.picData_Right.Location = new System.Drawing.Point(185, 2);
            this.picData_Right.Name = "picData_Right";
            this.picData_Right.Size = new System.Drawing.Size(44, 44);
            this.picData_Right.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Right.TabIndex = 2;
            this.picData_Right.TabStop = false;
            this.picData_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picData_Up
            // 
            this.picData_Up.Image = Q9000.Properties.Resources.arrayUp_disabled;
            this.picData_Up.Location = new System.Drawing.Point(406, 2);
            this.picData_Up.Name = "picData_Up";
            this.picData_Up.Size = new System.Drawing.Size(44, 44);
            this.picData_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Up.TabIndex = 0;
            this.picData_Up.TabStop = false;
            this.picData_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picGraphic
            // 
            this.picGraphic.BackColor = System.Drawing.Color.Transparent;
            this.picGraphic.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picGraphic.Location = new System.Drawing.Point(433, 15);
            this.picGraphic.Name = "picGraphic";
            this.picGraphic.Size = new System.Drawing.Size(100, 44);
            this.picGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGraphic.TabIndex = 138;
            this.picGraphic.TabStop = false;
            this.picGraphic.Tag = "Save Screen";
            this.picGraphic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picGraphic.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picGraphic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // pnlCuvette
            // 
            this.pnlCuvette.Controls.Add(this.picStirControl);
            this.pnlCuvette.Controls.Add(this.lblHeat);
            this.pnlCuvette.Controls.Add(this.picHeat);
            this.pnlCuvette.Controls.Add(this.lblStirControl);
            this.pnlCuvette.Location = new System.Drawing.Point(140, 12);
            this.pnlCuvette.Name = "pnlCuvette";
            this.pnlCuvette.Size = new System.Drawing.Size(266, 48);
            this.pnlCuvette.TabIndex = 139;
            // 
            // picStirControl
            // 
            this.picStirControl.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picStirControl.Location = new System.Drawing.Point(177, 3);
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
            this.picHeat.Image = Q9000.Properties.Resources.OFF;
            this.picHeat.Location = new System.Drawing.Point(59, 8);
            this.picHeat.Name = "picHeat";
            this.picHeat.Size = new System.Drawing.Size(48, 32);
            this.picHeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeat.TabIndex = 110;
            this.picHeat.TabStop = false;
            this.picHeat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Heat_MouseUp);
            // 
            // lblStirControl
            // 
            this.lblStirControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStirControl.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStirControl.Location = new System.Drawing.Point(125, 9);
            this.lblStirControl.Name = "lblStirControl";
            this.lblStirControl.Size = new System.Drawing.Size(48, 30);
            this.lblStirControl.TabIndex = 116;
            this.lblStirControl.Text = "Stir Control";
            // 
            // pnlAutoMeasure
            // 
            this.pnlAutoMeasure.Controls.Add(this.picAutoMeasure);
            this.pnlAutoMeasure.Controls.Add(this.lblAutoMeasure);
            this.pnlAutoMeasure.Location = new System.Drawing.Point(9, 12);
            this.pnlAutoMeasure.Name = "pnlAutoMeasure";
            this.pnlAutoMeasure.Size = new System.Drawing.Size(118, 48);
            this.pnlAutoMeasure.TabIndex = 139;
            // 
            // picAutoMeasure
            // 
            this.picAutoMeasure.Image = Q9000.Properties.Resources.OFF_invalid;
            this.picAutoMeasure.Location = new System.Drawing.Point(61, 8);
            this.picAutoMeasure.Name = "picAutoMeasure";
            this.picAutoMeasure.Size = new System.Drawing.Size(48, 32);
            this.picAutoMeasure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAutoMeasure.TabIndex = 112;
            this.picAutoMeasure.TabStop = false;
            this.picAutoMeasure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AutoMeasure_MouseUp);
            // 
            // lblAutoMeasure
            // 
            this.lblAutoMeasure.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblAutoMeasure.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAutoMeasure.Location = new System.Drawing.Point(7, 11);
            this.lblAutoMeasure.Name = "lblAutoMeasure";
            this.lblAutoMeasure.Size = new System.Drawing.Size(52, 30);
            this.lblAutoMeasure.TabIndex = 138;
            this.lblAutoMeasure.Text = "Auto Measure";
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
            this.lblAction.Size = new System.Drawing.Size(394, 52);
            this.lblAction.TabIndex = 96;
            this.lblAction.Text = "Collecting Data ...";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrClock
            // 
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // tmrBlank_TimeOut
            // 
            this.tmrBlank_TimeOut.Tick += new System.EventHandler(this.tmrBlank_TimeOut_Tick);
            // 
            // tmrAutoMeasurement
            // 
            this.tmrAutoMeasurement.Tick += new System.EventHandler(this.tmrAutoMeasurement_Tick);
            // 
            // tmrThermalMonitor
            // 
            this.tmrThermalMonitor.Tick += new System.EventHandler(this.tmrThermalMonitor_Tick);
            // 
            // menuStripControl
            // 
            this.menuStripControl.AutoSize = false;
            this.menuStripControl.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMeasure_Normal,
            this.tsmMeasure_High,
            this.tsmMeasure_Cuvette,
            this.tsmData_Graphic,
            this.tsmData_Table,
            this.tsmExit});
            this.menuStripControl.Location = new System.Drawing.Point(0, 0);
            this.menuStripControl.Name = "menuStripControl";
            this.menuStripControl.Size = new System.Drawing.Size(800, 40);
            this.menuStripControl.TabIndex = 118;
            this.menuStripControl.Text = "menuStripControl1";
            this.menuStripControl.ThemeColor = System.Drawing.Color.SpringGreen;
            // 
            // tsmMeasure_Normal
            // 
            this.tsmMeasure_Normal.AutoSize = false;
            this.tsmMeasure_Normal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmMeasure_Normal.Name = "tsmMeasure_Normal";
            this.tsmMeasure_Normal.Size = new System.Drawing.Size(150, 38);
            this.tsmMeasure_Normal.Tag = "1";
            this.tsmMeasure_Normal.Text = "0-3000 ng/uL";
            this.tsmMeasure_Normal.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmMeasure_High
            // 
            this.tsmMeasure_High.AutoSize = false;
            this.tsmMeasure_High.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmMeasure_High.Name = "tsmMeasure_High";
            this.tsmMeasure_High.Size = new System.Drawing.Size(150, 38);
            this.tsmMeasure_High.Text = ">3000 ng/uL";
            this.tsmMeasure_High.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmMeasure_Cuvette
            // 
            this.tsmMeasure_Cuvette.AutoSize = false;
            this.tsmMeasure_Cuvette.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCuvette_10mm,
            this.tsmCuvette_5mm,
            this.tsmCuvette_2mm,
            this.tsmCuvette_1mm});
            this.tsmMeasure_Cuvette.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmMeasure_Cuvette.Name = "tsmMeasure_Cuvette";
            this.tsmMeasure_Cuvette.Size = new System.Drawing.Size(150, 38);
            this.tsmMeasure_Cuvette.Text = "Cuvette 10 mm";
            this.tsmMeasure_Cuvette.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmCuvette_10mm
            // 
            this.tsmCuvette_10mm.Name = "tsmCuvette_10mm";
            this.tsmCuvette_10mm.Size = new System.Drawing.Size(130, 26);
            this.tsmCuvette_10mm.Text = "10 mm";
            this.tsmCuvette_10mm.Click += new System.EventHandler(this.tsmCuvette_10mm_Click);
            // 
            // tsmCuvette_5mm
            // 
            this.tsmCuvette_5mm.Name = "tsmCuvette_5mm";
            this.tsmCuvette_5mm.Size = new System.Drawing.Size(130, 26);
            this.tsmCuvette_5mm.Text = "5 mm";
            this.tsmCuvette_5mm.Click += new System.EventHandler(this.tsmCuvette_10mm_Click);
            // 
            // tsmCuvette_2mm
            // 
            this.tsmCuvette_2mm.Name = "tsmCuvette_2mm";
            this.tsmCuvette_2mm.Size = new System.Drawing.Size(130, 26);
            this.tsmCuvette_2mm.Text = "2 mm";
            this.tsmCuvette_2mm.Click += new System.EventHandler(this.tsmCuvette_10mm_Click);
            // 
            // tsmCuvette_1mm
            // 
            this.tsmCuvette_1mm.Name = "tsmCuvette_1mm";
            this.tsmCuvette_1mm.Size = new System.Drawing.Size(130, 26);
            this.tsmCuvette_1mm.Text = "1 mm";
            this.tsmCuvette_1mm.Click += new System.EventHandler(this.tsmCuvette_10mm_Click);
            // 
            // tsmData_Graphic
            // 
            this.tsmData_Graphic.AutoSize = false;
            this.tsmData_Graphic.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmData_Graphic.Name = "tsmData_Graphic";
            this.tsmData_Graphic.Size = new System.Drawing.Size(130, 38);
            this.tsmData_Graphic.Text = "Data (Graphic)";
            this.tsmData_Graphic.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmData_Table
            // 
            this.tsmData_Table.AutoSize = false;
            this.tsmData_Table.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmData_Table.Name = "tsmData_Table";
            this.tsmData_Table.Size = new System.Drawing.Size(130, 38);
            this.tsmData_Table.Text = "Data (Table)";
            this.tsmData_Table.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmExit
            // 
            this.tsmExit.AutoSize = false;
            this.tsmExit.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(80, 38);
            this.tsmExit.Text = "Exit";
            this.tsmExit.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tmrGoHome
            // 
            this.tmrGoHome.Tick += new System.EventHandler(this.tmrGoHome_Tick);
            // 
            // frmProA280
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.menuStripControl);
            this.Controls.Add(this.pnProA280);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmProA280";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Protein A280";
            this.Load += new System.EventHandler(this.frmProA280_Load);
            this.Activated += new System.EventHandler(this.frmProA280_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProA280_FormClosing);
            this.pnProA280.ResumeLayout(false);
            this.grpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBlank)).EndInit();
            this.spcBody.Panel1.ResumeLayout(false);
            this.spcBody.Panel2.ResumeLayout(false);
            this.spcBody.Panel2.PerformLayout();
            this.spcBody.ResumeLayout(false);
            this.spcGraphic.Panel1.ResumeLayout(false);
            this.spcGraphic.Panel1.PerformLayout();
            this.spcGraphic.Panel2.ResumeLayout(false);
            this.spcGraphic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDown_Abs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp_Abs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaseline)).EndInit();
            this.pnlTable_Partial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord_Partial)).EndInit();
            this.pnlTable_Full.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord_Full)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWIFI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFan)).EndInit();
            this.grpCuvette.ResumeLayout(false);
            this.pnlDataGraphic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).EndInit();
            this.pnlCuvette.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStirControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeat)).EndInit();
            this.pnlAutoMeasure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAutoMeasure)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.menuStripControl.ResumeLayout(false);
            this.menuStripControl.PerformLayout();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Panel pnProA280;
        private System.Windows.Forms.GroupBox grpCuvette;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Panel pnlTable_Full;
        protected System.Windows.Forms.DataGridView gridRecord_Full;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Timer tmrBlank_TimeOut;
        private System.Windows.Forms.SplitContainer spcGraphic;
        private System.Windows.Forms.PictureBox picDown_Abs;
        private System.Windows.Forms.PictureBox picUp_Abs;
        private System.Windows.Forms.Label lblBlank_TimeOut;
        private System.Windows.Forms.PictureBox picSpectrum;
        internal System.Windows.Forms.Label lblScanType;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Panel pnlTable_Partial;
        private System.Windows.Forms.DataGridView gridRecord_Partial;
        private System.Windows.Forms.Panel pnlData;
        internal System.Windows.Forms.TextBox txtIDNumber;
        private System.Windows.Forms.PictureBox picBaseline;
        internal System.Windows.Forms.TextBox txtWave;
        internal System.Windows.Forms.TextBox txtBaseline;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtAbsorbance_260vs280;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtAbsorbance_280;
        internal System.Windows.Forms.TextBox txtAbsorbance_260;
        internal System.Windows.Forms.Label lblAbsorbance_260;
        internal System.Windows.Forms.Label lblAbsorbance_280;
        internal System.Windows.Forms.TextBox txtAbsorbance;
        internal System.Windows.Forms.Label lblWave;
        internal System.Windows.Forms.Label lblAbsorbance;
        private System.Windows.Forms.SplitContainer spcBody;
        private Q9000.SelfControls.DigitalKeyboard Keyboard_Digital;
        private Q9000.SelfControls.FullKeyboard Keyboard_Full;
        private System.Windows.Forms.TextBox txtSampleID;
        private System.Windows.Forms.Timer tmrAutoMeasurement;
        private System.Windows.Forms.PictureBox picBlank;
        private System.Windows.Forms.PictureBox picMeasure;
        internal System.Windows.Forms.Label lblStatus_Records;
        private System.Windows.Forms.Timer tmrThermalMonitor;
        private System.Windows.Forms.Panel pnlAutoMeasure;
        private System.Windows.Forms.PictureBox picAutoMeasure;
        internal System.Windows.Forms.Label lblAutoMeasure;
        private System.Windows.Forms.Panel pnlCuvette;
        private System.Windows.Forms.PictureBox picStirControl;
        internal System.Windows.Forms.Label lblHeat;
        private System.Windows.Forms.PictureBox picHeat;
        internal System.Windows.Forms.Label lblStirControl;
        private System.Windows.Forms.Panel pnlDataGraphic;
        private System.Windows.Forms.PictureBox picSelectAll;
        private System.Windows.Forms.PictureBox picData_Down;
        internal System.Windows.Forms.Label lblSelectAll;
        private System.Windows.Forms.PictureBox picData_Left;
        private System.Windows.Forms.PictureBox picData_Right;
        private System.Windows.Forms.PictureBox picData_Up;
        private System.Windows.Forms.PictureBox picGraphic;
        internal System.Windows.Forms.Label lblUserID;
        internal System.Windows.Forms.TextBox txtConcentration;
        internal System.Windows.Forms.Label lblConcentration;
        private System.Windows.Forms.PictureBox picPage_Down;
        private System.Windows.Forms.PictureBox picPage_Up;
        private System.Windows.Forms.PictureBox picFan;
        private System.Windows.Forms.PictureBox picWIFI;
        public System.Windows.Forms.Panel pnlMessage;
        private Q9000.SelfControls.MenuStripControl menuStripControl;
        private System.Windows.Forms.ToolStripMenuItem tsmMeasure_Normal;
        private System.Windows.Forms.ToolStripMenuItem tsmMeasure_High;
        private System.Windows.Forms.ToolStripMenuItem tsmMeasure_Cuvette;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_10mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_5mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_2mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_1mm;
        private System.Windows.Forms.ToolStripMenuItem tsmData_Graphic;
        protected System.Windows.Forms.ToolStripMenuItem tsmData_Table;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.Timer tmrGoHome;
    }
}
