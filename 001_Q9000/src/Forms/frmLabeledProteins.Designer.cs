namespace Q9000.Forms
{
    partial class frmLabeledProteins
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClock = new System.Windows.Forms.Label();
            this.pnlLabeledProteins = new System.Windows.Forms.Panel();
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
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.spcBody = new System.Windows.Forms.SplitContainer();
            this.spcGraphic = new System.Windows.Forms.SplitContainer();
            this.lblBlank_TimeOut = new System.Windows.Forms.Label();
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
            this.picDown_Abs = new System.Windows.Forms.PictureBox();
            this.picUp_Abs = new System.Windows.Forms.PictureBox();
            this.picSpectrum = new System.Windows.Forms.PictureBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.pnlCommon = new System.Windows.Forms.Panel();
            this.picBaseline = new System.Windows.Forms.PictureBox();
            this.txtBaseline = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtWave = new System.Windows.Forms.TextBox();
            this.lblAbsorbance = new System.Windows.Forms.Label();
            this.lblWave = new System.Windows.Forms.Label();
            this.txtAbsorbance = new System.Windows.Forms.TextBox();
            this.lblAbsorbance_280 = new System.Windows.Forms.Label();
            this.lblAbsorbance_260vs280 = new System.Windows.Forms.Label();
            this.lblAbsorbance_260 = new System.Windows.Forms.Label();
            this.txtAbsorbance_260vs280 = new System.Windows.Forms.TextBox();
            this.txtAbsorbance_260 = new System.Windows.Forms.TextBox();
            this.txtAbsorbance_280 = new System.Windows.Forms.TextBox();
            this.picDye_ShowHide = new System.Windows.Forms.PictureBox();
            this.txtSampleID = new System.Windows.Forms.TextBox();
            this.txtIDNumber = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtConcentration = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlTable_Partial = new System.Windows.Forms.Panel();
            this.gridRecord_Partial = new System.Windows.Forms.DataGridView();
            this.pnlDye = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDye2 = new System.Windows.Forms.TextBox();
            this.txtDye1 = new System.Windows.Forms.TextBox();
            this.txtDye2_Concentration = new System.Windows.Forms.TextBox();
            this.txtDye2_Absorbance = new System.Windows.Forms.TextBox();
            this.txtDye2_Wave = new System.Windows.Forms.TextBox();
            this.txtDye1_Concentration = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtDye1_Absorbance = new System.Windows.Forms.TextBox();
            this.txtDye1_Wave = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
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
            this.pnlCuvette = new System.Windows.Forms.Panel();
            this.picStirControl = new System.Windows.Forms.PictureBox();
            this.lblHeat = new System.Windows.Forms.Label();
            this.picHeat = new System.Windows.Forms.PictureBox();
            this.lblStriControl = new System.Windows.Forms.Label();
            this.pnlAutoMeasure = new System.Windows.Forms.Panel();
            this.picAutoMeasure = new System.Windows.Forms.PictureBox();
            this.lblAutoMeasure = new System.Windows.Forms.Label();
            this.picGraphic = new System.Windows.Forms.PictureBox();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.picMeasure = new System.Windows.Forms.PictureBox();
            this.picBlank = new System.Windows.Forms.PictureBox();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tmrBlank_TimeOut = new System.Windows.Forms.Timer(this.components);
            this.tmrAutoMeasurement = new System.Windows.Forms.Timer(this.components);
            this.tmrThermalMonitor = new System.Windows.Forms.Timer(this.components);
            this.tmrGoHome = new System.Windows.Forms.Timer(this.components);
            this.pnlLabeledProteins.SuspendLayout();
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
            this.pnlCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaseline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDye_ShowHide)).BeginInit();
            this.pnlTable_Partial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord_Partial)).BeginInit();
            this.pnlDye.SuspendLayout();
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
            this.pnlCuvette.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStirControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeat)).BeginInit();
            this.pnlAutoMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).BeginInit();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBlank)).BeginInit();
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
            this.lblTitle.Size = new System.Drawing.Size(94, 15);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Labeled Proteins";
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
            // pnlLabeledProteins
            // 
            this.pnlLabeledProteins.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlLabeledProteins.Controls.Add(this.menuStripControl);
            this.pnlLabeledProteins.Controls.Add(this.pnlMessage);
            this.pnlLabeledProteins.Controls.Add(this.spcBody);
            this.pnlLabeledProteins.Controls.Add(this.grpCuvette);
            this.pnlLabeledProteins.Controls.Add(this.grpButtons);
            this.pnlLabeledProteins.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlLabeledProteins.Location = new System.Drawing.Point(0, 0);
            this.pnlLabeledProteins.Name = "pnlLabeledProteins";
            this.pnlLabeledProteins.Size = new System.Drawing.Size(800, 480);
            this.pnlLabeledProteins.TabIndex = 111;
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
            // spcBody
            // 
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
            this.spcBody.Panel1.Controls.Add(this.Keyboard_Full);
            // 
            // spcBody.Panel2
            // 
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
            // 
            // spcGraphic.Panel1
            // 
            this.spcGraphic.Panel1.Controls.Add(this.lblBlank_TimeOut);
            this.spcGraphic.Panel1.Controls.Add(this.Keyboard_Digital);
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
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Keyboard_Digital.Location = new System.Drawing.Point(230, 40);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(240, 240);
            this.Keyboard_Digital.TabIndex = 133;
            this.Keyboard_Digital.Visible = false;
            // 
            // picDown_Abs
            // 
            this.picDown_Abs.BackColor = System.Drawing.Color.White;
            this.picDown_Abs.Image = global::Q9000.Properties.Resources.arrayDown_disabled;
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
            this.picUp_Abs.Image = global::Q9000.Properties.Resources.arrayUp_disabled;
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
            this.pnlData.Controls.Add(this.pnlCommon);
            this.pnlData.Controls.Add(this.picDye_ShowHide);
            this.pnlData.Controls.Add(this.txtSampleID);
            this.pnlData.Controls.Add(this.txtIDNumber);
            this.pnlData.Controls.Add(this.label9);
            this.pnlData.Controls.Add(this.txtConcentration);
            this.pnlData.Controls.Add(this.label6);
            this.pnlData.Controls.Add(this.pnlTable_Partial);
            this.pnlData.Controls.Add(this.pnlDye);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(259, 334);
            this.pnlData.TabIndex = 111;
            // 
            // pnlCommon
            // 
            this.pnlCommon.Controls.Add(this.picBaseline);
            this.pnlCommon.Controls.Add(this.txtBaseline);
            this.pnlCommon.Controls.Add(this.label1);
            this.pnlCommon.Controls.Add(this.txtWave);
            this.pnlCommon.Controls.Add(this.lblAbsorbance);
            this.pnlCommon.Controls.Add(this.lblWave);
            this.pnlCommon.Controls.Add(this.txtAbsorbance);
            this.pnlCommon.Controls.Add(this.lblAbsorbance_280);
            this.pnlCommon.Controls.Add(this.lblAbsorbance_260vs280);
            this.pnlCommon.Controls.Add(this.lblAbsorbance_260);
            this.pnlCommon.Controls.Add(this.txtAbsorbance_260vs280);
            this.pnlCommon.Controls.Add(this.txtAbsorbance_260);
            this.pnlCommon.Controls.Add(this.txtAbsorbance_280);
            this.pnlCommon.Location = new System.Drawing.Point(20, 90);
            this.pnlCommon.Name = "pnlCommon";
            this.pnlCommon.Size = new System.Drawing.Size(232, 198);
            this.pnlCommon.TabIndex = 125;
            // 
            // picBaseline
            // 
            this.picBaseline.BackColor = System.Drawing.Color.Transparent;
            this.picBaseline.Image = global::Q9000.Properties.Resources.ON;
            this.picBaseline.Location = new System.Drawing.Point(36, 4);
            this.picBaseline.Name = "picBaseline";
            this.picBaseline.Size = new System.Drawing.Size(48, 32);
            this.picBaseline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBaseline.TabIndex = 113;
            this.picBaseline.TabStop = false;
            this.picBaseline.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBaseline_MouseUp);
            // 
            // txtBaseline
            // 
            this.txtBaseline.BackColor = System.Drawing.SystemColors.Window;
            this.txtBaseline.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtBaseline.Location = new System.Drawing.Point(161, 6);
            this.txtBaseline.MaxLength = 3;
            this.txtBaseline.Name = "txtBaseline";
            this.txtBaseline.Size = new System.Drawing.Size(70, 29);
            this.txtBaseline.TabIndex = 114;
            this.txtBaseline.TabStop = false;
            this.txtBaseline.Text = "750";
            this.txtBaseline.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtBaseline.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtBaseline.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Editing_TextBox_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(89, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 21);
            this.label1.TabIndex = 112;
            this.label1.Text = "Baseline";
            // 
            // txtWave
            // 
            this.txtWave.BackColor = System.Drawing.SystemColors.Window;
            this.txtWave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtWave.Location = new System.Drawing.Point(161, 39);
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
            // lblAbsorbance
            // 
            this.lblAbsorbance.AutoSize = true;
            this.lblAbsorbance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblAbsorbance.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAbsorbance.Location = new System.Drawing.Point(28, 74);
            this.lblAbsorbance.Name = "lblAbsorbance";
            this.lblAbsorbance.Size = new System.Drawing.Size(128, 21);
            this.lblAbsorbance.TabIndex = 89;
            this.lblAbsorbance.Text = "SW Abs (10 mm)";
            // 
            // lblWave
            // 
            this.lblWave.AutoSize = true;
            this.lblWave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblWave.ForeColor = System.Drawing.SystemColors.Window;
            this.lblWave.Location = new System.Drawing.Point(95, 43);
            this.lblWave.Name = "lblWave";
            this.lblWave.Size = new System.Drawing.Size(61, 21);
            this.lblWave.TabIndex = 88;
            this.lblWave.Text = "SW nm";
            // 
            // txtAbsorbance
            // 
            this.txtAbsorbance.BackColor = System.Drawing.SystemColors.Window;
            this.txtAbsorbance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtAbsorbance.Location = new System.Drawing.Point(161, 71);
            this.txtAbsorbance.Name = "txtAbsorbance";
            this.txtAbsorbance.ReadOnly = true;
            this.txtAbsorbance.Size = new System.Drawing.Size(70, 29);
            this.txtAbsorbance.TabIndex = 91;
            this.txtAbsorbance.TabStop = false;
            this.txtAbsorbance.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // lblAbsorbance_280
            // 
            this.lblAbsorbance_280.AutoSize = true;
            this.lblAbsorbance_280.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblAbsorbance_280.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAbsorbance_280.Location = new System.Drawing.Point(-2, 139);
            this.lblAbsorbance_280.Name = "lblAbsorbance_280";
            this.lblAbsorbance_280.Size = new System.Drawing.Size(158, 21);
            this.lblAbsorbance_280.TabIndex = 94;
            this.lblAbsorbance_280.Text = "280 nm Abs (10 mm)";
            // 
            // lblAbsorbance_260vs280
            // 
            this.lblAbsorbance_260vs280.AutoSize = true;
            this.lblAbsorbance_260vs280.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblAbsorbance_260vs280.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAbsorbance_260vs280.Location = new System.Drawing.Point(86, 171);
            this.lblAbsorbance_260vs280.Name = "lblAbsorbance_260vs280";
            this.lblAbsorbance_260vs280.Size = new System.Drawing.Size(70, 21);
            this.lblAbsorbance_260vs280.TabIndex = 95;
            this.lblAbsorbance_260vs280.Text = "260/280";
            // 
            // lblAbsorbance_260
            // 
            this.lblAbsorbance_260.AutoSize = true;
            this.lblAbsorbance_260.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblAbsorbance_260.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAbsorbance_260.Location = new System.Drawing.Point(-2, 107);
            this.lblAbsorbance_260.Name = "lblAbsorbance_260";
            this.lblAbsorbance_260.Size = new System.Drawing.Size(158, 21);
            this.lblAbsorbance_260.TabIndex = 90;
            this.lblAbsorbance_260.Text = "260 nm Abs (10 mm)";
            // 
            // txtAbsorbance_260vs280
            // 
            this.txtAbsorbance_260vs280.BackColor = System.Drawing.SystemColors.Window;
            this.txtAbsorbance_260vs280.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtAbsorbance_260vs280.Location = new System.Drawing.Point(161, 167);
            this.txtAbsorbance_260vs280.Name = "txtAbsorbance_260vs280";
            this.txtAbsorbance_260vs280.ReadOnly = true;
            this.txtAbsorbance_260vs280.Size = new System.Drawing.Size(70, 29);
            this.txtAbsorbance_260vs280.TabIndex = 97;
            this.txtAbsorbance_260vs280.TabStop = false;
            this.txtAbsorbance_260vs280.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // txtAbsorbance_260
            // 
            this.txtAbsorbance_260.BackColor = System.Drawing.SystemColors.Window;
            this.txtAbsorbance_260.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtAbsorbance_260.Location = new System.Drawing.Point(161, 103);
            this.txtAbsorbance_260.Name = "txtAbsorbance_260";
            this.txtAbsorbance_260.ReadOnly = true;
            this.txtAbsorbance_260.Size = new System.Drawing.Size(70, 29);
            this.txtAbsorbance_260.TabIndex = 92;
            this.txtAbsorbance_260.TabStop = false;
            this.txtAbsorbance_260.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // txtAbsorbance_280
            // 
            this.txtAbsorbance_280.BackColor = System.Drawing.SystemColors.Window;
            this.txtAbsorbance_280.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtAbsorbance_280.Location = new System.Drawing.Point(161, 135);
            this.txtAbsorbance_280.Name = "txtAbsorbance_280";
            this.txtAbsorbance_280.ReadOnly = true;
            this.txtAbsorbance_280.Size = new System.Drawing.Size(70, 29);
            this.txtAbsorbance_280.TabIndex = 96;
            this.txtAbsorbance_280.TabStop = false;
            this.txtAbsorbance_280.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // picDye_ShowHide
            // 
            this.picDye_ShowHide.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picDye_ShowHide.Location = new System.Drawing.Point(151, 50);
            this.picDye_ShowHide.Name = "picDye_ShowHide";
            this.picDye_ShowHide.Size = new System.Drawing.Size(100, 40);
            this.picDye_ShowHide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDye_ShowHide.TabIndex = 124;
            this.picDye_ShowHide.TabStop = false;
            this.picDye_ShowHide.Tag = "Show Dye";
            this.picDye_ShowHide.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picDye_ShowHide.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picDye_ShowHide.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // txtSampleID
            // 
            this.txtSampleID.BackColor = System.Drawing.SystemColors.Window;
            this.txtSampleID.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtSampleID.Location = new System.Drawing.Point(118, 5);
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
            this.txtIDNumber.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtIDNumber.Location = new System.Drawing.Point(219, 5);
            this.txtIDNumber.Name = "txtIDNumber";
            this.txtIDNumber.ReadOnly = true;
            this.txtIDNumber.Size = new System.Drawing.Size(33, 29);
            this.txtIDNumber.TabIndex = 109;
            this.txtIDNumber.TabStop = false;
            this.txtIDNumber.Text = "0";
            this.txtIDNumber.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label9.ForeColor = System.Drawing.SystemColors.Window;
            this.label9.Location = new System.Drawing.Point(31, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 21);
            this.label9.TabIndex = 90;
            this.label9.Text = "Sample ID";
            // 
            // txtConcentration
            // 
            this.txtConcentration.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtConcentration.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtConcentration.Location = new System.Drawing.Point(104, 293);
            this.txtConcentration.Name = "txtConcentration";
            this.txtConcentration.ReadOnly = true;
            this.txtConcentration.Size = new System.Drawing.Size(148, 33);
            this.txtConcentration.TabIndex = 103;
            this.txtConcentration.TabStop = false;
            this.txtConcentration.Text = "9999.9999";
            this.txtConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtConcentration.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.SystemColors.Window;
            this.label6.Location = new System.Drawing.Point(19, 288);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 42);
            this.label6.TabIndex = 102;
            this.label6.Text = "Conc. \r\n(mg/mL)";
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
            // pnlDye
            // 
            this.pnlDye.Controls.Add(this.label11);
            this.pnlDye.Controls.Add(this.label2);
            this.pnlDye.Controls.Add(this.txtDye2);
            this.pnlDye.Controls.Add(this.txtDye1);
            this.pnlDye.Controls.Add(this.txtDye2_Concentration);
            this.pnlDye.Controls.Add(this.txtDye2_Absorbance);
            this.pnlDye.Controls.Add(this.txtDye2_Wave);
            this.pnlDye.Controls.Add(this.txtDye1_Concentration);
            this.pnlDye.Controls.Add(this.Label4);
            this.pnlDye.Controls.Add(this.txtDye1_Absorbance);
            this.pnlDye.Controls.Add(this.txtDye1_Wave);
            this.pnlDye.Controls.Add(this.Label7);
            this.pnlDye.Controls.Add(this.Label8);
            this.pnlDye.Location = new System.Drawing.Point(20, 90);
            this.pnlDye.Name = "pnlDye";
            this.pnlDye.Size = new System.Drawing.Size(232, 198);
            this.pnlDye.TabIndex = 125;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label11.ForeColor = System.Drawing.SystemColors.Window;
            this.label11.Location = new System.Drawing.Point(172, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 21);
            this.label11.TabIndex = 127;
            this.label11.Text = "Dye 2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label2.ForeColor = System.Drawing.SystemColors.Window;
            this.label2.Location = new System.Drawing.Point(95, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 21);
            this.label2.TabIndex = 126;
            this.label2.Text = "Dye 1";
            // 
            // txtDye2
            // 
            this.txtDye2.BackColor = System.Drawing.SystemColors.Window;
            this.txtDye2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDye2.Location = new System.Drawing.Point(162, 33);
            this.txtDye2.Name = "txtDye2";
            this.txtDye2.ReadOnly = true;
            this.txtDye2.Size = new System.Drawing.Size(70, 29);
            this.txtDye2.TabIndex = 125;
            this.txtDye2.TextChanged += new System.EventHandler(this.txtDye2_TextChanged);
            this.txtDye2.Click += new System.EventHandler(this.txtDye_Click);
            // 
            // txtDye1
            // 
            this.txtDye1.BackColor = System.Drawing.SystemColors.Window;
            this.txtDye1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDye1.Location = new System.Drawing.Point(85, 33);
            this.txtDye1.Name = "txtDye1";
            this.txtDye1.ReadOnly = true;
            this.txtDye1.Size = new System.Drawing.Size(70, 29);
            this.txtDye1.TabIndex = 124;
            this.txtDye1.TextChanged += new System.EventHandler(this.txtDye1_TextChanged);
            this.txtDye1.Click += new System.EventHandler(this.txtDye_Click);
            // 
            // txtDye2_Concentration
            // 
            this.txtDye2_Concentration.BackColor = System.Drawing.SystemColors.Window;
            this.txtDye2_Concentration.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDye2_Concentration.Location = new System.Drawing.Point(162, 159);
            this.txtDye2_Concentration.Name = "txtDye2_Concentration";
            this.txtDye2_Concentration.ReadOnly = true;
            this.txtDye2_Concentration.Size = new System.Drawing.Size(70, 29);
            this.txtDye2_Concentration.TabIndex = 123;
            // 
            // txtDye2_Absorbance
            // 
            this.txtDye2_Absorbance.BackColor = System.Drawing.SystemColors.Window;
            this.txtDye2_Absorbance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDye2_Absorbance.Location = new System.Drawing.Point(162, 117);
            this.txtDye2_Absorbance.Name = "txtDye2_Absorbance";
            this.txtDye2_Absorbance.ReadOnly = true;
            this.txtDye2_Absorbance.Size = new System.Drawing.Size(70, 29);
            this.txtDye2_Absorbance.TabIndex = 122;
            // 
            // txtDye2_Wave
            // 
            this.txtDye2_Wave.BackColor = System.Drawing.SystemColors.Window;
            this.txtDye2_Wave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDye2_Wave.Location = new System.Drawing.Point(162, 75);
            this.txtDye2_Wave.Name = "txtDye2_Wave";
            this.txtDye2_Wave.ReadOnly = true;
            this.txtDye2_Wave.Size = new System.Drawing.Size(70, 29);
            this.txtDye2_Wave.TabIndex = 121;
            // 
            // txtDye1_Concentration
            // 
            this.txtDye1_Concentration.BackColor = System.Drawing.SystemColors.Window;
            this.txtDye1_Concentration.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDye1_Concentration.Location = new System.Drawing.Point(85, 159);
            this.txtDye1_Concentration.Name = "txtDye1_Concentration";
            this.txtDye1_Concentration.ReadOnly = true;
            this.txtDye1_Concentration.Size = new System.Drawing.Size(70, 29);
            this.txtDye1_Concentration.TabIndex = 120;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Label4.ForeColor = System.Drawing.SystemColors.Window;
            this.Label4.Location = new System.Drawing.Point(41, 163);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(33, 21);
            this.Label4.TabIndex = 119;
            this.Label4.Text = "uM";
            // 
            // txtDye1_Absorbance
            // 
            this.txtDye1_Absorbance.BackColor = System.Drawing.SystemColors.Window;
            this.txtDye1_Absorbance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDye1_Absorbance.Location = new System.Drawing.Point(85, 117);
            this.txtDye1_Absorbance.Name = "txtDye1_Absorbance";
            this.txtDye1_Absorbance.ReadOnly = true;
            this.txtDye1_Absorbance.Size = new System.Drawing.Size(70, 29);
            this.txtDye1_Absorbance.TabIndex = 118;
            // 
            // txtDye1_Wave
            // 
            this.txtDye1_Wave.BackColor = System.Drawing.SystemColors.Window;
            this.txtDye1_Wave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDye1_Wave.Location = new System.Drawing.Point(85, 75);
            this.txtDye1_Wave.Name = "txtDye1_Wave";
            this.txtDye1_Wave.ReadOnly = true;
            this.txtDye1_Wave.Size = new System.Drawing.Size(70, 29);
            this.txtDye1_Wave.TabIndex = 117;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Label7.ForeColor = System.Drawing.SystemColors.Window;
            this.Label7.Location = new System.Drawing.Point(41, 121);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(36, 21);
            this.Label7.TabIndex = 116;
            this.Label7.Text = "Abs";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.Label8.ForeColor = System.Drawing.SystemColors.Window;
            this.Label8.Location = new System.Drawing.Point(41, 79);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(33, 21);
            this.Label8.TabIndex = 115;
            this.Label8.Text = "nm";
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
            this.Keyboard_Full.Visible = false;
            this.Keyboard_Full.WithSign = false;
            this.Keyboard_Full.VisibleChanged += new System.EventHandler(this.Keyboard_Full_VisibleChanged);
            // 
            // picWIFI
            // 
            this.picWIFI.BackColor = System.Drawing.Color.Transparent;
            this.picWIFI.Image = global::Q9000.Properties.Resources.wifi_on;
            this.picWIFI.Location = new System.Drawing.Point(655, 3);
            this.picWIFI.Name = "picWIFI";
            this.picWIFI.Size = new System.Drawing.Size(20, 20);
            this.picWIFI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWIFI.TabIndex = 140;
            this.picWIFI.TabStop = false;
            this.picWIFI.Visible = false;
            this.picWIFI.Click += (s, e) => Q9000.Classes.Functions.CreateOrActivateForm("Q9000.Forms.frmNetwork");
            // 
            // picFan
            // 
            this.picFan.BackColor = System.Drawing.Color.Transparent;
            this.picFan.Image = global::Q9000.Properties.Resources.Fan;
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
            this.lblUserID.Location = new System.Drawing.Point(227, 7);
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
            this.grpCuvette.Controls.Add(this.pnlCuvette);
            this.grpCuvette.Controls.Add(this.pnlAutoMeasure);
            this.grpCuvette.Controls.Add(this.picGraphic);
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
            this.picPage_Down.Image = global::Q9000.Properties.Resources.pageDown_enabled;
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
            this.picPage_Up.Image = global::Q9000.Properties.Resources.pageUp_disabled;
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
            this.picSelectAll.Image = global::Q9000.Properties.Resources.check_invalid;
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
            this.picData_Down.Image = global::Q9000.Properties.Resources.arrayDown_enabled;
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
            this.lblSelectAll.Location = new System.Drawing.Point(55, 10);
            this.lblSelectAll.Name = "lblSelectAll";
            this.lblSelectAll.Size = new System.Drawing.Size(42, 30);
            this.lblSelectAll.TabIndex = 130;
            this.lblSelectAll.Text = "Select All";
            // 
            // picData_Left
            // 
            this.picData_Left.Image = global::Q9000.Properties.Resources.arrayLeft_disabled;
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
            this.picData_Right.Image = global::Q9000.Properties.Resources.arrayRight_enabled;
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
            this.picData_Up.Image = global::Q9000.Properties.Resources.arrayUp_disabled;
            this.picData_Up.Location = new System.Drawing.Point(406, 2);
            this.picData_Up.Name = "picData_Up";
            this.picData_Up.Size = new System.Drawing.Size(44, 44);
            this.picData_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Up.TabIndex = 0;
            this.picData_Up.TabStop = false;
            this.picData_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // pnlCuvette
            // 
            this.pnlCuvette.Controls.Add(this.picStirControl);
            this.pnlCuvette.Controls.Add(this.lblHeat);
            this.pnlCuvette.Controls.Add(this.picHeat);
            this.pnlCuvette.Controls.Add(this.lblStriControl);
            this.pnlCuvette.Location = new System.Drawing.Point(139, 12);
            this.pnlCuvette.Name = "pnlCuvette";
            this.pnlCuvette.Size = new System.Drawing.Size(266, 48);
            this.pnlCuvette.TabIndex = 137;
            // 
            // picStirControl
            // 
            this.picStirControl.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picStirControl.Location = new System.Drawing.Point(177, 4);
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
            this.picHeat.Location = new System.Drawing.Point(59, 8);
            this.picHeat.Name = "picHeat";
            this.picHeat.Size = new System.Drawing.Size(48, 32);
            this.picHeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeat.TabIndex = 110;
            this.picHeat.TabStop = false;
            this.picHeat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Heat_MouseUp);
            // 
            // lblStriControl
            // 
            this.lblStriControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStriControl.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStriControl.Location = new System.Drawing.Point(125, 9);
            this.lblStriControl.Name = "lblStriControl";
            this.lblStriControl.Size = new System.Drawing.Size(48, 30);
            this.lblStriControl.TabIndex = 116;
            this.lblStriControl.Text = "Stir Control";
            // 
            // pnlAutoMeasure
            // 
            this.pnlAutoMeasure.Controls.Add(this.picAutoMeasure);
            this.pnlAutoMeasure.Controls.Add(this.lblAutoMeasure);
            this.pnlAutoMeasure.Location = new System.Drawing.Point(8, 12);
            this.pnlAutoMeasure.Name = "pnlAutoMeasure";
            this.pnlAutoMeasure.Size = new System.Drawing.Size(118, 48);
            this.pnlAutoMeasure.TabIndex = 136;
            // 
            // picAutoMeasure
            // 
            this.picAutoMeasure.Image = global::Q9000.Properties.Resources.OFF_invalid;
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
            this.lblAutoMeasure.Location = new System.Drawing.Point(7, 10);
            this.lblAutoMeasure.Name = "lblAutoMeasure";
            this.lblAutoMeasure.Size = new System.Drawing.Size(52, 30);
            this.lblAutoMeasure.TabIndex = 138;
            this.lblAutoMeasure.Text = "Auto Measure";
            // 
            // picGraphic
            // 
            this.picGraphic.BackColor = System.Drawing.Color.Transparent;
            this.picGraphic.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picGraphic.Location = new System.Drawing.Point(437, 15);
            this.picGraphic.Name = "picGraphic";
            this.picGraphic.Size = new System.Drawing.Size(100, 44);
            this.picGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGraphic.TabIndex = 135;
            this.picGraphic.TabStop = false;
            this.picGraphic.Tag = "Save Screen";
            this.picGraphic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picGraphic.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picGraphic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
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
            this.picMeasure.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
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
            this.picBlank.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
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
            // tmrGoHome
            // 
            this.tmrGoHome.Tick += new System.EventHandler(this.tmrGoHome_Tick);
            // 
            // frmLabeledProteins
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlLabeledProteins);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmLabeledProteins";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Labeled Proteins";
            this.Load += new System.EventHandler(this.frmLabeledProteins_Load);
            this.Activated += new System.EventHandler(this.frmLabeledProteins_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLabeledProteins_FormClosing);
            this.pnlLabeledProteins.ResumeLayout(false);
            this.menuStripControl.ResumeLayout(false);
            this.menuStripControl.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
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
            this.pnlCommon.ResumeLayout(false);
            this.pnlCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaseline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDye_ShowHide)).EndInit();
            this.pnlTable_Partial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord_Partial)).EndInit();
            this.pnlDye.ResumeLayout(false);
            this.pnlDye.PerformLayout();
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
            this.pnlCuvette.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStirControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeat)).EndInit();
            this.pnlAutoMeasure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAutoMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).EndInit();
            this.grpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBlank)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Panel pnlLabeledProteins;
        private System.Windows.Forms.GroupBox grpCuvette;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Panel pnlTable_Full;
        private System.Windows.Forms.DataGridView gridRecord_Full;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Timer tmrBlank_TimeOut;
        private System.Windows.Forms.SplitContainer spcGraphic;
        private System.Windows.Forms.PictureBox picDown_Abs;
        private System.Windows.Forms.PictureBox picUp_Abs;
        private System.Windows.Forms.Label lblBlank_TimeOut;
        private System.Windows.Forms.PictureBox picSpectrum;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblScanType;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Panel pnlTable_Partial;
        private System.Windows.Forms.DataGridView gridRecord_Partial;
        private System.Windows.Forms.Panel pnlData;
        internal System.Windows.Forms.TextBox txtIDNumber;
        internal System.Windows.Forms.TextBox txtWave;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtConcentration;
        internal System.Windows.Forms.Label lblAbsorbance_260vs280;
        internal System.Windows.Forms.TextBox txtAbsorbance_260vs280;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtAbsorbance_280;
        internal System.Windows.Forms.TextBox txtAbsorbance_260;
        internal System.Windows.Forms.Label lblAbsorbance_260;
        internal System.Windows.Forms.Label lblAbsorbance_280;
        internal System.Windows.Forms.TextBox txtAbsorbance;
        internal System.Windows.Forms.Label lblWave;
        internal System.Windows.Forms.Label lblAbsorbance;
        private System.Windows.Forms.SplitContainer spcBody;
        private SelfControls.DigitalKeyboard Keyboard_Digital;
        private SelfControls.FullKeyboard Keyboard_Full;
        private System.Windows.Forms.TextBox txtSampleID;
        private System.Windows.Forms.Timer tmrAutoMeasurement;
        private System.Windows.Forms.PictureBox picBlank;
        private System.Windows.Forms.PictureBox picMeasure;
        internal System.Windows.Forms.Label lblStatus_Records;
        private System.Windows.Forms.PictureBox picDye_ShowHide;
        private System.Windows.Forms.Panel pnlDye;
        internal System.Windows.Forms.TextBox txtDye2_Concentration;
        internal System.Windows.Forms.TextBox txtDye2_Absorbance;
        internal System.Windows.Forms.TextBox txtDye2_Wave;
        internal System.Windows.Forms.TextBox txtDye1_Concentration;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox txtDye1_Absorbance;
        internal System.Windows.Forms.TextBox txtDye1_Wave;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtDye2;
        internal System.Windows.Forms.TextBox txtDye1;
        private System.Windows.Forms.Panel pnlCommon;
        private System.Windows.Forms.Timer tmrThermalMonitor;
        internal System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.Panel pnlDataGraphic;
        private System.Windows.Forms.PictureBox picSelectAll;
        private System.Windows.Forms.PictureBox picData_Down;
        internal System.Windows.Forms.Label lblSelectAll;
        private System.Windows.Forms.PictureBox picData_Left;
        private System.Windows.Forms.PictureBox picData_Right;
        private System.Windows.Forms.PictureBox picData_Up;
        private System.Windows.Forms.Panel pnlCuvette;
        private System.Windows.Forms.PictureBox picStirControl;
        internal System.Windows.Forms.Label lblHeat;
        private System.Windows.Forms.PictureBox picHeat;
        internal System.Windows.Forms.Label lblStriControl;
        private System.Windows.Forms.Panel pnlAutoMeasure;
        private System.Windows.Forms.PictureBox picAutoMeasure;
        internal System.Windows.Forms.Label lblAutoMeasure;
        private System.Windows.Forms.PictureBox picGraphic;
        private System.Windows.Forms.PictureBox picPage_Down;
        private System.Windows.Forms.PictureBox picPage_Up;
        private System.Windows.Forms.PictureBox picFan;
        private System.Windows.Forms.PictureBox picWIFI;
        private SelfControls.MenuStripControl menuStripControl;
        private System.Windows.Forms.ToolStripMenuItem tsmMeasure_Normal;
        private System.Windows.Forms.ToolStripMenuItem tsmMeasure_High;
        private System.Windows.Forms.ToolStripMenuItem tsmMeasure_Cuvette;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_10mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_5mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_2mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_1mm;
        private System.Windows.Forms.ToolStripMenuItem tsmData_Graphic;
        private System.Windows.Forms.ToolStripMenuItem tsmData_Table;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.Timer tmrGoHome;
        private System.Windows.Forms.PictureBox picBaseline;
        internal System.Windows.Forms.TextBox txtBaseline;
        internal System.Windows.Forms.Label label1;
    }
}
