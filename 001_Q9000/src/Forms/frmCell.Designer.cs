using System;
using System.Drawing;
using System.Windows.Forms;

using Q9000.Properties;

namespace Q9000.Forms
{
	public partial class frmCell : Form
	{
		private System.ComponentModel.IContainer components;
		internal Label lblTitle;
		internal Label lblClock;
		private Panel pnlCell;
		private GroupBox grpCuvette;
		private GroupBox grpButtons;
		private Panel pnlTable_Full;
		private DataGridView gridRecord_Full;
		private Timer tmrClock;
		private Timer tmrBlank_TimeOut;
		private SplitContainer spcGraphic;
		private PictureBox picDown_Abs;
		private PictureBox picUp_Abs;
		private Label lblBlank_TimeOut;
		private PictureBox picSpectrum;
		private Panel pnlMessage;
		internal Label lblScanType;
		internal Label lblAction;
		private Panel pnlTable_Partial;
		private DataGridView gridRecord_Partial;
		private Panel pnlData;
		internal TextBox txtIDNumber;
		internal TextBox txtWave;
		internal Label label9;
		internal TextBox txtAbsorbance_600;
		internal Label lblAbsorbance_260;
		internal TextBox txtAbsorbance;
		internal Label lblWave;
		internal Label lblAbsorbance;
		private SplitContainer spcBody;
		private Q9000.SelfControls.DigitalKeyboard Keyboard_Digital;
		private Q9000.SelfControls.FullKeyboard Keyboard_Full;
		private TextBox txtSampleID;
		private Timer tmrAutoMeasurement;
		private PictureBox picBlank;
		private PictureBox picMeasure;
		internal Label lblStatus_Records;
		private Timer tmrThermalMonitor;
		internal Label lblUserID;
		private Panel pnlDataGraphic;
		private PictureBox picSelectAll;
		private PictureBox picData_Down;
		internal Label lblSelectAll;
		private PictureBox picData_Up;
		private PictureBox picGraphic;
		private Panel pnlAutoMeasure;
		private PictureBox picAutoMeasure;
		internal Label lblAutoMeasure;
		private Panel pnlCuvette;
		private PictureBox picStirControl;
		internal Label lblHeat;
		private PictureBox picHeat;
		internal Label lblStirControl;
		private PictureBox picPage_Down;
		private PictureBox picPage_Up;
		private PictureBox picFan;
		private PictureBox picWIFI;
		private Q9000.SelfControls.MenuStripControl menuStripControl;
		private ToolStripMenuItem tsmMeasure_Normal;
		private ToolStripMenuItem tsmMeasure_High;
		private ToolStripMenuItem tsmMeasure_Cuvette;
		private ToolStripMenuItem tsmCuvette_10mm;
		private ToolStripMenuItem tsmCuvette_5mm;
		private ToolStripMenuItem tsmCuvette_2mm;
		private ToolStripMenuItem tsmCuvette_1mm;
		private ToolStripMenuItem tsmData_Graphic;
		private ToolStripMenuItem tsmData_Table;
		private ToolStripMenuItem tsmExit;
		private Timer tmrGoHome;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblTitle = new Label();
			this.lblClock = new Label();
			this.pnlCell = new Panel();
			this.grpCuvette = new GroupBox();
			this.picGraphic = new PictureBox();
			this.pnlAutoMeasure = new Panel();
			this.picAutoMeasure = new PictureBox();
			this.lblAutoMeasure = new Label();
			this.pnlCuvette = new Panel();
			this.picStirControl = new PictureBox();
			this.lblHeat = new Label();
			this.picHeat = new PictureBox();
			this.lblStirControl = new Label();
			this.pnlDataGraphic = new Panel();
			this.picPage_Down = new PictureBox();
			this.picPage_Up = new PictureBox();
			this.picSelectAll = new PictureBox();
			this.picData_Down = new PictureBox();
			this.lblSelectAll = new Label();
			this.picData_Up = new PictureBox();
			this.spcBody = new SplitContainer();
			this.spcGraphic = new SplitContainer();
			this.lblBlank_TimeOut = new Label();
			this.picDown_Abs = new PictureBox();
			this.picUp_Abs = new PictureBox();
			this.picSpectrum = new PictureBox();
			this.pnlData = new Panel();
			this.txtSampleID = new TextBox();
			this.txtIDNumber = new TextBox();
			this.txtWave = new TextBox();
			this.label9 = new Label();
			this.txtAbsorbance_600 = new TextBox();
			this.lblAbsorbance_260 = new Label();
			this.txtAbsorbance = new TextBox();
			this.lblWave = new Label();
			this.lblAbsorbance = new Label();
			this.pnlTable_Partial = new Panel();
			this.gridRecord_Partial = new DataGridView();
			this.pnlTable_Full = new Panel();
			this.gridRecord_Full = new DataGridView();
			this.picWIFI = new PictureBox();
			this.picFan = new PictureBox();
			this.lblUserID = new Label();
			this.lblStatus_Records = new Label();
			this.grpButtons = new GroupBox();
			this.picMeasure = new PictureBox();
			this.picBlank = new PictureBox();
			this.pnlMessage = new Panel();
			this.lblScanType = new Label();
			this.lblAction = new Label();
			this.tmrClock = new Timer(this.components);
			this.tmrBlank_TimeOut = new Timer(this.components);
			this.tmrAutoMeasurement = new Timer(this.components);
			this.tmrThermalMonitor = new Timer(this.components);
			this.tmrGoHome = new Timer(this.components);
			this.menuStripControl = new Q9000.SelfControls.MenuStripControl();
			this.tsmMeasure_Normal = new ToolStripMenuItem();
			this.tsmMeasure_High = new ToolStripMenuItem();
			this.tsmMeasure_Cuvette = new ToolStripMenuItem();
			this.tsmCuvette_10mm = new ToolStripMenuItem();
			this.tsmCuvette_5mm = new ToolStripMenuItem();
			this.tsmCuvette_2mm = new ToolStripMenuItem();
			this.tsmCuvette_1mm = new ToolStripMenuItem();
			this.tsmData_Graphic = new ToolStripMenuItem();
			this.tsmData_Table = new ToolStripMenuItem();
			this.tsmExit = new ToolStripMenuItem();
			this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
			this.Keyboard_Full = new Q9000.SelfControls.FullKeyboard();
			this.pnlCell.SuspendLayout();
			this.grpCuvette.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picGraphic).BeginInit();
			this.pnlAutoMeasure.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picAutoMeasure).BeginInit();
			this.pnlCuvette.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picStirControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picHeat).BeginInit();
			this.pnlDataGraphic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picPage_Down).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picPage_Up).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picSelectAll).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picData_Down).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picData_Up).BeginInit();
			this.spcBody.Panel1.SuspendLayout();
			this.spcBody.Panel2.SuspendLayout();
			this.spcBody.SuspendLayout();
			this.spcGraphic.Panel1.SuspendLayout();
			this.spcGraphic.Panel2.SuspendLayout();
			this.spcGraphic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picDown_Abs).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picUp_Abs).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picSpectrum).BeginInit();
			this.pnlData.SuspendLayout();
			this.pnlTable_Partial.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridRecord_Partial).BeginInit();
			this.pnlTable_Full.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridRecord_Full).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picWIFI).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picFan).BeginInit();
			this.grpButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picMeasure).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picBlank).BeginInit();
			this.pnlMessage.SuspendLayout();
			this.menuStripControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.BackColor = Color.Transparent;
			this.lblTitle.Font = new Font("Segoe UI", 9F);
			this.lblTitle.ForeColor = SystemColors.Window;
			this.lblTitle.Location = new Point(3, 7);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(27, 15);
			this.lblTitle.TabIndex = 107;
			this.lblTitle.Text = "Cell";
			this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblClock
			// 
			this.lblClock.AutoSize = true;
			this.lblClock.BackColor = Color.Transparent;
			this.lblClock.Font = new Font("Segoe UI", 9F);
			this.lblClock.ForeColor = SystemColors.Window;
			this.lblClock.Location = new Point(680, 6);
			this.lblClock.Name = "lblClock";
			this.lblClock.Size = new Size(113, 15);
			this.lblClock.TabIndex = 106;
			this.lblClock.Text = "07/11/2014  10:35:28";
			// 
			// pnlCell
			// 
			this.pnlCell.BackColor = SystemColors.WindowFrame;
			this.pnlCell.Controls.Add(this.menuStripControl);
			this.pnlCell.Controls.Add(this.grpCuvette);
			this.pnlCell.Controls.Add(this.spcBody);
			this.pnlCell.Controls.Add(this.grpButtons);
			this.pnlCell.Controls.Add(this.pnlMessage);
			this.pnlCell.Cursor = Cursors.Default;
			this.pnlCell.Location = new Point(0, 0);
			this.pnlCell.Name = "pnlCell";
			this.pnlCell.Size = new Size(800, 480);
			this.pnlCell.TabIndex = 111;
			// 
			// grpCuvette
			// 
			this.grpCuvette.Controls.Add(this.picGraphic);
			this.grpCuvette.Controls.Add(this.pnlAutoMeasure);
			this.grpCuvette.Controls.Add(this.pnlCuvette);
			this.grpCuvette.Controls.Add(this.pnlDataGraphic);
			this.grpCuvette.ForeColor = SystemColors.GradientActiveCaption;
			this.grpCuvette.Location = new Point(243, 40);
			this.grpCuvette.Name = "grpCuvette";
			this.grpCuvette.Size = new Size(550, 65);
			this.grpCuvette.TabIndex = 113;
			this.grpCuvette.TabStop = false;
			// 
			// picGraphic
			// 
			this.picGraphic.BackColor = Color.Transparent;
			this.picGraphic.Image = Resources.KeyboardBigBtn;
			this.picGraphic.Location = new Point(438, 15);
			this.picGraphic.Name = "picGraphic";
			this.picGraphic.Size = new Size(100, 44);
			this.picGraphic.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picGraphic.TabIndex = 135;
			this.picGraphic.TabStop = false;
			this.picGraphic.Tag = "Save Screen";
			this.picGraphic.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
			this.picGraphic.Paint += new PaintEventHandler(this.picButtons_Paint);
			this.picGraphic.MouseUp += new MouseEventHandler(this.picButtons_MouseUp);
			// 
			// pnlAutoMeasure
			// 
			this.pnlAutoMeasure.Controls.Add(this.picAutoMeasure);
			this.pnlAutoMeasure.Controls.Add(this.lblAutoMeasure);
			this.pnlAutoMeasure.Location = new Point(9, 12);
			this.pnlAutoMeasure.Name = "pnlAutoMeasure";
			this.pnlAutoMeasure.Size = new Size(117, 48);
			this.pnlAutoMeasure.TabIndex = 137;
			// 
			// picAutoMeasure
			// 
			this.picAutoMeasure.Image = Resources.OFF_invalid;
			this.picAutoMeasure.Location = new Point(63, 9);
			this.picAutoMeasure.Name = "picAutoMeasure";
			this.picAutoMeasure.Size = new Size(48, 32);
			this.picAutoMeasure.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picAutoMeasure.TabIndex = 112;
			this.picAutoMeasure.TabStop = false;
			this.picAutoMeasure.MouseUp += new MouseEventHandler(this.AutoMeasure_MouseUp);
			// 
			// lblAutoMeasure
			// 
			this.lblAutoMeasure.Font = new Font("Segoe UI", 9F);
			this.lblAutoMeasure.ForeColor = SystemColors.Window;
			this.lblAutoMeasure.Location = new Point(7, 11);
			this.lblAutoMeasure.Name = "lblAutoMeasure";
			this.lblAutoMeasure.Size = new Size(52, 30);
			this.lblAutoMeasure.TabIndex = 138;
			this.lblAutoMeasure.Text = "Auto Measure";
			// 
			// pnlCuvette
			// 
			this.pnlCuvette.Controls.Add(this.picStirControl);
			this.pnlCuvette.Controls.Add(this.lblHeat);
			this.pnlCuvette.Controls.Add(this.picHeat);
			this.pnlCuvette.Controls.Add(this.lblStirControl);
			this.pnlCuvette.Location = new Point(139, 12);
			this.pnlCuvette.Name = "pnlCuvette";
			this.pnlCuvette.Size = new Size(266, 48);
			this.pnlCuvette.TabIndex = 136;
			// 
			// picStirControl
			// 
			this.picStirControl.Image = Resources.KeyboardBigBtn;
			this.picStirControl.Location = new Point(179, 3);
			this.picStirControl.Name = "picStirControl";
			this.picStirControl.Size = new Size(78, 44);
			this.picStirControl.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picStirControl.TabIndex = 137;
			this.picStirControl.TabStop = false;
			this.picStirControl.Tag = "OFF";
			this.picStirControl.Click += new EventHandler(this.picStirControl_Click);
			this.picStirControl.Paint += new PaintEventHandler(this.picStirControl_Paint);
			// 
			// lblHeat
			// 
			this.lblHeat.Font = new Font("Segoe UI", 9F);
			this.lblHeat.ForeColor = SystemColors.Window;
			this.lblHeat.Location = new Point(7, 7);
			this.lblHeat.Name = "lblHeat";
			this.lblHeat.Size = new Size(46, 35);
			this.lblHeat.TabIndex = 111;
			this.lblHeat.Text = "Heat (37 °C)";
			// 
			// picHeat
			// 
			this.picHeat.Image = Resources.OFF;
			this.picHeat.Location = new Point(59, 8);
			this.picHeat.Name = "picHeat";
			this.picHeat.Size = new Size(48, 32);
			this.picHeat.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picHeat.TabIndex = 110;
			this.picHeat.TabStop = false;
			this.picHeat.MouseUp += new MouseEventHandler(this.Heat_MouseUp);
			// 
			// lblStirControl
			// 
			this.lblStirControl.Font = new Font("Segoe UI", 9F);
			this.lblStirControl.ForeColor = SystemColors.Window;
			this.lblStirControl.Location = new Point(125, 9);
			this.lblStirControl.Name = "lblStirControl";
			this.lblStirControl.Size = new Size(48, 30);
			this.lblStirControl.TabIndex = 116;
			this.lblStirControl.Text = "Stir Control";
			// 
			// pnlDataGraphic
			// 
			this.pnlDataGraphic.Controls.Add(this.picPage_Down);
			this.pnlDataGraphic.Controls.Add(this.picPage_Up);
			this.pnlDataGraphic.Controls.Add(this.picSelectAll);
			this.pnlDataGraphic.Controls.Add(this.picData_Down);
			this.pnlDataGraphic.Controls.Add(this.lblSelectAll);
			this.pnlDataGraphic.Controls.Add(this.picData_Up);
			this.pnlDataGraphic.Location = new Point(20, 12);
			this.pnlDataGraphic.Name = "pnlDataGraphic";
			this.pnlDataGraphic.Size = new Size(520, 48);
			this.pnlDataGraphic.TabIndex = 138;
			// 
			// picPage_Down
			// 
			this.picPage_Down.Image = Resources.pageDown_enabled;
			this.picPage_Down.Location = new Point(325, 2);
			this.picPage_Down.Name = "picPage_Down";
			this.picPage_Down.Size = new Size(44, 44);
			this.picPage_Down.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picPage_Down.TabIndex = 136;
			this.picPage_Down.TabStop = false;
			this.picPage_Down.MouseDown += new MouseEventHandler(this.picData_Nevigation_MouseDown);
			this.picPage_Down.MouseUp += new MouseEventHandler(this.picData_Nevigation_MouseUp);
			// 
			// picPage_Up
			// 
			this.picPage_Up.Image = Resources.pageUp_disabled;
			this.picPage_Up.Location = new Point(266, 2);
			this.picPage_Up.Name = "picPage_Up";
			this.picPage_Up.Size = new Size(44, 44);
			this.picPage_Up.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picPage_Up.TabIndex = 135;
			this.picPage_Up.TabStop = false;
			this.picPage_Up.MouseDown += new MouseEventHandler(this.picData_Nevigation_MouseDown);
			this.picPage_Up.MouseUp += new MouseEventHandler(this.picData_Nevigation_MouseUp);
			// 
			// picSelectAll
			// 
			this.picSelectAll.Image = Resources.check_invalid;
			this.picSelectAll.Location = new Point(3, 2);
			this.picSelectAll.Name = "picSelectAll";
			this.picSelectAll.Size = new Size(44, 44);
			this.picSelectAll.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picSelectAll.TabIndex = 129;
			this.picSelectAll.TabStop = false;
			this.picSelectAll.Click += new EventHandler(this.picSelectAll_Click);
			// 
			// picData_Down
			// 
			this.picData_Down.Image = Resources.arrayDown_enabled;
			this.picData_Down.Location = new Point(465, 2);
			this.picData_Down.Name = "picData_Down";
			this.picData_Down.Size = new Size(44, 44);
			this.picData_Down.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picData_Down.TabIndex = 1;
			this.picData_Down.TabStop = false;
			this.picData_Down.MouseDown += new MouseEventHandler(this.picData_Nevigation_MouseDown);
			this.picData_Down.MouseUp += new MouseEventHandler(this.picData_Nevigation_MouseUp);
			// 
			// lblSelectAll
			// 
			this.lblSelectAll.Font = new Font("Segoe UI", 9F);
			this.lblSelectAll.ForeColor = SystemColors.Window;
			this.lblSelectAll.Location = new Point(55, 9);
			this.lblSelectAll.Name = "lblSelectAll";
			this.lblSelectAll.Size = new Size(42, 30);
			this.lblSelectAll.TabIndex = 130;
			this.lblSelectAll.Text = "Select All";
			// 
			// picData_Up
			// 
			this.picData_Up.Image = Resources.arrayUp_disabled;
			this.picData_Up.Location = new Point(406, 2);
			this.picData_Up.Name = "picData_Up";
			this.picData_Up.Size = new Size(44, 44);
			this.picData_Up.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picData_Up.TabIndex = 0;
			this.picData_Up.TabStop = false;
			this.picData_Up.MouseDown += new MouseEventHandler(this.picData_Nevigation_MouseDown);
			this.picData_Up.MouseUp += new MouseEventHandler(this.picData_Nevigation_MouseUp);
			// 
			// spcBody
			// 
			this.spcBody.BackColor = SystemColors.WindowFrame;
			this.spcBody.IsSplitterFixed = true;
			this.spcBody.Location = new Point(0, 115);
			this.spcBody.Name = "spcBody";
			this.spcBody.Orientation = Orientation.Horizontal;
			this.spcBody.Panel1.Controls.Add(this.spcGraphic);
			this.spcBody.Panel1.Controls.Add(this.pnlTable_Full);
			this.spcBody.Panel1.Controls.Add(this.Keyboard_Full);
			this.spcBody.Panel2.Controls.Add(this.picWIFI);
			this.spcBody.Panel2.Controls.Add(this.picFan);
			this.spcBody.Panel2.Controls.Add(this.lblUserID);
			this.spcBody.Panel2.Controls.Add(this.lblStatus_Records);
			this.spcBody.Panel2.Controls.Add(this.lblTitle);
			this.spcBody.Panel2.Controls.Add(this.lblClock);
			this.spcBody.Size = new Size(800, 365);
			this.spcBody.SplitterDistance = 334;
			this.spcBody.SplitterWidth = 5;
			this.spcBody.TabIndex = 113;
			// 
			// spcGraphic
			// 
			this.spcGraphic.BackColor = SystemColors.WindowFrame;
			this.spcGraphic.Dock = DockStyle.Fill;
			this.spcGraphic.IsSplitterFixed = true;
			this.spcGraphic.Location = new Point(0, 0);
			this.spcGraphic.Name = "spcGraphic";
			this.spcGraphic.Panel1.Controls.Add(this.Keyboard_Digital);
			this.spcGraphic.Panel1.Controls.Add(this.lblBlank_TimeOut);
			this.spcGraphic.Panel1.Controls.Add(this.picDown_Abs);
			this.spcGraphic.Panel1.Controls.Add(this.picUp_Abs);
			this.spcGraphic.Panel1.Controls.Add(this.picSpectrum);
			this.spcGraphic.Panel2.Controls.Add(this.pnlData);
			this.spcGraphic.Size = new Size(800, 334);
			this.spcGraphic.SplitterDistance = 536;
			this.spcGraphic.SplitterWidth = 5;
			this.spcGraphic.TabIndex = 2;
			// 
			// lblBlank_TimeOut
			// 
			this.lblBlank_TimeOut.AutoSize = true;
			this.lblBlank_TimeOut.BackColor = Color.Aqua;
			this.lblBlank_TimeOut.Font = new Font("Segoe UI", 9F);
			this.lblBlank_TimeOut.Location = new Point(150, 5);
			this.lblBlank_TimeOut.Name = "lblBlank_TimeOut";
			this.lblBlank_TimeOut.Size = new Size(339, 15);
			this.lblBlank_TimeOut.TabIndex = 130;
			this.lblBlank_TimeOut.Text = "It is recommended that a new blank be taken every 30 minutes.";
			this.lblBlank_TimeOut.Visible = false;
			// 
			// picDown_Abs
			// 
			this.picDown_Abs.BackColor = Color.White;
			this.picDown_Abs.Image = Resources.arrayDown_disabled;
			this.picDown_Abs.Location = new Point(10, 275);
			this.picDown_Abs.Name = "picDown_Abs";
			this.picDown_Abs.Size = new Size(46, 46);
			this.picDown_Abs.TabIndex = 132;
			this.picDown_Abs.TabStop = false;
			this.picDown_Abs.MouseDown += new MouseEventHandler(this.picAbs_UpDown_MouseDown);
			this.picDown_Abs.MouseUp += new MouseEventHandler(this.picAbs_UpDown_MouseUp);
			// 
			// picUp_Abs
			// 
			this.picUp_Abs.BackColor = Color.White;
			this.picUp_Abs.Image = Resources.arrayUp_disabled;
			this.picUp_Abs.Location = new Point(10, 5);
			this.picUp_Abs.Name = "picUp_Abs";
			this.picUp_Abs.Size = new Size(46, 46);
			this.picUp_Abs.TabIndex = 131;
			this.picUp_Abs.TabStop = false;
			this.picUp_Abs.MouseDown += new MouseEventHandler(this.picAbs_UpDown_MouseDown);
			this.picUp_Abs.MouseUp += new MouseEventHandler(this.picAbs_UpDown_MouseUp);
			// 
			// picSpectrum
			// 
			this.picSpectrum.Location = new Point(6, 1);
			this.picSpectrum.Name = "picSpectrum";
			this.picSpectrum.Size = new Size(525, 328);
			this.picSpectrum.TabIndex = 1;
			this.picSpectrum.TabStop = false;
			// 
			// pnlData
			// 
			this.pnlData.BackColor = SystemColors.WindowFrame;
			this.pnlData.Controls.Add(this.txtSampleID);
			this.pnlData.Controls.Add(this.txtIDNumber);
			this.pnlData.Controls.Add(this.txtWave);
			this.pnlData.Controls.Add(this.label9);
			this.pnlData.Controls.Add(this.txtAbsorbance_600);
			this.pnlData.Controls.Add(this.lblAbsorbance_260);
			this.pnlData.Controls.Add(this.txtAbsorbance);
			this.pnlData.Controls.Add(this.lblWave);
			this.pnlData.Controls.Add(this.lblAbsorbance);
			this.pnlData.Controls.Add(this.pnlTable_Partial);
			this.pnlData.Dock = DockStyle.Fill;
			this.pnlData.Location = new Point(0, 0);
			this.pnlData.Name = "pnlData";
			this.pnlData.Size = new Size(259, 334);
			this.pnlData.TabIndex = 111;
			// 
			// txtSampleID
			// 
			this.txtSampleID.BackColor = SystemColors.Window;
			this.txtSampleID.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtSampleID.Location = new Point(123, 7);
			this.txtSampleID.Name = "txtSampleID";
			this.txtSampleID.Size = new Size(90, 29);
			this.txtSampleID.TabIndex = 113;
			this.txtSampleID.TabStop = false;
			this.txtSampleID.Text = "Sample ID";
			this.txtSampleID.Click += new EventHandler(this.txtSampleID_Click);
			this.txtSampleID.Leave += new EventHandler(this.txtSampleID_Leave);
			// 
			// txtIDNumber
			// 
			this.txtIDNumber.BackColor = SystemColors.Window;
			this.txtIDNumber.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtIDNumber.Location = new Point(219, 7);
			this.txtIDNumber.Name = "txtIDNumber";
			this.txtIDNumber.ReadOnly = true;
			this.txtIDNumber.Size = new Size(33, 29);
			this.txtIDNumber.TabIndex = 109;
			this.txtIDNumber.TabStop = false;
			this.txtIDNumber.Text = "0";
			this.txtIDNumber.Click += new EventHandler(this.Editing_TextBox_Click);
			// 
			// txtWave
			// 
			this.txtWave.BackColor = SystemColors.Window;
			this.txtWave.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtWave.Location = new Point(183, 71);
			this.txtWave.MaxLength = 3;
			this.txtWave.Name = "txtWave";
			this.txtWave.Size = new Size(70, 29);
			this.txtWave.TabIndex = 108;
			this.txtWave.TabStop = false;
			this.txtWave.Text = "600";
			this.txtWave.TextChanged += new EventHandler(this.Editing_TextBox_TextChanged);
			this.txtWave.Click += new EventHandler(this.Editing_TextBox_Click);
			this.txtWave.KeyPress += new KeyPressEventHandler(this.Editing_TextBox_KeyPress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = SystemColors.Window;
			this.label9.Location = new Point(29, 10);
			this.label9.Name = "label9";
			this.label9.Size = new Size(81, 21);
			this.label9.TabIndex = 90;
			this.label9.Text = "Sample ID";
			// 
			// txtAbsorbance_600
			// 
			this.txtAbsorbance_600.BackColor = SystemColors.Window;
			this.txtAbsorbance_600.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAbsorbance_600.Location = new Point(183, 165);
			this.txtAbsorbance_600.Name = "txtAbsorbance_600";
			this.txtAbsorbance_600.ReadOnly = true;
			this.txtAbsorbance_600.Size = new Size(70, 29);
			this.txtAbsorbance_600.TabIndex = 92;
			this.txtAbsorbance_600.TabStop = false;
			this.txtAbsorbance_600.Click += new EventHandler(this.Editing_TextBox_Click);
			// 
			// lblAbsorbance_260
			// 
			this.lblAbsorbance_260.AutoSize = true;
			this.lblAbsorbance_260.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAbsorbance_260.ForeColor = SystemColors.Window;
			this.lblAbsorbance_260.Location = new Point(23, 169);
			this.lblAbsorbance_260.Name = "lblAbsorbance_260";
			this.lblAbsorbance_260.Size = new Size(158, 21);
			this.lblAbsorbance_260.TabIndex = 90;
			this.lblAbsorbance_260.Text = "Abs 600 nm (10 mm)";
			// 
			// txtAbsorbance
			// 
			this.txtAbsorbance.BackColor = SystemColors.Window;
			this.txtAbsorbance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAbsorbance.Location = new Point(183, 118);
			this.txtAbsorbance.Name = "txtAbsorbance";
			this.txtAbsorbance.ReadOnly = true;
			this.txtAbsorbance.Size = new Size(70, 29);
			this.txtAbsorbance.TabIndex = 91;
			this.txtAbsorbance.TabStop = false;
			this.txtAbsorbance.Click += new EventHandler(this.Editing_TextBox_Click);
			// 
			// lblWave
			// 
			this.lblWave.AutoSize = true;
			this.lblWave.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblWave.ForeColor = SystemColors.Window;
			this.lblWave.Location = new Point(99, 75);
			this.lblWave.Name = "lblWave";
			this.lblWave.Size = new Size(64, 21);
			this.lblWave.TabIndex = 88;
			this.lblWave.Text = "(λ1) nm";
			// 
			// lblAbsorbance
			// 
			this.lblAbsorbance.AutoSize = true;
			this.lblAbsorbance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAbsorbance.ForeColor = SystemColors.Window;
			this.lblAbsorbance.Location = new Point(49, 122);
			this.lblAbsorbance.Name = "lblAbsorbance";
			this.lblAbsorbance.Size = new Size(131, 21);
			this.lblAbsorbance.TabIndex = 89;
			this.lblAbsorbance.Text = "Abs (λ1) (10 mm)";
			// 
			// pnlTable_Partial
			// 
			this.pnlTable_Partial.Controls.Add(this.gridRecord_Partial);
			this.pnlTable_Partial.Dock = DockStyle.Fill;
			this.pnlTable_Partial.Location = new Point(0, 0);
			this.pnlTable_Partial.Name = "pnlTable_Partial";
			this.pnlTable_Partial.Size = new Size(259, 334);
			this.pnlTable_Partial.TabIndex = 112;
			this.pnlTable_Partial.Paint += new PaintEventHandler(this.pnlTable_Partial_Paint);
			// 
			// gridRecord_Partial
			// 
			this.gridRecord_Partial.BackgroundColor = SystemColors.WindowFrame;
			this.gridRecord_Partial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridRecord_Partial.Location = new Point(24, 0);
			this.gridRecord_Partial.Name = "gridRecord_Partial";
			this.gridRecord_Partial.RowTemplate.Height = 23;
			this.gridRecord_Partial.ScrollBars = ScrollBars.None;
			this.gridRecord_Partial.Size = new Size(230, 332);
			this.gridRecord_Partial.TabIndex = 0;
			this.gridRecord_Partial.CellClick += new DataGridViewCellEventHandler(this.gridRecord_Partial_CellClick);
			this.gridRecord_Partial.DataError += new DataGridViewDataErrorEventHandler(this.gridRecord_Partial_DataError);
			this.gridRecord_Partial.SelectionChanged += new EventHandler(this.gridRecord_Partial_SelectionChanged);
			// 
			// pnlTable_Full
			// 
			this.pnlTable_Full.BackColor = SystemColors.WindowFrame;
			this.pnlTable_Full.Controls.Add(this.gridRecord_Full);
			this.pnlTable_Full.Dock = DockStyle.Fill;
			this.pnlTable_Full.Location = new Point(0, 0);
			this.pnlTable_Full.Name = "pnlTable_Full";
			this.pnlTable_Full.Size = new Size(800, 334);
			this.pnlTable_Full.TabIndex = 1;
			// 
			// gridRecord_Full
			// 
			this.gridRecord_Full.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridRecord_Full.Location = new Point(6, 0);
			this.gridRecord_Full.Name = "gridRecord_Full";
			this.gridRecord_Full.RowTemplate.Height = 23;
			this.gridRecord_Full.ScrollBars = ScrollBars.None;
			this.gridRecord_Full.Size = new Size(788, 332);
			this.gridRecord_Full.TabIndex = 0;
			// 
			// picWIFI
			// 
			this.picWIFI.BackColor = Color.Transparent;
			this.picWIFI.Image = Resources.wifi_on;
			this.picWIFI.Location = new Point(655, 3);
			this.picWIFI.Name = "picWIFI";
			this.picWIFI.Size = new Size(20, 20);
			this.picWIFI.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picWIFI.TabIndex = 140;
			this.picWIFI.TabStop = false;
			this.picWIFI.Visible = false;
			this.picWIFI.Click += (s, e) => Q9000.Classes.Functions.CreateOrActivateForm("Q9000.Forms.frmNetwork");
			// 
			// picFan
			// 
			this.picFan.BackColor = Color.Transparent;
			this.picFan.Image = Resources.Fan;
			this.picFan.Location = new Point(630, 3);
			this.picFan.Name = "picFan";
			this.picFan.Size = new Size(20, 20);
			this.picFan.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picFan.TabIndex = 137;
			this.picFan.TabStop = false;
			this.picFan.Visible = false;
			// 
			// lblUserID
			// 
			this.lblUserID.AutoSize = true;
			this.lblUserID.BackColor = Color.Transparent;
			this.lblUserID.Font = new Font("Segoe UI", 9F);
			this.lblUserID.ForeColor = SystemColors.Window;
			this.lblUserID.Location = new Point(227, 6);
			this.lblUserID.Name = "lblUserID";
			this.lblUserID.Size = new Size(78, 15);
			this.lblUserID.TabIndex = 135;
			this.lblUserID.Text = "User :  Admin";
			this.lblUserID.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblStatus_Records
			// 
			this.lblStatus_Records.AutoSize = true;
			this.lblStatus_Records.BackColor = Color.Transparent;
			this.lblStatus_Records.Font = new Font("Segoe UI", 9F);
			this.lblStatus_Records.ForeColor = SystemColors.Window;
			this.lblStatus_Records.Location = new Point(540, 6);
			this.lblStatus_Records.Name = "lblStatus_Records";
			this.lblStatus_Records.Size = new Size(67, 15);
			this.lblStatus_Records.TabIndex = 132;
			this.lblStatus_Records.Text = "Records :  0";
			this.lblStatus_Records.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// grpButtons
			// 
			this.grpButtons.Controls.Add(this.picMeasure);
			this.grpButtons.Controls.Add(this.picBlank);
			this.grpButtons.Location = new Point(6, 40);
			this.grpButtons.Name = "grpButtons";
			this.grpButtons.Size = new Size(240, 65);
			this.grpButtons.TabIndex = 1;
			this.grpButtons.TabStop = false;
			// 
			// picMeasure
			// 
			this.picMeasure.Image = Resources.KeyboardBigBtn;
			this.picMeasure.Location = new Point(125, 15);
			this.picMeasure.Name = "picMeasure";
			this.picMeasure.Size = new Size(100, 44);
			this.picMeasure.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picMeasure.TabIndex = 127;
			this.picMeasure.TabStop = false;
			this.picMeasure.Tag = "Measure";
			this.picMeasure.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
			this.picMeasure.Paint += new PaintEventHandler(this.picButtons_Paint);
			this.picMeasure.MouseUp += new MouseEventHandler(this.picButtons_MouseUp);
			// 
			// picBlank
			// 
			this.picBlank.Image = Resources.KeyboardBigBtn;
			this.picBlank.Location = new Point(14, 15);
			this.picBlank.Name = "picBlank";
			this.picBlank.Size = new Size(100, 44);
			this.picBlank.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picBlank.TabIndex = 123;
			this.picBlank.TabStop = false;
			this.picBlank.Tag = "Blank";
			this.picBlank.MouseDown += new MouseEventHandler(this.picButtons_MouseDown);
			this.picBlank.Paint += new PaintEventHandler(this.picButtons_Paint);
			this.picBlank.MouseUp += new MouseEventHandler(this.picButtons_MouseUp);
			// 
			// pnlMessage
			// 
			this.pnlMessage.BackColor = Color.Cyan;
			this.pnlMessage.Controls.Add(this.lblScanType);
			this.pnlMessage.Controls.Add(this.lblAction);
			this.pnlMessage.Location = new Point(116, 208);
			this.pnlMessage.Name = "pnlMessage";
			this.pnlMessage.Size = new Size(400, 120);
			this.pnlMessage.TabIndex = 112;
			this.pnlMessage.Visible = false;
			// 
			// lblScanType
			// 
			this.lblScanType.AutoSize = true;
			this.lblScanType.Font = new Font("Segoe UI", 9F);
			this.lblScanType.ForeColor = Color.Black;
			this.lblScanType.Location = new Point(10, 100);
			this.lblScanType.Name = "lblScanType";
			this.lblScanType.Size = new Size(36, 15);
			this.lblScanType.TabIndex = 95;
			this.lblScanType.Text = "Blank";
			// 
			// lblAction
			// 
			this.lblAction.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblAction.ForeColor = SystemColors.ActiveCaptionText;
			this.lblAction.Location = new Point(3, 20);
			this.lblAction.Name = "lblAction";
			this.lblAction.Size = new Size(394, 60);
			this.lblAction.TabIndex = 96;
			this.lblAction.Text = "Collecting Data ...";
			this.lblAction.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// timers
			// 
			this.tmrClock.Tick += new EventHandler(this.tmrClock_Tick);
			this.tmrBlank_TimeOut.Tick += new EventHandler(this.tmrBlank_TimeOut_Tick);
			this.tmrAutoMeasurement.Tick += new EventHandler(this.tmrAutoMeasurement_Tick);
			this.tmrThermalMonitor.Tick += new EventHandler(this.tmrThermalMonitor_Tick);
			this.tmrGoHome.Tick += new EventHandler(this.tmrGoHome_Tick);
			// 
			// menuStripControl
			// 
			this.menuStripControl.AutoSize = false;
			this.menuStripControl.BackColor = SystemColors.MenuBar;
			this.menuStripControl.Items.AddRange(new ToolStripItem[] {
				this.tsmMeasure_Normal,
				this.tsmMeasure_High,
				this.tsmMeasure_Cuvette,
				this.tsmData_Graphic,
				this.tsmData_Table,
				this.tsmExit
			});
			this.menuStripControl.Location = new Point(0, 0);
			this.menuStripControl.Name = "menuStripControl";
			this.menuStripControl.Size = new Size(800, 40);
			this.menuStripControl.TabIndex = 118;
			this.menuStripControl.Text = "menuStripControl1";
			this.menuStripControl.ThemeColor = Color.SpringGreen;
			// 
			// tsmMeasure_Normal
			// 
			this.tsmMeasure_Normal.AutoSize = false;
			this.tsmMeasure_Normal.Font = new Font("Segoe UI", 12F);
			this.tsmMeasure_Normal.Name = "tsmMeasure_Normal";
			this.tsmMeasure_Normal.Size = new Size(150, 38);
			this.tsmMeasure_Normal.Tag = "1";
			this.tsmMeasure_Normal.Text = "0-60 Abs";
			this.tsmMeasure_Normal.Click += new EventHandler(this.tsmItem_Click);
			// 
			// tsmMeasure_High
			// 
			this.tsmMeasure_High.AutoSize = false;
			this.tsmMeasure_High.Font = new Font("Segoe UI", 12F);
			this.tsmMeasure_High.Name = "tsmMeasure_High";
			this.tsmMeasure_High.Size = new Size(150, 38);
			this.tsmMeasure_High.Text = ">60 Abs";
			this.tsmMeasure_High.Click += new EventHandler(this.tsmItem_Click);
			// 
			// tsmMeasure_Cuvette
			// 
			this.tsmMeasure_Cuvette.AutoSize = false;
			this.tsmMeasure_Cuvette.DropDownItems.AddRange(new ToolStripItem[] {
				this.tsmCuvette_10mm,
				this.tsmCuvette_5mm,
				this.tsmCuvette_2mm,
				this.tsmCuvette_1mm
			});
			this.tsmMeasure_Cuvette.Font = new Font("Segoe UI", 12F);
			this.tsmMeasure_Cuvette.Name = "tsmMeasure_Cuvette";
			this.tsmMeasure_Cuvette.Size = new Size(150, 38);
			this.tsmMeasure_Cuvette.Text = "Cuvette 10 mm";
			this.tsmMeasure_Cuvette.Click += new EventHandler(this.tsmItem_Click);
			// 
			// tsmCuvette_10mm
			// 
			this.tsmCuvette_10mm.Name = "tsmCuvette_10mm";
			this.tsmCuvette_10mm.Size = new Size(130, 26);
			this.tsmCuvette_10mm.Text = "10 mm";
			this.tsmCuvette_10mm.Click += new EventHandler(this.tsmCuvette_10mm_Click);
			// 
			// tsmCuvette_5mm
			// 
			this.tsmCuvette_5mm.Name = "tsmCuvette_5mm";
			this.tsmCuvette_5mm.Size = new Size(130, 26);
			this.tsmCuvette_5mm.Text = "5 mm";
			this.tsmCuvette_5mm.Click += new EventHandler(this.tsmCuvette_10mm_Click);
			// 
			// tsmCuvette_2mm
			// 
			this.tsmCuvette_2mm.Name = "tsmCuvette_2mm";
			this.tsmCuvette_2mm.Size = new Size(130, 26);
			this.tsmCuvette_2mm.Text = "2 mm";
			this.tsmCuvette_2mm.Click += new EventHandler(this.tsmCuvette_10mm_Click);
			// 
			// tsmCuvette_1mm
			// 
			this.tsmCuvette_1mm.Name = "tsmCuvette_1mm";
			this.tsmCuvette_1mm.Size = new Size(130, 26);
			this.tsmCuvette_1mm.Text = "1 mm";
			this.tsmCuvette_1mm.Click += new EventHandler(this.tsmCuvette_10mm_Click);
			// 
			// tsmData_Graphic
			// 
			this.tsmData_Graphic.AutoSize = false;
			this.tsmData_Graphic.Font = new Font("Segoe UI", 12F);
			this.tsmData_Graphic.Name = "tsmData_Graphic";
			this.tsmData_Graphic.Size = new Size(130, 38);
			this.tsmData_Graphic.Text = "Data (Graphic)";
			this.tsmData_Graphic.Click += new EventHandler(this.tsmItem_Click);
			// 
			// tsmData_Table
			// 
			this.tsmData_Table.AutoSize = false;
			this.tsmData_Table.Font = new Font("Segoe UI", 12F);
			this.tsmData_Table.Name = "tsmData_Table";
			this.tsmData_Table.Size = new Size(130, 38);
			this.tsmData_Table.Text = "Data (Table)";
			this.tsmData_Table.Click += new EventHandler(this.tsmItem_Click);
			// 
			// tsmExit
			// 
			this.tsmExit.AutoSize = false;
			this.tsmExit.Font = new Font("Segoe UI", 12F);
			this.tsmExit.Name = "tsmExit";
			this.tsmExit.Size = new Size(80, 38);
			this.tsmExit.Text = "Exit";
			this.tsmExit.Click += new EventHandler(this.tsmItem_Click);
			// 
			// Keyboard_Digital
			// 
			this.Keyboard_Digital.BackColor = SystemColors.ControlDark;
			this.Keyboard_Digital.Location = new Point(230, 40);
			this.Keyboard_Digital.Name = "Keyboard_Digital";
			this.Keyboard_Digital.Size = new Size(240, 240);
			this.Keyboard_Digital.TabIndex = 133;
			// 
			// Keyboard_Full
			// 
			this.Keyboard_Full.BackColor = SystemColors.Window;
			this.Keyboard_Full.BorderStyle = BorderStyle.FixedSingle;
			this.Keyboard_Full.HideEnter = false;
			this.Keyboard_Full.Location = new Point(42, 88);
			this.Keyboard_Full.Name = "Keyboard_Full";
			this.Keyboard_Full.Output = "";
			this.Keyboard_Full.Size = new Size(700, 236);
			this.Keyboard_Full.TabIndex = 3;
			this.Keyboard_Full.TitelOn = false;
			this.Keyboard_Full.Title = "";
			this.Keyboard_Full.WithSign = false;
			this.Keyboard_Full.VisibleChanged += new EventHandler(this.Keyboard_Full_VisibleChanged);
			// 
			// frmCell
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SystemColors.Highlight;
			this.ClientSize = new Size(800, 480);
			this.Controls.Add(this.pnlCell);
			this.Font = new Font("Segoe UI", 9F);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximumSize = new Size(800, 480);
			this.MinimumSize = new Size(800, 480);
			this.Name = "frmCell";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Cell Cultures";
			this.Load += new EventHandler(this.frmCell_Load);
			this.Activated += new EventHandler(this.frmCell_Activated);
			this.FormClosing += new FormClosingEventHandler(this.frmCell_FormClosing);
			this.pnlCell.ResumeLayout(false);
			this.grpCuvette.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picGraphic).EndInit();
			this.pnlAutoMeasure.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picAutoMeasure).EndInit();
			this.pnlCuvette.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picStirControl).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picHeat).EndInit();
			this.pnlDataGraphic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picPage_Down).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picPage_Up).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picSelectAll).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picData_Down).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picData_Up).EndInit();
			this.spcBody.Panel1.ResumeLayout(false);
			this.spcBody.Panel2.ResumeLayout(false);
			this.spcBody.Panel2.PerformLayout();
			this.spcBody.ResumeLayout(false);
			this.spcGraphic.Panel1.ResumeLayout(false);
			this.spcGraphic.Panel1.PerformLayout();
			this.spcGraphic.Panel2.ResumeLayout(false);
			this.spcGraphic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picDown_Abs).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picUp_Abs).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picSpectrum).EndInit();
			this.pnlData.ResumeLayout(false);
			this.pnlData.PerformLayout();
			this.pnlTable_Partial.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gridRecord_Partial).EndInit();
			this.pnlTable_Full.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gridRecord_Full).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picWIFI).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picFan).EndInit();
			this.grpButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.picMeasure).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picBlank).EndInit();
			this.pnlMessage.ResumeLayout(false);
			this.pnlMessage.PerformLayout();
			this.menuStripControl.ResumeLayout(false);
			this.menuStripControl.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
