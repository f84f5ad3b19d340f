using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Q9000.Forms
{
    public partial class frmUpdateCCE : Form
    {
        internal Label lblTitle;

        Panel pnlUpdateCCE;

        private System.ComponentModel.IContainer components;
        private Timer tmrClock;
        private Panel pnlMessage;
        internal Label lblScanType;
        internal Label lblAction;

        private PictureBox picOk;
        private PictureBox picCancel;
        internal Label label2;
        private GroupBox grpOpticPath;
        private TextBox txtRatio05_1;
        private Label lbl05mm;
        private TextBox txtRatio02_1;
        private Label lbl025mm;
        private TextBox txtRatio005_2;
        private TextBox txtRatio05_2;
        private TextBox txtRatio02_2;
        private TextBox txtRatio005_1;
        private Label lbl005mm;
        internal Label label5;
        private GroupBox grpIntegrationTime;
        private TextBox txtTimer360_2;
        private TextBox txtTimer850_2;
        private TextBox txtTimer360_1;
        private Label label6;
        private TextBox txtTimer850_1;
        private Label label7;
        private Q9000.SelfControls.DigitalKeyboard_Rec Keyboard_Digital;
        internal Label label1;
        private Label lblCurrent_05mm;
        private Label lblCurrent_360nm;
        private Label lblCurrent_850nm;
        private Label lblCurrent_025mm;
        private Label lblCurrent_005mm;
        private Panel pnlPath_005;
        private Panel pnlPath_025;
        private Panel pnlPath_050;
        private Panel pnlTime_850;
        private Panel pnlTime_360;
        TextBox m_activeTextBox;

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
            this.pnlUpdateCCE = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.picCancel = new System.Windows.Forms.PictureBox();
            this.picOk = new System.Windows.Forms.PictureBox();
            this.grpIntegrationTime = new System.Windows.Forms.GroupBox();
            this.pnlTime_850 = new System.Windows.Forms.Panel();
            this.txtTimer850_2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCurrent_850nm = new System.Windows.Forms.Label();
            this.txtTimer850_1 = new System.Windows.Forms.TextBox();
            this.pnlTime_360 = new System.Windows.Forms.Panel();
            this.txtTimer360_2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCurrent_360nm = new System.Windows.Forms.Label();
            this.txtTimer360_1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpOpticPath = new System.Windows.Forms.GroupBox();
            this.pnlPath_025 = new System.Windows.Forms.Panel();
            this.txtRatio02_2 = new System.Windows.Forms.TextBox();
            this.lbl025mm = new System.Windows.Forms.Label();
            this.txtRatio02_1 = new System.Windows.Forms.TextBox();
            this.lblCurrent_025mm = new System.Windows.Forms.Label();
            this.pnlPath_050 = new System.Windows.Forms.Panel();
            this.txtRatio05_2 = new System.Windows.Forms.TextBox();
            this.lbl05mm = new System.Windows.Forms.Label();
            this.txtRatio05_1 = new System.Windows.Forms.TextBox();
            this.lblCurrent_05mm = new System.Windows.Forms.Label();
            this.pnlPath_005 = new System.Windows.Forms.Panel();
            this.txtRatio005_2 = new System.Windows.Forms.TextBox();
            this.txtRatio005_1 = new System.Windows.Forms.TextBox();
            this.lblCurrent_005mm = new System.Windows.Forms.Label();
            this.lbl005mm = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard_Rec();
            this.pnlUpdateCCE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            this.grpIntegrationTime.SuspendLayout();
            this.pnlTime_850.SuspendLayout();
            this.pnlTime_360.SuspendLayout();
            this.grpOpticPath.SuspendLayout();
            this.pnlPath_025.SuspendLayout();
            this.pnlPath_050.SuspendLayout();
            this.pnlPath_005.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblTitle.Location = new System.Drawing.Point(40, 53);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(153, 32);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Update  CCE";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlUpdateCCE
            // 
            this.pnlUpdateCCE.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlUpdateCCE.Controls.Add(this.label1);
            this.pnlUpdateCCE.Controls.Add(this.picCancel);
            this.pnlUpdateCCE.Controls.Add(this.picOk);
            this.pnlUpdateCCE.Controls.Add(this.lblTitle);
            this.pnlUpdateCCE.Controls.Add(this.grpIntegrationTime);
            this.pnlUpdateCCE.Controls.Add(this.label5);
            this.pnlUpdateCCE.Controls.Add(this.label2);
            this.pnlUpdateCCE.Controls.Add(this.grpOpticPath);
            this.pnlUpdateCCE.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlUpdateCCE.Location = new System.Drawing.Point(0, 0);
            this.pnlUpdateCCE.Name = "pnlUpdateCCE";
            this.pnlUpdateCCE.Size = new System.Drawing.Size(800, 480);
            this.pnlUpdateCCE.TabIndex = 111;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label1.Location = new System.Drawing.Point(350, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 25);
            this.label1.TabIndex = 187;
            this.label1.Text = "Current";
            // 
            // picCancel
            // 
            this.picCancel.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picCancel.Location = new System.Drawing.Point(70, 200);
            this.picCancel.Name = "picCancel";
            this.picCancel.Size = new System.Drawing.Size(96, 46);
            this.picCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCancel.TabIndex = 128;
            this.picCancel.TabStop = false;
            this.picCancel.Tag = "Cancel";
            this.picCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picOk
            // 
            this.picOk.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picOk.Location = new System.Drawing.Point(70, 126);
            this.picOk.Name = "picOk";
            this.picOk.Size = new System.Drawing.Size(96, 46);
            this.picOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOk.TabIndex = 123;
            this.picOk.TabStop = false;
            this.picOk.Tag = "Ok";
            this.picOk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picOk.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picOk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // grpIntegrationTime
            // 
            this.grpIntegrationTime.Controls.Add(this.pnlTime_850);
            this.grpIntegrationTime.Controls.Add(this.pnlTime_360);
            this.grpIntegrationTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpIntegrationTime.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpIntegrationTime.Location = new System.Drawing.Point(220, 280);
            this.grpIntegrationTime.Name = "grpIntegrationTime";
            this.grpIntegrationTime.Size = new System.Drawing.Size(520, 150);
            this.grpIntegrationTime.TabIndex = 185;
            this.grpIntegrationTime.TabStop = false;
            this.grpIntegrationTime.Text = "Integration Time";
            // 
            // pnlTime_850
            // 
            this.pnlTime_850.Controls.Add(this.txtTimer850_2);
            this.pnlTime_850.Controls.Add(this.label7);
            this.pnlTime_850.Controls.Add(this.lblCurrent_850nm);
            this.pnlTime_850.Controls.Add(this.txtTimer850_1);
            this.pnlTime_850.Location = new System.Drawing.Point(30, 95);
            this.pnlTime_850.Name = "pnlTime_850";
            this.pnlTime_850.Size = new System.Drawing.Size(480, 39);
            this.pnlTime_850.TabIndex = 192;
            // 
            // txtTimer850_2
            // 
            this.txtTimer850_2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimer850_2.Location = new System.Drawing.Point(350, 3);
            this.txtTimer850_2.MaxLength = 5;
            this.txtTimer850_2.Name = "txtTimer850_2";
            this.txtTimer850_2.PasswordChar = '*';
            this.txtTimer850_2.ReadOnly = true;
            this.txtTimer850_2.Size = new System.Drawing.Size(110, 33);
            this.txtTimer850_2.TabIndex = 184;
            this.txtTimer850_2.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtTimer850_2.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtTimer850_2.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label7.Location = new System.Drawing.Point(37, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 25);
            this.label7.TabIndex = 179;
            this.label7.Text = "850 nm";
            // 
            // lblCurrent_850nm
            // 
            this.lblCurrent_850nm.AutoSize = true;
            this.lblCurrent_850nm.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent_850nm.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblCurrent_850nm.Location = new System.Drawing.Point(110, 7);
            this.lblCurrent_850nm.Name = "lblCurrent_850nm";
            this.lblCurrent_850nm.Size = new System.Drawing.Size(64, 25);
            this.lblCurrent_850nm.TabIndex = 187;
            this.lblCurrent_850nm.Text = "(1234)";
            // 
            // txtTimer850_1
            // 
            this.txtTimer850_1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimer850_1.Location = new System.Drawing.Point(210, 3);
            this.txtTimer850_1.MaxLength = 5;
            this.txtTimer850_1.Name = "txtTimer850_1";
            this.txtTimer850_1.PasswordChar = '*';
            this.txtTimer850_1.ReadOnly = true;
            this.txtTimer850_1.Size = new System.Drawing.Size(110, 33);
            this.txtTimer850_1.TabIndex = 180;
            this.txtTimer850_1.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtTimer850_1.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtTimer850_1.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // pnlTime_360
            // 
            this.pnlTime_360.Controls.Add(this.txtTimer360_2);
            this.pnlTime_360.Controls.Add(this.label6);
            this.pnlTime_360.Controls.Add(this.lblCurrent_360nm);
            this.pnlTime_360.Controls.Add(this.txtTimer360_1);
            this.pnlTime_360.Location = new System.Drawing.Point(30, 35);
            this.pnlTime_360.Name = "pnlTime_360";
            this.pnlTime_360.Size = new System.Drawing.Size(480, 39);
            this.pnlTime_360.TabIndex = 191;
            // 
            // txtTimer360_2
            // 
            this.txtTimer360_2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimer360_2.Location = new System.Drawing.Point(350, 3);
            this.txtTimer360_2.MaxLength = 5;
            this.txtTimer360_2.Name = "txtTimer360_2";
            this.txtTimer360_2.PasswordChar = '*';
            this.txtTimer360_2.ReadOnly = true;
            this.txtTimer360_2.Size = new System.Drawing.Size(110, 33);
            this.txtTimer360_2.TabIndex = 183;
            this.txtTimer360_2.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtTimer360_2.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtTimer360_2.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label6.Location = new System.Drawing.Point(37, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 25);
            this.label6.TabIndex = 176;
            this.label6.Text = "360 nm";
            // 
            // lblCurrent_360nm
            // 
            this.lblCurrent_360nm.AutoSize = true;
            this.lblCurrent_360nm.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent_360nm.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblCurrent_360nm.Location = new System.Drawing.Point(110, 7);
            this.lblCurrent_360nm.Name = "lblCurrent_360nm";
            this.lblCurrent_360nm.Size = new System.Drawing.Size(64, 25);
            this.lblCurrent_360nm.TabIndex = 188;
            this.lblCurrent_360nm.Text = "(1234)";
            // 
            // txtTimer360_1
            // 
            this.txtTimer360_1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimer360_1.Location = new System.Drawing.Point(210, 3);
            this.txtTimer360_1.MaxLength = 5;
            this.txtTimer360_1.Name = "txtTimer360_1";
            this.txtTimer360_1.PasswordChar = '*';
            this.txtTimer360_1.ReadOnly = true;
            this.txtTimer360_1.Size = new System.Drawing.Size(110, 33);
            this.txtTimer360_1.TabIndex = 177;
            this.txtTimer360_1.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtTimer360_1.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtTimer360_1.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label5.Location = new System.Drawing.Point(600, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 25);
            this.label5.TabIndex = 186;
            this.label5.Text = "Confirm CCE";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.label2.Location = new System.Drawing.Point(460, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 25);
            this.label2.TabIndex = 108;
            this.label2.Text = "Input CCE";
            // 
            // grpOpticPath
            // 
            this.grpOpticPath.Controls.Add(this.pnlPath_025);
            this.grpOpticPath.Controls.Add(this.pnlPath_050);
            this.grpOpticPath.Controls.Add(this.pnlPath_005);
            this.grpOpticPath.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOpticPath.ForeColor = System.Drawing.SystemColors.Desktop;
            this.grpOpticPath.Location = new System.Drawing.Point(220, 80);
            this.grpOpticPath.Name = "grpOpticPath";
            this.grpOpticPath.Size = new System.Drawing.Size(520, 186);
            this.grpOpticPath.TabIndex = 184;
            this.grpOpticPath.TabStop = false;
            this.grpOpticPath.Text = "Optic Path";
            // 
            // pnlPath_025
            // 
            this.pnlPath_025.Controls.Add(this.txtRatio02_2);
            this.pnlPath_025.Controls.Add(this.lbl025mm);
            this.pnlPath_025.Controls.Add(this.txtRatio02_1);
            this.pnlPath_025.Controls.Add(this.lblCurrent_025mm);
            this.pnlPath_025.Location = new System.Drawing.Point(30, 85);
            this.pnlPath_025.Name = "pnlPath_025";
            this.pnlPath_025.Size = new System.Drawing.Size(480, 39);
            this.pnlPath_025.TabIndex = 191;
            // 
            // txtRatio02_2
            // 
            this.txtRatio02_2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRatio02_2.Location = new System.Drawing.Point(350, 3);
            this.txtRatio02_2.MaxLength = 4;
            this.txtRatio02_2.Name = "txtRatio02_2";
            this.txtRatio02_2.PasswordChar = '*';
            this.txtRatio02_2.ReadOnly = true;
            this.txtRatio02_2.Size = new System.Drawing.Size(110, 33);
            this.txtRatio02_2.TabIndex = 184;
            this.txtRatio02_2.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtRatio02_2.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtRatio02_2.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // lbl025mm
            // 
            this.lbl025mm.AutoSize = true;
            this.lbl025mm.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl025mm.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbl025mm.Location = new System.Drawing.Point(27, 6);
            this.lbl025mm.Name = "lbl025mm";
            this.lbl025mm.Size = new System.Drawing.Size(83, 25);
            this.lbl025mm.TabIndex = 179;
            this.lbl025mm.Text = "0.25 mm";
            // 
            // txtRatio02_1
            // 
            this.txtRatio02_1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRatio02_1.Location = new System.Drawing.Point(210, 3);
            this.txtRatio02_1.MaxLength = 4;
            this.txtRatio02_1.Name = "txtRatio02_1";
            this.txtRatio02_1.PasswordChar = '*';
            this.txtRatio02_1.ReadOnly = true;
            this.txtRatio02_1.Size = new System.Drawing.Size(110, 33);
            this.txtRatio02_1.TabIndex = 180;
            this.txtRatio02_1.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtRatio02_1.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtRatio02_1.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // lblCurrent_025mm
            // 
            this.lblCurrent_025mm.AutoSize = true;
            this.lblCurrent_025mm.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent_025mm.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblCurrent_025mm.Location = new System.Drawing.Point(110, 6);
            this.lblCurrent_025mm.Name = "lblCurrent_025mm";
            this.lblCurrent_025mm.Size = new System.Drawing.Size(64, 25);
            this.lblCurrent_025mm.TabIndex = 188;
            this.lblCurrent_025mm.Text = "(1234)";
            // 
            // pnlPath_050
            // 
            this.pnlPath_050.Controls.Add(this.txtRatio05_2);
            this.pnlPath_050.Controls.Add(this.lbl05mm);
            this.pnlPath_050.Controls.Add(this.txtRatio05_1);
            this.pnlPath_050.Controls.Add(this.lblCurrent_05mm);
            this.pnlPath_050.Location = new System.Drawing.Point(30, 35);
            this.pnlPath_050.Name = "pnlPath_050";
            this.pnlPath_050.Size = new System.Drawing.Size(480, 39);
            this.pnlPath_050.TabIndex = 190;
            // 
            // txtRatio05_2
            // 
            this.txtRatio05_2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRatio05_2.Location = new System.Drawing.Point(350, 3);
            this.txtRatio05_2.MaxLength = 4;
            this.txtRatio05_2.Name = "txtRatio05_2";
            this.txtRatio05_2.PasswordChar = '*';
            this.txtRatio05_2.ReadOnly = true;
            this.txtRatio05_2.Size = new System.Drawing.Size(110, 33);
            this.txtRatio05_2.TabIndex = 183;
            this.txtRatio05_2.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtRatio05_2.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtRatio05_2.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // lbl05mm
            // 
            this.lbl05mm.AutoSize = true;
            this.lbl05mm.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl05mm.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbl05mm.Location = new System.Drawing.Point(37, 6);
            this.lbl05mm.Name = "lbl05mm";
            this.lbl05mm.Size = new System.Drawing.Size(73, 25);
            this.lbl05mm.TabIndex = 176;
            this.lbl05mm.Text = "0.5 mm";
            // 
            // txtRatio05_1
            // 
            this.txtRatio05_1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRatio05_1.Location = new System.Drawing.Point(210, 3);
            this.txtRatio05_1.MaxLength = 4;
            this.txtRatio05_1.Name = "txtRatio05_1";
            this.txtRatio05_1.PasswordChar = '*';
            this.txtRatio05_1.ReadOnly = true;
            this.txtRatio05_1.Size = new System.Drawing.Size(110, 33);
            this.txtRatio05_1.TabIndex = 177;
            this.txtRatio05_1.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtRatio05_1.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtRatio05_1.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // lblCurrent_05mm
            // 
            this.lblCurrent_05mm.AutoSize = true;
            this.lblCurrent_05mm.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent_05mm.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblCurrent_05mm.Location = new System.Drawing.Point(110, 6);
            this.lblCurrent_05mm.Name = "lblCurrent_05mm";
            this.lblCurrent_05mm.Size = new System.Drawing.Size(64, 25);
            this.lblCurrent_05mm.TabIndex = 186;
            this.lblCurrent_05mm.Text = "(1234)";
            // 
            // pnlPath_005
            // 
            this.pnlPath_005.Controls.Add(this.txtRatio005_2);
            this.pnlPath_005.Controls.Add(this.txtRatio005_1);
            this.pnlPath_005.Controls.Add(this.lblCurrent_005mm);
            this.pnlPath_005.Controls.Add(this.lbl005mm);
            this.pnlPath_005.Location = new System.Drawing.Point(30, 135);
            this.pnlPath_005.Name = "pnlPath_005";
            this.pnlPath_005.Size = new System.Drawing.Size(480, 39);
            this.pnlPath_005.TabIndex = 189;
            // 
            // txtRatio005_2
            // 
            this.txtRatio005_2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRatio005_2.Location = new System.Drawing.Point(350, 3);
            this.txtRatio005_2.MaxLength = 4;
            this.txtRatio005_2.Name = "txtRatio005_2";
            this.txtRatio005_2.PasswordChar = '*';
            this.txtRatio005_2.ReadOnly = true;
            this.txtRatio005_2.Size = new System.Drawing.Size(110, 33);
            this.txtRatio005_2.TabIndex = 185;
            this.txtRatio005_2.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtRatio005_2.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtRatio005_2.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // txtRatio005_1
            // 
            this.txtRatio005_1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRatio005_1.Location = new System.Drawing.Point(210, 3);
            this.txtRatio005_1.MaxLength = 4;
            this.txtRatio005_1.Name = "txtRatio005_1";
            this.txtRatio005_1.PasswordChar = '*';
            this.txtRatio005_1.ReadOnly = true;
            this.txtRatio005_1.Size = new System.Drawing.Size(110, 33);
            this.txtRatio005_1.TabIndex = 182;
            this.txtRatio005_1.TextChanged += new System.EventHandler(this.Editing_TextBox_TextChanged);
            this.txtRatio005_1.Click += new System.EventHandler(this.Editing_TextBox_Click);
            this.txtRatio005_1.Leave += new System.EventHandler(this.Editing_TextBox_Leave);
            // 
            // lblCurrent_005mm
            // 
            this.lblCurrent_005mm.AutoSize = true;
            this.lblCurrent_005mm.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent_005mm.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblCurrent_005mm.Location = new System.Drawing.Point(110, 7);
            this.lblCurrent_005mm.Name = "lblCurrent_005mm";
            this.lblCurrent_005mm.Size = new System.Drawing.Size(64, 25);
            this.lblCurrent_005mm.TabIndex = 187;
            this.lblCurrent_005mm.Text = "(1234)";
            // 
            // lbl005mm
            // 
            this.lbl005mm.AutoSize = true;
            this.lbl005mm.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl005mm.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbl005mm.Location = new System.Drawing.Point(27, 7);
            this.lbl005mm.Name = "lbl005mm";
            this.lbl005mm.Size = new System.Drawing.Size(83, 25);
            this.lbl005mm.TabIndex = 181;
            this.lbl005mm.Text = "0.05 mm";
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblScanType);
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(350, 120);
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
            this.lblScanType.TabIndex = 1;
            this.lblScanType.Text = "Blank";
            // 
            // lblAction
            // 
            this.lblAction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblAction.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAction.Location = new System.Drawing.Point(3, 20);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(350, 60);
            this.lblAction.TabIndex = 96;
            this.lblAction.Text = "Collecting Data ...";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Digital.Location = new System.Drawing.Point(285, 37);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(422, 122);
            this.Keyboard_Digital.TabIndex = 114;
            // 
            // frmUpdateCCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlUpdateCCE);
            this.Controls.Add(this.Keyboard_Digital);
            this.Controls.Add(this.pnlMessage);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmUpdateCCE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update  CCE";
            this.Load += new System.EventHandler(this.frmUpdateCCE_Load);
            this.pnlUpdateCCE.ResumeLayout(false);
            this.pnlUpdateCCE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            this.grpIntegrationTime.ResumeLayout(false);
            this.pnlTime_850.ResumeLayout(false);
            this.pnlTime_850.PerformLayout();
            this.pnlTime_360.ResumeLayout(false);
            this.pnlTime_360.PerformLayout();
            this.grpOpticPath.ResumeLayout(false);
            this.pnlPath_025.ResumeLayout(false);
            this.pnlPath_025.PerformLayout();
            this.pnlPath_050.ResumeLayout(false);
            this.pnlPath_050.PerformLayout();
            this.pnlPath_005.ResumeLayout(false);
            this.pnlPath_005.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
