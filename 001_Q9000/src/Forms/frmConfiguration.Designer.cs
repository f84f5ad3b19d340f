namespace Q9000.Forms
{
    partial class frmConfiguration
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlConfigSettings = new System.Windows.Forms.Panel();
            this.touchCalender1 = new Q9000.SelfControls.TouchCalender();
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard_Rec();
            this.btnEraseUSB = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpEngineerData = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtIntegrationTime850_Eng = new System.Windows.Forms.TextBox();
            this.txtIntegrationTime360_Eng = new System.Windows.Forms.TextBox();
            this.btnApplyEngineerData = new System.Windows.Forms.Button();
            this.grpManufactureInfo = new System.Windows.Forms.GroupBox();
            this.txtDate_Calibrated = new System.Windows.Forms.TextBox();
            this.txtDate_Manufactured = new System.Windows.Forms.TextBox();
            this.lblDate_Calibrated = new System.Windows.Forms.Label();
            this.lblDate_Manufactured = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWaveBeingShifted = new System.Windows.Forms.TextBox();
            this.txtStrobeDelay = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.grpCalibrationInfo = new System.Windows.Forms.GroupBox();
            this.lblCCE_5 = new System.Windows.Forms.Label();
            this.lblTarget_1 = new System.Windows.Forms.Label();
            this.txtCCE_Cuvette = new System.Windows.Forms.TextBox();
            this.lblTarget_2 = new System.Windows.Forms.Label();
            this.txtTarget_1 = new System.Windows.Forms.TextBox();
            this.txtCCE_005mm = new System.Windows.Forms.TextBox();
            this.lblCCE_2 = new System.Windows.Forms.Label();
            this.lblCCE_1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCCE_02mm = new System.Windows.Forms.TextBox();
            this.txtCCE_05mm = new System.Windows.Forms.TextBox();
            this.txtIntegrationTime850 = new System.Windows.Forms.TextBox();
            this.txtIntegrationTime360 = new System.Windows.Forms.TextBox();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.lblFixedOpticPath = new System.Windows.Forms.Label();
            this.txtFixedOpticPath = new System.Windows.Forms.TextBox();
            this.txtAutoPathType = new System.Windows.Forms.TextBox();
            this.txtModelName = new System.Windows.Forms.TextBox();
            this.txtModelNumber = new System.Windows.Forms.TextBox();
            this.lblAutoPathType = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSerialNumberUSB = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.mtxFirmwareVersion = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtControlVersion = new System.Windows.Forms.TextBox();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblModelName = new System.Windows.Forms.Label();
            this.txtPCBVersion = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClock = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.tmrWave_Change = new System.Windows.Forms.Timer(this.components);
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tmrAbsorbance_Change = new System.Windows.Forms.Timer(this.components);
            this.pnlConfigSettings.SuspendLayout();
            this.grpEngineerData.SuspendLayout();
            this.grpManufactureInfo.SuspendLayout();
            this.grpCalibrationInfo.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlConfigSettings
            // 
            this.pnlConfigSettings.BackColor = System.Drawing.Color.MidnightBlue;
            this.pnlConfigSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConfigSettings.Controls.Add(this.Keyboard_Digital);
            this.pnlConfigSettings.Controls.Add(this.btnEraseUSB);
            this.pnlConfigSettings.Controls.Add(this.btnOK);
            this.pnlConfigSettings.Controls.Add(this.btnCancel);
            this.pnlConfigSettings.Controls.Add(this.grpEngineerData);
            this.pnlConfigSettings.Controls.Add(this.grpManufactureInfo);
            this.pnlConfigSettings.Controls.Add(this.grpCalibrationInfo);
            this.pnlConfigSettings.Controls.Add(this.grpGeneral);
            this.pnlConfigSettings.Controls.Add(this.groupBox1);
            this.pnlConfigSettings.Controls.Add(this.touchCalender1);
            this.pnlConfigSettings.Location = new System.Drawing.Point(0, 0);
            this.pnlConfigSettings.Name = "pnlConfigSettings";
            this.pnlConfigSettings.Size = new System.Drawing.Size(800, 480);
            this.pnlConfigSettings.TabIndex = 0;
            // 
            // touchCalender1
            // 
            this.touchCalender1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.touchCalender1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.touchCalender1.Location = new System.Drawing.Point(130, 130);
            this.touchCalender1.myShowButtons = true;
            this.touchCalender1.myValue = new System.DateTime(2016, 12, 27, 0, 0, 0, 0);
            this.touchCalender1.myValueMax = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.touchCalender1.myValueMin = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.touchCalender1.Name = "touchCalender1";
            this.touchCalender1.Size = new System.Drawing.Size(430, 250);
            this.touchCalender1.TabIndex = 117;
            this.touchCalender1.Visible = false;
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Digital.Location = new System.Drawing.Point(200, 300);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(482, 122);
            this.Keyboard_Digital.TabIndex = 116;
            // 
            // btnEraseUSB
            // 
            this.btnEraseUSB.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnEraseUSB.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnEraseUSB.Location = new System.Drawing.Point(85, 412);
            this.btnEraseUSB.Name = "btnEraseUSB";
            this.btnEraseUSB.Size = new System.Drawing.Size(120, 45);
            this.btnEraseUSB.TabIndex = 115;
            this.btnEraseUSB.Text = "Erase USB";
            this.btnEraseUSB.UseVisualStyleBackColor = false;
            this.btnEraseUSB.Click += new System.EventHandler(this.btnEraseUSB_Click);
            this.btnEraseUSB.EnabledChanged += new System.EventHandler(this.btnOK_EnabledChanged);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOK.Location = new System.Drawing.Point(662, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 45);
            this.btnOK.TabIndex = 114;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.EnabledChanged += new System.EventHandler(this.btnOK_EnabledChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(662, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 45);
            this.btnCancel.TabIndex = 113;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.EnabledChanged += new System.EventHandler(this.btnOK_EnabledChanged);
            // 
            // grpEngineerData
            // 
            this.grpEngineerData.Controls.Add(this.label12);
            this.grpEngineerData.Controls.Add(this.label13);
            this.grpEngineerData.Controls.Add(this.txtIntegrationTime850_Eng);
            this.grpEngineerData.Controls.Add(this.txtIntegrationTime360_Eng);
            this.grpEngineerData.Controls.Add(this.btnApplyEngineerData);
            this.grpEngineerData.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grpEngineerData.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpEngineerData.Location = new System.Drawing.Point(275, 304);
            this.grpEngineerData.MaximumSize = new System.Drawing.Size(250, 390);
            this.grpEngineerData.Name = "grpEngineerData";
            this.grpEngineerData.Size = new System.Drawing.Size(250, 153);
            this.grpEngineerData.TabIndex = 112;
            this.grpEngineerData.TabStop = false;
            this.grpEngineerData.Text = "Engineer Data";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label12.Location = new System.Drawing.Point(22, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(122, 15);
            this.label12.TabIndex = 73;
            this.label12.Text = "Integration Time 850 :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label13.Location = new System.Drawing.Point(22, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 15);
            this.label13.TabIndex = 72;
            this.label13.Text = "Integration Time 360 :";
            // 
            // txtIntegrationTime850_Eng
            // 
            this.txtIntegrationTime850_Eng.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntegrationTime850_Eng.Enabled = false;
            this.txtIntegrationTime850_Eng.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtIntegrationTime850_Eng.Location = new System.Drawing.Point(149, 60);
            this.txtIntegrationTime850_Eng.Name = "txtIntegrationTime850_Eng";
            this.txtIntegrationTime850_Eng.ReadOnly = true;
            this.txtIntegrationTime850_Eng.Size = new System.Drawing.Size(83, 23);
            this.txtIntegrationTime850_Eng.TabIndex = 70;
            this.txtIntegrationTime850_Eng.Tag = "Integration Time 850";
            this.txtIntegrationTime850_Eng.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // txtIntegrationTime360_Eng
            // 
            this.txtIntegrationTime360_Eng.BackColor = System.Drawing.SystemColors.Window;
            this.txtIntegrationTime360_Eng.Enabled = false;
            this.txtIntegrationTime360_Eng.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtIntegrationTime360_Eng.Location = new System.Drawing.Point(149, 27);
            this.txtIntegrationTime360_Eng.Name = "txtIntegrationTime360_Eng";
            this.txtIntegrationTime360_Eng.ReadOnly = true;
            this.txtIntegrationTime360_Eng.Size = new System.Drawing.Size(83, 23);
            this.txtIntegrationTime360_Eng.TabIndex = 71;
            this.txtIntegrationTime360_Eng.Tag = "Integration Time 360";
            this.txtIntegrationTime360_Eng.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // btnApplyEngineerData
            // 
            this.btnApplyEngineerData.BackColor = System.Drawing.Color.Red;
            this.btnApplyEngineerData.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.btnApplyEngineerData.ForeColor = System.Drawing.Color.Yellow;
            this.btnApplyEngineerData.Location = new System.Drawing.Point(26, 91);
            this.btnApplyEngineerData.Name = "btnApplyEngineerData";
            this.btnApplyEngineerData.Size = new System.Drawing.Size(208, 45);
            this.btnApplyEngineerData.TabIndex = 69;
            this.btnApplyEngineerData.Text = "Apply Engineer Data";
            this.btnApplyEngineerData.UseVisualStyleBackColor = false;
            this.btnApplyEngineerData.Click += new System.EventHandler(this.btnApplyEngineerData_Click);
            // 
            // grpManufactureInfo
            // 
            this.grpManufactureInfo.Controls.Add(this.txtDate_Calibrated);
            this.grpManufactureInfo.Controls.Add(this.txtDate_Manufactured);
            this.grpManufactureInfo.Controls.Add(this.lblDate_Calibrated);
            this.grpManufactureInfo.Controls.Add(this.lblDate_Manufactured);
            this.grpManufactureInfo.Controls.Add(this.label18);
            this.grpManufactureInfo.Controls.Add(this.label7);
            this.grpManufactureInfo.Controls.Add(this.txtWaveBeingShifted);
            this.grpManufactureInfo.Controls.Add(this.txtStrobeDelay);
            this.grpManufactureInfo.Controls.Add(this.label8);
            this.grpManufactureInfo.Controls.Add(this.label11);
            this.grpManufactureInfo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grpManufactureInfo.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpManufactureInfo.Location = new System.Drawing.Point(540, 95);
            this.grpManufactureInfo.MaximumSize = new System.Drawing.Size(250, 200);
            this.grpManufactureInfo.MinimumSize = new System.Drawing.Size(250, 130);
            this.grpManufactureInfo.Name = "grpManufactureInfo";
            this.grpManufactureInfo.Size = new System.Drawing.Size(250, 200);
            this.grpManufactureInfo.TabIndex = 111;
            this.grpManufactureInfo.TabStop = false;
            this.grpManufactureInfo.Text = "Manufacture";
            // 
            // txtDate_Calibrated
            // 
            this.txtDate_Calibrated.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtDate_Calibrated.Location = new System.Drawing.Point(148, 99);
            this.txtDate_Calibrated.Name = "txtDate_Calibrated";
            this.txtDate_Calibrated.ReadOnly = true;
            this.txtDate_Calibrated.Size = new System.Drawing.Size(83, 23);
            this.txtDate_Calibrated.TabIndex = 175;
            this.txtDate_Calibrated.Tag = "Strobe Delay";
            this.txtDate_Calibrated.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtDate_Calibrated.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // txtDate_Manufactured
            // 
            this.txtDate_Manufactured.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtDate_Manufactured.Location = new System.Drawing.Point(149, 37);
            this.txtDate_Manufactured.Name = "txtDate_Manufactured";
            this.txtDate_Manufactured.ReadOnly = true;
            this.txtDate_Manufactured.Size = new System.Drawing.Size(83, 23);
            this.txtDate_Manufactured.TabIndex = 174;
            this.txtDate_Manufactured.Tag = "Strobe Delay";
            this.txtDate_Manufactured.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtDate_Manufactured.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // lblDate_Calibrated
            // 
            this.lblDate_Calibrated.AutoSize = true;
            this.lblDate_Calibrated.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDate_Calibrated.Location = new System.Drawing.Point(147, 78);
            this.lblDate_Calibrated.Name = "lblDate_Calibrated";
            this.lblDate_Calibrated.Size = new System.Drawing.Size(77, 15);
            this.lblDate_Calibrated.TabIndex = 173;
            this.lblDate_Calibrated.Text = "mm/dd/yyyy";
            // 
            // lblDate_Manufactured
            // 
            this.lblDate_Manufactured.AutoSize = true;
            this.lblDate_Manufactured.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDate_Manufactured.Location = new System.Drawing.Point(147, 19);
            this.lblDate_Manufactured.Name = "lblDate_Manufactured";
            this.lblDate_Manufactured.Size = new System.Drawing.Size(77, 15);
            this.lblDate_Manufactured.TabIndex = 172;
            this.lblDate_Manufactured.Text = "mm/dd/yyyy";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label18.Location = new System.Drawing.Point(16, 167);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 15);
            this.label18.TabIndex = 169;
            this.label18.Text = "Wavelength Shift (nm):";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label7.Location = new System.Drawing.Point(32, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 15);
            this.label7.TabIndex = 48;
            this.label7.Text = "Strobe Delay (ms) :";
            // 
            // txtWaveBeingShifted
            // 
            this.txtWaveBeingShifted.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtWaveBeingShifted.Location = new System.Drawing.Point(148, 164);
            this.txtWaveBeingShifted.Name = "txtWaveBeingShifted";
            this.txtWaveBeingShifted.Size = new System.Drawing.Size(83, 23);
            this.txtWaveBeingShifted.TabIndex = 168;
            this.txtWaveBeingShifted.Tag = "Wavelength Shift";
            this.txtWaveBeingShifted.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtWaveBeingShifted.Click += new System.EventHandler(this.Decimal_TextBox_Click);
            this.txtWaveBeingShifted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWaveBeingShifted_KeyPress);
            // 
            // txtStrobeDelay
            // 
            this.txtStrobeDelay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtStrobeDelay.Location = new System.Drawing.Point(149, 132);
            this.txtStrobeDelay.Name = "txtStrobeDelay";
            this.txtStrobeDelay.Size = new System.Drawing.Size(83, 23);
            this.txtStrobeDelay.TabIndex = 47;
            this.txtStrobeDelay.Tag = "Strobe Delay";
            this.txtStrobeDelay.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtStrobeDelay.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label8.Location = new System.Drawing.Point(23, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 15);
            this.label8.TabIndex = 41;
            this.label8.Text = "Date Manufactured :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label11.Location = new System.Drawing.Point(42, 102);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 15);
            this.label11.TabIndex = 42;
            this.label11.Text = "Date Calibrated :";
            // 
            // grpCalibrationInfo
            // 
            this.grpCalibrationInfo.Controls.Add(this.lblCCE_5);
            this.grpCalibrationInfo.Controls.Add(this.lblTarget_1);
            this.grpCalibrationInfo.Controls.Add(this.txtCCE_Cuvette);
            this.grpCalibrationInfo.Controls.Add(this.lblTarget_2);
            this.grpCalibrationInfo.Controls.Add(this.txtTarget_1);
            this.grpCalibrationInfo.Controls.Add(this.txtCCE_005mm);
            this.grpCalibrationInfo.Controls.Add(this.lblCCE_2);
            this.grpCalibrationInfo.Controls.Add(this.lblCCE_1);
            this.grpCalibrationInfo.Controls.Add(this.label9);
            this.grpCalibrationInfo.Controls.Add(this.label10);
            this.grpCalibrationInfo.Controls.Add(this.txtCCE_02mm);
            this.grpCalibrationInfo.Controls.Add(this.txtCCE_05mm);
            this.grpCalibrationInfo.Controls.Add(this.txtIntegrationTime850);
            this.grpCalibrationInfo.Controls.Add(this.txtIntegrationTime360);
            this.grpCalibrationInfo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grpCalibrationInfo.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpCalibrationInfo.Location = new System.Drawing.Point(275, 9);
            this.grpCalibrationInfo.MaximumSize = new System.Drawing.Size(250, 390);
            this.grpCalibrationInfo.Name = "grpCalibrationInfo";
            this.grpCalibrationInfo.Size = new System.Drawing.Size(250, 286);
            this.grpCalibrationInfo.TabIndex = 110;
            this.grpCalibrationInfo.TabStop = false;
            this.grpCalibrationInfo.Text = "Calibration";
            // 
            // lblCCE_5
            // 
            this.lblCCE_5.AutoSize = true;
            this.lblCCE_5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblCCE_5.Location = new System.Drawing.Point(55, 160);
            this.lblCCE_5.Name = "lblCCE_5";
            this.lblCCE_5.Size = new System.Drawing.Size(92, 15);
            this.lblCCE_5.TabIndex = 62;
            this.lblCCE_5.Text = "CCE (0.05 mm) :";
            // 
            // lblTarget_1
            // 
            this.lblTarget_1.AutoSize = true;
            this.lblTarget_1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTarget_1.Location = new System.Drawing.Point(60, 194);
            this.lblTarget_1.Name = "lblTarget_1";
            this.lblTarget_1.Size = new System.Drawing.Size(87, 15);
            this.lblTarget_1.TabIndex = 61;
            this.lblTarget_1.Text = "CCE - Cuvette :";
            // 
            // txtCCE_Cuvette
            // 
            this.txtCCE_Cuvette.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCCE_Cuvette.Location = new System.Drawing.Point(155, 190);
            this.txtCCE_Cuvette.Name = "txtCCE_Cuvette";
            this.txtCCE_Cuvette.Size = new System.Drawing.Size(83, 23);
            this.txtCCE_Cuvette.TabIndex = 59;
            this.txtCCE_Cuvette.Tag = "CCE - Cuvette";
            this.txtCCE_Cuvette.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtCCE_Cuvette.Click += new System.EventHandler(this.Decimal_TextBox_Click);
            this.txtCCE_Cuvette.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // lblTarget_2
            // 
            this.lblTarget_2.AutoSize = true;
            this.lblTarget_2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTarget_2.Location = new System.Drawing.Point(51, 226);
            this.lblTarget_2.Name = "lblTarget_2";
            this.lblTarget_2.Size = new System.Drawing.Size(98, 15);
            this.lblTarget_2.TabIndex = 56;
            this.lblTarget_2.Text = "Target (1.0 mm) :";
            // 
            // txtTarget_1
            // 
            this.txtTarget_1.Enabled = false;
            this.txtTarget_1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtTarget_1.Location = new System.Drawing.Point(155, 223);
            this.txtTarget_1.Name = "txtTarget_1";
            this.txtTarget_1.Size = new System.Drawing.Size(83, 23);
            this.txtTarget_1.TabIndex = 54;
            this.txtTarget_1.Tag = "Target (1 mm)";
            this.txtTarget_1.Click += new System.EventHandler(this.Decimal_TextBox_Click);
            this.txtTarget_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // txtCCE_005mm
            // 
            this.txtCCE_005mm.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCCE_005mm.Location = new System.Drawing.Point(155, 157);
            this.txtCCE_005mm.Name = "txtCCE_005mm";
            this.txtCCE_005mm.Size = new System.Drawing.Size(83, 23);
            this.txtCCE_005mm.TabIndex = 55;
            this.txtCCE_005mm.Tag = "CCE (0.05 mm)";
            this.txtCCE_005mm.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtCCE_005mm.Click += new System.EventHandler(this.Decimal_TextBox_Click);
            this.txtCCE_005mm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // lblCCE_2
            // 
            this.lblCCE_2.AutoSize = true;
            this.lblCCE_2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblCCE_2.Location = new System.Drawing.Point(57, 128);
            this.lblCCE_2.Name = "lblCCE_2";
            this.lblCCE_2.Size = new System.Drawing.Size(92, 15);
            this.lblCCE_2.TabIndex = 53;
            this.lblCCE_2.Text = "CCE (0.25 mm) :";
            // 
            // lblCCE_1
            // 
            this.lblCCE_1.AutoSize = true;
            this.lblCCE_1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblCCE_1.Location = new System.Drawing.Point(64, 95);
            this.lblCCE_1.Name = "lblCCE_1";
            this.lblCCE_1.Size = new System.Drawing.Size(86, 15);
            this.lblCCE_1.TabIndex = 52;
            this.lblCCE_1.Text = "CCE (0.5 mm) :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label9.Location = new System.Drawing.Point(28, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(122, 15);
            this.label9.TabIndex = 51;
            this.label9.Text = "Integration Time 850 :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label10.Location = new System.Drawing.Point(28, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 15);
            this.label10.TabIndex = 50;
            this.label10.Text = "Integration Time 360 :";
            // 
            // txtCCE_02mm
            // 
            this.txtCCE_02mm.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCCE_02mm.Location = new System.Drawing.Point(155, 125);
            this.txtCCE_02mm.Name = "txtCCE_02mm";
            this.txtCCE_02mm.Size = new System.Drawing.Size(83, 23);
            this.txtCCE_02mm.TabIndex = 48;
            this.txtCCE_02mm.Tag = "CCE (0.25 mm)";
            this.txtCCE_02mm.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtCCE_02mm.Click += new System.EventHandler(this.Decimal_TextBox_Click);
            this.txtCCE_02mm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // txtCCE_05mm
            // 
            this.txtCCE_05mm.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtCCE_05mm.Location = new System.Drawing.Point(155, 92);
            this.txtCCE_05mm.Name = "txtCCE_05mm";
            this.txtCCE_05mm.Size = new System.Drawing.Size(83, 23);
            this.txtCCE_05mm.TabIndex = 49;
            this.txtCCE_05mm.Tag = "CCE (0.5 mm)";
            this.txtCCE_05mm.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtCCE_05mm.Click += new System.EventHandler(this.Decimal_TextBox_Click);
            this.txtCCE_05mm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Decimal_TextBox_KeyPress);
            // 
            // txtIntegrationTime850
            // 
            this.txtIntegrationTime850.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtIntegrationTime850.Location = new System.Drawing.Point(155, 60);
            this.txtIntegrationTime850.Name = "txtIntegrationTime850";
            this.txtIntegrationTime850.Size = new System.Drawing.Size(83, 23);
            this.txtIntegrationTime850.TabIndex = 46;
            this.txtIntegrationTime850.Tag = "Integration Time 850";
            this.txtIntegrationTime850.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtIntegrationTime850.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // txtIntegrationTime360
            // 
            this.txtIntegrationTime360.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtIntegrationTime360.Location = new System.Drawing.Point(155, 27);
            this.txtIntegrationTime360.Name = "txtIntegrationTime360";
            this.txtIntegrationTime360.Size = new System.Drawing.Size(83, 23);
            this.txtIntegrationTime360.TabIndex = 47;
            this.txtIntegrationTime360.Tag = "Integration Time 360";
            this.txtIntegrationTime360.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtIntegrationTime360.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.lblFixedOpticPath);
            this.grpGeneral.Controls.Add(this.txtFixedOpticPath);
            this.grpGeneral.Controls.Add(this.txtAutoPathType);
            this.grpGeneral.Controls.Add(this.txtModelName);
            this.grpGeneral.Controls.Add(this.txtModelNumber);
            this.grpGeneral.Controls.Add(this.lblAutoPathType);
            this.grpGeneral.Controls.Add(this.label19);
            this.grpGeneral.Controls.Add(this.txtSerialNumberUSB);
            this.grpGeneral.Controls.Add(this.Label1);
            this.grpGeneral.Controls.Add(this.mtxFirmwareVersion);
            this.grpGeneral.Controls.Add(this.label2);
            this.grpGeneral.Controls.Add(this.label4);
            this.grpGeneral.Controls.Add(this.label5);
            this.grpGeneral.Controls.Add(this.label6);
            this.grpGeneral.Controls.Add(this.txtControlVersion);
            this.grpGeneral.Controls.Add(this.txtSerialNumber);
            this.grpGeneral.Controls.Add(this.lblModelName);
            this.grpGeneral.Controls.Add(this.txtPCBVersion);
            this.grpGeneral.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.grpGeneral.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpGeneral.Location = new System.Drawing.Point(10, 10);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(250, 393);
            this.grpGeneral.TabIndex = 109;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            // 
            // lblFixedOpticPath
            // 
            this.lblFixedOpticPath.AutoSize = true;
            this.lblFixedOpticPath.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblFixedOpticPath.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblFixedOpticPath.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblFixedOpticPath.Location = new System.Drawing.Point(36, 233);
            this.lblFixedOpticPath.Name = "lblFixedOpticPath";
            this.lblFixedOpticPath.Size = new System.Drawing.Size(99, 15);
            this.lblFixedOpticPath.TabIndex = 75;
            this.lblFixedOpticPath.Text = "Fixed Optic Path :";
            // 
            // txtFixedOpticPath
            // 
            this.txtFixedOpticPath.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtFixedOpticPath.Location = new System.Drawing.Point(145, 230);
            this.txtFixedOpticPath.MaxLength = 10;
            this.txtFixedOpticPath.Name = "txtFixedOpticPath";
            this.txtFixedOpticPath.ReadOnly = true;
            this.txtFixedOpticPath.Size = new System.Drawing.Size(81, 23);
            this.txtFixedOpticPath.TabIndex = 74;
            this.txtFixedOpticPath.Tag = "Model Number";
            this.txtFixedOpticPath.Text = "0.25 mm";
            this.txtFixedOpticPath.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtFixedOpticPath.Click += new System.EventHandler(this.txtFixedOpticPath_Click);
            // 
            // txtAutoPathType
            // 
            this.txtAutoPathType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtAutoPathType.Location = new System.Drawing.Point(146, 32);
            this.txtAutoPathType.MaxLength = 10;
            this.txtAutoPathType.Name = "txtAutoPathType";
            this.txtAutoPathType.ReadOnly = true;
            this.txtAutoPathType.Size = new System.Drawing.Size(83, 23);
            this.txtAutoPathType.TabIndex = 72;
            this.txtAutoPathType.Tag = "ModelName";
            this.txtAutoPathType.Text = "OFF";
            this.txtAutoPathType.Click += new System.EventHandler(this.txtAutoPathType_Click);
            // 
            // txtModelName
            // 
            this.txtModelName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtModelName.Location = new System.Drawing.Point(145, 270);
            this.txtModelName.MaxLength = 10;
            this.txtModelName.Name = "txtModelName";
            this.txtModelName.ReadOnly = true;
            this.txtModelName.Size = new System.Drawing.Size(83, 23);
            this.txtModelName.TabIndex = 71;
            this.txtModelName.Tag = "ModelName";
            this.txtModelName.Text = "Galtadex";
            this.txtModelName.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtModelName.Click += new System.EventHandler(this.txtModelName_Click);
            // 
            // txtModelNumber
            // 
            this.txtModelNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtModelNumber.Location = new System.Drawing.Point(146, 190);
            this.txtModelNumber.MaxLength = 10;
            this.txtModelNumber.Name = "txtModelNumber";
            this.txtModelNumber.ReadOnly = true;
            this.txtModelNumber.Size = new System.Drawing.Size(83, 23);
            this.txtModelNumber.TabIndex = 70;
            this.txtModelNumber.Tag = "Model Number";
            this.txtModelNumber.Text = "Q9000";
            this.txtModelNumber.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtModelNumber.Click += new System.EventHandler(this.txtModelNumber_Click);
            // 
            // lblAutoPathType
            // 
            this.lblAutoPathType.AutoSize = true;
            this.lblAutoPathType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblAutoPathType.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblAutoPathType.Location = new System.Drawing.Point(32, 35);
            this.lblAutoPathType.Name = "lblAutoPathType";
            this.lblAutoPathType.Size = new System.Drawing.Size(103, 15);
            this.lblAutoPathType.TabIndex = 69;
            this.lblAutoPathType.Text = "Auto Path Mode : ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label19.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label19.Location = new System.Drawing.Point(20, 353);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(112, 15);
            this.label19.TabIndex = 67;
            this.label19.Text = "USB Serial Number :";
            // 
            // txtSerialNumberUSB
            // 
            this.txtSerialNumberUSB.BackColor = System.Drawing.SystemColors.Window;
            this.txtSerialNumberUSB.Enabled = false;
            this.txtSerialNumberUSB.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSerialNumberUSB.Location = new System.Drawing.Point(145, 350);
            this.txtSerialNumberUSB.MaxLength = 10;
            this.txtSerialNumberUSB.Name = "txtSerialNumberUSB";
            this.txtSerialNumberUSB.ReadOnly = true;
            this.txtSerialNumberUSB.Size = new System.Drawing.Size(83, 23);
            this.txtSerialNumberUSB.TabIndex = 66;
            this.txtSerialNumberUSB.Tag = "Serial Number";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Label1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Label1.Location = new System.Drawing.Point(38, 193);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(94, 15);
            this.Label1.TabIndex = 64;
            this.Label1.Text = "Model Number :";
            // 
            // mtxFirmwareVersion
            // 
            this.mtxFirmwareVersion.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mtxFirmwareVersion.Location = new System.Drawing.Point(145, 150);
            this.mtxFirmwareVersion.Mask = "0.0.0";
            this.mtxFirmwareVersion.Name = "mtxFirmwareVersion";
            this.mtxFirmwareVersion.ReadOnly = true;
            this.mtxFirmwareVersion.Size = new System.Drawing.Size(83, 23);
            this.mtxFirmwareVersion.TabIndex = 63;
            this.mtxFirmwareVersion.Tag = "Firmware Version";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label2.Location = new System.Drawing.Point(80, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 36;
            this.label2.Text = "Version :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label4.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label4.Location = new System.Drawing.Point(44, 313);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 15);
            this.label4.TabIndex = 38;
            this.label4.Text = "Serial Number :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label5.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label5.Location = new System.Drawing.Point(28, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 15);
            this.label5.TabIndex = 40;
            this.label5.Text = "Firmware Version :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label6.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label6.Location = new System.Drawing.Point(55, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 15);
            this.label6.TabIndex = 39;
            this.label6.Text = "PCB Version :";
            // 
            // txtControlVersion
            // 
            this.txtControlVersion.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtControlVersion.Location = new System.Drawing.Point(145, 70);
            this.txtControlVersion.Name = "txtControlVersion";
            this.txtControlVersion.Size = new System.Drawing.Size(83, 23);
            this.txtControlVersion.TabIndex = 33;
            this.txtControlVersion.Tag = "Version";
            this.txtControlVersion.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtControlVersion.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtSerialNumber.Location = new System.Drawing.Point(145, 310);
            this.txtSerialNumber.MaxLength = 10;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(83, 23);
            this.txtSerialNumber.TabIndex = 35;
            this.txtSerialNumber.Tag = "Serial Number";
            this.txtSerialNumber.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtSerialNumber.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // lblModelName
            // 
            this.lblModelName.AutoSize = true;
            this.lblModelName.BackColor = System.Drawing.Color.MidnightBlue;
            this.lblModelName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblModelName.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblModelName.Location = new System.Drawing.Point(50, 273);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(82, 15);
            this.lblModelName.TabIndex = 37;
            this.lblModelName.Text = "Model Name :";
            // 
            // txtPCBVersion
            // 
            this.txtPCBVersion.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtPCBVersion.Location = new System.Drawing.Point(145, 110);
            this.txtPCBVersion.Name = "txtPCBVersion";
            this.txtPCBVersion.Size = new System.Drawing.Size(83, 23);
            this.txtPCBVersion.TabIndex = 34;
            this.txtPCBVersion.Tag = "PCB Version";
            this.txtPCBVersion.TextChanged += new System.EventHandler(this.Value_Changed_Others);
            this.txtPCBVersion.Click += new System.EventHandler(this.Integer_TextBox_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Controls.Add(this.lblTitle);
            this.groupBox1.Controls.Add(this.lblClock);
            this.groupBox1.Location = new System.Drawing.Point(540, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(250, 70);
            this.groupBox1.TabIndex = 108;
            this.groupBox1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblTitle.Location = new System.Drawing.Point(43, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(193, 25);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "System Configuration";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.Transparent;
            this.lblClock.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblClock.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblClock.Location = new System.Drawing.Point(111, 44);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(113, 15);
            this.lblClock.TabIndex = 106;
            this.lblClock.Text = "07/11/2014  10:35:28";
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMessage.Controls.Add(this.label17);
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(400, 150);
            this.pnlMessage.TabIndex = 113;
            this.pnlMessage.Visible = false;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(3, 71);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(386, 30);
            this.label17.TabIndex = 122;
            this.label17.Text = "It may take several seconds.";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAction
            // 
            this.lblAction.BackColor = System.Drawing.Color.Transparent;
            this.lblAction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblAction.ForeColor = System.Drawing.Color.Black;
            this.lblAction.Location = new System.Drawing.Point(3, 42);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(386, 30);
            this.lblAction.TabIndex = 121;
            this.lblAction.Text = "Save data. Please wait ...";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrClock
            // 
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // frmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlConfigSettings);
            this.Controls.Add(this.pnlMessage);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configruation";
            this.Load += new System.EventHandler(this.frmConfiguration_Load);
            this.pnlConfigSettings.ResumeLayout(false);
            this.grpEngineerData.ResumeLayout(false);
            this.grpEngineerData.PerformLayout();
            this.grpManufactureInfo.ResumeLayout(false);
            this.grpManufactureInfo.PerformLayout();
            this.grpCalibrationInfo.ResumeLayout(false);
            this.grpCalibrationInfo.PerformLayout();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlConfigSettings;
        private System.Windows.Forms.Timer tmrWave_Change;
        internal System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Timer tmrAbsorbance_Change;
        internal System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.GroupBox grpEngineerData;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtIntegrationTime850_Eng;
        private System.Windows.Forms.TextBox txtIntegrationTime360_Eng;
        internal System.Windows.Forms.Button btnApplyEngineerData;
        internal System.Windows.Forms.GroupBox grpManufactureInfo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWaveBeingShifted;
        private System.Windows.Forms.TextBox txtStrobeDelay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.GroupBox grpCalibrationInfo;
        private System.Windows.Forms.Label lblCCE_5;
        private System.Windows.Forms.Label lblTarget_1;
        private System.Windows.Forms.TextBox txtCCE_Cuvette;
        private System.Windows.Forms.Label lblTarget_2;
        private System.Windows.Forms.TextBox txtTarget_1;
        private System.Windows.Forms.TextBox txtCCE_005mm;
        private System.Windows.Forms.Label lblCCE_2;
        private System.Windows.Forms.Label lblCCE_1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCCE_02mm;
        private System.Windows.Forms.TextBox txtCCE_05mm;
        private System.Windows.Forms.TextBox txtIntegrationTime850;
        private System.Windows.Forms.TextBox txtIntegrationTime360;
        internal System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtSerialNumberUSB;
        private System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.MaskedTextBox mtxFirmwareVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtControlVersion;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.TextBox txtPCBVersion;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Button btnEraseUSB;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblAutoPathType;
        private System.Windows.Forms.TextBox txtModelName;
        private System.Windows.Forms.TextBox txtModelNumber;
        private Q9000.SelfControls.DigitalKeyboard_Rec Keyboard_Digital;
        private System.Windows.Forms.Label lblDate_Manufactured;
        private System.Windows.Forms.Label lblDate_Calibrated;
        private System.Windows.Forms.TextBox txtAutoPathType;
        private System.Windows.Forms.TextBox txtFixedOpticPath;
        private System.Windows.Forms.Label lblFixedOpticPath;
        private System.Windows.Forms.TextBox txtDate_Calibrated;
        private System.Windows.Forms.TextBox txtDate_Manufactured;
        private Q9000.SelfControls.TouchCalender touchCalender1;
    }
}
