namespace Q9000.Forms
{
    partial class frmAbout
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
            this.pnlAbout = new System.Windows.Forms.Panel();
            this.btnCheckUpdate = new System.Windows.Forms.Button();
            this.btnAdvance = new System.Windows.Forms.Button();
            this.grpAdvance = new System.Windows.Forms.GroupBox();
            this.pnlShutDown = new System.Windows.Forms.Panel();
            this.picShutDown = new System.Windows.Forms.PictureBox();
            this.lblShutDown = new System.Windows.Forms.Label();
            this.pnlEngineer = new System.Windows.Forms.Panel();
            this.picMode_Engineer = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlCustomer = new System.Windows.Forms.Panel();
            this.picMode_Customer = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpSoftwareUpdate = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblUpToday = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.grpUSB = new System.Windows.Forms.GroupBox();
            this.lblTime_USB = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblLocation_USB = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblVersion_USB = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.picUSB = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.grpMyShare = new System.Windows.Forms.GroupBox();
            this.lblTime_MyShare = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblLocation_MyShare = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblVersion_MyShare = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picMyShare = new System.Windows.Forms.PictureBox();
            this.grpAbout = new System.Windows.Forms.GroupBox();
            this.lblDataExportFileType = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblFixedOpticPath_Name = new System.Windows.Forms.Label();
            this.lblFixedOpticPath = new System.Windows.Forms.Label();
            this.lblAutoPathModeType_Name = new System.Windows.Forms.Label();
            this.lblAutoPathModeType = new System.Windows.Forms.Label();
            this.lblStrobeDelay = new System.Windows.Forms.Label();
            this.lblTarget = new System.Windows.Forms.Label();
            this.lblDate_Manufactured = new System.Windows.Forms.Label();
            this.lblDate_Calibrated = new System.Windows.Forms.Label();
            this.lblModelNumber = new System.Windows.Forms.Label();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.labelFirmwareVersion = new System.Windows.Forms.Label();
            this.lblCCE = new System.Windows.Forms.Label();
            this.labelControlVersion = new System.Windows.Forms.Label();
            this.labelPCBVersion = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSystemModelName = new System.Windows.Forms.Label();
            this.lblContinuousStrobeDelay = new System.Windows.Forms.Label();
            this.lblTarget1 = new System.Windows.Forms.Label();
            this.lblsoftVersion = new System.Windows.Forms.Label();
            this.lblCCE1 = new System.Windows.Forms.Label();
            this.lblDateCalibrated = new System.Windows.Forms.Label();
            this.lblDateManufactured = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.lblPCBVersion = new System.Windows.Forms.Label();
            this.lblSystemSerialNumber = new System.Windows.Forms.Label();
            this.lblSystemModuleNumber = new System.Windows.Forms.Label();
            this.lblControlVersion = new System.Windows.Forms.Label();
            this.pnlAbout.SuspendLayout();
            this.grpAdvance.SuspendLayout();
            this.pnlShutDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShutDown)).BeginInit();
            this.pnlEngineer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMode_Engineer)).BeginInit();
            this.pnlCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMode_Customer)).BeginInit();
            this.grpSoftwareUpdate.SuspendLayout();
            this.grpUSB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUSB)).BeginInit();
            this.grpMyShare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMyShare)).BeginInit();
            this.grpAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAbout
            // 
            this.pnlAbout.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlAbout.Controls.Add(this.btnCheckUpdate);
            this.pnlAbout.Controls.Add(this.btnAdvance);
            this.pnlAbout.Controls.Add(this.grpAdvance);
            this.pnlAbout.Controls.Add(this.btnOK);
            this.pnlAbout.Controls.Add(this.lblTitle);
            this.pnlAbout.Controls.Add(this.grpSoftwareUpdate);
            this.pnlAbout.Controls.Add(this.grpAbout);
            this.pnlAbout.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlAbout.Location = new System.Drawing.Point(0, 0);
            this.pnlAbout.Name = "pnlAbout";
            this.pnlAbout.Size = new System.Drawing.Size(800, 480);
            this.pnlAbout.TabIndex = 112;
            // 
            // btnCheckUpdate
            // 
            this.btnCheckUpdate.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnCheckUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckUpdate.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnCheckUpdate.Location = new System.Drawing.Point(53, 355);
            this.btnCheckUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.btnCheckUpdate.Name = "btnCheckUpdate";
            this.btnCheckUpdate.Size = new System.Drawing.Size(163, 51);
            this.btnCheckUpdate.TabIndex = 187;
            this.btnCheckUpdate.Text = "Check for Update";
            this.btnCheckUpdate.UseVisualStyleBackColor = false;
            this.btnCheckUpdate.Click += new System.EventHandler(this.btnCheckUpdate_Click);
            // 
            // btnAdvance
            // 
            this.btnAdvance.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdvance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAdvance.Location = new System.Drawing.Point(53, 105);
            this.btnAdvance.Margin = new System.Windows.Forms.Padding(1);
            this.btnAdvance.Name = "btnAdvance";
            this.btnAdvance.Size = new System.Drawing.Size(163, 51);
            this.btnAdvance.TabIndex = 185;
            this.btnAdvance.Text = "Advanced Settings";
            this.btnAdvance.UseVisualStyleBackColor = false;
            this.btnAdvance.Click += new System.EventHandler(this.btnAdvance_Click);
            // 
            // grpAdvance
            // 
            this.grpAdvance.Controls.Add(this.pnlShutDown);
            this.grpAdvance.Controls.Add(this.pnlEngineer);
            this.grpAdvance.Controls.Add(this.pnlCustomer);
            this.grpAdvance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.grpAdvance.ForeColor = System.Drawing.SystemColors.Window;
            this.grpAdvance.Location = new System.Drawing.Point(700, 6);
            this.grpAdvance.Name = "grpAdvance";
            this.grpAdvance.Size = new System.Drawing.Size(358, 358);
            this.grpAdvance.TabIndex = 184;
            this.grpAdvance.TabStop = false;
            this.grpAdvance.Text = "Advance";
            // 
            // pnlShutDown
            // 
            this.pnlShutDown.Controls.Add(this.picShutDown);
            this.pnlShutDown.Controls.Add(this.lblShutDown);
            this.pnlShutDown.Location = new System.Drawing.Point(33, 267);
            this.pnlShutDown.Name = "pnlShutDown";
            this.pnlShutDown.Size = new System.Drawing.Size(303, 59);
            this.pnlShutDown.TabIndex = 190;
            this.pnlShutDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CloseToShutDown_MouseUp);
            // 
            // picShutDown
            // 
            this.picShutDown.Image = global::Q9000.Properties.Resources.checkbox;
            this.picShutDown.Location = new System.Drawing.Point(3, 3);
            this.picShutDown.Name = "picShutDown";
            this.picShutDown.Size = new System.Drawing.Size(52, 52);
            this.picShutDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picShutDown.TabIndex = 182;
            this.picShutDown.TabStop = false;
            this.picShutDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CloseToShutDown_MouseUp);
            // 
            // lblShutDown
            // 
            this.lblShutDown.AutoSize = true;
            this.lblShutDown.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShutDown.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblShutDown.Location = new System.Drawing.Point(61, 19);
            this.lblShutDown.Name = "lblShutDown";
            this.lblShutDown.Size = new System.Drawing.Size(237, 25);
            this.lblShutDown.TabIndex = 176;
            this.lblShutDown.Text = "Shut down while close app";
            this.lblShutDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CloseToShutDown_MouseUp);
            // 
            // pnlEngineer
            // 
            this.pnlEngineer.Controls.Add(this.picMode_Engineer);
            this.pnlEngineer.Controls.Add(this.label8);
            this.pnlEngineer.Location = new System.Drawing.Point(33, 61);
            this.pnlEngineer.Name = "pnlEngineer";
            this.pnlEngineer.Size = new System.Drawing.Size(221, 58);
            this.pnlEngineer.TabIndex = 187;
            this.pnlEngineer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OperatingMode_MouseUp);
            // 
            // picMode_Engineer
            // 
            this.picMode_Engineer.Image = global::Q9000.Properties.Resources.radioUnChecked_Clean;
            this.picMode_Engineer.Location = new System.Drawing.Point(3, 3);
            this.picMode_Engineer.Name = "picMode_Engineer";
            this.picMode_Engineer.Size = new System.Drawing.Size(52, 52);
            this.picMode_Engineer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMode_Engineer.TabIndex = 182;
            this.picMode_Engineer.TabStop = false;
            this.picMode_Engineer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OperatingMode_MouseUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label8.Location = new System.Drawing.Point(64, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 25);
            this.label8.TabIndex = 176;
            this.label8.Text = "Engineer Mode";
            this.label8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OperatingMode_MouseUp);
            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.picMode_Customer);
            this.pnlCustomer.Controls.Add(this.label4);
            this.pnlCustomer.Location = new System.Drawing.Point(33, 135);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(221, 58);
            this.pnlCustomer.TabIndex = 185;
            this.pnlCustomer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OperatingMode_MouseUp);
            // 
            // picMode_Customer
            // 
            this.picMode_Customer.Image = global::Q9000.Properties.Resources.radioChecked_Clean;
            this.picMode_Customer.Location = new System.Drawing.Point(3, 3);
            this.picMode_Customer.Name = "picMode_Customer";
            this.picMode_Customer.Size = new System.Drawing.Size(52, 52);
            this.picMode_Customer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMode_Customer.TabIndex = 182;
            this.picMode_Customer.TabStop = false;
            this.picMode_Customer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OperatingMode_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label4.Location = new System.Drawing.Point(64, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 25);
            this.label4.TabIndex = 176;
            this.label4.Text = "Customer Mode";
            this.label4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OperatingMode_MouseUp);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnOK.Location = new System.Drawing.Point(89, 178);
            this.btnOK.Margin = new System.Windows.Forms.Padding(1);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 51);
            this.btnOK.TabIndex = 186;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTitle.Location = new System.Drawing.Point(82, 46);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(97, 37);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "About";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpSoftwareUpdate
            // 
            this.grpSoftwareUpdate.Controls.Add(this.label2);
            this.grpSoftwareUpdate.Controls.Add(this.lblTime);
            this.grpSoftwareUpdate.Controls.Add(this.lblUpToday);
            this.grpSoftwareUpdate.Controls.Add(this.btnUpdate);
            this.grpSoftwareUpdate.Controls.Add(this.grpUSB);
            this.grpSoftwareUpdate.Controls.Add(this.picUSB);
            this.grpSoftwareUpdate.Controls.Add(this.lblVersion);
            this.grpSoftwareUpdate.Controls.Add(this.label7);
            this.grpSoftwareUpdate.Controls.Add(this.grpMyShare);
            this.grpSoftwareUpdate.Controls.Add(this.picMyShare);
            this.grpSoftwareUpdate.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.grpSoftwareUpdate.ForeColor = System.Drawing.SystemColors.Window;
            this.grpSoftwareUpdate.Location = new System.Drawing.Point(700, 355);
            this.grpSoftwareUpdate.Name = "grpSoftwareUpdate";
            this.grpSoftwareUpdate.Size = new System.Drawing.Size(445, 440);
            this.grpSoftwareUpdate.TabIndex = 188;
            this.grpSoftwareUpdate.TabStop = false;
            this.grpSoftwareUpdate.Text = "Software  Update";
            this.grpSoftwareUpdate.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.label2.Location = new System.Drawing.Point(46, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 30);
            this.label2.TabIndex = 198;
            this.label2.Text = "Date :";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTime.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblTime.Location = new System.Drawing.Point(124, 82);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(90, 32);
            this.lblTime.TabIndex = 197;
            this.lblTime.Text = "1.0.0.70";
            // 
            // lblUpToday
            // 
            this.lblUpToday.AutoSize = true;
            this.lblUpToday.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.lblUpToday.Location = new System.Drawing.Point(94, 388);
            this.lblUpToday.Name = "lblUpToday";
            this.lblUpToday.Size = new System.Drawing.Size(299, 37);
            this.lblUpToday.TabIndex = 195;
            this.lblUpToday.Text = "Software is up today !";
            this.lblUpToday.Visible = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnUpdate.Location = new System.Drawing.Point(155, 374);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(163, 51);
            this.btnUpdate.TabIndex = 194;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // grpUSB
            // 
            this.grpUSB.Controls.Add(this.lblTime_USB);
            this.grpUSB.Controls.Add(this.label6);
            this.grpUSB.Controls.Add(this.lblLocation_USB);
            this.grpUSB.Controls.Add(this.label10);
            this.grpUSB.Controls.Add(this.lblVersion_USB);
            this.grpUSB.Controls.Add(this.label12);
            this.grpUSB.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.grpUSB.ForeColor = System.Drawing.SystemColors.Window;
            this.grpUSB.Location = new System.Drawing.Point(85, 240);
            this.grpUSB.Name = "grpUSB";
            this.grpUSB.Size = new System.Drawing.Size(335, 115);
            this.grpUSB.TabIndex = 193;
            this.grpUSB.TabStop = false;
            // 
            // lblTime_USB
            // 
            this.lblTime_USB.AutoSize = true;
            this.lblTime_USB.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblTime_USB.Location = new System.Drawing.Point(80, 50);
            this.lblTime_USB.Name = "lblTime_USB";
            this.lblTime_USB.Size = new System.Drawing.Size(53, 30);
            this.lblTime_USB.TabIndex = 5;
            this.lblTime_USB.Text = "USB";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.label6.Location = new System.Drawing.Point(18, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 30);
            this.label6.TabIndex = 4;
            this.label6.Text = "Date :";
            // 
            // lblLocation_USB
            // 
            this.lblLocation_USB.AutoSize = true;
            this.lblLocation_USB.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblLocation_USB.Location = new System.Drawing.Point(130, 80);
            this.lblLocation_USB.Name = "lblLocation_USB";
            this.lblLocation_USB.Size = new System.Drawing.Size(53, 30);
            this.lblLocation_USB.TabIndex = 3;
            this.lblLocation_USB.Text = "USB";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.label10.Location = new System.Drawing.Point(17, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 30);
            this.label10.TabIndex = 2;
            this.label10.Text = "Location :";
            // 
            // lblVersion_USB
            // 
            this.lblVersion_USB.AutoSize = true;
            this.lblVersion_USB.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblVersion_USB.Location = new System.Drawing.Point(130, 20);
            this.lblVersion_USB.Name = "lblVersion_USB";
            this.lblVersion_USB.Size = new System.Drawing.Size(88, 30);
            this.lblVersion_USB.TabIndex = 1;
            this.lblVersion_USB.Text = "1.0.0.70";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.label12.Location = new System.Drawing.Point(15, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(97, 30);
            this.label12.TabIndex = 0;
            this.label12.Text = "Version :";
            // 
            // picUSB
            // 
            this.picUSB.Image = global::Q9000.Properties.Resources.radioUnChecked_Clean;
            this.picUSB.Location = new System.Drawing.Point(25, 280);
            this.picUSB.Name = "picUSB";
            this.picUSB.Size = new System.Drawing.Size(50, 50);
            this.picUSB.TabIndex = 192;
            this.picUSB.TabStop = false;
            this.picUSB.Click += new System.EventHandler(this.picMyShare_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblVersion.Location = new System.Drawing.Point(235, 50);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(90, 32);
            this.lblVersion.TabIndex = 191;
            this.lblVersion.Text = "1.0.0.70";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.label7.Location = new System.Drawing.Point(44, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(182, 30);
            this.label7.TabIndex = 190;
            this.label7.Text = "Current  Version :";
            // 
            // grpMyShare
            // 
            this.grpMyShare.Controls.Add(this.lblTime_MyShare);
            this.grpMyShare.Controls.Add(this.label9);
            this.grpMyShare.Controls.Add(this.lblLocation_MyShare);
            this.grpMyShare.Controls.Add(this.label5);
            this.grpMyShare.Controls.Add(this.lblVersion_MyShare);
            this.grpMyShare.Controls.Add(this.label1);
            this.grpMyShare.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.grpMyShare.ForeColor = System.Drawing.SystemColors.Window;
            this.grpMyShare.Location = new System.Drawing.Point(86, 110);
            this.grpMyShare.Name = "grpMyShare";
            this.grpMyShare.Size = new System.Drawing.Size(335, 115);
            this.grpMyShare.TabIndex = 189;
            this.grpMyShare.TabStop = false;
            // 
            // lblTime_MyShare
            // 
            this.lblTime_MyShare.AutoSize = true;
            this.lblTime_MyShare.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblTime_MyShare.Location = new System.Drawing.Point(80, 50);
            this.lblTime_MyShare.Name = "lblTime_MyShare";
            this.lblTime_MyShare.Size = new System.Drawing.Size(0, 30);
            this.lblTime_MyShare.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.label9.Location = new System.Drawing.Point(17, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 30);
            this.label9.TabIndex = 6;
            this.label9.Text = "Date :";
            // 
            // lblLocation_MyShare
            // 
            this.lblLocation_MyShare.AutoSize = true;
            this.lblLocation_MyShare.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblLocation_MyShare.Location = new System.Drawing.Point(130, 80);
            this.lblLocation_MyShare.Name = "lblLocation_MyShare";
            this.lblLocation_MyShare.Size = new System.Drawing.Size(99, 30);
            this.lblLocation_MyShare.TabIndex = 3;
            this.lblLocation_MyShare.Text = "MyShare";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.label5.Location = new System.Drawing.Point(17, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 30);
            this.label5.TabIndex = 2;
            this.label5.Text = "Location :";
            // 
            // lblVersion_MyShare
            // 
            this.lblVersion_MyShare.AutoSize = true;
            this.lblVersion_MyShare.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblVersion_MyShare.Location = new System.Drawing.Point(130, 20);
            this.lblVersion_MyShare.Name = "lblVersion_MyShare";
            this.lblVersion_MyShare.Size = new System.Drawing.Size(88, 30);
            this.lblVersion_MyShare.TabIndex = 1;
            this.lblVersion_MyShare.Text = "1.0.0.70";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "Version :";
            // 
            // picMyShare
            // 
            this.picMyShare.Image = global::Q9000.Properties.Resources.radioUnChecked_Clean;
            this.picMyShare.Location = new System.Drawing.Point(26, 150);
            this.picMyShare.Name = "picMyShare";
            this.picMyShare.Size = new System.Drawing.Size(50, 50);
            this.picMyShare.TabIndex = 126;
            this.picMyShare.TabStop = false;
            this.picMyShare.Click += new System.EventHandler(this.picMyShare_Click);
            // 
            // grpAbout
            // 
            this.grpAbout.Controls.Add(this.lblDataExportFileType);
            this.grpAbout.Controls.Add(this.label14);
            this.grpAbout.Controls.Add(this.lblFixedOpticPath_Name);
            this.grpAbout.Controls.Add(this.lblFixedOpticPath);
            this.grpAbout.Controls.Add(this.lblAutoPathModeType_Name);
            this.grpAbout.Controls.Add(this.lblAutoPathModeType);
            this.grpAbout.Controls.Add(this.lblStrobeDelay);
            this.grpAbout.Controls.Add(this.lblTarget);
            this.grpAbout.Controls.Add(this.lblDate_Manufactured);
            this.grpAbout.Controls.Add(this.lblDate_Calibrated);
            this.grpAbout.Controls.Add(this.lblModelNumber);
            this.grpAbout.Controls.Add(this.lblSoftwareVersion);
            this.grpAbout.Controls.Add(this.labelFirmwareVersion);
            this.grpAbout.Controls.Add(this.lblCCE);
            this.grpAbout.Controls.Add(this.labelControlVersion);
            this.grpAbout.Controls.Add(this.labelPCBVersion);
            this.grpAbout.Controls.Add(this.lblSerialNumber);
            this.grpAbout.Controls.Add(this.lblModelName);
            this.grpAbout.Controls.Add(this.lblSystemModelName);
            this.grpAbout.Controls.Add(this.lblContinuousStrobeDelay);
            this.grpAbout.Controls.Add(this.lblTarget1);
            this.grpAbout.Controls.Add(this.lblsoftVersion);
            this.grpAbout.Controls.Add(this.lblCCE1);
            this.grpAbout.Controls.Add(this.lblDateCalibrated);
            this.grpAbout.Controls.Add(this.lblDateManufactured);
            this.grpAbout.Controls.Add(this.lblFirmwareVersion);
            this.grpAbout.Controls.Add(this.lblPCBVersion);
            this.grpAbout.Controls.Add(this.lblSystemSerialNumber);
            this.grpAbout.Controls.Add(this.lblSystemModuleNumber);
            this.grpAbout.Controls.Add(this.lblControlVersion);
            this.grpAbout.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.grpAbout.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpAbout.Location = new System.Drawing.Point(238, 15);
            this.grpAbout.Name = "grpAbout";
            this.grpAbout.Size = new System.Drawing.Size(445, 440);
            this.grpAbout.TabIndex = 185;
            this.grpAbout.TabStop = false;
            // 
            // lblDataExportFileType
            // 
            this.lblDataExportFileType.AutoSize = true;
            this.lblDataExportFileType.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataExportFileType.ForeColor = System.Drawing.SystemColors.Window;
            this.lblDataExportFileType.Location = new System.Drawing.Point(262, 410);
            this.lblDataExportFileType.Name = "lblDataExportFileType";
            this.lblDataExportFileType.Size = new System.Drawing.Size(48, 25);
            this.lblDataExportFileType.TabIndex = 215;
            this.lblDataExportFileType.Text = "CSV";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.Window;
            this.label14.Location = new System.Drawing.Point(50, 410);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(201, 24);
            this.label14.TabIndex = 214;
            this.label14.Text = "Data Export File Type :";
            // 
            // lblFixedOpticPath_Name
            // 
            this.lblFixedOpticPath_Name.AutoSize = true;
            this.lblFixedOpticPath_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFixedOpticPath_Name.ForeColor = System.Drawing.SystemColors.Window;
            this.lblFixedOpticPath_Name.Location = new System.Drawing.Point(92, 230);
            this.lblFixedOpticPath_Name.Name = "lblFixedOpticPath_Name";
            this.lblFixedOpticPath_Name.Size = new System.Drawing.Size(159, 24);
            this.lblFixedOpticPath_Name.TabIndex = 213;
            this.lblFixedOpticPath_Name.Text = "Fixed Optic Path :";
            // 
            // lblFixedOpticPath
            // 
            this.lblFixedOpticPath.AutoSize = true;
            this.lblFixedOpticPath.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFixedOpticPath.ForeColor = System.Drawing.SystemColors.Window;
            this.lblFixedOpticPath.Location = new System.Drawing.Point(262, 230);
            this.lblFixedOpticPath.Name = "lblFixedOpticPath";
            this.lblFixedOpticPath.Size = new System.Drawing.Size(50, 25);
            this.lblFixedOpticPath.TabIndex = 212;
            this.lblFixedOpticPath.Text = "0.25";
            // 
            // lblAutoPathModeType_Name
            // 
            this.lblAutoPathModeType_Name.AutoSize = true;
            this.lblAutoPathModeType_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoPathModeType_Name.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAutoPathModeType_Name.Location = new System.Drawing.Point(102, 230);
            this.lblAutoPathModeType_Name.Name = "lblAutoPathModeType_Name";
            this.lblAutoPathModeType_Name.Size = new System.Drawing.Size(149, 24);
            this.lblAutoPathModeType_Name.TabIndex = 211;
            this.lblAutoPathModeType_Name.Text = "Auto Path Type :";
            // 
            // lblAutoPathModeType
            // 
            this.lblAutoPathModeType.AutoSize = true;
            this.lblAutoPathModeType.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoPathModeType.ForeColor = System.Drawing.SystemColors.Window;
            this.lblAutoPathModeType.Location = new System.Drawing.Point(262, 230);
            this.lblAutoPathModeType.Name = "lblAutoPathModeType";
            this.lblAutoPathModeType.Size = new System.Drawing.Size(23, 25);
            this.lblAutoPathModeType.TabIndex = 210;
            this.lblAutoPathModeType.Text = "0";
            // 
            // lblStrobeDelay
            // 
            this.lblStrobeDelay.AutoSize = true;
            this.lblStrobeDelay.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrobeDelay.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStrobeDelay.Location = new System.Drawing.Point(262, 380);
            this.lblStrobeDelay.Name = "lblStrobeDelay";
            this.lblStrobeDelay.Size = new System.Drawing.Size(56, 25);
            this.lblStrobeDelay.TabIndex = 209;
            this.lblStrobeDelay.Text = "5000";
            // 
            // lblTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTarget.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTarget.Location = new System.Drawing.Point(1262, 353);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(61, 25);
            this.lblTarget.TabIndex = 208;
            this.lblTarget.Text = "0.636";
            // 
            // lblDate_Manufactured
            // 
            this.lblDate_Manufactured.AutoSize = true;
            this.lblDate_Manufactured.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate_Manufactured.ForeColor = System.Drawing.SystemColors.Window;
            this.lblDate_Manufactured.Location = new System.Drawing.Point(262, 260);
            this.lblDate_Manufactured.Name = "lblDate_Manufactured";
            this.lblDate_Manufactured.Size = new System.Drawing.Size(116, 25);
            this.lblDate_Manufactured.TabIndex = 207;
            this.lblDate_Manufactured.Text = "2013-05-05";
            // 
            // lblDate_Calibrated
            // 
            this.lblDate_Calibrated.AutoSize = true;
            this.lblDate_Calibrated.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate_Calibrated.ForeColor = System.Drawing.SystemColors.Window;
            this.lblDate_Calibrated.Location = new System.Drawing.Point(262, 290);
            this.lblDate_Calibrated.Name = "lblDate_Calibrated";
            this.lblDate_Calibrated.Size = new System.Drawing.Size(116, 25);
            this.lblDate_Calibrated.TabIndex = 206;
            this.lblDate_Calibrated.Text = "2013-05-05";
            // 
            // lblModelNumber
            // 
            this.lblModelNumber.AutoSize = true;
            this.lblModelNumber.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelNumber.ForeColor = System.Drawing.SystemColors.Window;
            this.lblModelNumber.Location = new System.Drawing.Point(262, 110);
            this.lblModelNumber.Name = "lblModelNumber";
            this.lblModelNumber.Size = new System.Drawing.Size(83, 25);
            this.lblModelNumber.TabIndex = 205;
            this.lblModelNumber.Text = "Q5000+";
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.AutoSize = true;
            this.lblSoftwareVersion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareVersion.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSoftwareVersion.Location = new System.Drawing.Point(262, 50);
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            this.lblSoftwareVersion.Size = new System.Drawing.Size(55, 25);
            this.lblSoftwareVersion.TabIndex = 204;
            this.lblSoftwareVersion.Text = "6.0.0";
            // 
            // labelFirmwareVersion
            // 
            this.labelFirmwareVersion.AutoSize = true;
            this.labelFirmwareVersion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFirmwareVersion.ForeColor = System.Drawing.SystemColors.Window;
            this.labelFirmwareVersion.Location = new System.Drawing.Point(262, 198);
            this.labelFirmwareVersion.Name = "labelFirmwareVersion";
            this.labelFirmwareVersion.Size = new System.Drawing.Size(55, 25);
            this.labelFirmwareVersion.TabIndex = 203;
            this.labelFirmwareVersion.Text = "1.0.5";
            // 
            // lblCCE
            // 
            this.lblCCE.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCCE.ForeColor = System.Drawing.SystemColors.Window;
            this.lblCCE.Location = new System.Drawing.Point(262, 320);
            this.lblCCE.Name = "lblCCE";
            this.lblCCE.Size = new System.Drawing.Size(159, 53);
            this.lblCCE.TabIndex = 202;
            this.lblCCE.Text = "100020005000 - 1000010000";
            this.lblCCE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlVersion
            // 
            this.labelControlVersion.AutoSize = true;
            this.labelControlVersion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlVersion.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlVersion.Location = new System.Drawing.Point(262, 20);
            this.labelControlVersion.Name = "labelControlVersion";
            this.labelControlVersion.Size = new System.Drawing.Size(45, 25);
            this.labelControlVersion.TabIndex = 201;
            this.labelControlVersion.Text = "101";
            // 
            // labelPCBVersion
            // 
            this.labelPCBVersion.AutoSize = true;
            this.labelPCBVersion.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBVersion.ForeColor = System.Drawing.SystemColors.Window;
            this.labelPCBVersion.Location = new System.Drawing.Point(262, 170);
            this.labelPCBVersion.Name = "labelPCBVersion";
            this.labelPCBVersion.Size = new System.Drawing.Size(23, 25);
            this.labelPCBVersion.TabIndex = 200;
            this.labelPCBVersion.Text = "6";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSerialNumber.Location = new System.Drawing.Point(262, 140);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(78, 25);
            this.lblSerialNumber.TabIndex = 199;
            this.lblSerialNumber.Text = "123456";
            // 
            // lblModelName
            // 
            this.lblModelName.AutoSize = true;
            this.lblModelName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.SystemColors.Window;
            this.lblModelName.Location = new System.Drawing.Point(262, 80);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(83, 25);
            this.lblModelName.TabIndex = 198;
            this.lblModelName.Text = "Galtadex";
            // 
            // lblSystemModelName
            // 
            this.lblSystemModelName.AutoSize = true;
            this.lblSystemModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemModelName.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSystemModelName.Location = new System.Drawing.Point(56, 80);
            this.lblSystemModelName.Name = "lblSystemModelName";
            this.lblSystemModelName.Size = new System.Drawing.Size(195, 24);
            this.lblSystemModelName.TabIndex = 197;
            this.lblSystemModelName.Text = "System Model Name :";
            // 
            // lblContinuousStrobeDelay
            // 
            this.lblContinuousStrobeDelay.AutoSize = true;
            this.lblContinuousStrobeDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContinuousStrobeDelay.ForeColor = System.Drawing.SystemColors.Window;
            this.lblContinuousStrobeDelay.Location = new System.Drawing.Point(23, 380);
            this.lblContinuousStrobeDelay.Name = "lblContinuousStrobeDelay";
            this.lblContinuousStrobeDelay.Size = new System.Drawing.Size(228, 24);
            this.lblContinuousStrobeDelay.TabIndex = 196;
            this.lblContinuousStrobeDelay.Text = "Continuous Strobe Delay :";
            // 
            // lblTarget1
            // 
            this.lblTarget1.AutoSize = true;
            this.lblTarget1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTarget1.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTarget1.Location = new System.Drawing.Point(1177, 353);
            this.lblTarget1.Name = "lblTarget1";
            this.lblTarget1.Size = new System.Drawing.Size(74, 24);
            this.lblTarget1.TabIndex = 194;
            this.lblTarget1.Text = "Target :";
            // 
            // lblsoftVersion
            // 
            this.lblsoftVersion.AutoSize = true;
            this.lblsoftVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsoftVersion.ForeColor = System.Drawing.SystemColors.Window;
            this.lblsoftVersion.Location = new System.Drawing.Point(89, 50);
            this.lblsoftVersion.Name = "lblsoftVersion";
            this.lblsoftVersion.Size = new System.Drawing.Size(162, 24);
            this.lblsoftVersion.TabIndex = 195;
            this.lblsoftVersion.Text = "Software Version :";
            // 
            // lblCCE1
            // 
            this.lblCCE1.AutoSize = true;
            this.lblCCE1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCCE1.ForeColor = System.Drawing.SystemColors.Window;
            this.lblCCE1.Location = new System.Drawing.Point(192, 322);
            this.lblCCE1.Name = "lblCCE1";
            this.lblCCE1.Size = new System.Drawing.Size(59, 24);
            this.lblCCE1.TabIndex = 193;
            this.lblCCE1.Text = "CCE :";
            // 
            // lblDateCalibrated
            // 
            this.lblDateCalibrated.AutoSize = true;
            this.lblDateCalibrated.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateCalibrated.ForeColor = System.Drawing.SystemColors.Window;
            this.lblDateCalibrated.Location = new System.Drawing.Point(104, 290);
            this.lblDateCalibrated.Name = "lblDateCalibrated";
            this.lblDateCalibrated.Size = new System.Drawing.Size(147, 24);
            this.lblDateCalibrated.TabIndex = 192;
            this.lblDateCalibrated.Text = "Date Calibrated :";
            // 
            // lblDateManufactured
            // 
            this.lblDateManufactured.AutoSize = true;
            this.lblDateManufactured.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateManufactured.ForeColor = System.Drawing.SystemColors.Window;
            this.lblDateManufactured.Location = new System.Drawing.Point(73, 260);
            this.lblDateManufactured.Name = "lblDateManufactured";
            this.lblDateManufactured.Size = new System.Drawing.Size(178, 24);
            this.lblDateManufactured.TabIndex = 191;
            this.lblDateManufactured.Text = "Date Manufactured :";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.AutoSize = true;
            this.lblFirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareVersion.ForeColor = System.Drawing.SystemColors.Window;
            this.lblFirmwareVersion.Location = new System.Drawing.Point(82, 198);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(169, 24);
            this.lblFirmwareVersion.TabIndex = 190;
            this.lblFirmwareVersion.Text = "Firmware Version :";
            // 
            // lblPCBVersion
            // 
            this.lblPCBVersion.AutoSize = true;
            this.lblPCBVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPCBVersion.ForeColor = System.Drawing.SystemColors.Window;
            this.lblPCBVersion.Location = new System.Drawing.Point(124, 170);
            this.lblPCBVersion.Name = "lblPCBVersion";
            this.lblPCBVersion.Size = new System.Drawing.Size(127, 24);
            this.lblPCBVersion.TabIndex = 189;
            this.lblPCBVersion.Text = "PCB Version :";
            // 
            // lblSystemSerialNumber
            // 
            this.lblSystemSerialNumber.AutoSize = true;
            this.lblSystemSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemSerialNumber.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSystemSerialNumber.Location = new System.Drawing.Point(44, 140);
            this.lblSystemSerialNumber.Name = "lblSystemSerialNumber";
            this.lblSystemSerialNumber.Size = new System.Drawing.Size(207, 24);
            this.lblSystemSerialNumber.TabIndex = 188;
            this.lblSystemSerialNumber.Text = "System Serial Number :";
            // 
            // lblSystemModuleNumber
            // 
            this.lblSystemModuleNumber.AutoSize = true;
            this.lblSystemModuleNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemModuleNumber.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSystemModuleNumber.Location = new System.Drawing.Point(27, 110);
            this.lblSystemModuleNumber.Name = "lblSystemModuleNumber";
            this.lblSystemModuleNumber.Size = new System.Drawing.Size(224, 24);
            this.lblSystemModuleNumber.TabIndex = 187;
            this.lblSystemModuleNumber.Text = "System Module Number :";
            // 
            // lblControlVersion
            // 
            this.lblControlVersion.AutoSize = true;
            this.lblControlVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlVersion.ForeColor = System.Drawing.SystemColors.Window;
            this.lblControlVersion.Location = new System.Drawing.Point(101, 20);
            this.lblControlVersion.Name = "lblControlVersion";
            this.lblControlVersion.Size = new System.Drawing.Size(150, 24);
            this.lblControlVersion.TabIndex = 186;
            this.lblControlVersion.Text = "Control Version :";
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.pnlAbout.ResumeLayout(false);
            this.pnlAbout.PerformLayout();
            this.grpAdvance.ResumeLayout(false);
            this.pnlShutDown.ResumeLayout(false);
            this.pnlShutDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShutDown)).EndInit();
            this.pnlEngineer.ResumeLayout(false);
            this.pnlEngineer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMode_Engineer)).EndInit();
            this.pnlCustomer.ResumeLayout(false);
            this.pnlCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMode_Customer)).EndInit();
            this.grpSoftwareUpdate.ResumeLayout(false);
            this.grpSoftwareUpdate.PerformLayout();
            this.grpUSB.ResumeLayout(false);
            this.grpUSB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUSB)).EndInit();
            this.grpMyShare.ResumeLayout(false);
            this.grpMyShare.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMyShare)).EndInit();
            this.grpAbout.ResumeLayout(false);
            this.grpAbout.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlAbout;
        internal System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpAdvance;
        private System.Windows.Forms.Panel pnlEngineer;
        private System.Windows.Forms.PictureBox picMode_Engineer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlCustomer;
        private System.Windows.Forms.PictureBox picMode_Customer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpAbout;
        internal System.Windows.Forms.Label lblStrobeDelay;
        internal System.Windows.Forms.Label lblTarget;
        internal System.Windows.Forms.Label lblDate_Manufactured;
        internal System.Windows.Forms.Label lblDate_Calibrated;
        internal System.Windows.Forms.Label lblModelNumber;
        internal System.Windows.Forms.Label lblSoftwareVersion;
        internal System.Windows.Forms.Label labelFirmwareVersion;
        internal System.Windows.Forms.Label lblCCE;
        internal System.Windows.Forms.Label labelControlVersion;
        internal System.Windows.Forms.Label labelPCBVersion;
        internal System.Windows.Forms.Label lblSerialNumber;
        internal System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSystemModelName;
        private System.Windows.Forms.Label lblContinuousStrobeDelay;
        private System.Windows.Forms.Label lblTarget1;
        private System.Windows.Forms.Label lblsoftVersion;
        private System.Windows.Forms.Label lblCCE1;
        private System.Windows.Forms.Label lblDateCalibrated;
        private System.Windows.Forms.Label lblDateManufactured;
        private System.Windows.Forms.Label lblFirmwareVersion;
        private System.Windows.Forms.Label lblPCBVersion;
        private System.Windows.Forms.Label lblSystemSerialNumber;
        private System.Windows.Forms.Label lblSystemModuleNumber;
        private System.Windows.Forms.Label lblControlVersion;
        internal System.Windows.Forms.Button btnAdvance;
        internal System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlShutDown;
        private System.Windows.Forms.PictureBox picShutDown;
        private System.Windows.Forms.Label lblShutDown;
        internal System.Windows.Forms.Button btnCheckUpdate;
        private System.Windows.Forms.GroupBox grpSoftwareUpdate;
        private System.Windows.Forms.GroupBox grpMyShare;
        private System.Windows.Forms.PictureBox picMyShare;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblLocation_MyShare;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblVersion_MyShare;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpUSB;
        private System.Windows.Forms.Label lblLocation_USB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblVersion_USB;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox picUSB;
        internal System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblUpToday;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblTime_USB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblTime_MyShare;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label lblAutoPathModeType;
        private System.Windows.Forms.Label lblAutoPathModeType_Name;
        internal System.Windows.Forms.Label lblFixedOpticPath;
        private System.Windows.Forms.Label lblFixedOpticPath_Name;
        internal System.Windows.Forms.Label lblDataExportFileType;
        private System.Windows.Forms.Label label14;
    }
}
