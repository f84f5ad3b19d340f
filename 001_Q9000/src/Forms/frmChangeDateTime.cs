/*
 * Shows a fixed-size, borderless form with a live clock, six digit-only fields for a new system
 * date and time, and a button for picking a time zone from a shared popup menu. Load fills the
 * fields from the current time and adds the system zone names to Global.timeZone. KeyPress rejects
 * keystrokes that would put a field out of range. TextChanged clamps the day and enables Apply
 * through SystemTime_Validation. Apply joins the fields into one string for
 * Functions.DateTime_Change. Picking a zone applies it at once and makes the next timer tick
 * reload the fields. Closing may write the chosen zone ID to a text file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Q9000.Classes;
using Q9000.SelfControls;

namespace Q9000.Forms
{
    public class frmChangeDateTime : Form
    {
        /// <summary>
        /// Set to the TextBox last clicked, before the read-only check, so it also changes when a
        /// read-only box is clicked.
        /// </summary>
        private TextBox m_activeTextBox;
        /// <summary>
        /// Set after every time-zone pick; tmrClock_Tick clears it and reloads all six fields once
        /// from the new local time.
        /// </summary>
        private bool m_timeZoneChanged;
        private IContainer components;
        private Label lblTitle;
        private TextBox txtDate_Day;
        private TextBox txtDate_Year;
        private TextBox txtDate_Month;
        private TextBox txtTime_Minute;
        private TextBox txtTime_Second;
        private TextBox txtTime_Hour;
        internal Label label2;
        internal Label label1;
        internal Label lblTimeZone;
        internal Button btnClose;
        private DigitalKeyboard_Rec Keyboard_Digital;
        private Timer tmrClock;
        internal Label label5;
        internal Label lblClock;
        internal Button btnApply;
        private GroupBox grpNewDateTime;
        internal Button btnTimeZone;

        public frmChangeDateTime()
        {
            this.InitializeComponent();
            Global.nameCurrentClass = this.GetType().Name;
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // While this is true, DateTime_TextBox_TextChanged returns at once, so filling the six
            // fields below neither clamps the day nor toggles Apply.
            Global.isFormLoading = true;

            this.lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
            this.tmrClock.Enabled = true;

            DateTime dtmNow = System.DateTime.Now;
            this.txtDate_Day.Text = dtmNow.Day.ToString();
            this.txtDate_Month.Text = dtmNow.Month.ToString();
            this.txtDate_Year.Text = dtmNow.Year.ToString();
            this.txtTime_Hour.Text = dtmNow.Hour.ToString();
            this.txtTime_Minute.Text = dtmNow.Minute.ToString();
            this.txtTime_Second.Text = dtmNow.Second.ToString();

            // Zones whose text contains "UTC-" are inserted at index 0, so they come out in
            // reverse order ahead of the rest. For example, enumerating A(UTC-10), B(UTC-05),
            // C(UTC+01) gives B, A, C.
            foreach (TimeZoneInfo timeZoneInfo in TimeZoneInfo.GetSystemTimeZones())
            {
                if (timeZoneInfo.ToString().Contains("UTC-"))
                {
                    Global.timeZone.Insert(0, timeZoneInfo.DisplayName);
                }
                else
                {
                    Global.timeZone.Add(timeZoneInfo.DisplayName);
                }
            }

            this.btnTimeZone.Text = Global.currentTimeZoneName;

            // Only these two user IDs see the time-zone label and button; everyone else can change
            // just the date and time.
            if (Global.currentUID == "admin" || Global.currentUID == "Engineer")
            {
                this.lblTimeZone.Visible = true;
                this.btnTimeZone.Visible = true;
            }
            else
            {
                this.lblTimeZone.Visible = false;
                this.btnTimeZone.Visible = false;
            }

            Global.isFormLoading = false;
        }

        /// <summary>
        /// The fields are joined without zero padding. For example, month 7, day 4, year 2024 and
        /// 9:05:00 typed as 9, 5, 0 give "2024-7-4 9:5:0". Parsing that string is left to
        /// Functions.DateTime_Change.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            string dateTime_New = this.txtDate_Year.Text;
            dateTime_New = dateTime_New + "-" + this.txtDate_Month.Text;
            dateTime_New = dateTime_New + "-" + this.txtDate_Day.Text;
            dateTime_New = dateTime_New + " " + this.txtTime_Hour.Text;
            dateTime_New = dateTime_New + ":" + this.txtTime_Minute.Text;
            dateTime_New = dateTime_New + ":" + this.txtTime_Second.Text;

            Functions.DateTime_Change(dateTime_New);
            Functions.LOG("new", dateTime_New);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The file is deleted on every close, so it is left in place only when the zone
            // changed and Functions.IsEWF_Enabled returns true.
            string localPath = "D:\\" + Application.ProductName + "\\System\\TimeZone.txt";

            if (File.Exists(localPath))
            {
                File.Delete(localPath);
            }
            if (Global.originalTimeZoneID != Global.currentTimeZoneID)
            {
                if (Functions.IsEWF_Enabled())
                {
                    frmMessageBox.ShowDlg("The system need re-boot to apply the new time zone.", "Warining !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                    
                    StreamWriter streamWriter = new StreamWriter(localPath);
                    streamWriter.WriteLine(Global.currentTimeZoneID);
                    streamWriter.Close();
                    streamWriter.Dispose();
                }
            }

            this.Close();
        }

        private void btnTimeZone_Click(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // TopMost is dropped so this form does not stay above the popup menu while it is open,
            // and it is restored afterwards.
            TopMost = false;

            Global.popupMenu_Requestor = "TimeZone";
            Global.popupMenu.Tag = this.btnTimeZone.Text;

            // The form is centred on screen, so its screen origin is (screen − form) / 2. The
            // button's offset is added to that, and the menu is placed 10 px above the button's
            // bottom edge. On a 1024x768 screen: x = 112 + 230 = 342 and y = 144 + 160 + 46 − 10 =
            // 340.
            Global.popupMenu.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + this.btnTimeZone.Left, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + this.btnTimeZone.Top + this.btnTimeZone.Height - 10);
            Global.popupMenu.ShowDialog();

            TopMost = true;

            this.Refresh();
            // The popup passes the selection through its Tag, which was seeded with the current
            // button text before the menu was shown.
            this.btnTimeZone.Text = Global.popupMenu.Tag.ToString();
            if (this.btnTimeZone.Text != TimeZoneInfo.Local.DisplayName)
            {
                // The match uses ToString, which for TimeZoneInfo returns DisplayName. If no zone
                // matches, currentTimeZoneID keeps its earlier value, and that value is what
                // Set_SystemTimeZone receives.
                foreach (TimeZoneInfo timeZoneInfo in TimeZoneInfo.GetSystemTimeZones())
                {
                    if (timeZoneInfo.ToString() == this.btnTimeZone.Text)
                    {
                        Global.currentTimeZoneID = timeZoneInfo.Id;
                        Global.currentTimeZoneName = timeZoneInfo.DisplayName;
                        break;
                    }
                }

                Functions.Set_SystemTimeZone(Global.currentTimeZoneID);
                Functions.LOG("New TimeZone", Global.currentTimeZoneName);
            }

            // This is set even when the zone was left unchanged, so the next tick still reloads
            // the fields.
            this.m_timeZoneChanged = true;
        }

        private void DateTime_TextBox_Click(object sender, EventArgs e)
        {
            this.m_activeTextBox = (TextBox)sender;
            if (this.m_activeTextBox.ReadOnly)
                return;

            // The designer places the keypad hidden at y 3300. Here it is moved into view,
            // narrowed to 422 px, given repositioned backspace and OK keys, and loses the picDish
            // and picDot keys.
            this.Keyboard_Digital.Location = new Point(60, 330);
            this.Keyboard_Digital.picBackspace.Location = new Point(305, 5);
            this.Keyboard_Digital.picOK.Location = new Point(305, 65);
            this.Keyboard_Digital.Size = new Size(422, 122);
            this.Keyboard_Digital.picDish.Visible = false;
            this.Keyboard_Digital.picDot.Visible = false;
            this.Keyboard_Digital.BringToFront();
            this.Keyboard_Digital.Visible = true;
        }

        private void DateTime_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is let through before the digit filter, so deleting is never blocked, even
            // if it leaves a field empty.
            if (e.KeyChar == '\b')
            {
                e.Handled = false;
                return;
            }

            TextBox textBox = (TextBox)sender;
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
                return;
            }
            int month = 0;
            int year = 0;
            int cursorPosition = textBox.SelectionStart;
            string text = textBox.Text;

            // Only the two-digit fields are checked here. A '0' typed at the front of existing
            // text is refused, and so is a second '0' after a lone "0". A lone "0" is still
            // allowed. The year field, with MaxLength 4, skips this check.
            if (e.KeyChar.ToString() == "0" && textBox.MaxLength == 2)
                if (cursorPosition == 0 && textBox.Text != "" || (cursorPosition == 1 && textBox.Text == "0"))
                {
                    e.Handled = true;
                    return;
                }

            // The candidate text assumes input at one end: a caret at 0 prepends, and any other
            // position appends. For example, hour "2" with the caret at 1 and key '5' gives "25",
            // which is over 23 and refused.
            if (cursorPosition == 0)
            {
                text = e.KeyChar.ToString() + text;
            }
            else
            {
                text = text + e.KeyChar.ToString();
            }

            // Year has no case, so any digits within its MaxLength pass.
            switch (textBox.Name)
            {
#region " Date "
                case "txtDate_Day":
                    if (Convert.ToInt32(text) > 31)
                    {
                        e.Handled = true;
                        return;
                    }

                    // The day is checked against the month length only once the month is above 0
                    // and the year is at least 1900. An empty box makes TryParse return 0, which
                    // skips the check. With month 2 and year 2023, "29" is refused because
                    // February 2023 has 28 days.
                    int.TryParse(this.txtDate_Month.Text, out month);
                    int.TryParse(this.txtDate_Year.Text, out year);
                    if (month > 0 && year >= 1900)
                    {
                        if (Convert.ToInt32(text) > DateTime.DaysInMonth(year, month))
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    break;

                case "txtDate_Month":
                    if (Convert.ToInt32(text) > 12)
                    {
                        e.Handled = true;
                        return;
                    }
                    break;
#endregion
#region " Time "
                case "txtTime_Hour":
                    if (Convert.ToInt32(text) > 23)
                    {
                        e.Handled = true;
                        return;
                    }
                    break;

                case "txtTime_Minute":
                    if (Convert.ToInt32(text) > 59)
                    {
                        e.Handled = true;
                        return;
                    }
                    break;

                case "txtTime_Second":
                    if (Convert.ToInt32(text) > 59)
                    {
                        e.Handled = true;
                        return;
                    }
                    break;
#endregion
            }
        }

        private void DateTime_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (Global.isFormLoading)
                return;

            this.btnApply.Enabled = true;

            if (this.txtDate_Day.Text == "" || this.txtDate_Month.Text == "" || this.txtDate_Year.Text == "")
            {
                this.btnApply.Enabled = false;
                return;
            }

            // Each value fits Int16 because no field is longer than 4 digits.
            int day = Convert.ToInt16(this.txtDate_Day.Text);
            int month = Convert.ToInt16(this.txtDate_Month.Text);
            int year = Convert.ToInt16(this.txtDate_Year.Text);

            // This clamps the day when the month or year changes. For example, day 31 with the
            // month changed to 4 becomes 30. Setting the text raises TextChanged again, and that
            // run finds the day in range.
            if (year >= 1900 && month > 0 && day > System.DateTime.DaysInMonth(year, month))
            {
                day = System.DateTime.DaysInMonth(year, month);
                this.txtDate_Day.Text = day.ToString();
            }

            this.btnApply.Enabled = SystemTime_Validation();
        }

        /// <summary>
        /// Only lower bounds and emptiness are checked here. Upper bounds rely on the KeyPress
        /// filter and the day clamp in TextChanged.
        /// </summary>
        private bool SystemTime_Validation()
        {
            if (this.txtDate_Year.Text == "" || Convert.ToInt16(this.txtDate_Year.Text) < 1900)
                return false;
            if (this.txtDate_Month.Text == "" || Convert.ToInt16(this.txtDate_Month.Text) == 0)
                return false;
            if (this.txtDate_Day.Text == "" || Convert.ToInt16(this.txtDate_Day.Text) == 0)
                return false;
            if (this.txtTime_Hour.Text == "")
                return false;
            if (this.txtTime_Minute.Text == "")
                return false;
            if (this.txtTime_Second.Text == "")
                return false;

            return true;
        }

        /// <summary>
        /// SystemEvents.TimeChanged is a static event, and it keeps the form reachable until the
        /// handler added in OnLoad is removed here.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            SystemEvents.TimeChanged -= new EventHandler(SystemEvents_TimeChanged);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SystemEvents.TimeChanged += new EventHandler(SystemEvents_TimeChanged);
        }

        private void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            // The cached zone data is cleared so that later calls to DateTime.Now and
            // TimeZoneInfo.Local pick up the system change. The current culture's cached data is
            // cleared as well.
            TimeZoneInfo.ClearCachedData();
            CultureInfo.CurrentCulture.ClearCachedData();
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // The timer interval is never set, so the WinForms default of 100 ms applies and the
            // label is refreshed about ten times a second.
            DateTime time = System.DateTime.Now;
            this.lblClock.Text = time.ToString(Global.dateFormat);

            if (this.m_timeZoneChanged)
            {
                m_timeZoneChanged = false;
                this.txtDate_Day.Text = time.Day.ToString();
                this.txtDate_Month.Text = time.Month.ToString();
                this.txtDate_Year.Text = time.Year.ToString();
                this.txtTime_Hour.Text = time.Hour.ToString();
                this.txtTime_Minute.Text = time.Minute.ToString();
                this.txtTime_Second.Text = time.Second.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns tmrClock, because the timer was created with that container, so
            // disposing it here also disposes the timer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every date and time box has MaxLength 2 except the year, which has 4. All six boxes
        /// share the same Click, KeyPress and TextChanged handlers. Load replaces the text set here
        /// for lblClock and btnTimeZone.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitle = new Label();
            this.label5 = new Label();
            this.lblClock = new Label();
            this.txtDate_Day = new TextBox();
            this.txtDate_Year = new TextBox();
            this.txtDate_Month = new TextBox();
            this.txtTime_Minute = new TextBox();
            this.txtTime_Second = new TextBox();
            this.txtTime_Hour = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.lblTimeZone = new Label();
            this.btnClose = new Button();
            this.tmrClock = new Timer(this.components);
            this.btnApply = new Button();
            this.grpNewDateTime = new GroupBox();
            this.btnTimeZone = new Button();
            this.Keyboard_Digital = new DigitalKeyboard_Rec();
            this.grpNewDateTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Segoe UI", 20.25F);
            this.lblTitle.Location = new Point(224, 28);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(407, 37);
            this.lblTitle.TabIndex = 204;
            this.lblTitle.Text = "Change  System  Date  and  Time";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(50, 120);
            this.label5.Name = "label5";
            this.label5.Size = new Size(177, 25);
            this.label5.TabIndex = 222;
            this.label5.Text = "Current Date/Time :";
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = Color.Transparent;
            this.lblClock.BorderStyle = BorderStyle.FixedSingle;
            this.lblClock.Font = new Font("Segoe UI", 14.25F);
            this.lblClock.ForeColor = SystemColors.InfoText;
            this.lblClock.Location = new Point(230, 120);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new Size(186, 27);
            this.lblClock.TabIndex = 221;
            this.lblClock.Text = "07/11/2014  10:35:28";
            // 
            // txtDate_Day
            // 
            this.txtDate_Day.BackColor = SystemColors.Window;
            this.txtDate_Day.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDate_Day.Location = new Point(110, 71);
            this.txtDate_Day.MaxLength = 2;
            this.txtDate_Day.Name = "txtDate_Day";
            this.txtDate_Day.Size = new Size(40, 29);
            this.txtDate_Day.TabIndex = 221;
            this.txtDate_Day.TextChanged += new EventHandler(this.DateTime_TextBox_TextChanged);
            this.txtDate_Day.Click += new EventHandler(this.DateTime_TextBox_Click);
            this.txtDate_Day.KeyPress += new KeyPressEventHandler(this.DateTime_TextBox_KeyPress);
            // 
            // txtDate_Year
            // 
            this.txtDate_Year.BackColor = SystemColors.Window;
            this.txtDate_Year.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDate_Year.Location = new Point(180, 71);
            this.txtDate_Year.MaxLength = 4;
            this.txtDate_Year.Name = "txtDate_Year";
            this.txtDate_Year.Size = new Size(60, 29);
            this.txtDate_Year.TabIndex = 220;
            this.txtDate_Year.TextChanged += new EventHandler(this.DateTime_TextBox_TextChanged);
            this.txtDate_Year.Click += new EventHandler(this.DateTime_TextBox_Click);
            this.txtDate_Year.KeyPress += new KeyPressEventHandler(this.DateTime_TextBox_KeyPress);
            // 
            // txtDate_Month
            // 
            this.txtDate_Month.BackColor = SystemColors.Window;
            this.txtDate_Month.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDate_Month.Location = new Point(40, 71);
            this.txtDate_Month.MaxLength = 2;
            this.txtDate_Month.Name = "txtDate_Month";
            this.txtDate_Month.Size = new Size(40, 29);
            this.txtDate_Month.TabIndex = 219;
            this.txtDate_Month.TextChanged += new EventHandler(this.DateTime_TextBox_TextChanged);
            this.txtDate_Month.Click += new EventHandler(this.DateTime_TextBox_Click);
            this.txtDate_Month.KeyPress += new KeyPressEventHandler(this.DateTime_TextBox_KeyPress);
            // 
            // txtTime_Minute
            // 
            this.txtTime_Minute.BackColor = SystemColors.Window;
            this.txtTime_Minute.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTime_Minute.Location = new Point(340, 71);
            this.txtTime_Minute.MaxLength = 2;
            this.txtTime_Minute.Name = "txtTime_Minute";
            this.txtTime_Minute.Size = new Size(40, 29);
            this.txtTime_Minute.TabIndex = 218;
            this.txtTime_Minute.TextChanged += new EventHandler(this.DateTime_TextBox_TextChanged);
            this.txtTime_Minute.Click += new EventHandler(this.DateTime_TextBox_Click);
            this.txtTime_Minute.KeyPress += new KeyPressEventHandler(this.DateTime_TextBox_KeyPress);
            // 
            // txtTime_Second
            // 
            this.txtTime_Second.BackColor = SystemColors.Window;
            this.txtTime_Second.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTime_Second.Location = new Point(410, 71);
            this.txtTime_Second.MaxLength = 2;
            this.txtTime_Second.Name = "txtTime_Second";
            this.txtTime_Second.Size = new Size(40, 29);
            this.txtTime_Second.TabIndex = 217;
            this.txtTime_Second.TextChanged += new EventHandler(this.DateTime_TextBox_TextChanged);
            this.txtTime_Second.Click += new EventHandler(this.DateTime_TextBox_Click);
            this.txtTime_Second.KeyPress += new KeyPressEventHandler(this.DateTime_TextBox_KeyPress);
            // 
            // txtTime_Hour
            // 
            this.txtTime_Hour.BackColor = SystemColors.Window;
            this.txtTime_Hour.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTime_Hour.Location = new Point(270, 71);
            this.txtTime_Hour.MaxLength = 2;
            this.txtTime_Hour.Name = "txtTime_Hour";
            this.txtTime_Hour.Size = new Size(40, 29);
            this.txtTime_Hour.TabIndex = 214;
            this.txtTime_Hour.TextChanged += new EventHandler(this.DateTime_TextBox_TextChanged);
            this.txtTime_Hour.Click += new EventHandler(this.DateTime_TextBox_Click);
            this.txtTime_Hour.KeyPress += new KeyPressEventHandler(this.DateTime_TextBox_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(273, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(170, 25);
            this.label2.TabIndex = 214;
            this.label2.Text = "hh    :    mm    :    ss";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(38, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(200, 25);
            this.label1.TabIndex = 210;
            this.label1.Text = "MM    /   DD   /    YYYY";
            // 
            // lblTimeZone
            // 
            this.lblTimeZone.AutoSize = true;
            this.lblTimeZone.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeZone.Location = new Point(55, 170);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.Size = new Size(172, 25);
            this.lblTimeZone.TabIndex = 206;
            this.lblTimeZone.Text = "Curent Time Zone :";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new Point(610, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(120, 46);
            this.btnClose.TabIndex = 214;
            this.btnClose.Text = "CLose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // tmrClock
            // 
            this.tmrClock.Tick += new EventHandler(this.tmrClock_Tick);
            // 
            // btnApply
            // 
            this.btnApply.DialogResult = DialogResult.Cancel;
            this.btnApply.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new Point(330, 140);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(120, 46);
            this.btnApply.TabIndex = 221;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // grpNewDateTime
            // 
            this.grpNewDateTime.Controls.Add(this.label1);
            this.grpNewDateTime.Controls.Add(this.txtTime_Minute);
            this.grpNewDateTime.Controls.Add(this.txtDate_Month);
            this.grpNewDateTime.Controls.Add(this.txtTime_Second);
            this.grpNewDateTime.Controls.Add(this.txtTime_Hour);
            this.grpNewDateTime.Controls.Add(this.txtDate_Day);
            this.grpNewDateTime.Controls.Add(this.txtDate_Year);
            this.grpNewDateTime.Controls.Add(this.label2);
            this.grpNewDateTime.Controls.Add(this.btnApply);
            this.grpNewDateTime.Font = new Font("Segoe UI", 14.25F);
            this.grpNewDateTime.Location = new Point(55, 220);
            this.grpNewDateTime.Name = "grpNewDateTime";
            this.grpNewDateTime.Size = new Size(478, 207);
            this.grpNewDateTime.TabIndex = 224;
            this.grpNewDateTime.TabStop = false;
            this.grpNewDateTime.Text = "New Date/Time";
            // 
            // btnTimeZone
            // 
            this.btnTimeZone.DialogResult = DialogResult.Cancel;
            this.btnTimeZone.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTimeZone.Location = new Point(230, 160);
            this.btnTimeZone.Name = "btnTimeZone";
            this.btnTimeZone.Size = new Size(500, 46);
            this.btnTimeZone.TabIndex = 225;
            this.btnTimeZone.Text = "CLose";
            this.btnTimeZone.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTimeZone.UseVisualStyleBackColor = true;
            this.btnTimeZone.Click += new EventHandler(this.btnTimeZone_Click);
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = SystemColors.Window;
            this.Keyboard_Digital.Location = new Point(60, 3300);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new Size(482, 122);
            this.Keyboard_Digital.TabIndex = 220;
            this.Keyboard_Digital.Visible = false;
            // 
            // frmChangeDateTime
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.btnTimeZone);
            this.Controls.Add(this.grpNewDateTime);
            this.Controls.Add(this.lblClock);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Keyboard_Digital);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTimeZone);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximumSize = new Size(800, 480);
            this.MinimumSize = new Size(800, 480);
            this.Name = "frmChangeDateTime";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmChangeDateTime";
            this.Load += new EventHandler(this.frmSettings_Load);
            this.grpNewDateTime.ResumeLayout(false);
            this.grpNewDateTime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
