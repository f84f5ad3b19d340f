namespace Q9000.Forms
{
    partial class frmLightIntegration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Panel pnlLightIntegration;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Panel pnlTatle_Full;
        private System.Windows.Forms.DataGridView gridRecord_Full;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.SplitContainer spcGraphic;
        private System.Windows.Forms.PictureBox picSpectrum;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblScanType;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Panel pnlData;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtBoxcarWidth;
        internal System.Windows.Forms.TextBox txtScanToAverage;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txtWave;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtIntensity;
        internal System.Windows.Forms.Label lblWave;
        private System.Windows.Forms.SplitContainer spcBody;
        private Q9000.SelfControls.DigitalKeyboard Keyboard_Digital;
        private Q9000.SelfControls.FullKeyboard Keyboard_Full;
        private System.Windows.Forms.TextBox txtTime_Current;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grpEngineer_Control;
        private System.Windows.Forms.GroupBox grpData;
        internal System.Windows.Forms.Label lblReference;
        internal System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.Label lblIntensityError;
        private System.Windows.Forms.Label lblReproducibility;
        private System.Windows.Forms.PictureBox picApply;
        private System.Windows.Forms.PictureBox picClear;
        private System.Windows.Forms.PictureBox picGraphic;
        private System.Windows.Forms.PictureBox picCheck;
        private System.Windows.Forms.DataGridView gridData;
        internal System.Windows.Forms.Label lblStatus_Records;
        private System.Windows.Forms.Label txtTime_Old;
        internal System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.PictureBox picFan;
        private System.Windows.Forms.PictureBox picWIFI;
        private Q9000.SelfControls.MenuStripControl menuStripControl;
        private System.Windows.Forms.ToolStripMenuItem tsm360;
        private System.Windows.Forms.ToolStripMenuItem tsm850;
        private System.Windows.Forms.ToolStripMenuItem tsmEmpty1;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_10mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_5mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_2mm;
        private System.Windows.Forms.ToolStripMenuItem tsmCuvette_1mm;
        private System.Windows.Forms.Timer tmrGoHome;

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
            this.pnlLightIntegration = new System.Windows.Forms.Panel();
            this.menuStripControl = new Q9000.SelfControls.MenuStripControl();
            this.tsm360 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm850 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmpty1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.spcBody = new System.Windows.Forms.SplitContainer();
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
            this.spcGraphic = new System.Windows.Forms.SplitContainer();
            this.lblReference = new System.Windows.Forms.Label();
            this.lblTarget = new System.Windows.Forms.Label();
            this.picSpectrum = new System.Windows.Forms.PictureBox();
            this.pnlData = new System.Windows.Forms.Panel();
            this.txtTime_Old = new System.Windows.Forms.Label();
            this.grpData = new System.Windows.Forms.GroupBox();
            this.gridData = new System.Windows.Forms.DataGridView();
            this.grpEngineer_Control = new System.Windows.Forms.GroupBox();
            this.txtBoxcarWidth = new System.Windows.Forms.TextBox();
            this.txtScanToAverage = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblWave = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWave = new System.Windows.Forms.TextBox();
            this.txtIntensity = new System.Windows.Forms.TextBox();
            this.picApply = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlTatle_Full = new System.Windows.Forms.Panel();
            this.gridRecord_Full = new System.Windows.Forms.DataGridView();
            this.Keyboard_Full = new Q9000.SelfControls.FullKeyboard();
            this.picWIFI = new System.Windows.Forms.PictureBox();
            this.picFan = new System.Windows.Forms.PictureBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblStatus_Records = new System.Windows.Forms.Label();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.picClear = new System.Windows.Forms.PictureBox();
            this.picGraphic = new System.Windows.Forms.PictureBox();
            this.picCheck = new System.Windows.Forms.PictureBox();
            this.lblIntensityError = new System.Windows.Forms.Label();
            this.lblReproducibility = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTime_Current = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tsmCuvette_10mm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCuvette_5mm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCuvette_2mm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCuvette_1mm = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrGoHome = new System.Windows.Forms.Timer(this.components);
            this.pnlLightIntegration.SuspendLayout();
            this.menuStripControl.SuspendLayout();
            this.spcBody.Panel1.SuspendLayout();
            this.spcBody.Panel2.SuspendLayout();
            this.spcBody.SuspendLayout();
            this.spcGraphic.Panel1.SuspendLayout();
            this.spcGraphic.Panel2.SuspendLayout();
            this.spcGraphic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).BeginInit();
            this.pnlData.SuspendLayout();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.grpEngineer_Control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApply)).BeginInit();
            this.pnlTatle_Full.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord_Full)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWIFI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFan)).BeginInit();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheck)).BeginInit();
            this.pnlMessage.SuspendLayout();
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
            this.lblTitle.Size = new System.Drawing.Size(98, 15);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Light  Integration";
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
            // pnlLightIntegration
            // 
            this.pnlLightIntegration.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlLightIntegration.Controls.Add(this.menuStripControl);
            this.pnlLightIntegration.Controls.Add(this.spcBody);
            this.pnlLightIntegration.Controls.Add(this.grpButtons);
            this.pnlLightIntegration.Controls.Add(this.pnlMessage);
            this.pnlLightIntegration.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlLightIntegration.Location = new System.Drawing.Point(0, 0);
            this.pnlLightIntegration.Name = "pnlLightIntegration";
            this.pnlLightIntegration.Size = new System.Drawing.Size(800, 480);
            this.pnlLightIntegration.TabIndex = 111;
            // 
            // menuStripControl
            // 
            this.menuStripControl.AutoSize = false;
            this.menuStripControl.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm360,
            this.tsm850,
            this.tsmEmpty1,
            this.tsmExit});
            this.menuStripControl.Location = new System.Drawing.Point(0, 0);
            this.menuStripControl.Name = "menuStripControl";
            this.menuStripControl.Size = new System.Drawing.Size(800, 40);
            this.menuStripControl.TabIndex = 136;
            this.menuStripControl.Text = "menuStripControl1";
            this.menuStripControl.ThemeColor = System.Drawing.Color.SpringGreen;
            // 
            // tsm360
            // 
            this.tsm360.AutoSize = false;
            this.tsm360.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsm360.Name = "tsm360";
            this.tsm360.Size = new System.Drawing.Size(170, 38);
            this.tsm360.Tag = "1";
            this.tsm360.Text = "220 - 360 nm";
            this.tsm360.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsm850
            // 
            this.tsm850.AutoSize = false;
            this.tsm850.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsm850.Name = "tsm850";
            this.tsm850.Size = new System.Drawing.Size(170, 38);
            this.tsm850.Text = "200 - 850 nm";
            this.tsm850.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmEmpty1
            // 
            this.tsmEmpty1.AutoSize = false;
            this.tsmEmpty1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmEmpty1.Name = "tsmEmpty1";
            this.tsmEmpty1.Size = new System.Drawing.Size(350, 38);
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
            this.spcBody.Panel1.Controls.Add(this.Keyboard_Digital);
            this.spcBody.Panel1.Controls.Add(this.spcGraphic);
            this.spcBody.Panel1.Controls.Add(this.pnlTatle_Full);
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
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Keyboard_Digital.Location = new System.Drawing.Point(280, 37);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(240, 240);
            this.Keyboard_Digital.TabIndex = 133;
            // 
            // spcGraphic
            // 
            this.spcGraphic.BackColor = System.Drawing.Color.Transparent;
            this.spcGraphic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcGraphic.IsSplitterFixed = true;
            this.spcGraphic.Location = new System.Drawing.Point(0, 0);
            this.spcGraphic.Name = "spcGraphic";
            // 
            // spcGraphic.Panel1
            // 
            this.spcGraphic.Panel1.Controls.Add(this.lblReference);
            this.spcGraphic.Panel1.Controls.Add(this.lblTarget);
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
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(148, 28);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(250, 15);
            this.lblReference.TabIndex = 4;
            this.lblReference.Text = "Reference Intensity Value ( @ 350 )  :  >  10000 ";
            this.lblReference.Visible = false;
            // 
            // lblTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.Location = new System.Drawing.Point(148, 14);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(261, 15);
            this.lblTarget.TabIndex = 3;
            this.lblTarget.Text = "Targer Intensity Value ( @ 260 )  :  29000 -- 33000";
            this.lblTarget.Visible = false;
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
            this.pnlData.Controls.Add(this.txtTime_Old);
            this.pnlData.Controls.Add(this.grpData);
            this.pnlData.Controls.Add(this.grpEngineer_Control);
            this.pnlData.Controls.Add(this.picApply);
            this.pnlData.Controls.Add(this.label4);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(259, 334);
            this.pnlData.TabIndex = 111;
            // 
            // txtTime_Old
            // 
            this.txtTime_Old.BackColor = System.Drawing.SystemColors.Window;
            this.txtTime_Old.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTime_Old.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtTime_Old.ForeColor = System.Drawing.Color.Black;
            this.txtTime_Old.Location = new System.Drawing.Point(174, 6);
            this.txtTime_Old.Name = "txtTime_Old";
            this.txtTime_Old.Size = new System.Drawing.Size(70, 25);
            this.txtTime_Old.TabIndex = 125;
            this.txtTime_Old.Text = "Pass";
            this.txtTime_Old.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.gridData);
            this.grpData.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpData.Location = new System.Drawing.Point(7, 40);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(243, 169);
            this.grpData.TabIndex = 115;
            this.grpData.TabStop = false;
            // 
            // gridData
            // 
            this.gridData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridData.Location = new System.Drawing.Point(8, 15);
            this.gridData.Name = "gridData";
            this.gridData.RowTemplate.Height = 23;
            this.gridData.Size = new System.Drawing.Size(228, 148);
            this.gridData.TabIndex = 0;
            // 
            // grpEngineer_Control
            // 
            this.grpEngineer_Control.Controls.Add(this.txtBoxcarWidth);
            this.grpEngineer_Control.Controls.Add(this.txtScanToAverage);
            this.grpEngineer_Control.Controls.Add(this.label8);
            this.grpEngineer_Control.Controls.Add(this.label7);
            this.grpEngineer_Control.Controls.Add(this.lblWave);
            this.grpEngineer_Control.Controls.Add(this.label6);
            this.grpEngineer_Control.Controls.Add(this.txtWave);
            this.grpEngineer_Control.Controls.Add(this.txtIntensity);
            this.grpEngineer_Control.ForeColor = System.Drawing.SystemColors.Window;
            this.grpEngineer_Control.Location = new System.Drawing.Point(7, 210);
            this.grpEngineer_Control.Name = "grpEngineer_Control";
            this.grpEngineer_Control.Size = new System.Drawing.Size(242, 120);
            this.grpEngineer_Control.TabIndex = 113;
            this.grpEngineer_Control.TabStop = false;
            this.grpEngineer_Control.Text = "Engineer Control";
            // 
            // txtBoxcarWidth
            // 
            this.txtBoxcarWidth.BackColor = System.Drawing.SystemColors.Window;
            this.txtBoxcarWidth.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtBoxcarWidth.Location = new System.Drawing.Point(26, 87);
            this.txtBoxcarWidth.MaxLength = 3;
            this.txtBoxcarWidth.Name = "txtBoxcarWidth";
            this.txtBoxcarWidth.Size = new System.Drawing.Size(70, 29);
            this.txtBoxcarWidth.TabIndex = 108;
            this.txtBoxcarWidth.TabStop = false;
            this.txtBoxcarWidth.Text = "30";
            this.txtBoxcarWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBoxcarWidth.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtBoxcarWidth.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtBoxcarWidth.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            this.txtBoxcarWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Editing_TextBox_KeyPress);
            // 
            // txtScanToAverage
            // 
            this.txtScanToAverage.BackColor = System.Drawing.SystemColors.Window;
            this.txtScanToAverage.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtScanToAverage.Location = new System.Drawing.Point(123, 87);
            this.txtScanToAverage.MaxLength = 3;
            this.txtScanToAverage.Name = "txtScanToAverage";
            this.txtScanToAverage.Size = new System.Drawing.Size(70, 29);
            this.txtScanToAverage.TabIndex = 107;
            this.txtScanToAverage.TabStop = false;
            this.txtScanToAverage.Text = "120";
            this.txtScanToAverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtScanToAverage.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtScanToAverage.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtScanToAverage.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            this.txtScanToAverage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Editing_TextBox_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label8.ForeColor = System.Drawing.SystemColors.Window;
            this.label8.Location = new System.Drawing.Point(151, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 19);
            this.label8.TabIndex = 99;
            this.label8.Text = "Intensity";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.ForeColor = System.Drawing.SystemColors.Window;
            this.label7.Location = new System.Drawing.Point(22, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 19);
            this.label7.TabIndex = 95;
            this.label7.Text = "boxcarWidth";
            // 
            // lblWave
            // 
            this.lblWave.AutoSize = true;
            this.lblWave.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblWave.ForeColor = System.Drawing.SystemColors.Window;
            this.lblWave.Location = new System.Drawing.Point(22, 40);
            this.lblWave.Name = "lblWave";
            this.lblWave.Size = new System.Drawing.Size(53, 19);
            this.lblWave.TabIndex = 88;
            this.lblWave.Text = "SW nm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label6.ForeColor = System.Drawing.SystemColors.Window;
            this.label6.Location = new System.Drawing.Point(119, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 19);
            this.label6.TabIndex = 102;
            this.label6.Text = "scansToAverage";
            // 
            // txtWave
            // 
            this.txtWave.BackColor = System.Drawing.SystemColors.Window;
            this.txtWave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtWave.Location = new System.Drawing.Point(79, 35);
            this.txtWave.MaxLength = 3;
            this.txtWave.Name = "txtWave";
            this.txtWave.Size = new System.Drawing.Size(48, 29);
            this.txtWave.TabIndex = 103;
            this.txtWave.TabStop = false;
            this.txtWave.Text = "260";
            this.txtWave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWave.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtWave.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtWave.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            this.txtWave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Editing_TextBox_KeyPress);
            // 
            // txtIntensity
            // 
            this.txtIntensity.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntensity.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtIntensity.Location = new System.Drawing.Point(133, 35);
            this.txtIntensity.Name = "txtIntensity";
            this.txtIntensity.ReadOnly = true;
            this.txtIntensity.Size = new System.Drawing.Size(100, 29);
            this.txtIntensity.TabIndex = 98;
            this.txtIntensity.TabStop = false;
            this.txtIntensity.Text = "0";
            this.txtIntensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // picApply
            // 
            this.picApply.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picApply.Location = new System.Drawing.Point(10, 3);
            this.picApply.Name = "picApply";
            this.picApply.Size = new System.Drawing.Size(75, 35);
            this.picApply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picApply.TabIndex = 124;
            this.picApply.TabStop = false;
            this.picApply.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picApply.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picApply.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.Window;
            this.label4.Location = new System.Drawing.Point(88, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 19);
            this.label4.TabIndex = 110;
            this.label4.Text = "System Time";
            // 
            // pnlTatle_Full
            // 
            this.pnlTatle_Full.Controls.Add(this.gridRecord_Full);
            this.pnlTatle_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTatle_Full.Location = new System.Drawing.Point(0, 0);
            this.pnlTatle_Full.Name = "pnlTatle_Full";
            this.pnlTatle_Full.Size = new System.Drawing.Size(800, 334);
            this.pnlTatle_Full.TabIndex = 1;
            // 
            // gridRecord_Full
            // 
            this.gridRecord_Full.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRecord_Full.Location = new System.Drawing.Point(5, 0);
            this.gridRecord_Full.Name = "gridRecord_Full";
            this.gridRecord_Full.RowTemplate.Height = 23;
            this.gridRecord_Full.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridRecord_Full.Size = new System.Drawing.Size(780, 342);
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
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.picClear);
            this.grpButtons.Controls.Add(this.picGraphic);
            this.grpButtons.Controls.Add(this.picCheck);
            this.grpButtons.Controls.Add(this.lblIntensityError);
            this.grpButtons.Controls.Add(this.lblReproducibility);
            this.grpButtons.Controls.Add(this.label5);
            this.grpButtons.Controls.Add(this.label9);
            this.grpButtons.Controls.Add(this.txtTime_Current);
            this.grpButtons.Controls.Add(this.label3);
            this.grpButtons.Location = new System.Drawing.Point(5, 40);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(790, 65);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            // 
            // picClear
            // 
            this.picClear.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picClear.Location = new System.Drawing.Point(120, 15);
            this.picClear.Name = "picClear";
            this.picClear.Size = new System.Drawing.Size(100, 40);
            this.picClear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClear.TabIndex = 128;
            this.picClear.TabStop = false;
            this.picClear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picClear.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picClear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picGraphic
            // 
            this.picGraphic.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picGraphic.Location = new System.Drawing.Point(230, 15);
            this.picGraphic.Name = "picGraphic";
            this.picGraphic.Size = new System.Drawing.Size(100, 40);
            this.picGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGraphic.TabIndex = 127;
            this.picGraphic.TabStop = false;
            this.picGraphic.Tag = "Save Screen";
            this.picGraphic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picGraphic.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picGraphic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picCheck
            // 
            this.picCheck.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picCheck.Location = new System.Drawing.Point(10, 15);
            this.picCheck.Name = "picCheck";
            this.picCheck.Size = new System.Drawing.Size(100, 40);
            this.picCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCheck.TabIndex = 126;
            this.picCheck.TabStop = false;
            this.picCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picCheck.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // lblIntensityError
            // 
            this.lblIntensityError.BackColor = System.Drawing.Color.LightGreen;
            this.lblIntensityError.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblIntensityError.ForeColor = System.Drawing.Color.Black;
            this.lblIntensityError.Location = new System.Drawing.Point(490, 35);
            this.lblIntensityError.Name = "lblIntensityError";
            this.lblIntensityError.Size = new System.Drawing.Size(50, 21);
            this.lblIntensityError.TabIndex = 119;
            this.lblIntensityError.Text = "Pass";
            this.lblIntensityError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReproducibility
            // 
            this.lblReproducibility.BackColor = System.Drawing.Color.LightGreen;
            this.lblReproducibility.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblReproducibility.ForeColor = System.Drawing.Color.Black;
            this.lblReproducibility.Location = new System.Drawing.Point(400, 35);
            this.lblReproducibility.Name = "lblReproducibility";
            this.lblReproducibility.Size = new System.Drawing.Size(50, 21);
            this.lblReproducibility.TabIndex = 118;
            this.lblReproducibility.Text = "Pass";
            this.lblReproducibility.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label5.ForeColor = System.Drawing.SystemColors.Window;
            this.label5.Location = new System.Drawing.Point(490, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 15);
            this.label5.TabIndex = 116;
            this.label5.Text = "Intensity:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label9.ForeColor = System.Drawing.SystemColors.Window;
            this.label9.Location = new System.Drawing.Point(380, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 15);
            this.label9.TabIndex = 114;
            this.label9.Text = "Reproducibility:";
            // 
            // txtTime_Current
            // 
            this.txtTime_Current.BackColor = System.Drawing.SystemColors.Window;
            this.txtTime_Current.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtTime_Current.Location = new System.Drawing.Point(704, 23);
            this.txtTime_Current.MaxLength = 7;
            this.txtTime_Current.Name = "txtTime_Current";
            this.txtTime_Current.Size = new System.Drawing.Size(70, 25);
            this.txtTime_Current.TabIndex = 113;
            this.txtTime_Current.TabStop = false;
            this.txtTime_Current.Text = "12000";
            this.txtTime_Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTime_Current.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtTime_Current.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtTime_Current.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            this.txtTime_Current.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Editing_TextBox_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.SystemColors.Window;
            this.label3.Location = new System.Drawing.Point(590, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(109, 21);
            this.label3.TabIndex = 113;
            this.label3.Text = "Current Time";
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
            this.tmrClock.Enabled = true;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // tsmCuvette_10mm
            // 
            this.tsmCuvette_10mm.Name = "tsmCuvette_10mm";
            this.tsmCuvette_10mm.Size = new System.Drawing.Size(133, 26);
            this.tsmCuvette_10mm.Text = "10 mm";
            // 
            // tsmCuvette_5mm
            // 
            this.tsmCuvette_5mm.Name = "tsmCuvette_5mm";
            this.tsmCuvette_5mm.Size = new System.Drawing.Size(133, 26);
            this.tsmCuvette_5mm.Text = "5 mm";
            // 
            // tsmCuvette_2mm
            // 
            this.tsmCuvette_2mm.Name = "tsmCuvette_2mm";
            this.tsmCuvette_2mm.Size = new System.Drawing.Size(133, 26);
            this.tsmCuvette_2mm.Text = "2 mm";
            // 
            // tsmCuvette_1mm
            // 
            this.tsmCuvette_1mm.Name = "tsmCuvette_1mm";
            this.tsmCuvette_1mm.Size = new System.Drawing.Size(133, 26);
            this.tsmCuvette_1mm.Text = "1 mm";
            // 
            // tmrGoHome
            // 
            this.tmrGoHome.Enabled = true;
            this.tmrGoHome.Tick += new System.EventHandler(this.tmrGoHome_Tick);
            // 
            // frmLightIntegration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlLightIntegration);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmLightIntegration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Light Integration";
            this.Load += new System.EventHandler(this.frmLightIntegration_Load);
            this.Activated += new System.EventHandler(this.frmLightIntegration_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLightIntegration_FormClosing);
            this.pnlLightIntegration.ResumeLayout(false);
            this.menuStripControl.ResumeLayout(false);
            this.menuStripControl.PerformLayout();
            this.spcBody.Panel1.ResumeLayout(false);
            this.spcBody.Panel2.ResumeLayout(false);
            this.spcBody.Panel2.PerformLayout();
            this.spcBody.ResumeLayout(false);
            this.spcGraphic.Panel1.ResumeLayout(false);
            this.spcGraphic.Panel1.PerformLayout();
            this.spcGraphic.Panel2.ResumeLayout(false);
            this.spcGraphic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.grpData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.grpEngineer_Control.ResumeLayout(false);
            this.grpEngineer_Control.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApply)).EndInit();
            this.pnlTatle_Full.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecord_Full)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWIFI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFan)).EndInit();
            this.grpButtons.ResumeLayout(false);
            this.grpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCheck)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
