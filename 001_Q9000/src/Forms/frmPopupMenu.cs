/*
 * A borderless popup form holds eight hidden choice panels. Each time it is activated it shows
 * only the panel that matches Global.popupMenu_Requestor, moves that panel to the corner and takes
 * the panel's size. The current value comes in through Tag, and list panels fill fixed row labels
 * from a source list starting at m_index_1st, highlighting the row whose text equals Tag. Arrow
 * picture boxes move m_index_1st by a row, or by a page on the wide list panel, and then call the
 * matching ListUpdate method. Releasing a row label writes its text into Tag and closes the form,
 * so after the close Tag holds the chosen text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Q9000.Properties;

namespace Q9000.Forms
{
	public class frmPopupMenu : Form
	{
		/// <summary>
		/// Builds the controls, then records this form's type name in the shared
		/// Global.nameCurrentClass.
		/// </summary>
		public frmPopupMenu()
		{
			InitializeComponent();
			Q9000.Classes.Global.nameCurrentClass = this.GetType().Name;
		}

		/// <summary>
		/// Index in the active source list of the entry shown in the top row. It is reset to 0 on
		/// each activation and moved by the arrow handlers.
		/// </summary>
		private int m_index_1st = 0;
		/// <summary>
		/// Count of entries in the active list. The scroll limits compare m_index_1st plus the rows
		/// per page against it.
		/// </summary>
		private int m_numberItems;
		/// <summary>
		/// Panel chosen on activation. After the branch it is moved to 0,0 and made visible, and
		/// the form takes its size.
		/// </summary>
		private Panel m_activePanel;
		/// <summary>
		/// Entries for the application-style, diagnostic, project and dye lists. For Procedure and
		/// StandardCurve it refers to the Global array itself.
		/// </summary>
		private string[] m_listContents;

		private IContainer components;
		private Panel pnlCuvettePath;
		internal Label lblCuvetteSize_1mm;
		internal Label lblCuvetteSize_2mm;
		internal Label lblCuvetteSize_5mm;
		internal Label lblCuvetteSize_10mm;
		private Panel pnlStirControl;
		internal Label lblStirControl_High;
		internal Label lblStirControl_Low;
		internal Label lblStirControl_OFF;
		private Panel pnlDye;
		internal Label lblName_DyeList;
		internal Label label6;
		internal Label label5;
		internal Label label4;
		internal Label label3;
		internal Label label2;
		internal Label label1;
		internal Label lblCurrent;
		internal Label lblDye_Last;
		internal Label lblDye_1st;
		private PictureBox picDown_Dye;
		private PictureBox picUp_Dye;
		private Panel pnlDyeList;
		private Panel pnlTime;
		internal Label lblTime_1;
		internal Label lblTime_2;
		internal Label lblTime_3;
		internal Label lblTime_4;
		internal Label lblTime_5;
		internal Label lblTime_6;
		private PictureBox picDown_Vector;
		private PictureBox picUp_Vector;
		internal Label lblTime_Last;
		internal Label lblTime_1st;
		private Panel pnlWave;
		internal Label lblWave_5;
		internal Label lblWave_4;
		internal Label lblWave_3;
		internal Label lblWave_2;
		internal Label lblWave_1;
		internal Label lblWave_0;
		internal Label lblTitle_Time;
		private Panel pnlTimeList;
		private Panel pnlApplications;
		private Panel pnlApplicationList;
		internal Label lblApp1;
		internal Label lblApp2;
		internal Label lblApp3;
		internal Label lblApp4;
		internal Label lblApp5;
		internal Label lblApp6;
		private PictureBox picDown_Applications;
		private PictureBox picUp_Applications;
		internal Label lblApp_Last;
		internal Label lblApp_1st;
		private Panel pnlCalendar;
		internal Label lblCalendar_5;
		internal Label lblCalendar_4;
		internal Label lblCalendar_3;
		internal Label lblCalendar_2;
		internal Label lblCalendar_1;
		private PictureBox picDown_Calendar;
		private PictureBox picUp_Calendar;
		internal Label lblCalendar_Last;
		internal Label lblCalendar_1st;
		private Panel pnlCalendarList;
		private Panel pnlTimeZone;
		private PictureBox picPageDown_TimeZone;
		private PictureBox picPageUp_TimeZone;
		private Panel pnlTimeZoneList;
		internal Label lblTimeZone_1;
		internal Label lblTimeZone_2;
		internal Label lblTimeZone_3;
		internal Label lblTimeZone_4;
		internal Label lblTimeZone_5;
		internal Label lblTimeZone_6;
		private PictureBox picDown_TimeZone;
		private PictureBox picUp_TimeZone;

		/// <summary>
		/// The designer container is disposed only on explicit disposal; the base Form disposes the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every panel, row label and arrow picture box and leaves every panel hidden. Each
		/// row label is wired to Label_MouseDown and Label_MouseUp, and each arrow to
		/// picUpDown_MouseDown and picUpDown_MouseUp. The Name strings matter, because the handlers
		/// branch on substrings such as "Calendar", "TimeZone", "Dye", "picDown" and "picPageUp" in
		/// them.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlCuvettePath = new Panel();
			this.lblCuvetteSize_1mm = new Label();
			this.lblCuvetteSize_2mm = new Label();
			this.lblCuvetteSize_5mm = new Label();
			this.lblCuvetteSize_10mm = new Label();
			this.pnlStirControl = new Panel();
			this.lblStirControl_High = new Label();
			this.lblStirControl_Low = new Label();
			this.lblStirControl_OFF = new Label();
			this.pnlDye = new Panel();
			this.pnlDyeList = new Panel();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.picDown_Dye = new PictureBox();
			this.picUp_Dye = new PictureBox();
			this.lblDye_Last = new Label();
			this.lblDye_1st = new Label();
			this.lblName_DyeList = new Label();
			this.lblCurrent = new Label();
			this.pnlTime = new Panel();
			this.pnlTimeList = new Panel();
			this.lblTime_6 = new Label();
			this.lblTime_5 = new Label();
			this.lblTime_1 = new Label();
			this.lblTime_4 = new Label();
			this.lblTime_2 = new Label();
			this.lblTime_3 = new Label();
			this.lblTitle_Time = new Label();
			this.picDown_Vector = new PictureBox();
			this.picUp_Vector = new PictureBox();
			this.lblTime_Last = new Label();
			this.lblTime_1st = new Label();
			this.pnlWave = new Panel();
			this.lblWave_5 = new Label();
			this.lblWave_4 = new Label();
			this.lblWave_3 = new Label();
			this.lblWave_2 = new Label();
			this.lblWave_1 = new Label();
			this.lblWave_0 = new Label();
			this.pnlApplications = new Panel();
			this.pnlApplicationList = new Panel();
			this.lblApp1 = new Label();
			this.lblApp2 = new Label();
			this.lblApp3 = new Label();
			this.lblApp4 = new Label();
			this.lblApp5 = new Label();
			this.lblApp6 = new Label();
			this.picDown_Applications = new PictureBox();
			this.picUp_Applications = new PictureBox();
			this.lblApp_Last = new Label();
			this.lblApp_1st = new Label();
			this.pnlCalendar = new Panel();
			this.pnlCalendarList = new Panel();
			this.lblCalendar_1 = new Label();
			this.lblCalendar_2 = new Label();
			this.lblCalendar_3 = new Label();
			this.lblCalendar_4 = new Label();
			this.lblCalendar_5 = new Label();
			this.picDown_Calendar = new PictureBox();
			this.picUp_Calendar = new PictureBox();
			this.lblCalendar_Last = new Label();
			this.lblCalendar_1st = new Label();
			this.pnlTimeZone = new Panel();
			this.picPageDown_TimeZone = new PictureBox();
			this.picPageUp_TimeZone = new PictureBox();
			this.pnlTimeZoneList = new Panel();
			this.lblTimeZone_1 = new Label();
			this.lblTimeZone_2 = new Label();
			this.lblTimeZone_3 = new Label();
			this.lblTimeZone_4 = new Label();
			this.lblTimeZone_5 = new Label();
			this.lblTimeZone_6 = new Label();
			this.picDown_TimeZone = new PictureBox();
			this.picUp_TimeZone = new PictureBox();
			this.pnlCuvettePath.SuspendLayout();
			this.pnlStirControl.SuspendLayout();
			this.pnlDye.SuspendLayout();
			this.pnlDyeList.SuspendLayout();
			((ISupportInitialize)this.picDown_Dye).BeginInit();
			((ISupportInitialize)this.picUp_Dye).BeginInit();
			this.pnlTime.SuspendLayout();
			this.pnlTimeList.SuspendLayout();
			((ISupportInitialize)this.picDown_Vector).BeginInit();
			((ISupportInitialize)this.picUp_Vector).BeginInit();
			this.pnlWave.SuspendLayout();
			this.pnlApplications.SuspendLayout();
			this.pnlApplicationList.SuspendLayout();
			((ISupportInitialize)this.picDown_Applications).BeginInit();
			((ISupportInitialize)this.picUp_Applications).BeginInit();
			this.pnlCalendar.SuspendLayout();
			this.pnlCalendarList.SuspendLayout();
			((ISupportInitialize)this.picDown_Calendar).BeginInit();
			((ISupportInitialize)this.picUp_Calendar).BeginInit();
			this.pnlTimeZone.SuspendLayout();
			((ISupportInitialize)this.picPageDown_TimeZone).BeginInit();
			((ISupportInitialize)this.picPageUp_TimeZone).BeginInit();
			this.pnlTimeZoneList.SuspendLayout();
			((ISupportInitialize)this.picDown_TimeZone).BeginInit();
			((ISupportInitialize)this.picUp_TimeZone).BeginInit();
			this.SuspendLayout();
			//
			// pnlCuvettePath
			//
			this.pnlCuvettePath.BackColor = SystemColors.WindowFrame;
			this.pnlCuvettePath.Controls.Add(this.lblCuvetteSize_1mm);
			this.pnlCuvettePath.Controls.Add(this.lblCuvetteSize_2mm);
			this.pnlCuvettePath.Controls.Add(this.lblCuvetteSize_5mm);
			this.pnlCuvettePath.Controls.Add(this.lblCuvetteSize_10mm);
			this.pnlCuvettePath.Location = new Point(868, 9);
			this.pnlCuvettePath.Name = "pnlCuvettePath";
			this.pnlCuvettePath.Size = new Size(92, 153);
			this.pnlCuvettePath.TabIndex = 119;
			this.pnlCuvettePath.Visible = false;
			//
			// lblCuvetteSize_1mm
			//
			this.lblCuvetteSize_1mm.BackColor = Color.LavenderBlush;
			this.lblCuvetteSize_1mm.BorderStyle = BorderStyle.FixedSingle;
			this.lblCuvetteSize_1mm.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCuvetteSize_1mm.ForeColor = SystemColors.WindowText;
			this.lblCuvetteSize_1mm.Location = new Point(1, 115);
			this.lblCuvetteSize_1mm.Name = "lblCuvetteSize_1mm";
			this.lblCuvetteSize_1mm.Size = new Size(90, 37);
			this.lblCuvetteSize_1mm.TabIndex = 121;
			this.lblCuvetteSize_1mm.Text = "1 mm";
			this.lblCuvetteSize_1mm.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCuvetteSize_1mm.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCuvetteSize_1mm.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblCuvetteSize_2mm
			//
			this.lblCuvetteSize_2mm.BackColor = Color.LavenderBlush;
			this.lblCuvetteSize_2mm.BorderStyle = BorderStyle.FixedSingle;
			this.lblCuvetteSize_2mm.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCuvetteSize_2mm.ForeColor = SystemColors.WindowText;
			this.lblCuvetteSize_2mm.Location = new Point(1, 77);
			this.lblCuvetteSize_2mm.Name = "lblCuvetteSize_2mm";
			this.lblCuvetteSize_2mm.Size = new Size(90, 37);
			this.lblCuvetteSize_2mm.TabIndex = 120;
			this.lblCuvetteSize_2mm.Text = "2 mm";
			this.lblCuvetteSize_2mm.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCuvetteSize_2mm.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCuvetteSize_2mm.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblCuvetteSize_5mm
			//
			this.lblCuvetteSize_5mm.BackColor = Color.LavenderBlush;
			this.lblCuvetteSize_5mm.BorderStyle = BorderStyle.FixedSingle;
			this.lblCuvetteSize_5mm.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCuvetteSize_5mm.ForeColor = SystemColors.WindowText;
			this.lblCuvetteSize_5mm.Location = new Point(1, 39);
			this.lblCuvetteSize_5mm.Name = "lblCuvetteSize_5mm";
			this.lblCuvetteSize_5mm.Size = new Size(90, 37);
			this.lblCuvetteSize_5mm.TabIndex = 119;
			this.lblCuvetteSize_5mm.Text = "5 mm";
			this.lblCuvetteSize_5mm.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCuvetteSize_5mm.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCuvetteSize_5mm.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblCuvetteSize_10mm
			//
			this.lblCuvetteSize_10mm.BackColor = Color.LightGoldenrodYellow;
			this.lblCuvetteSize_10mm.BorderStyle = BorderStyle.FixedSingle;
			this.lblCuvetteSize_10mm.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCuvetteSize_10mm.ForeColor = SystemColors.WindowText;
			this.lblCuvetteSize_10mm.Location = new Point(1, 1);
			this.lblCuvetteSize_10mm.Name = "lblCuvetteSize_10mm";
			this.lblCuvetteSize_10mm.Size = new Size(90, 37);
			this.lblCuvetteSize_10mm.TabIndex = 118;
			this.lblCuvetteSize_10mm.Text = "10 mm";
			this.lblCuvetteSize_10mm.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCuvetteSize_10mm.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCuvetteSize_10mm.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// pnlStirControl
			//
			this.pnlStirControl.BackColor = SystemColors.WindowFrame;
			this.pnlStirControl.Controls.Add(this.lblStirControl_High);
			this.pnlStirControl.Controls.Add(this.lblStirControl_Low);
			this.pnlStirControl.Controls.Add(this.lblStirControl_OFF);
			this.pnlStirControl.Location = new Point(870, 356);
			this.pnlStirControl.Name = "pnlStirControl";
			this.pnlStirControl.Size = new Size(92, 115);
			this.pnlStirControl.TabIndex = 123;
			this.pnlStirControl.Visible = false;
			//
			// lblStirControl_High
			//
			this.lblStirControl_High.BackColor = Color.LavenderBlush;
			this.lblStirControl_High.BorderStyle = BorderStyle.FixedSingle;
			this.lblStirControl_High.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblStirControl_High.ForeColor = SystemColors.WindowText;
			this.lblStirControl_High.Location = new Point(1, 77);
			this.lblStirControl_High.Name = "lblStirControl_High";
			this.lblStirControl_High.Size = new Size(90, 37);
			this.lblStirControl_High.TabIndex = 120;
			this.lblStirControl_High.Text = "High";
			this.lblStirControl_High.TextAlign = ContentAlignment.MiddleCenter;
			this.lblStirControl_High.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblStirControl_High.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblStirControl_Low
			//
			this.lblStirControl_Low.BackColor = Color.LavenderBlush;
			this.lblStirControl_Low.BorderStyle = BorderStyle.FixedSingle;
			this.lblStirControl_Low.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblStirControl_Low.ForeColor = SystemColors.WindowText;
			this.lblStirControl_Low.Location = new Point(1, 39);
			this.lblStirControl_Low.Name = "lblStirControl_Low";
			this.lblStirControl_Low.Size = new Size(90, 37);
			this.lblStirControl_Low.TabIndex = 119;
			this.lblStirControl_Low.Text = "Low";
			this.lblStirControl_Low.TextAlign = ContentAlignment.MiddleCenter;
			this.lblStirControl_Low.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblStirControl_Low.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblStirControl_OFF
			//
			this.lblStirControl_OFF.BackColor = Color.LightGoldenrodYellow;
			this.lblStirControl_OFF.BorderStyle = BorderStyle.FixedSingle;
			this.lblStirControl_OFF.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblStirControl_OFF.ForeColor = SystemColors.WindowText;
			this.lblStirControl_OFF.Location = new Point(1, 1);
			this.lblStirControl_OFF.Name = "lblStirControl_OFF";
			this.lblStirControl_OFF.Size = new Size(90, 37);
			this.lblStirControl_OFF.TabIndex = 118;
			this.lblStirControl_OFF.Text = "OFF";
			this.lblStirControl_OFF.TextAlign = ContentAlignment.MiddleCenter;
			this.lblStirControl_OFF.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblStirControl_OFF.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// pnlDye
			//
			this.pnlDye.BackColor = Color.Transparent;
			this.pnlDye.BorderStyle = BorderStyle.FixedSingle;
			this.pnlDye.Controls.Add(this.pnlDyeList);
			this.pnlDye.Controls.Add(this.picDown_Dye);
			this.pnlDye.Controls.Add(this.picUp_Dye);
			this.pnlDye.Controls.Add(this.lblDye_Last);
			this.pnlDye.Controls.Add(this.lblDye_1st);
			this.pnlDye.Controls.Add(this.lblName_DyeList);
			this.pnlDye.Controls.Add(this.lblCurrent);
			this.pnlDye.Location = new Point(309, 1);
			this.pnlDye.Name = "pnlDye";
			this.pnlDye.Size = new Size(300, 278);
			this.pnlDye.TabIndex = 124;
			this.pnlDye.Visible = false;
			//
			// pnlDyeList
			//
			this.pnlDyeList.Controls.Add(this.label1);
			this.pnlDyeList.Controls.Add(this.label2);
			this.pnlDyeList.Controls.Add(this.label3);
			this.pnlDyeList.Controls.Add(this.label4);
			this.pnlDyeList.Controls.Add(this.label5);
			this.pnlDyeList.Controls.Add(this.label6);
			this.pnlDyeList.Location = new Point(1, 46);
			this.pnlDyeList.Name = "pnlDyeList";
			this.pnlDyeList.Size = new Size(202, 229);
			this.pnlDyeList.TabIndex = 125;
			//
			// label1
			//
			this.label1.BackColor = Color.LavenderBlush;
			this.label1.BorderStyle = BorderStyle.FixedSingle;
			this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.label1.ForeColor = SystemColors.WindowText;
			this.label1.Location = new Point(1, 1);
			this.label1.Name = "label1";
			this.label1.Size = new Size(200, 37);
			this.label1.TabIndex = 119;
			this.label1.Text = "Low";
			this.label1.TextAlign = ContentAlignment.MiddleCenter;
			this.label1.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.label1.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// label2
			//
			this.label2.BackColor = Color.LavenderBlush;
			this.label2.BorderStyle = BorderStyle.FixedSingle;
			this.label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.label2.ForeColor = SystemColors.WindowText;
			this.label2.Location = new Point(1, 39);
			this.label2.Name = "label2";
			this.label2.Size = new Size(200, 37);
			this.label2.TabIndex = 120;
			this.label2.Text = "High";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			this.label2.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.label2.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// label3
			//
			this.label3.BackColor = Color.LightGoldenrodYellow;
			this.label3.BorderStyle = BorderStyle.FixedSingle;
			this.label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.label3.ForeColor = SystemColors.WindowText;
			this.label3.Location = new Point(1, 77);
			this.label3.Name = "label3";
			this.label3.Size = new Size(200, 37);
			this.label3.TabIndex = 121;
			this.label3.Text = "OFF";
			this.label3.TextAlign = ContentAlignment.MiddleCenter;
			this.label3.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.label3.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// label4
			//
			this.label4.BackColor = Color.LavenderBlush;
			this.label4.BorderStyle = BorderStyle.FixedSingle;
			this.label4.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.label4.ForeColor = SystemColors.WindowText;
			this.label4.Location = new Point(1, 115);
			this.label4.Name = "label4";
			this.label4.Size = new Size(200, 37);
			this.label4.TabIndex = 122;
			this.label4.Text = "Low";
			this.label4.TextAlign = ContentAlignment.MiddleCenter;
			this.label4.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.label4.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// label5
			//
			this.label5.BackColor = Color.LavenderBlush;
			this.label5.BorderStyle = BorderStyle.FixedSingle;
			this.label5.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.label5.ForeColor = SystemColors.WindowText;
			this.label5.Location = new Point(1, 153);
			this.label5.Name = "label5";
			this.label5.Size = new Size(200, 37);
			this.label5.TabIndex = 123;
			this.label5.Text = "High";
			this.label5.TextAlign = ContentAlignment.MiddleCenter;
			this.label5.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.label5.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// label6
			//
			this.label6.BackColor = Color.LavenderBlush;
			this.label6.BorderStyle = BorderStyle.FixedSingle;
			this.label6.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.label6.ForeColor = SystemColors.WindowText;
			this.label6.Location = new Point(1, 191);
			this.label6.Name = "label6";
			this.label6.Size = new Size(200, 37);
			this.label6.TabIndex = 124;
			this.label6.Text = "High";
			this.label6.TextAlign = ContentAlignment.MiddleCenter;
			this.label6.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.label6.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// picDown_Dye
			//
			this.picDown_Dye.Image = Resources.arrayDown_disabled;
			this.picDown_Dye.Location = new Point(225, 175);
			this.picDown_Dye.Name = "picDown_Dye";
			this.picDown_Dye.Size = new Size(46, 42);
			this.picDown_Dye.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picDown_Dye.TabIndex = 134;
			this.picDown_Dye.TabStop = false;
			this.picDown_Dye.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picDown_Dye.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// picUp_Dye
			//
			this.picUp_Dye.Image = Resources.arrayUp_disabled;
			this.picUp_Dye.Location = new Point(225, 105);
			this.picUp_Dye.Name = "picUp_Dye";
			this.picUp_Dye.Size = new Size(46, 42);
			this.picUp_Dye.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picUp_Dye.TabIndex = 133;
			this.picUp_Dye.TabStop = false;
			this.picUp_Dye.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picUp_Dye.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// lblDye_Last
			//
			this.lblDye_Last.BackColor = Color.LavenderBlush;
			this.lblDye_Last.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblDye_Last.ForeColor = SystemColors.WindowText;
			this.lblDye_Last.Location = new Point(206, 238);
			this.lblDye_Last.Name = "lblDye_Last";
			this.lblDye_Last.Size = new Size(89, 37);
			this.lblDye_Last.TabIndex = 127;
			this.lblDye_Last.Text = "10 / 10";
			this.lblDye_Last.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblDye_1st
			//
			this.lblDye_1st.BackColor = Color.LavenderBlush;
			this.lblDye_1st.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblDye_1st.ForeColor = SystemColors.WindowText;
			this.lblDye_1st.Location = new Point(206, 49);
			this.lblDye_1st.Name = "lblDye_1st";
			this.lblDye_1st.Size = new Size(89, 37);
			this.lblDye_1st.TabIndex = 126;
			this.lblDye_1st.Text = "1 / 10";
			this.lblDye_1st.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblName_DyeList
			//
			this.lblName_DyeList.BackColor = Color.LavenderBlush;
			this.lblName_DyeList.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblName_DyeList.ForeColor = SystemColors.WindowText;
			this.lblName_DyeList.Location = new Point(18, 6);
			this.lblName_DyeList.Name = "lblName_DyeList";
			this.lblName_DyeList.Size = new Size(56, 37);
			this.lblName_DyeList.TabIndex = 125;
			this.lblName_DyeList.Text = "Dye 1";
			this.lblName_DyeList.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblCurrent
			//
			this.lblCurrent.BackColor = Color.LightGoldenrodYellow;
			this.lblCurrent.BorderStyle = BorderStyle.FixedSingle;
			this.lblCurrent.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCurrent.ForeColor = SystemColors.WindowText;
			this.lblCurrent.Location = new Point(80, 6);
			this.lblCurrent.Name = "lblCurrent";
			this.lblCurrent.Size = new Size(200, 37);
			this.lblCurrent.TabIndex = 118;
			this.lblCurrent.Text = "OFF";
			this.lblCurrent.TextAlign = ContentAlignment.MiddleCenter;
			//
			// pnlTime
			//
			this.pnlTime.BackColor = Color.Transparent;
			this.pnlTime.BorderStyle = BorderStyle.FixedSingle;
			this.pnlTime.Controls.Add(this.pnlTimeList);
			this.pnlTime.Controls.Add(this.lblTitle_Time);
			this.pnlTime.Controls.Add(this.picDown_Vector);
			this.pnlTime.Controls.Add(this.picUp_Vector);
			this.pnlTime.Controls.Add(this.lblTime_Last);
			this.pnlTime.Controls.Add(this.lblTime_1st);
			this.pnlTime.Location = new Point(615, 1);
			this.pnlTime.Name = "pnlTime";
			this.pnlTime.Size = new Size(191, 275);
			this.pnlTime.TabIndex = 135;
			this.pnlTime.Visible = false;
			//
			// pnlTimeList
			//
			this.pnlTimeList.Controls.Add(this.lblTime_6);
			this.pnlTimeList.Controls.Add(this.lblTime_5);
			this.pnlTimeList.Controls.Add(this.lblTime_1);
			this.pnlTimeList.Controls.Add(this.lblTime_4);
			this.pnlTimeList.Controls.Add(this.lblTime_2);
			this.pnlTimeList.Controls.Add(this.lblTime_3);
			this.pnlTimeList.Location = new Point(1, 36);
			this.pnlTimeList.Name = "pnlTimeList";
			this.pnlTimeList.Size = new Size(92, 229);
			this.pnlTimeList.TabIndex = 136;
			//
			// lblTime_6
			//
			this.lblTime_6.BackColor = Color.LavenderBlush;
			this.lblTime_6.BorderStyle = BorderStyle.FixedSingle;
			this.lblTime_6.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTime_6.ForeColor = SystemColors.WindowText;
			this.lblTime_6.Location = new Point(1, 191);
			this.lblTime_6.Name = "lblTime_6";
			this.lblTime_6.Size = new Size(90, 37);
			this.lblTime_6.TabIndex = 124;
			this.lblTime_6.Text = "High";
			this.lblTime_6.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTime_6.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTime_6.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTime_5
			//
			this.lblTime_5.BackColor = Color.LavenderBlush;
			this.lblTime_5.BorderStyle = BorderStyle.FixedSingle;
			this.lblTime_5.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTime_5.ForeColor = SystemColors.WindowText;
			this.lblTime_5.Location = new Point(1, 153);
			this.lblTime_5.Name = "lblTime_5";
			this.lblTime_5.Size = new Size(90, 37);
			this.lblTime_5.TabIndex = 123;
			this.lblTime_5.Text = "High";
			this.lblTime_5.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTime_5.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTime_5.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTime_1
			//
			this.lblTime_1.BackColor = Color.LavenderBlush;
			this.lblTime_1.BorderStyle = BorderStyle.FixedSingle;
			this.lblTime_1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTime_1.ForeColor = SystemColors.WindowText;
			this.lblTime_1.Location = new Point(1, 1);
			this.lblTime_1.Name = "lblTime_1";
			this.lblTime_1.Size = new Size(90, 37);
			this.lblTime_1.TabIndex = 119;
			this.lblTime_1.Text = "Low";
			this.lblTime_1.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTime_1.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTime_1.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTime_4
			//
			this.lblTime_4.BackColor = Color.LavenderBlush;
			this.lblTime_4.BorderStyle = BorderStyle.FixedSingle;
			this.lblTime_4.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTime_4.ForeColor = SystemColors.WindowText;
			this.lblTime_4.Location = new Point(1, 115);
			this.lblTime_4.Name = "lblTime_4";
			this.lblTime_4.Size = new Size(90, 37);
			this.lblTime_4.TabIndex = 122;
			this.lblTime_4.Text = "Low";
			this.lblTime_4.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTime_4.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTime_4.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTime_2
			//
			this.lblTime_2.BackColor = Color.LavenderBlush;
			this.lblTime_2.BorderStyle = BorderStyle.FixedSingle;
			this.lblTime_2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTime_2.ForeColor = SystemColors.WindowText;
			this.lblTime_2.Location = new Point(1, 39);
			this.lblTime_2.Name = "lblTime_2";
			this.lblTime_2.Size = new Size(90, 37);
			this.lblTime_2.TabIndex = 120;
			this.lblTime_2.Text = "High";
			this.lblTime_2.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTime_2.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTime_2.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTime_3
			//
			this.lblTime_3.BackColor = Color.LightGoldenrodYellow;
			this.lblTime_3.BorderStyle = BorderStyle.FixedSingle;
			this.lblTime_3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTime_3.ForeColor = SystemColors.WindowText;
			this.lblTime_3.Location = new Point(1, 77);
			this.lblTime_3.Name = "lblTime_3";
			this.lblTime_3.Size = new Size(90, 37);
			this.lblTime_3.TabIndex = 121;
			this.lblTime_3.Text = "OFF";
			this.lblTime_3.TextAlign = ContentAlignment.MiddleCenter;
			this.lblTime_3.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTime_3.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTitle_Time
			//
			this.lblTitle_Time.BackColor = Color.LavenderBlush;
			this.lblTitle_Time.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTitle_Time.ForeColor = SystemColors.WindowText;
			this.lblTitle_Time.Location = new Point(4, 6);
			this.lblTitle_Time.Name = "lblTitle_Time";
			this.lblTitle_Time.Size = new Size(87, 28);
			this.lblTitle_Time.TabIndex = 135;
			this.lblTitle_Time.Text = "Time 1";
			this.lblTitle_Time.TextAlign = ContentAlignment.MiddleCenter;
			//
			// picDown_Vector
			//
			this.picDown_Vector.Image = Resources.arrayDown_disabled;
			this.picDown_Vector.Location = new Point(115, 163);
			this.picDown_Vector.Name = "picDown_Vector";
			this.picDown_Vector.Size = new Size(46, 42);
			this.picDown_Vector.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picDown_Vector.TabIndex = 134;
			this.picDown_Vector.TabStop = false;
			this.picDown_Vector.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picDown_Vector.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// picUp_Vector
			//
			this.picUp_Vector.Image = Resources.arrayUp_disabled;
			this.picUp_Vector.Location = new Point(115, 93);
			this.picUp_Vector.Name = "picUp_Vector";
			this.picUp_Vector.Size = new Size(46, 42);
			this.picUp_Vector.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picUp_Vector.TabIndex = 133;
			this.picUp_Vector.TabStop = false;
			this.picUp_Vector.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picUp_Vector.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// lblTime_Last
			//
			this.lblTime_Last.BackColor = Color.LavenderBlush;
			this.lblTime_Last.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTime_Last.ForeColor = SystemColors.WindowText;
			this.lblTime_Last.Location = new Point(96, 225);
			this.lblTime_Last.Name = "lblTime_Last";
			this.lblTime_Last.Size = new Size(89, 37);
			this.lblTime_Last.TabIndex = 127;
			this.lblTime_Last.Text = "10 / 10";
			this.lblTime_Last.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblTime_1st
			//
			this.lblTime_1st.BackColor = Color.LavenderBlush;
			this.lblTime_1st.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblTime_1st.ForeColor = SystemColors.WindowText;
			this.lblTime_1st.Location = new Point(96, 38);
			this.lblTime_1st.Name = "lblTime_1st";
			this.lblTime_1st.Size = new Size(89, 37);
			this.lblTime_1st.TabIndex = 126;
			this.lblTime_1st.Text = "1 / 10";
			this.lblTime_1st.TextAlign = ContentAlignment.MiddleCenter;
			//
			// pnlWave
			//
			this.pnlWave.BackColor = Color.Transparent;
			this.pnlWave.BorderStyle = BorderStyle.FixedSingle;
			this.pnlWave.Controls.Add(this.lblWave_5);
			this.pnlWave.Controls.Add(this.lblWave_4);
			this.pnlWave.Controls.Add(this.lblWave_3);
			this.pnlWave.Controls.Add(this.lblWave_2);
			this.pnlWave.Controls.Add(this.lblWave_1);
			this.pnlWave.Controls.Add(this.lblWave_0);
			this.pnlWave.Location = new Point(869, 168);
			this.pnlWave.Name = "pnlWave";
			this.pnlWave.Size = new Size(92, 182);
			this.pnlWave.TabIndex = 136;
			this.pnlWave.Visible = false;
			//
			// lblWave_5
			//
			this.lblWave_5.BackColor = Color.LavenderBlush;
			this.lblWave_5.BorderStyle = BorderStyle.FixedSingle;
			this.lblWave_5.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblWave_5.ForeColor = SystemColors.WindowText;
			this.lblWave_5.Location = new Point(0, 150);
			this.lblWave_5.Name = "lblWave_5";
			this.lblWave_5.Size = new Size(90, 30);
			this.lblWave_5.TabIndex = 123;
			this.lblWave_5.Text = "550";
			this.lblWave_5.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWave_5.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblWave_5.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblWave_4
			//
			this.lblWave_4.BackColor = Color.LavenderBlush;
			this.lblWave_4.BorderStyle = BorderStyle.FixedSingle;
			this.lblWave_4.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblWave_4.ForeColor = SystemColors.WindowText;
			this.lblWave_4.Location = new Point(0, 120);
			this.lblWave_4.Name = "lblWave_4";
			this.lblWave_4.Size = new Size(90, 30);
			this.lblWave_4.TabIndex = 122;
			this.lblWave_4.Text = "350";
			this.lblWave_4.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWave_4.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblWave_4.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblWave_3
			//
			this.lblWave_3.BackColor = Color.LavenderBlush;
			this.lblWave_3.BorderStyle = BorderStyle.FixedSingle;
			this.lblWave_3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblWave_3.ForeColor = SystemColors.WindowText;
			this.lblWave_3.Location = new Point(0, 90);
			this.lblWave_3.Name = "lblWave_3";
			this.lblWave_3.Size = new Size(90, 30);
			this.lblWave_3.TabIndex = 121;
			this.lblWave_3.Text = "340";
			this.lblWave_3.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWave_3.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblWave_3.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblWave_2
			//
			this.lblWave_2.BackColor = Color.LavenderBlush;
			this.lblWave_2.BorderStyle = BorderStyle.FixedSingle;
			this.lblWave_2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblWave_2.ForeColor = SystemColors.WindowText;
			this.lblWave_2.Location = new Point(0, 60);
			this.lblWave_2.Name = "lblWave_2";
			this.lblWave_2.Size = new Size(90, 30);
			this.lblWave_2.TabIndex = 120;
			this.lblWave_2.Text = "280";
			this.lblWave_2.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWave_2.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblWave_2.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblWave_1
			//
			this.lblWave_1.BackColor = Color.LavenderBlush;
			this.lblWave_1.BorderStyle = BorderStyle.FixedSingle;
			this.lblWave_1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblWave_1.ForeColor = SystemColors.WindowText;
			this.lblWave_1.Location = new Point(0, 30);
			this.lblWave_1.Name = "lblWave_1";
			this.lblWave_1.Size = new Size(90, 30);
			this.lblWave_1.TabIndex = 119;
			this.lblWave_1.Text = "260";
			this.lblWave_1.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWave_1.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblWave_1.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblWave_0
			//
			this.lblWave_0.BackColor = Color.LightGoldenrodYellow;
			this.lblWave_0.BorderStyle = BorderStyle.FixedSingle;
			this.lblWave_0.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblWave_0.ForeColor = SystemColors.WindowText;
			this.lblWave_0.Location = new Point(0, 0);
			this.lblWave_0.Name = "lblWave_0";
			this.lblWave_0.Size = new Size(90, 30);
			this.lblWave_0.TabIndex = 118;
			this.lblWave_0.Text = "230";
			this.lblWave_0.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWave_0.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblWave_0.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// pnlApplications
			//
			this.pnlApplications.BackColor = Color.Transparent;
			this.pnlApplications.BorderStyle = BorderStyle.FixedSingle;
			this.pnlApplications.Controls.Add(this.pnlApplicationList);
			this.pnlApplications.Controls.Add(this.picDown_Applications);
			this.pnlApplications.Controls.Add(this.picUp_Applications);
			this.pnlApplications.Controls.Add(this.lblApp_Last);
			this.pnlApplications.Controls.Add(this.lblApp_1st);
			this.pnlApplications.Location = new Point(3, 3);
			this.pnlApplications.Name = "pnlApplications";
			this.pnlApplications.Size = new Size(300, 232);
			this.pnlApplications.TabIndex = 138;
			this.pnlApplications.Visible = false;
			//
			// pnlApplicationList
			//
			this.pnlApplicationList.Controls.Add(this.lblApp1);
			this.pnlApplicationList.Controls.Add(this.lblApp2);
			this.pnlApplicationList.Controls.Add(this.lblApp3);
			this.pnlApplicationList.Controls.Add(this.lblApp4);
			this.pnlApplicationList.Controls.Add(this.lblApp5);
			this.pnlApplicationList.Controls.Add(this.lblApp6);
			this.pnlApplicationList.Location = new Point(1, 1);
			this.pnlApplicationList.Name = "pnlApplicationList";
			this.pnlApplicationList.Size = new Size(202, 228);
			this.pnlApplicationList.TabIndex = 125;
			//
			// lblApp1
			//
			this.lblApp1.BackColor = Color.LavenderBlush;
			this.lblApp1.BorderStyle = BorderStyle.FixedSingle;
			this.lblApp1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblApp1.ForeColor = SystemColors.WindowText;
			this.lblApp1.Location = new Point(1, 1);
			this.lblApp1.Name = "lblApp1";
			this.lblApp1.Size = new Size(200, 37);
			this.lblApp1.TabIndex = 119;
			this.lblApp1.Text = "Nucleic Acid";
			this.lblApp1.TextAlign = ContentAlignment.MiddleCenter;
			this.lblApp1.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblApp1.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblApp2
			//
			this.lblApp2.BackColor = Color.LavenderBlush;
			this.lblApp2.BorderStyle = BorderStyle.FixedSingle;
			this.lblApp2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblApp2.ForeColor = SystemColors.WindowText;
			this.lblApp2.Location = new Point(1, 39);
			this.lblApp2.Name = "lblApp2";
			this.lblApp2.Size = new Size(200, 37);
			this.lblApp2.TabIndex = 120;
			this.lblApp2.Text = "UV-Vis";
			this.lblApp2.TextAlign = ContentAlignment.MiddleCenter;
			this.lblApp2.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblApp2.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblApp3
			//
			this.lblApp3.BackColor = Color.LightGoldenrodYellow;
			this.lblApp3.BorderStyle = BorderStyle.FixedSingle;
			this.lblApp3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblApp3.ForeColor = SystemColors.WindowText;
			this.lblApp3.Location = new Point(1, 77);
			this.lblApp3.Name = "lblApp3";
			this.lblApp3.Size = new Size(200, 37);
			this.lblApp3.TabIndex = 121;
			this.lblApp3.Text = "Cell Cultures";
			this.lblApp3.TextAlign = ContentAlignment.MiddleCenter;
			this.lblApp3.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblApp3.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblApp4
			//
			this.lblApp4.BackColor = Color.LavenderBlush;
			this.lblApp4.BorderStyle = BorderStyle.FixedSingle;
			this.lblApp4.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblApp4.ForeColor = SystemColors.WindowText;
			this.lblApp4.Location = new Point(1, 114);
			this.lblApp4.Name = "lblApp4";
			this.lblApp4.Size = new Size(200, 37);
			this.lblApp4.TabIndex = 122;
			this.lblApp4.Text = "Micro Array";
			this.lblApp4.TextAlign = ContentAlignment.MiddleCenter;
			this.lblApp4.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblApp4.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblApp5
			//
			this.lblApp5.BackColor = Color.LavenderBlush;
			this.lblApp5.BorderStyle = BorderStyle.FixedSingle;
			this.lblApp5.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblApp5.ForeColor = SystemColors.WindowText;
			this.lblApp5.Location = new Point(1, 152);
			this.lblApp5.Name = "lblApp5";
			this.lblApp5.Size = new Size(200, 37);
			this.lblApp5.TabIndex = 123;
			this.lblApp5.Text = "Labeled Proteins";
			this.lblApp5.TextAlign = ContentAlignment.MiddleCenter;
			this.lblApp5.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblApp5.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblApp6
			//
			this.lblApp6.BackColor = Color.LavenderBlush;
			this.lblApp6.BorderStyle = BorderStyle.FixedSingle;
			this.lblApp6.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblApp6.ForeColor = SystemColors.WindowText;
			this.lblApp6.Location = new Point(1, 190);
			this.lblApp6.Name = "lblApp6";
			this.lblApp6.Size = new Size(200, 37);
			this.lblApp6.TabIndex = 124;
			this.lblApp6.Text = "Protein A280";
			this.lblApp6.TextAlign = ContentAlignment.MiddleCenter;
			this.lblApp6.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblApp6.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// picDown_Applications
			//
			this.picDown_Applications.Image = Resources.arrayDown_disabled;
			this.picDown_Applications.Location = new Point(225, 130);
			this.picDown_Applications.Name = "picDown_Applications";
			this.picDown_Applications.Size = new Size(46, 42);
			this.picDown_Applications.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picDown_Applications.TabIndex = 134;
			this.picDown_Applications.TabStop = false;
			this.picDown_Applications.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picDown_Applications.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// picUp_Applications
			//
			this.picUp_Applications.Image = Resources.arrayUp_disabled;
			this.picUp_Applications.Location = new Point(225, 60);
			this.picUp_Applications.Name = "picUp_Applications";
			this.picUp_Applications.Size = new Size(46, 42);
			this.picUp_Applications.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picUp_Applications.TabIndex = 133;
			this.picUp_Applications.TabStop = false;
			this.picUp_Applications.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picUp_Applications.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// lblApp_Last
			//
			this.lblApp_Last.BackColor = Color.LavenderBlush;
			this.lblApp_Last.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblApp_Last.ForeColor = SystemColors.WindowText;
			this.lblApp_Last.Location = new Point(206, 190);
			this.lblApp_Last.Name = "lblApp_Last";
			this.lblApp_Last.Size = new Size(89, 37);
			this.lblApp_Last.TabIndex = 127;
			this.lblApp_Last.Text = "9 / 9";
			this.lblApp_Last.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblApp_1st
			//
			this.lblApp_1st.BackColor = Color.LavenderBlush;
			this.lblApp_1st.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblApp_1st.ForeColor = SystemColors.WindowText;
			this.lblApp_1st.Location = new Point(206, 4);
			this.lblApp_1st.Name = "lblApp_1st";
			this.lblApp_1st.Size = new Size(89, 37);
			this.lblApp_1st.TabIndex = 126;
			this.lblApp_1st.Text = "1 / 9";
			this.lblApp_1st.TextAlign = ContentAlignment.MiddleCenter;
			//
			// pnlCalendar
			//
			this.pnlCalendar.BackColor = Color.Transparent;
			this.pnlCalendar.BorderStyle = BorderStyle.FixedSingle;
			this.pnlCalendar.Controls.Add(this.pnlCalendarList);
			this.pnlCalendar.Controls.Add(this.picDown_Calendar);
			this.pnlCalendar.Controls.Add(this.picUp_Calendar);
			this.pnlCalendar.Controls.Add(this.lblCalendar_Last);
			this.pnlCalendar.Controls.Add(this.lblCalendar_1st);
			this.pnlCalendar.Location = new Point(576, 290);
			this.pnlCalendar.Name = "pnlCalendar";
			this.pnlCalendar.Size = new Size(180, 158);
			this.pnlCalendar.TabIndex = 141;
			this.pnlCalendar.Visible = false;
			//
			// pnlCalendarList
			//
			this.pnlCalendarList.Controls.Add(this.lblCalendar_1);
			this.pnlCalendarList.Controls.Add(this.lblCalendar_2);
			this.pnlCalendarList.Controls.Add(this.lblCalendar_3);
			this.pnlCalendarList.Controls.Add(this.lblCalendar_4);
			this.pnlCalendarList.Controls.Add(this.lblCalendar_5);
			this.pnlCalendarList.Location = new Point(0, 0);
			this.pnlCalendarList.Name = "pnlCalendarList";
			this.pnlCalendarList.Size = new Size(92, 156);
			this.pnlCalendarList.TabIndex = 139;
			//
			// lblCalendar_1
			//
			this.lblCalendar_1.BackColor = Color.LightGoldenrodYellow;
			this.lblCalendar_1.BorderStyle = BorderStyle.FixedSingle;
			this.lblCalendar_1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCalendar_1.ForeColor = SystemColors.WindowText;
			this.lblCalendar_1.Location = new Point(1, 1);
			this.lblCalendar_1.Name = "lblCalendar_1";
			this.lblCalendar_1.Size = new Size(90, 30);
			this.lblCalendar_1.TabIndex = 118;
			this.lblCalendar_1.Text = "1";
			this.lblCalendar_1.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCalendar_1.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCalendar_1.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblCalendar_2
			//
			this.lblCalendar_2.BackColor = Color.LavenderBlush;
			this.lblCalendar_2.BorderStyle = BorderStyle.FixedSingle;
			this.lblCalendar_2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCalendar_2.ForeColor = SystemColors.WindowText;
			this.lblCalendar_2.Location = new Point(1, 32);
			this.lblCalendar_2.Name = "lblCalendar_2";
			this.lblCalendar_2.Size = new Size(90, 30);
			this.lblCalendar_2.TabIndex = 119;
			this.lblCalendar_2.Text = "2";
			this.lblCalendar_2.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCalendar_2.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCalendar_2.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblCalendar_3
			//
			this.lblCalendar_3.BackColor = Color.LavenderBlush;
			this.lblCalendar_3.BorderStyle = BorderStyle.FixedSingle;
			this.lblCalendar_3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCalendar_3.ForeColor = SystemColors.WindowText;
			this.lblCalendar_3.Location = new Point(1, 63);
			this.lblCalendar_3.Name = "lblCalendar_3";
			this.lblCalendar_3.Size = new Size(90, 30);
			this.lblCalendar_3.TabIndex = 120;
			this.lblCalendar_3.Text = "3";
			this.lblCalendar_3.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCalendar_3.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCalendar_3.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblCalendar_4
			//
			this.lblCalendar_4.BackColor = Color.LavenderBlush;
			this.lblCalendar_4.BorderStyle = BorderStyle.FixedSingle;
			this.lblCalendar_4.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCalendar_4.ForeColor = SystemColors.WindowText;
			this.lblCalendar_4.Location = new Point(1, 94);
			this.lblCalendar_4.Name = "lblCalendar_4";
			this.lblCalendar_4.Size = new Size(90, 30);
			this.lblCalendar_4.TabIndex = 121;
			this.lblCalendar_4.Text = "4";
			this.lblCalendar_4.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCalendar_4.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCalendar_4.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblCalendar_5
			//
			this.lblCalendar_5.BackColor = Color.LavenderBlush;
			this.lblCalendar_5.BorderStyle = BorderStyle.FixedSingle;
			this.lblCalendar_5.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCalendar_5.ForeColor = SystemColors.WindowText;
			this.lblCalendar_5.Location = new Point(1, 125);
			this.lblCalendar_5.Name = "lblCalendar_5";
			this.lblCalendar_5.Size = new Size(90, 30);
			this.lblCalendar_5.TabIndex = 122;
			this.lblCalendar_5.Text = "5";
			this.lblCalendar_5.TextAlign = ContentAlignment.MiddleCenter;
			this.lblCalendar_5.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblCalendar_5.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// picDown_Calendar
			//
			this.picDown_Calendar.Image = Resources.arrayDown_disabled;
			this.picDown_Calendar.Location = new Point(110, 78);
			this.picDown_Calendar.Name = "picDown_Calendar";
			this.picDown_Calendar.Size = new Size(46, 42);
			this.picDown_Calendar.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picDown_Calendar.TabIndex = 138;
			this.picDown_Calendar.TabStop = false;
			this.picDown_Calendar.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picDown_Calendar.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// picUp_Calendar
			//
			this.picUp_Calendar.Image = Resources.arrayUp_disabled;
			this.picUp_Calendar.Location = new Point(110, 28);
			this.picUp_Calendar.Name = "picUp_Calendar";
			this.picUp_Calendar.Size = new Size(46, 42);
			this.picUp_Calendar.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picUp_Calendar.TabIndex = 137;
			this.picUp_Calendar.TabStop = false;
			this.picUp_Calendar.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picUp_Calendar.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// lblCalendar_Last
			//
			this.lblCalendar_Last.BackColor = Color.LavenderBlush;
			this.lblCalendar_Last.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCalendar_Last.ForeColor = SystemColors.WindowText;
			this.lblCalendar_Last.Location = new Point(94, 126);
			this.lblCalendar_Last.Name = "lblCalendar_Last";
			this.lblCalendar_Last.Size = new Size(80, 28);
			this.lblCalendar_Last.TabIndex = 136;
			this.lblCalendar_Last.Text = "9 / 9";
			this.lblCalendar_Last.TextAlign = ContentAlignment.MiddleCenter;
			//
			// lblCalendar_1st
			//
			this.lblCalendar_1st.BackColor = Color.LavenderBlush;
			this.lblCalendar_1st.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.lblCalendar_1st.ForeColor = SystemColors.WindowText;
			this.lblCalendar_1st.Location = new Point(94, 2);
			this.lblCalendar_1st.Name = "lblCalendar_1st";
			this.lblCalendar_1st.Size = new Size(80, 27);
			this.lblCalendar_1st.TabIndex = 135;
			this.lblCalendar_1st.Text = "1 / 9";
			this.lblCalendar_1st.TextAlign = ContentAlignment.MiddleCenter;
			//
			// pnlTimeZone
			//
			this.pnlTimeZone.BackColor = Color.Transparent;
			this.pnlTimeZone.BorderStyle = BorderStyle.FixedSingle;
			this.pnlTimeZone.Controls.Add(this.picPageDown_TimeZone);
			this.pnlTimeZone.Controls.Add(this.picPageUp_TimeZone);
			this.pnlTimeZone.Controls.Add(this.pnlTimeZoneList);
			this.pnlTimeZone.Controls.Add(this.picDown_TimeZone);
			this.pnlTimeZone.Controls.Add(this.picUp_TimeZone);
			this.pnlTimeZone.Location = new Point(3, 283);
			this.pnlTimeZone.Name = "pnlTimeZone";
			this.pnlTimeZone.Size = new Size(564, 249);
			this.pnlTimeZone.TabIndex = 142;
			this.pnlTimeZone.Visible = false;
			//
			// picPageDown_TimeZone
			//
			this.picPageDown_TimeZone.Image = Resources.pageDown_disabled;
			this.picPageDown_TimeZone.Location = new Point(507, 199);
			this.picPageDown_TimeZone.Name = "picPageDown_TimeZone";
			this.picPageDown_TimeZone.Size = new Size(46, 42);
			this.picPageDown_TimeZone.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picPageDown_TimeZone.TabIndex = 141;
			this.picPageDown_TimeZone.TabStop = false;
			this.picPageDown_TimeZone.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picPageDown_TimeZone.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// picPageUp_TimeZone
			//
			this.picPageUp_TimeZone.Image = Resources.pageUp_disabled;
			this.picPageUp_TimeZone.Location = new Point(507, 10);
			this.picPageUp_TimeZone.Name = "picPageUp_TimeZone";
			this.picPageUp_TimeZone.Size = new Size(46, 42);
			this.picPageUp_TimeZone.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picPageUp_TimeZone.TabIndex = 140;
			this.picPageUp_TimeZone.TabStop = false;
			this.picPageUp_TimeZone.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picPageUp_TimeZone.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// pnlTimeZoneList
			//
			this.pnlTimeZoneList.Controls.Add(this.lblTimeZone_1);
			this.pnlTimeZoneList.Controls.Add(this.lblTimeZone_2);
			this.pnlTimeZoneList.Controls.Add(this.lblTimeZone_3);
			this.pnlTimeZoneList.Controls.Add(this.lblTimeZone_4);
			this.pnlTimeZoneList.Controls.Add(this.lblTimeZone_5);
			this.pnlTimeZoneList.Controls.Add(this.lblTimeZone_6);
			this.pnlTimeZoneList.Location = new Point(0, 0);
			this.pnlTimeZoneList.Name = "pnlTimeZoneList";
			this.pnlTimeZoneList.Size = new Size(502, 247);
			this.pnlTimeZoneList.TabIndex = 139;
			//
			// lblTimeZone_1
			//
			this.lblTimeZone_1.BackColor = Color.LightGoldenrodYellow;
			this.lblTimeZone_1.BorderStyle = BorderStyle.FixedSingle;
			this.lblTimeZone_1.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.lblTimeZone_1.ForeColor = SystemColors.WindowText;
			this.lblTimeZone_1.Location = new Point(1, 1);
			this.lblTimeZone_1.Name = "lblTimeZone_1";
			this.lblTimeZone_1.Size = new Size(500, 40);
			this.lblTimeZone_1.TabIndex = 118;
			this.lblTimeZone_1.Text = "1";
			this.lblTimeZone_1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTimeZone_1.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTimeZone_1.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTimeZone_2
			//
			this.lblTimeZone_2.BackColor = Color.LavenderBlush;
			this.lblTimeZone_2.BorderStyle = BorderStyle.FixedSingle;
			this.lblTimeZone_2.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.lblTimeZone_2.ForeColor = SystemColors.WindowText;
			this.lblTimeZone_2.Location = new Point(1, 42);
			this.lblTimeZone_2.Name = "lblTimeZone_2";
			this.lblTimeZone_2.Size = new Size(500, 40);
			this.lblTimeZone_2.TabIndex = 119;
			this.lblTimeZone_2.Text = "2";
			this.lblTimeZone_2.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTimeZone_2.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTimeZone_2.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTimeZone_3
			//
			this.lblTimeZone_3.BackColor = Color.LavenderBlush;
			this.lblTimeZone_3.BorderStyle = BorderStyle.FixedSingle;
			this.lblTimeZone_3.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.lblTimeZone_3.ForeColor = SystemColors.WindowText;
			this.lblTimeZone_3.Location = new Point(1, 83);
			this.lblTimeZone_3.Name = "lblTimeZone_3";
			this.lblTimeZone_3.Size = new Size(500, 40);
			this.lblTimeZone_3.TabIndex = 120;
			this.lblTimeZone_3.Text = "3";
			this.lblTimeZone_3.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTimeZone_3.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTimeZone_3.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTimeZone_4
			//
			this.lblTimeZone_4.BackColor = Color.LavenderBlush;
			this.lblTimeZone_4.BorderStyle = BorderStyle.FixedSingle;
			this.lblTimeZone_4.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.lblTimeZone_4.ForeColor = SystemColors.WindowText;
			this.lblTimeZone_4.Location = new Point(1, 124);
			this.lblTimeZone_4.Name = "lblTimeZone_4";
			this.lblTimeZone_4.Size = new Size(500, 40);
			this.lblTimeZone_4.TabIndex = 121;
			this.lblTimeZone_4.Text = "4";
			this.lblTimeZone_4.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTimeZone_4.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTimeZone_4.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTimeZone_5
			//
			this.lblTimeZone_5.BackColor = Color.LavenderBlush;
			this.lblTimeZone_5.BorderStyle = BorderStyle.FixedSingle;
			this.lblTimeZone_5.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.lblTimeZone_5.ForeColor = SystemColors.WindowText;
			this.lblTimeZone_5.Location = new Point(1, 165);
			this.lblTimeZone_5.Name = "lblTimeZone_5";
			this.lblTimeZone_5.Size = new Size(500, 40);
			this.lblTimeZone_5.TabIndex = 122;
			this.lblTimeZone_5.Text = "5";
			this.lblTimeZone_5.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTimeZone_5.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTimeZone_5.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// lblTimeZone_6
			//
			this.lblTimeZone_6.BackColor = Color.LavenderBlush;
			this.lblTimeZone_6.BorderStyle = BorderStyle.FixedSingle;
			this.lblTimeZone_6.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.lblTimeZone_6.ForeColor = SystemColors.WindowText;
			this.lblTimeZone_6.Location = new Point(1, 206);
			this.lblTimeZone_6.Name = "lblTimeZone_6";
			this.lblTimeZone_6.Size = new Size(500, 40);
			this.lblTimeZone_6.TabIndex = 123;
			this.lblTimeZone_6.Text = "6";
			this.lblTimeZone_6.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTimeZone_6.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			this.lblTimeZone_6.MouseUp += new MouseEventHandler(this.Label_MouseUp);
			//
			// picDown_TimeZone
			//
			this.picDown_TimeZone.Image = Resources.arrayDown_disabled;
			this.picDown_TimeZone.Location = new Point(507, 132);
			this.picDown_TimeZone.Name = "picDown_TimeZone";
			this.picDown_TimeZone.Size = new Size(46, 42);
			this.picDown_TimeZone.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picDown_TimeZone.TabIndex = 138;
			this.picDown_TimeZone.TabStop = false;
			this.picDown_TimeZone.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picDown_TimeZone.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// picUp_TimeZone
			//
			this.picUp_TimeZone.Image = Resources.arrayUp_disabled;
			this.picUp_TimeZone.Location = new Point(507, 75);
			this.picUp_TimeZone.Name = "picUp_TimeZone";
			this.picUp_TimeZone.Size = new Size(46, 42);
			this.picUp_TimeZone.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picUp_TimeZone.TabIndex = 137;
			this.picUp_TimeZone.TabStop = false;
			this.picUp_TimeZone.MouseDown += new MouseEventHandler(this.picUpDown_MouseDown);
			this.picUp_TimeZone.MouseUp += new MouseEventHandler(this.picUpDown_MouseUp);
			//
			// frmPopupMenu
			//
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(972, 540);
			this.Controls.Add(this.pnlTimeZone);
			this.Controls.Add(this.pnlCalendar);
			this.Controls.Add(this.pnlApplications);
			this.Controls.Add(this.pnlWave);
			this.Controls.Add(this.pnlTime);
			this.Controls.Add(this.pnlDye);
			this.Controls.Add(this.pnlStirControl);
			this.Controls.Add(this.pnlCuvettePath);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "frmPopupMenu";
			this.StartPosition = FormStartPosition.Manual;
			this.Tag = "Cuvette_Size";
			this.Text = "frmPopupMenu";
			this.Activated += new EventHandler(this.frmPopupMenu_Activated);
			this.pnlCuvettePath.ResumeLayout(false);
			this.pnlStirControl.ResumeLayout(false);
			this.pnlDye.ResumeLayout(false);
			this.pnlDyeList.ResumeLayout(false);
			((ISupportInitialize)this.picDown_Dye).EndInit();
			((ISupportInitialize)this.picUp_Dye).EndInit();
			this.pnlTime.ResumeLayout(false);
			this.pnlTimeList.ResumeLayout(false);
			((ISupportInitialize)this.picDown_Vector).EndInit();
			((ISupportInitialize)this.picUp_Vector).EndInit();
			this.pnlWave.ResumeLayout(false);
			this.pnlApplications.ResumeLayout(false);
			this.pnlApplicationList.ResumeLayout(false);
			((ISupportInitialize)this.picDown_Applications).EndInit();
			((ISupportInitialize)this.picUp_Applications).EndInit();
			this.pnlCalendar.ResumeLayout(false);
			this.pnlCalendarList.ResumeLayout(false);
			((ISupportInitialize)this.picDown_Calendar).EndInit();
			((ISupportInitialize)this.picUp_Calendar).EndInit();
			this.pnlTimeZone.ResumeLayout(false);
			((ISupportInitialize)this.picPageDown_TimeZone).EndInit();
			((ISupportInitialize)this.picPageUp_TimeZone).EndInit();
			this.pnlTimeZoneList.ResumeLayout(false);
			((ISupportInitialize)this.picDown_TimeZone).EndInit();
			((ISupportInitialize)this.picUp_TimeZone).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Runs on every activation, not only the first. It hides all panels, picks one by
		/// requestor, sizes it from the item count, sets the starting row and arrow images, and
		/// fills the rows.
		/// </summary>
		private void frmPopupMenu_Activated(object sender, System.EventArgs e)
		{
			// Each activation starts from the top of the list before any search for the current
			// value.
			m_index_1st = 0;
			pnlApplications.Visible = false;
			pnlCalendar.Visible = false;
			pnlCuvettePath.Visible = false;
			pnlDye.Visible = false;
			pnlStirControl.Visible = false;
			pnlTime.Visible = false;
			pnlTimeZone.Visible = false;
			pnlWave.Visible = false;

			// Tag carries the current value in. It is compared as text against list entries to
			// find the start row and the highlight.
			string currentValue = this.Tag.ToString();
			// These five requestors share the six-row pnlApplications list filled by
			// ListContents_Build. The | operator evaluates every comparison, but the result is the
			// same as with ||.
			if (Q9000.Classes.Global.popupMenu_Requestor == "Applications" | Q9000.Classes.Global.popupMenu_Requestor == "Procedure" | Q9000.Classes.Global.popupMenu_Requestor == "Users" | Q9000.Classes.Global.popupMenu_Requestor == "SleepTime" | Q9000.Classes.Global.popupMenu_Requestor == "StandardCurve") {
				ListContents_Build();
				// With nothing to list the popup closes and the current value stays.
				if (m_numberItems == 0) {
					this.Close();
					return;
				}
				m_activePanel = pnlApplications;
				// Up to six items: the panel narrows to 206 pixels, dropping the arrow column, and
				// grows 38 pixels per row. For example, 4 items give a list 153 high inside a
				// 157-high panel.
				if (m_numberItems <= 6) {
					pnlApplications.Width = 206;
					pnlApplicationList.Height = 1 + (38 * m_numberItems);
					pnlApplications.Height = 5 + (38 * m_numberItems);
				} else {
					// More than six items: the list is tall enough for all entries, but the panel
					// keeps its fixed 300 by 232 size, so six rows and the arrow column show.
					pnlApplicationList.Height = 6 + (38 * m_numberItems);
					pnlApplications.Size = new Size(300, 232);
					string listEntry;
					// Linear search for the entry equal to Tag. If nothing matches, m_index_1st
					// ends at m_numberItems and the clamp below moves it to the last page.
					while (m_index_1st < m_numberItems) {
						listEntry = m_listContents[m_index_1st];
						if (listEntry == this.Tag.ToString()) {
							break;
						}
						m_index_1st += 1;
					}
					// Clamps so that six rows stay filled. For example, 10 entries with Tag at
					// index 8 start the list at 4, showing entries 5 to 10.
					if (m_index_1st > m_numberItems - 6) {
						m_index_1st = m_numberItems - 6;
					}
				}
				// Both arrows are reset first. Then the arrow at a list end takes the _enabled
				// image: up at the top, down when the last six entries show.
				picDown_Applications.Image = Resources.arrayDown_disabled;
				picUp_Applications.Image = Resources.arrayUp_disabled;
				if (m_index_1st == 0) {
					picUp_Applications.Image = Resources.arrayUp_enabled;
				}
				if (m_index_1st == m_numberItems - 6) {
					picDown_Applications.Image = Resources.arrayDown_enabled;
				}
				ListUpdate_Application();
			} else if (Q9000.Classes.Global.popupMenu_Requestor.Contains("Calendar")) {
				// Calendar requestors use the five-row pnlCalendar with 31-pixel rows, and
				// Global.Calendar supplies the entries.
				m_numberItems = Q9000.Classes.Global.Calendar.Length;
				m_activePanel = pnlCalendar;
				// Up to six entries: a narrow 94-pixel panel sized per row. For example, 3 entries
				// give a list 94 high in a 98-high panel.
				if (m_numberItems <= 6) {
					pnlCalendar.Width = 94;
					pnlCalendarList.Height = 1 + (31 * m_numberItems);
					pnlCalendar.Height = 5 + (31 * m_numberItems);
				} else {
					// More than six entries: a fixed 180 by 158 panel that includes the arrow
					// column.
					pnlCalendar.Size = new Size(180, 158);
					while (m_index_1st < m_numberItems) {
						if (Q9000.Classes.Global.Calendar[m_index_1st].ToString() == this.Tag.ToString()) {
							break;
						}
						m_index_1st += 1;
					}
				}

				// Tag is converted to an integer and taken as a 1-based position, so a non-numeric
				// Tag string throws a FormatException here.
				int calendarIndex = System.Convert.ToInt32(this.Tag) - 1;
				// Year list: with more than five entries, the index of the entry equal to the Tag
				// value is searched for; with five or fewer the list starts at the top. If no
				// entry matches, calendarIndex stays at Tag minus 1.
				if (Q9000.Classes.Global.popupMenu_Requestor.Contains("Year")) {
					if (m_numberItems > 5) {
						for (int i = 0; i < m_numberItems; i++) {
							if (calendarIndex + 1 == Q9000.Classes.Global.Calendar[i]) {
								calendarIndex = i;
								break;
							}
						}
					} else {
						calendarIndex = 0;
					}
				}

				m_index_1st = calendarIndex;
				// Keeps all five rows filled. With 31 entries and Tag "30", calendarIndex is 29;
				// 29 + 5 > 31, so the list starts at 26 and shows entries 27 to 31.
				if (m_index_1st + 5 > m_numberItems) {
					m_index_1st = Math.Max(0, m_numberItems - 5);
				}

				ListUpdate_Calendar();
			} else if (Q9000.Classes.Global.popupMenu_Requestor.Contains("Wave")) {
				m_activePanel = pnlWave;
				// The wave list has no scrolling. The panel is 2 pixels plus 30 per entry in
				// Global.kinetics_waveRank, so 3 entries give a height of 92.
				pnlWave.Height = 2 + (30 * Q9000.Classes.Global.kinetics_waveRank.Count);
				ListUpdate_Wave();
			} else {
				// Vector requestors use pnlTime to list Global.kinetics_scanPoints.
				if (Q9000.Classes.Global.popupMenu_Requestor.Contains("Vector")) {
					m_numberItems = Q9000.Classes.Global.kinetics_scanPoints.Count;
					m_activePanel = pnlTime;
					// Five or fewer points: a narrow panel of 40 pixels plus 38 per row. The later
					// Height assignment is the one that holds, so 3 points give 154.
					if (Q9000.Classes.Global.kinetics_scanPoints.Count <= 5) {
						pnlTime.Width = 95;
						pnlTime.Height = 1 + (38 * m_numberItems);
						pnlTime.Height = 40 + (38 * m_numberItems);
					} else {
						// More than five points: the Size assignment overrides the width just set,
						// giving a fixed 190 by 268 panel with the arrow column.
						pnlTime.Width = 206;
						pnlTime.Size = new Size(190, 268);
						// With an empty Tag the list stays at the top. Otherwise the matching scan
						// point is searched for and clamped to the last page, as for the
						// application list.
						if (this.Tag.ToString() != string.Empty) {
							while (m_index_1st < m_numberItems) {
								if (Q9000.Classes.Global.kinetics_scanPoints[m_index_1st].ToString() == this.Tag.ToString()) {
									break;
								}
								m_index_1st += 1;
							}
							if (m_index_1st > m_numberItems - 6) {
								m_index_1st = m_numberItems - 6;
							}
						}
					}
					picDown_Vector.Image = Resources.arrayDown_disabled;
					picUp_Vector.Image = Resources.arrayUp_disabled;
					if (m_index_1st == 0) {
						picUp_Vector.Image = Resources.arrayUp_enabled;
					}
					if (m_index_1st == m_numberItems - 6) {
						picDown_Vector.Image = Resources.arrayDown_enabled;
					}
					ListUpdate_Time();
				} else if (Q9000.Classes.Global.popupMenu_Requestor.Contains("TimeZone")) {
					// TimeZone requestors use pnlTimeZone at its designer size, and the start row
					// is the position of Tag in Global.timeZone.
					m_numberItems = Q9000.Classes.Global.timeZone.Count;
					m_activePanel = pnlTimeZone;
					m_index_1st = Q9000.Classes.Global.timeZone.IndexOf(this.Tag.ToString());
					// Clamps so that six rows stay filled. For example, 20 zones with Tag at index
					// 17 start the list at 14.
					if (m_index_1st > m_numberItems - 6) {
						m_index_1st = m_numberItems - 6;
					}

					ListUpdate_TimeZone();
				} else if (Q9000.Classes.Global.popupMenu_Requestor.Contains("DiagnosticData") | Q9000.Classes.Global.popupMenu_Requestor == "Projects") {
					ListContents_Build();
					m_numberItems = m_listContents.Length;

					m_activePanel = pnlTimeZone;

					// Up to six items: 504 pixels wide with no arrow column and 41 pixels per row.
					// For example, 2 items give an 83-high list in an 85-high panel.
					if (m_numberItems <= 6) {
						pnlTimeZone.Width = 504;
						pnlTimeZoneList.Height = 1 + (41 * m_numberItems);
						pnlTimeZone.Height = 3 + (41 * m_numberItems);
					} else {
						// More than six items: the designer size with the arrow and page columns,
						// and the list opens at the top.
						pnlTimeZone.Width = 564;
						pnlTimeZoneList.Size = new Size(502, 247);
						pnlTimeZone.Size = new Size(564, 249);
						m_index_1st = 0;
						if (m_index_1st > m_numberItems - 6) {
							m_index_1st = m_numberItems - 6;
						}
					}
					ListUpdate_DiagnosticData();
				} else if (Q9000.Classes.Global.popupMenu_Requestor.Contains("Dye")) {
					// The dye list holds the Global.DyeArray names except the one equal to
					// Global.otherDye, followed by a final "None". With 4 dyes and otherDye naming
					// one of them, the array has 4 slots: three names, then "None". With otherDye
					// "None", it has 5 slots.
					m_numberItems = Q9000.Classes.Global.numberOfDyes;
					if ((Q9000.Classes.Global.otherDye == "None")) {
						m_numberItems = Q9000.Classes.Global.numberOfDyes + 1;
					}
					m_listContents = new string[m_numberItems];

					// slot is the last filled index. It advances only for kept names, so a skipped
					// dye leaves no gap before "None".
					int slot = -1;
					for (int dyeIndex = 0; dyeIndex < Q9000.Classes.Global.numberOfDyes; dyeIndex++) {
						if (Q9000.Classes.Global.otherDye != Q9000.Classes.Global.DyeArray[dyeIndex].name) {
							slot++;
							m_listContents[slot] = Q9000.Classes.Global.DyeArray[dyeIndex].name;
						}
					}
					m_listContents[m_numberItems - 1] = "None";


					m_activePanel = pnlDye;

					// The dye panel shows Tag and the current dye name above the list, and the
					// list opens at the top.
					lblCurrent.Text = currentValue;
					lblName_DyeList.Text = Q9000.Classes.Global.nameDyeCurrent;
					picUp_Dye.Image = Resources.arrayUp_enabled;
					picDown_Dye.Image = Resources.arrayDown_disabled;
					ListUpdate_Dye();
				} else {
					// All other requestors choose by the Tag text: a value containing "mm" shows
					// the cuvette path lengths, anything else shows the stir choices. Form_Layout
					// then highlights the match.
					if ((currentValue.Contains("mm"))) {
						m_activePanel = pnlCuvettePath;
					} else {
						m_activePanel = pnlStirControl;
					}

					Form_Layout();
				}
			}
			// Every branch that does not close the form ends here: the chosen panel moves to the
			// form's corner and the borderless form takes its exact size.
			m_activePanel.Location = new Point(0, 0);
			this.Size = m_activePanel.Size;
			m_activePanel.Visible = true;

            // DiagnosticData opens at the top, so its up and page-up arrows take the _enabled
            // images and the down pair takes the _disabled images.
            if (Q9000.Classes.Global.popupMenu_Requestor == "DiagnosticData")
            {
				picUp_TimeZone.Image = Resources.arrayUp_enabled;
				picPageUp_TimeZone.Image = Resources.pageUp_enabled;
				picDown_TimeZone.Image = Resources.arrayDown_disabled;
				picPageDown_TimeZone.Image = Resources.pageDown_disabled;
			}
		}

		/// <summary>
		/// Resets the seven cuvette and stir labels, then highlights the one whose text equals Tag
		/// and sets m_activePanel to its panel. A Tag matching no case leaves the panel chosen by
		/// the caller, with no highlight.
		/// </summary>
		private void Form_Layout()
		{
			string currentValue = this.Tag.ToString();

			lblCuvetteSize_1mm.BackColor = Color.LavenderBlush;
			lblCuvetteSize_2mm.BackColor = Color.LavenderBlush;
			lblCuvetteSize_5mm.BackColor = Color.LavenderBlush;
			lblCuvetteSize_10mm.BackColor = Color.LavenderBlush;
			lblStirControl_High.BackColor = Color.LavenderBlush;
			lblStirControl_Low.BackColor = Color.LavenderBlush;
			lblStirControl_OFF.BackColor = Color.LavenderBlush;
			switch (currentValue) {
			case "1 mm":
				m_activePanel = pnlCuvettePath;
				lblCuvetteSize_1mm.BackColor = Color.LightSkyBlue;
				break;
			case "2 mm":
				m_activePanel = pnlCuvettePath;
				lblCuvetteSize_2mm.BackColor = Color.LightSkyBlue;
				break;
			case "5 mm":
				m_activePanel = pnlCuvettePath;
				lblCuvetteSize_5mm.BackColor = Color.LightSkyBlue;
				break;
			case "10 mm":
				m_activePanel = pnlCuvettePath;
				lblCuvetteSize_10mm.BackColor = Color.LightSkyBlue;
				break;
			case "OFF":
				m_activePanel = pnlStirControl;
				lblStirControl_OFF.BackColor = Color.LightSkyBlue;
				break;
			case "Low":
				m_activePanel = pnlStirControl;
				lblStirControl_Low.BackColor = Color.LightSkyBlue;
				break;
			case "High":
				m_activePanel = pnlStirControl;
				lblStirControl_High.BackColor = Color.LightSkyBlue;
				break;
			default:
				break;
			}
		}


		/// <summary>
		/// Fills m_listContents for the list requestors and sets m_numberItems from it. The
		/// previous array reference is dropped first. For Procedure and StandardCurve the array is
		/// the Global one itself, so the name stripping below changes the shared array.
		/// </summary>
		private void ListContents_Build()
		{
			if (m_listContents != null) {
				m_listContents = null;
			}

			string requestor = Q9000.Classes.Global.popupMenu_Requestor;
			switch (requestor) {
			// A fixed list of ten application names; the six rows show a window of it.
			case "Applications":
				m_listContents = new string[10];
				m_listContents[0] = "Nucleic Acid";
				m_listContents[1] = "UV-Vis";
				m_listContents[2] = "Cell Cultures";
				m_listContents[3] = "Micro Array";
				m_listContents[4] = "Labeled Proteins";
				m_listContents[5] = "Protein A280";
				m_listContents[6] = "Protein BCA";
				m_listContents[7] = "Protein Loway";
				m_listContents[8] = "Protein Bradford";
				m_listContents[9] ="Diagnostics";
				break;
			case "Procedure":
				m_listContents = Q9000.Classes.Global.kspProcedures;
				// With no procedures there is nothing to strip, and m_numberItems becomes 0.
				if (m_listContents.Length == 0) {
					break;
				}
				// Strips the folder and extension in place, so a path ending in "Run.ksp" becomes
				// "Run" in the shared Global array as well.
				for (int index = 0; index < m_listContents.Length; index++) {
					m_listContents[index] = Path.GetFileNameWithoutExtension(m_listContents[index]);
				}
				break;
			case "Projects":
				// Each subfolder of archiveLocation plus "Data\\" becomes one entry under its
				// folder name. The path is built by plain concatenation, so archiveLocation must
				// end with a separator, and a missing folder makes GetDirectories throw.
				string dataFolder = Q9000.Classes.Global.archiveLocation + "Data\\";

				DirectoryInfo folderInfo = new DirectoryInfo(dataFolder);

				string[] projectFolders = System.IO.Directory.GetDirectories(dataFolder);

				// An empty folder still yields one entry, "No project", so the list is never
				// empty.
				if (projectFolders.Length == 0) {
					m_listContents = new string[] { "No project" };
				} else {
					// The returned path array is reused and overwritten with the bare folder
					// names.
					m_listContents = projectFolders;
					for (int index = 0; index < projectFolders.Length; index++) {
						folderInfo = new DirectoryInfo(projectFolders[index]);
						m_listContents[index] = folderInfo.Name;
					}
				}
				break;
			// Collects .csv and .txt files whose names start with a path-length prefix. Which
			// prefixes are searched depends on the auto path mode and, without it, on the motor
			// flag and the fixed optic path.
			case "DiagnosticData":
				string diagnosticsFolder = Q9000.Classes.Global.archiveLocation + "Data\\Diagnostics\\";

				// Every group starts empty, so the count and copy steps below also work for groups
				// that are not searched.
				var csvFiles05mm = new string[0];
				var csvFiles025mm = new string[0];
				var txtFiles05mm = new string[0];
				var csvFiles005mm = new string[0];
				var txtFiles025mm = new string[0];
				var txtFiles005mm = new string[0];

				// Without auto path mode and without a motor, only the prefix for the fixed optic
				// path is searched. A fixed path equal to neither constant leaves all groups
				// empty.
				if (Q9000.Classes.Global.controlParameter.autoPathModeType == Q9000.Classes.Global.AutoPathModeType.without) {
					if (Q9000.Classes.Global.isWithoutMotor) {
						if (Q9000.Classes.Global.controlParameter.FixedOpticPath == Q9000.Classes.Global.FIXED_OPTIC_PATH_050MM) {
							csvFiles05mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.5 mm*.csv");
							txtFiles05mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.5 mm*.txt");
						} else if (Q9000.Classes.Global.controlParameter.FixedOpticPath == Q9000.Classes.Global.FIXED_OPTIC_PATH_025MM) {
							csvFiles025mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.25 mm*.csv");
							txtFiles025mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.25 mm*.txt");
						}
					} else {
						// Without auto path mode but with a motor, the 0.25 mm and 0.05 mm groups
						// are searched.
						csvFiles025mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.25 mm*.csv");
						csvFiles005mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.05 mm*.csv");
						txtFiles025mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.25 mm*.txt");
						txtFiles005mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.05 mm*.txt");
					}
				} else {
					// The cuvetteMount mode searches 0.25 mm and 0.05 mm, and any other auto mode
					// searches all three prefixes.
					if (Q9000.Classes.Global.controlParameter.autoPathModeType == Q9000.Classes.Global.AutoPathModeType.cuvetteMount) {
						csvFiles025mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.25 mm*.csv");
						csvFiles005mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.05 mm*.csv");
						txtFiles025mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.25 mm*.txt");
						txtFiles005mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.05 mm*.txt");
					} else {
						csvFiles05mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.5 mm*.csv");
						csvFiles025mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.25 mm*.csv");
						csvFiles005mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.05 mm*.csv");
						txtFiles05mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.5 mm*.txt");
						txtFiles025mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.25 mm*.txt");
						txtFiles005mm = System.IO.Directory.GetFiles(diagnosticsFolder, "0.05 mm*.txt");
					}
				}

				// The total across all six groups sizes the array. Zero files gives the single "No
				// project" entry, as for Projects.
				int fileCount = csvFiles05mm.Length + csvFiles025mm.Length + csvFiles005mm.Length;
				fileCount += txtFiles05mm.Length + txtFiles025mm.Length + txtFiles005mm.Length;

				if (fileCount == 0) {
					m_listContents = new string[] { "No project" };
					break;
				}

				m_listContents = new string[fileCount];

				// fileCount is reused as the write offset. Groups are stored by prefix, 0.5 mm
				// first, with .csv before .txt within each prefix. For example, 2 csv and 1 txt at
				// 0.5 mm followed by 3 csv at 0.25 mm are written at offsets 0, 2 and 3.
				fileCount = 0;
				csvFiles05mm.CopyTo(m_listContents, fileCount);
				fileCount += csvFiles05mm.Length;
				txtFiles05mm.CopyTo(m_listContents, fileCount);
				fileCount += txtFiles05mm.Length;
				csvFiles025mm.CopyTo(m_listContents, fileCount);
				fileCount += csvFiles025mm.Length;
				txtFiles025mm.CopyTo(m_listContents, fileCount);
				fileCount += txtFiles025mm.Length;
				csvFiles005mm.CopyTo(m_listContents, fileCount);
				fileCount += csvFiles005mm.Length;
				txtFiles005mm.CopyTo(m_listContents, fileCount);
				break;
			case "SleepTime":
				// Thirteen fixed sleep choices ending in "Never".
				m_listContents = new string[13];
				m_listContents[0] = "1 minute";
				m_listContents[1] = "2 minutes";
				m_listContents[2] = "3 minutes";
				m_listContents[3] = "4 minutes";
				m_listContents[4] = "5 minutes";
				m_listContents[5] = "10 minutes";
				m_listContents[6] = "15 minutes";
				m_listContents[7] = "20 minutes";
				m_listContents[8] = "25 minutes";
				m_listContents[9] = "30 minutes";
				m_listContents[10] = "45 minutes";
				m_listContents[11] = "60 minutes";
				m_listContents[12] = "Never";
				break;
			case "StandardCurve":
				// As for Procedure, the Global array is stripped to bare names in place.
				m_listContents = Q9000.Classes.Global.standardCurveFileNames;
				int curveIndex = 0;
				while (curveIndex < m_listContents.Length) {
					m_listContents[curveIndex] = System.IO.Path.GetFileNameWithoutExtension(m_listContents[curveIndex]);
					curveIndex++;
				}
				break;
			case "Users":
				// One entry per folder under archiveDrive plus "Users\\". When the current user is
				// "admin", the "Engineer" folder is left out.
				var userFolders = System.IO.Directory.GetDirectories(Q9000.Classes.Global.archiveDrive + "Users\\");
				var userNames = new List<string>();

				foreach (var userFolder in userFolders) {
					DirectoryInfo userFolderInfo = new DirectoryInfo(userFolder);

					if (Q9000.Classes.Global.currentUID == "admin" && userFolderInfo.Name == "Engineer") {
					} else {
						userNames.Add(userFolderInfo.Name);
					}
				}
				// Copied into an array of exactly the kept count, so m_numberItems matches the
				// list.
				m_listContents = new string[userNames.Count];
				int userIndex = 0;
				while (userIndex < userNames.Count) {
					m_listContents[userIndex] = userNames[userIndex];
					userIndex++;
				}
				break;
			}

			// The count is taken from whichever array the case left. Projects and DiagnosticData
			// always leave at least one entry.
			m_numberItems = m_listContents.Length;
		}

		/// <summary>
		/// Press feedback only: the pressed row turns LightBlue until Label_MouseUp sets its final
		/// colour.
		/// </summary>
		private void Label_MouseDown(object sender, MouseEventArgs e)
		{
			Label label = (Label)sender;
			label.BackColor = Color.LightBlue;
		}

		/// <summary>
		/// Commits a choice: resets the colours of the label's group, marks the released label
		/// LightSkyBlue, stores its text in Tag and closes the form.
		/// </summary>
		private void Label_MouseUp(object sender, MouseEventArgs e)
		{
			Label label = (Label)sender;
			// The group is picked by a substring of the label's Name, tested in order, and the
			// last branch resets the time rows.
			if (label.Name.Contains("Applications")) {
				foreach (Control control in pnlApplicationList.Controls) {
					control.BackColor = Color.LavenderBlush;
				}
			} else if (label.Name.Contains("Calendar")) {
				foreach (Control control in pnlCalendarList.Controls) {
					control.BackColor = Color.LavenderBlush;
				}
			} else if (label.Name.Contains("Dye")) {
				foreach (Control control in pnlDyeList.Controls) {
					control.BackColor = Color.LavenderBlush;
				}
			} else if (label.Name.Contains("StirControl")) {
				lblStirControl_High.BackColor = Color.LavenderBlush;
				lblStirControl_Low.BackColor = Color.LavenderBlush;
				lblStirControl_OFF.BackColor = Color.LavenderBlush;
			} else if (label.Name.Contains("TimeZone")) {
				foreach (Control control in pnlTimeZoneList.Controls) {
					control.BackColor = Color.LavenderBlush;
				}
			} else if (label.Name.Contains("Wave")) {
				foreach (Control control in pnlWave.Controls) {
					control.BackColor = Color.LavenderBlush;
				}
			} else {
				foreach (Control control in pnlTimeList.Controls) {
					control.BackColor = Color.LavenderBlush;
				}
			}
			// Labels whose Name contains "Std" keep the colour they already have.
			if (!label.Name.Contains("Std")) {
				label.BackColor = Color.LightSkyBlue;
			}
			// Tag now holds the chosen row text, not an index, and Close ends the popup.
			this.Tag = label.Text;
			this.Close();
		}

		/// <summary>
		/// Press feedback for the arrows: swaps in the _actived image, unless the list is already
		/// at the end the arrow moves toward, in which case nothing changes.
		/// </summary>
		private void picUpDown_MouseDown(object sender, MouseEventArgs e)
		{
			// Each list shows six rows, except the five-row calendar.
			int rowsPerPage = 6;
			PictureBox button = (PictureBox)sender;
			if (button.Name.Contains("Calendar")) {
				rowsPerPage = 5;
			}

			// "picPageDown" and "picPageUp" contain neither "picDown" nor "picUp", so the page
			// arrows reach their own branches despite the order of the tests.
			if (button.Name.Contains("picDown")) {
				// At the last page nothing happens. For example, with 10 items from index 4, 4
				// plus 6 is at least 10, so the press is ignored.
				if (m_index_1st + rowsPerPage >= m_numberItems) {
					return;
				}
				button.Image = Resources.arrayDown_actived;
			} else if (button.Name.Contains("picUp")) {
				if (m_index_1st == 0) {
					return;
				}
				button.Image = Resources.arrayUp_actived;
			} else if (button.Name.Contains("picPageDown")) {
				if (m_index_1st + rowsPerPage == m_numberItems) {
					return;
				}
				button.Image = Resources.pageDown_actived;
			} else if (button.Name.Contains("picPageUp")) {
				if (m_index_1st == 0) {
					return;
				}
				button.Image = Resources.pageUp_actived;
			}
		}

		/// <summary>
		/// Performs the scroll: moves m_index_1st by one row for the arrows or by a page for the
		/// page arrows, sets the arrow images for the new position, then refreshes the list that
		/// owns the button.
		/// </summary>
		private void picUpDown_MouseUp(object sender, MouseEventArgs e)
		{
			int rowsPerPage = 6;
			PictureBox button = (PictureBox)sender;
			if (button.Name.Contains("Calendar")) {
				rowsPerPage = 5;
			}

			// The end checks match those on press, so a release at a list end returns before any
			// list update runs.
			if (button.Name.Contains("picDown")) {
				if (m_index_1st + rowsPerPage >= m_numberItems) {
					return;
				}
				button.Image = Resources.arrayDown_disabled;
				m_index_1st += 1;

				// On the time-zone panel, moving down sets the up and page-up arrows back to their
				// _disabled images.
				if (button.Parent.Name.Contains("TimeZone")) {
					picUp_TimeZone.Image = Resources.arrayUp_disabled;
					picPageUp_TimeZone.Image = Resources.pageUp_disabled;
				}

				// Reaching the last page, for example index 4 of 10 items, gives the down arrow
				// the _enabled image, and on the time-zone panel the page-down arrow as well.
				if (m_index_1st == m_numberItems - rowsPerPage) {
					button.Image = Resources.arrayDown_enabled;
					if (button.Parent.Name.Contains("TimeZone")) {
						picPageDown_TimeZone.Image = Resources.pageDown_enabled;
					}
				}
				// Once the list is away from the top, the up arrow of the same panel, found from
				// the button's Name, goes back to _disabled.
				if (m_index_1st > 0) {
					if (button.Name.Contains("Applications")) {
						picUp_Applications.Image = Resources.arrayUp_disabled;
					} else if (button.Name.Contains("Calendar")) {
						picUp_Calendar.Image = Resources.arrayUp_disabled;
					} else if (button.Name.Contains("Dye")) {
						picUp_Dye.Image = Resources.arrayUp_disabled;
					} else if (button.Name.Contains("Vector")) {
						picUp_Vector.Image = Resources.arrayUp_disabled;
					}
				}
			} else if (button.Name.Contains("picUp")) {
				if (m_index_1st == 0) {
					return;
				}
				button.Image = Resources.arrayUp_disabled;
				m_index_1st -= 1;
				if (button.Parent.Name.Contains("TimeZone")) {
					picDown_TimeZone.Image = Resources.arrayDown_disabled;
					picPageDown_TimeZone.Image = Resources.pageDown_disabled;
				}
				// Back at the top, the up arrow takes the _enabled image, and on the time-zone
				// panel the page-up arrow does too.
				if (m_index_1st == 0) {
					button.Image = Resources.arrayUp_enabled;
					if (button.Parent.Name.Contains("TimeZone")) {
						picPageUp_TimeZone.Image = Resources.pageUp_enabled;
					}
				}
				if (m_index_1st < m_numberItems - rowsPerPage) {
					if (button.Name.Contains("Applications")) {
						picDown_Applications.Image = Resources.arrayDown_disabled;
					} else if (button.Name.Contains("Calendar")) {
						picUp_Calendar.Image = Resources.arrayLeft_disabled;
					} else if (button.Name.Contains("Dye")) {
						picDown_Dye.Image = Resources.arrayLeft_disabled;
					} else if (button.Name.Contains("Vector")) {
						picDown_Vector.Image = Resources.arrayDown_disabled;
					}
				}
			} else if (button.Name.Contains("picPageDown")) {
				if (m_index_1st + rowsPerPage == m_numberItems) {
					return;
				}
				button.Image = Resources.pageDown_disabled;
				// Moves a full page and clamps to the last page start. For example, 15 items from
				// index 6 give 12, which exceeds 9, so the list starts at 9 and the down and
				// page-down arrows take _enabled.
				m_index_1st += rowsPerPage;
				picUp_TimeZone.Image = Resources.arrayUp_disabled;
				picPageUp_TimeZone.Image = Resources.pageUp_disabled;
				if (m_index_1st > m_numberItems - rowsPerPage) {
					m_index_1st = m_numberItems - rowsPerPage;
					button.Image = Resources.pageDown_enabled;
					picDown_TimeZone.Image = Resources.arrayDown_enabled;
				}
			} else if (button.Name.Contains("picPageUp")) {
				if (m_index_1st == 0) {
					return;
				}
				button.Image = Resources.pageUp_disabled;
				// Moves back a page and clamps at 0. For example, from index 4 the value -2
				// becomes 0, and the up and page-up arrows take _enabled.
				m_index_1st -= rowsPerPage;
				picDown_TimeZone.Image = Resources.arrayDown_disabled;
				picPageDown_TimeZone.Image = Resources.pageDown_disabled;
				if (m_index_1st <= 0) {
					m_index_1st = 0;
					button.Image = Resources.pageUp_enabled;
					picUp_TimeZone.Image = Resources.arrayUp_enabled;
				}
			}


			// The refresh is chosen from the button's Name. The time-zone panel serves both the
			// TimeZone requestor and the file lists, so the requestor decides which update runs.
			if (button.Name.Contains("Dye")) {
				ListUpdate_Dye();
			} else if (button.Name.Contains("TimeZone")) {
				if (Q9000.Classes.Global.popupMenu_Requestor.Contains("TimeZone")) {
					ListUpdate_TimeZone();
				} else {
					ListUpdate_DiagnosticData();
				}
			} else if (button.Name.Contains("Applications")) {
				ListUpdate_Application();
			} else if (button.Name.Contains("Calendar")) {
				ListUpdate_Calendar();
			} else {
				ListUpdate_Time();
			}
			// For DiagnosticData, after a row arrow reaches an end, both arrows of that direction,
			// row and page, take the _enabled image.
			if (Q9000.Classes.Global.popupMenu_Requestor == "DiagnosticData") {
				if (button.Name.Contains("picDown")) {
					if (m_index_1st + rowsPerPage == m_numberItems) {
						picDown_TimeZone.Image = Resources.arrayDown_enabled;
						picPageDown_TimeZone.Image = Resources.pageDown_enabled;
					}
				}

				if (button.Name.Contains("picUp")) {
					if (m_index_1st == 0) {
						picUp_TimeZone.Image = Resources.arrayUp_enabled;
						picPageUp_TimeZone.Image = Resources.pageUp_enabled;
					}
				}
			}
		}

		/// <summary>
		/// Writes up to six entries from m_index_1st into the rows; checks against m_numberItems
		/// leave later rows with their earlier text on short lists. It then highlights the row
		/// equal to Tag and shows the first and last visible positions.
		/// </summary>
		private void ListUpdate_Application()
		{
			lblApp1.Text = m_listContents[m_index_1st];
			if (m_numberItems > 1) {
				lblApp2.Text = m_listContents[m_index_1st + 1];
			}
			if (m_numberItems > 2) {
				lblApp3.Text = m_listContents[m_index_1st + 2];
			}
			if (m_numberItems > 3) {
				lblApp4.Text = m_listContents[m_index_1st + 3];
			}
			if (m_numberItems > 4) {
				lblApp5.Text = m_listContents[m_index_1st + 4];
			}
			if (m_numberItems > 5) {
				lblApp6.Text = m_listContents[m_index_1st + 5];
			}

			foreach (Control control in pnlApplicationList.Controls) {
				if (control.Text == this.Tag.ToString()) {
					control.BackColor = Color.LightSkyBlue;
				} else {
					control.BackColor = Color.LavenderBlush;
				}
			}

			// Positions are 1-based: from index 4 of 10 the labels read "5 / 10" and "10 / 10".
			lblApp_1st.Text = (m_index_1st + 1).ToString() + " / " + m_listContents.Length.ToString();
			lblApp_Last.Text = (m_index_1st + 6).ToString() + " / " + m_listContents.Length.ToString();
		}


		/// <summary>
		/// Fills the five calendar rows from Global.Calendar at m_index_1st, marks the row equal to
		/// Tag in Yellow, and sets both arrow images from the position.
		/// </summary>
		private void ListUpdate_Calendar()
		{
			int entryCount = Q9000.Classes.Global.Calendar.Length;
			lblCalendar_1.Text = Q9000.Classes.Global.Calendar[m_index_1st].ToString();
			if (lblCalendar_1.Text == this.Tag.ToString()) {
				lblCalendar_1.BackColor = Color.Yellow;
			} else {
				lblCalendar_1.BackColor = Color.LavenderBlush;
			}

			if (entryCount > 1) {
				lblCalendar_2.Text = Q9000.Classes.Global.Calendar[m_index_1st + 1].ToString();
				if (lblCalendar_2.Text == this.Tag.ToString()) {
					lblCalendar_2.BackColor = Color.Yellow;
				} else {
					lblCalendar_2.BackColor = Color.LavenderBlush;
				}
			}

			if (entryCount > 2) {
				lblCalendar_3.Text = Q9000.Classes.Global.Calendar[m_index_1st + 2].ToString();
				if (lblCalendar_3.Text == this.Tag.ToString()) {
					lblCalendar_3.BackColor = Color.Yellow;
				} else {
					lblCalendar_3.BackColor = Color.LavenderBlush;
				}
			}

			if (entryCount > 3) {
				lblCalendar_4.Text = Q9000.Classes.Global.Calendar[m_index_1st + 3].ToString();
				if (lblCalendar_4.Text == this.Tag.ToString()) {
					lblCalendar_4.BackColor = Color.Yellow;
				} else {
					lblCalendar_4.BackColor = Color.LavenderBlush;
				}
			}

			if (entryCount > 4) {
				lblCalendar_5.Text = Q9000.Classes.Global.Calendar[m_index_1st + 4].ToString();
				if (lblCalendar_5.Text == this.Tag.ToString()) {
					lblCalendar_5.BackColor = Color.Yellow;
				} else {
					lblCalendar_5.BackColor = Color.LavenderBlush;
				}
			}

			// From index 26 of 31 the labels read "27 / 31" and "31 / 31".
			lblCalendar_1st.Text = (m_index_1st + 1).ToString() + " / " + entryCount.ToString();
			lblCalendar_Last.Text = (m_index_1st + 5).ToString() + " / " + entryCount.ToString();

			// The arrows start as _enabled and switch to _disabled when entries lie beyond that
			// end. For example, index 0 of 31 keeps up _enabled and sets down to _disabled.
			picUp_Calendar.Image = Resources.arrayUp_enabled;
			picDown_Calendar.Image = Resources.arrayDown_enabled;
			if (m_index_1st > 0) {
				picUp_Calendar.Image = Resources.arrayUp_disabled;
			}
			if (m_index_1st + 5 < entryCount) {
				picDown_Calendar.Image = Resources.arrayDown_disabled;
			}
		}

		/// <summary>
		/// Shows up to six entries from m_index_1st with the folder and extension stripped, so
		/// diagnostic file paths appear as bare names, then highlights the row equal to Tag. No
		/// position labels are written for this list.
		/// </summary>
		private void ListUpdate_DiagnosticData()
		{
			lblTimeZone_1.Text = Path.GetFileNameWithoutExtension(m_listContents[m_index_1st]);
			if (m_numberItems > 1) {
				lblTimeZone_2.Text = Path.GetFileNameWithoutExtension(m_listContents[m_index_1st + 1]);
			}
			if (m_numberItems > 2) {
				lblTimeZone_3.Text = Path.GetFileNameWithoutExtension(m_listContents[m_index_1st + 2]);
			}
			if (m_numberItems > 3) {
				lblTimeZone_4.Text = Path.GetFileNameWithoutExtension(m_listContents[m_index_1st + 3]);
			}
			if (m_numberItems > 4) {
				lblTimeZone_5.Text = Path.GetFileNameWithoutExtension(m_listContents[m_index_1st + 4]);
			}
			if (m_numberItems > 5) {
				lblTimeZone_6.Text = Path.GetFileNameWithoutExtension(m_listContents[m_index_1st + 5]);
			}

			foreach (Control control in pnlTimeZoneList.Controls) {
				if (control.Text == this.Tag.ToString()) {
					control.BackColor = Color.LightSkyBlue;
				} else {
					control.BackColor = Color.LavenderBlush;
				}
			}
		}

		/// <summary>
		/// Reads up to six entries from m_index_1st; rows past the end of the dye list are hidden.
		/// </summary>
		private void ListUpdate_Dye()
		{
			label1.Text = m_listContents[m_index_1st];
			Label[] rows = { label2, label3, label4, label5, label6 };
			for (int row = 0; row < rows.Length; row++) {
				// A row is visible only if its entry exists. For example, 3 items from index 0
				// show label1 to label3 and hide label4 to label6.
				rows[row].Visible = m_index_1st + row + 1 < m_numberItems;
				if (m_index_1st + row + 1 < m_numberItems) {
					rows[row].Text = m_listContents[m_index_1st + row + 1];
				}
			}

			foreach (Control control in pnlDyeList.Controls) {
				if (control.Text == this.Tag.ToString()) {
					control.BackColor = Color.LightSkyBlue;
				} else {
					control.BackColor = Color.LavenderBlush;
				}
			}

			// Counts are 1-based against m_numberItems, which includes the final "None" entry.
			lblDye_1st.Text = (m_index_1st + 1) + " / " + m_numberItems;
			lblDye_Last.Text = (m_index_1st + 6) + " / " + m_numberItems;
		}

		/// <summary>
		/// Follows the application pattern, reading Global.kinetics_scanPoints and checking each
		/// row against its Count before writing it.
		/// </summary>
		private void ListUpdate_Time()
		{
			int pointCount = Q9000.Classes.Global.kinetics_scanPoints.Count;
			lblTime_1.Text = Q9000.Classes.Global.kinetics_scanPoints[m_index_1st].ToString();
			if (pointCount > 1) {
				lblTime_2.Text = Q9000.Classes.Global.kinetics_scanPoints[m_index_1st + 1].ToString();
			}
			if (pointCount > 2) {
				lblTime_3.Text = Q9000.Classes.Global.kinetics_scanPoints[m_index_1st + 2].ToString();
			}
			if (pointCount > 3) {
				lblTime_4.Text = Q9000.Classes.Global.kinetics_scanPoints[m_index_1st + 3].ToString();
			}
			if (pointCount > 4) {
				lblTime_5.Text = Q9000.Classes.Global.kinetics_scanPoints[m_index_1st + 4].ToString();
			}
			if (pointCount > 5) {
				lblTime_6.Text = Q9000.Classes.Global.kinetics_scanPoints[m_index_1st + 5].ToString();
			}

			foreach (Control control in pnlTimeList.Controls) {
				if (control.Text == this.Tag.ToString()) {
					control.BackColor = Color.LightSkyBlue;
				} else {
					control.BackColor = Color.LavenderBlush;
				}
			}

			lblTime_1st.Text = (m_index_1st + 1).ToString() + " / " + pointCount.ToString();
			lblTime_Last.Text = (m_index_1st + 6).ToString() + " / " + pointCount.ToString();
		}


		/// <summary>
		/// Global.timeZone must hold six entries from m_index_1st.
		/// </summary>
		private void ListUpdate_TimeZone()
		{
			lblTimeZone_1.Text = Q9000.Classes.Global.timeZone[m_index_1st].ToString();
			lblTimeZone_2.Text = Q9000.Classes.Global.timeZone[m_index_1st + 1].ToString();
			lblTimeZone_3.Text = Q9000.Classes.Global.timeZone[m_index_1st + 2].ToString();
			lblTimeZone_4.Text = Q9000.Classes.Global.timeZone[m_index_1st + 3].ToString();
			lblTimeZone_5.Text = Q9000.Classes.Global.timeZone[m_index_1st + 4].ToString();
			lblTimeZone_6.Text = Q9000.Classes.Global.timeZone[m_index_1st + 5].ToString();

			// The highlight compares each row's text with Tag, the same string that was looked up
			// in Global.timeZone on activation.
			foreach (Control control in pnlTimeZoneList.Controls) {
				if (control.Text == this.Tag.ToString()) {
					control.BackColor = Color.LightSkyBlue;
				} else {
					control.BackColor = Color.LavenderBlush;
				}
			}
		}

		/// <summary>
		/// Fills up to six fixed rows from Global.kinetics_waveRank, limited by
		/// Global.kinetics_numWavesMonitored, and marks the row equal to Tag in LightSkyBlue. There
		/// is no scrolling; the panel height comes from the waveRank count.
		/// </summary>
		private void ListUpdate_Wave()
		{
			int waveCount = Q9000.Classes.Global.kinetics_numWavesMonitored;
			string currentValue = this.Tag.ToString();

			// The first row is always written, so the wave list needs at least one entry.
			lblWave_0.Text = Q9000.Classes.Global.kinetics_waveRank[0].ToString();

			if (currentValue != lblWave_0.Text) {
				lblWave_0.BackColor = Color.LavenderBlush;
			} else {
				lblWave_0.BackColor = Color.LightSkyBlue;
			}

			if (waveCount > 1) {
				lblWave_1.Text = Q9000.Classes.Global.kinetics_waveRank[1].ToString();
				if (currentValue != lblWave_1.Text) {
					lblWave_1.BackColor = Color.LavenderBlush;
				} else {
					lblWave_1.BackColor = Color.LightSkyBlue;
				}
			}

			if (waveCount > 2) {
				lblWave_2.Text = Q9000.Classes.Global.kinetics_waveRank[2].ToString();
				if (currentValue != lblWave_2.Text) {
					lblWave_2.BackColor = Color.LavenderBlush;
				} else {
					lblWave_2.BackColor = Color.LightSkyBlue;
				}
			}

			if (waveCount > 3) {
				lblWave_3.Text = Q9000.Classes.Global.kinetics_waveRank[3].ToString();
				if (currentValue != lblWave_3.Text) {
					lblWave_3.BackColor = Color.LavenderBlush;
				} else {
					lblWave_3.BackColor = Color.LightSkyBlue;
				}
			}

			if (waveCount > 4) {
				lblWave_4.Text = Q9000.Classes.Global.kinetics_waveRank[4].ToString();
				if (currentValue != lblWave_4.Text) {
					lblWave_4.BackColor = Color.LavenderBlush;
				} else {
					lblWave_4.BackColor = Color.LightSkyBlue;
				}
			}

			if (waveCount > 5) {
				lblWave_5.Text = Q9000.Classes.Global.kinetics_waveRank[5].ToString();
				if (currentValue != lblWave_5.Text) {
					lblWave_5.BackColor = Color.LavenderBlush;
				} else {
					lblWave_5.BackColor = Color.LightSkyBlue;
				}
			}
		}
	}
}
