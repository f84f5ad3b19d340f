/*
 * Touch-sized date picker with four views that share two sets of labels: a 42-cell day grid, and
 * one 12-cell grid reused for months, single years and decades. m_date holds the selected date.
 * Each redraw copies it into m_currentDay, m_currentMonth and m_currentYear and records the active
 * view in m_modulePicker, which every click handler reads. Tapping the title zooms out one view,
 * tapping a cell zooms back in or picks a day, and the arrow buttons page within the current view,
 * bounded by myValueMin and myValueMax. OK hides the control and keeps the choice; Close resets
 * the choice to today and hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;

namespace Q9000.SelfControls
{
    public partial class TouchCalender : UserControl
    {
        /// <summary>
        /// Active view. The handlers switch on its name through ToString, so their case labels must
        /// match these identifiers exactly.
        /// </summary>
        private enum Picker
        { 
            Day,
            Month,
            Year,
            Years
        };

        /// <summary>
        /// Shared by every generated label and by the caption painting of the OK and Close buttons.
        /// </summary>
        private Font m_font12 = new Font("Segoe UI", 12f, FontStyle.Regular);
        private Label[] m_month = new Label[12];
        /// <summary>
        /// Six rows of seven cells, enough for any month plus the spill-over days from the months
        /// on either side.
        /// </summary>
        private Label[] m_Day = new Label[42];
        private Label[] m_Week = new Label[7];
        private string[] m_monthName = new string[12] {"January", "Feberary", "March", "April", "May", "June", "July","August","Sepember","October","November","December"};
        /// <summary>
        /// Sunday-first order. DataRefresh_Day looks up DayOfWeek names in this list, so the order
        /// decides which column is Sunday.
        /// </summary>
        private List<string> m_weekName = new List<string> { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        /// <summary>
        /// Working copies of m_date, rewritten by each refresh. Day_Click and Month_Click build the
        /// new date from them.
        /// </summary>
        private int m_currentDay = 1;
        private int m_currentMonth = 1;
        private int m_currentYear = 1900;
        private Picker m_modulePicker;

        private DateTime m_date = DateTime.Today;
        /// <summary>
        /// Setting the value switches back to the day view and redraws it.
        /// </summary>
        public DateTime myValue
        {
            get { return m_date; }
            set { m_date = value; DataRefresh_Day(); }
        }

        private DateTime m_dateMax = new DateTime(2099, 12, 31);
        /// <summary>
        /// Setting a limit does not redraw. Paging, the blanking of spill-over cells and the year
        /// grids compare only the year and month of the limits.
        /// </summary>
        public DateTime myValueMax
        {
            get { return m_dateMax; }
            set { m_dateMax = value; }
        }

        private DateTime m_dateMin = new DateTime(1900, 01, 01);
        public DateTime myValueMin
        {
            get { return m_dateMin; }
            set { m_dateMin = value; }
        }

        private bool m_showButtons = true;
        /// <summary>
        /// Hiding the buttons shrinks the panel so that the OK and Close images, placed at y 196,
        /// fall outside it.
        /// </summary>
        public bool myShowButtons
        {
            get { return m_showButtons; }
            set { m_showButtons = value; Layout_Calender(); DataRefresh_Day(); }
        }

        private Size m_sizeDay_Normal = new Size(60, 20);
        private Size m_sizeMonth_Normal = new Size(140, 70);
        
        private Size m_sizeDay = new Size(60,20);
        private Size m_sizeMonth = new Size(105, 40);

        /// <summary>
        /// Order matters. InitializeComponent creates the panels, the Layout methods then create
        /// the labels, and only after that can DataRefresh_Day fill them.
        /// </summary>
        public TouchCalender()
        {
            InitializeComponent();

            Layout_Calender ();

            Layout_Day();
            Layout_Month(Picker.Month);
            
            DataRefresh_Day();
        }

        /// <summary>
        /// New calender
        /// </summary>
        private void Layout_Calender()
        {
            if (m_showButtons)
            {
                // Without buttons, both heights are 45 pixels smaller.
                this.Size = new Size(430,250);
                pnlCalender.Size = new Size(420,240);
            }
            else
            {
                this.Size = new Size(430,205);
                pnlCalender.Size = new Size(420,195);
            }
        }

        /// <summary>
        /// Day panel
        /// </summary>
        private void Layout_Day()
        {
            int left = 0;
            int top = 20;
            int nLine = 0;

            //Week name
            for (int i = 0; i < 7; i++)
            {
                m_Week[i] = new Label();
                m_Week[i].AutoSize = false;
                m_Week[i].Size = new System.Drawing.Size(60, 20);
                m_Week[i].Location = new System.Drawing.Point(60 * i, 0);
                m_Week[i].Font = m_font12;
                m_Week[i].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.pnlDay.Controls.Add(m_Week[i]);

                // Three-letter abbreviation, e.g. Sunday becomes Sun.
                m_Week[i].Text = m_weekName[i].Substring(0, 3);
            }

            //Day
            for (int i = 0; i < 42; i++)
            {
                if (i == 0 || i == 7 || i == 14 || i == 21 || i == 28 || i == 35)
                {
                    nLine = i / 7;
                }

                // nLine is the row, updated at each multiple of 7. For example, i = 9 gives row 1,
                // column 2, placed at (120, 40). Panel row 0 holds the weekday headers, hence the
                // + 1.
                left = 60 * (i - nLine * 7);
                top = 20 * (nLine + 1);

                m_Day[i] = new Label();
                m_Day[i].Name = "Day_" + i.ToString();
                m_Day[i].AutoSize = false;
                m_Day[i].Size = new System.Drawing.Size(60, 20);
                m_Day[i].Location = new System.Drawing.Point(left, top);
                m_Day[i].Font = m_font12;
                m_Day[i].TextAlign = System.Drawing.ContentAlignment.TopCenter;
                this.pnlDay.Controls.Add(m_Day[i]);
                // All 42 cells share Day_Click. The index text set below is only a placeholder
                // that DataRefresh_Day overwrites.
                m_Day[i].Click += new EventHandler(Day_Click);

                m_Day[i].Text = i.ToString();
            }

            // pnlDay and pnlMonth sit at the same spot. BringToFront in the refresh methods
            // decides which one is visible.
            this.pnlDay.Location = new System.Drawing.Point(0, 50);
        }

        /// <summary>
        /// Month panel
        /// </summary>
        private void Layout_Month(Picker _type)
        {
            int left = 0;
            int top = 0;
            int nLine = 0;

            for (int i = 0; i < 12; i++)
            {
                if (i == 0 || i == 4 || i == 8)
                {
                    nLine = i / 4;
                }

                // Three rows of four 105×40 cells. For example, i = 5 is row 1, column 1, placed
                // at (105, 50).
                left = 105 * (i - nLine * 4);
                top = 10 + 40 * nLine;

                m_month[i] = new Label();
                m_month[i].AutoSize = false;
                m_month[i].Size = new System.Drawing.Size(105, 40);
                m_month[i].Location = new System.Drawing.Point(left, top);
                m_month[i].Font = m_font12;
                m_month[i].ForeColor = SystemColors.Desktop;
                m_month[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.pnlMonth.Controls.Add(m_month[i]);
                // These 12 labels later show months, years or decades, so Month_Click works out
                // what a tap means from m_modulePicker.
                m_month[i].Click += new EventHandler(Month_Click);

                m_month[i].Text = m_monthName[i].Substring(0, 3);
            }

            this.pnlMonth.Location = new System.Drawing.Point(0, 50);
        }

        private void pnlDay_Paint(object sender, PaintEventArgs e)
        {
            // Separator under the weekday header row. The second line at y 140 is drawn only when
            // the buttons are shown.
            e.Graphics.DrawLine(new Pen(Color.DarkGray, 1), new PointF(0, 20), new PointF(420, 20));
            if (m_showButtons)
            {
                e.Graphics.DrawLine(new Pen(Color.DarkGray, 1), new PointF(0, 140), new PointF(420, 140)); 
            }
        }

        private void Day_Click(object sender, EventArgs e)
        {
            Label control = (Label)sender;
            // Blank cells, left empty by the min/max limits, ignore taps.
            if (control.Text == string.Empty)
            {
                return;
            }

            // Tag holds the cell's month as set by DataRefresh_Day, so tapping a grey spill-over
            // day moves to that month. A December tag while January is shown means the previous
            // year: tapping 30 there yields 30 December of the year before. A January tag while
            // December is shown advances the year.
            int nMonthTag = Convert.ToInt16(control.Tag.ToString());

            if (nMonthTag == 12 && m_currentMonth == 1)
            {
                m_currentYear--;
            }
            else if (nMonthTag == 1 && m_currentMonth == 12)
            {
                m_currentYear++;
            }
            
            m_currentMonth = nMonthTag;
            m_currentDay = Convert.ToInt16(control.Text);

            // The redraw recomputes the grid, so a neighbouring month tapped this way becomes the
            // displayed month.
            m_date = new DateTime(m_currentYear, m_currentMonth, m_currentDay);
            DataRefresh_Day();
        }

        private void Month_Click(object sender, EventArgs e)
        {
            Label control = (Label)sender;
            int newValue = 0;

            string str = control.Text;
            if (str == string.Empty)
            {
                return;
            }

            // Month view: picks a month and returns to the day grid. Year view: reads the year
            // from the label text and returns to the month grid. Decade view: reads the decade
            // start from Tag and returns to the year grid.
            switch (m_modulePicker.ToString())
            {
                case "Month":
                    str = control.Tag.ToString();
                    newValue = Convert.ToInt16(str);
                    // The day is clamped to the new month's length, so day 31 with April tapped
                    // becomes day 30.
                    m_date = new DateTime(m_currentYear, newValue, Math.Min(m_currentDay, DateTime.DaysInMonth(m_currentYear, newValue)));
                    DataRefresh_Day();
                    break;

                case "Year":
                    // The year view sets no Tag, so the number comes from the text.
                    newValue = Convert.ToInt16(str);
                    m_date = new DateTime(newValue, m_currentMonth, Math.Min(m_currentDay, DateTime.DaysInMonth(newValue, m_currentMonth)));
                    DataRefresh_Month(Picker.Month);
                    break;

                case "Years":
                    str = control.Tag.ToString();
                    newValue = Convert.ToInt16(str);

                    // Jumps to the decade's first year and keeps the month. A 29 February becomes
                    // the 28th if that year is not a leap year.
                    m_date = new DateTime(newValue, m_currentMonth, Math.Min(m_currentDay, DateTime.DaysInMonth(newValue, m_currentMonth)));
                    DataRefresh_Month(Picker.Year);
                    break;

                default:
                    break;
            }
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {
            // Zooms out one level per tap. In the decade view the title does nothing.
            switch (m_modulePicker.ToString())
            {
                case "Day":
                    DataRefresh_Month(Picker.Month);
                    break;

                case "Month":
                    DataRefresh_Month(Picker.Year);
                    break;

                case "Year":
                    DataRefresh_Month(Picker.Years);
                    break;

                default:
                    break;
            }
        }

        private void DataRefresh_Day()
        {
            pnlDay.BringToFront();

            m_currentDay = m_date.Day;
            m_currentMonth = m_date.Month;
            m_currentYear = m_date.Year;

            m_modulePicker = Picker.Day;

            lblTitle.Text = m_monthName[m_currentMonth - 1].ToString() + "  " + m_currentYear.ToString();
            // Centres the title on the control's width. This uses the label's AutoSize width after
            // the new text is set.
            lblTitle.Left = (Width - lblTitle.Width) / 2;

            DateTime date = new DateTime(m_currentYear, m_currentMonth, 1);
            // DayOfWeek.ToString returns the English enum name, which matches m_weekName whatever
            // the culture. nSatPos is therefore the Sunday-based column of the 1st.
            int nSatPos = this.m_weekName.IndexOf(date.DayOfWeek.ToString());
            
            // A month starting on Sunday is pushed to the second row, so the first row always
            // holds at least one day of the previous month.
            if (nSatPos == 0)
            {
                nSatPos = 7;
            }
            // Month lengths come from the Gregorian calendar.
            int nCountDay = DateTime.DaysInMonth(m_currentYear, m_currentMonth);

            int lastMonthCountDay = 30;
            if (m_currentMonth == 1)
            {
                // January takes its leading cells from December of the previous year.
                lastMonthCountDay = DateTime.DaysInMonth(m_currentYear - 1, 12);
            }
            else
            {
                lastMonthCountDay = DateTime.DaysInMonth(m_currentYear, m_currentMonth - 1);
            }
          
            // Index of the last cell of the current month. For a 30-day month starting on Saturday
            // after a 31-day month: nSatPos is 6, cells 0-5 show 26-31, cells 6-35 show 1-30, nMax
            // is 35, and cells 36-41 show 1-6 of the next month.
            int nMax = nSatPos + nCountDay - 1;
            for (int i = 0; i < 42; i++)
            {   
                bool bShow = true;
                int labelValue = m_currentDay;
                int nMonthValue = m_currentMonth;
                int nYearValue = m_currentYear;

                // Every cell is reset first because the same labels are reused from one month to
                // the next.
                m_Day[i].BorderStyle = BorderStyle.None;
                m_Day[i].BackColor = Color.Transparent;
                m_Day[i].Text = string.Empty;

                if (i < nSatPos)
                {
                    // In January of the minimum year the leading cells stay blank and so ignore
                    // taps.
                    if (m_currentYear == m_dateMin.Year && m_currentMonth == 1)
                    {
                        bShow = false;
                    }
                    else
                    {
                        // Counts up to the previous month's last day. In the example above, i = 0
                        // gives 0 + 31 - 6 + 1 = 26.
                        labelValue = i + (lastMonthCountDay - nSatPos + 1);
                        nMonthValue = m_currentMonth - 1;

                        if (m_currentMonth == 1)
                        {
                            nMonthValue = 12;
                            nYearValue--;
                        }

                        m_Day[i].ForeColor = SystemColors.GrayText;
                    }
                }
                else if (i > nMax)
                {
                    // Likewise, in December of the maximum year the trailing cells stay blank.
                    if (m_currentYear == m_dateMax.Year && m_currentMonth == 12)
                    {
                        bShow = false;
                    }
                    else
                    {
                        // Trailing cells count up from 1 in the next month, wrapping December to
                        // January of the following year.
                        labelValue = i - nMax;
                        nMonthValue = m_currentMonth + 1;

                        if (m_currentMonth == 12)
                        {
                            nMonthValue = 1;
                            nYearValue++;
                        }

                        m_Day[i].ForeColor = SystemColors.GrayText;
                    }
                }
                else
                {
                    bShow = true;
                    labelValue = i - nSatPos + 1;

                    m_Day[i].ForeColor = SystemColors.Desktop;
                    // The selected day gets a frame and a highlight. Spill-over cells never get
                    // the highlight.
                    if (i - nSatPos + 1 == m_currentDay)
                    {
                        m_Day[i].BorderStyle = BorderStyle.FixedSingle;
                        m_Day[i].BackColor = SystemColors.ActiveCaption;
                    }
                }

                if (bShow)
                {
                    // Tag records the cell's month for Day_Click. Blank cells keep an old Tag, but
                    // the empty-text check skips them.
                    m_Day[i].Tag = nMonthValue;
                    m_Day[i].Text = labelValue.ToString();

                    // Today's date gets a frame wherever it appears, including in a spill-over
                    // cell.
                    if (labelValue == DateTime.Now.Day && nMonthValue == DateTime.Now.Month && nYearValue == DateTime.Now.Year)
                    {
                         m_Day[i].BorderStyle = BorderStyle.FixedSingle; 
                    }
                }
            }
        }

        private void DataRefresh_Month(Picker _type)
        {
            pnlMonth.BringToFront();

            m_currentDay = m_date.Day;
            m_currentMonth = m_date.Month;
            m_currentYear = m_date.Year;

            if (_type == Picker.Month)
            {
                m_modulePicker = Picker.Month;

                //Title
                lblTitle.Text = m_currentYear.ToString();
                lblTitle.Left = (Width - lblTitle.Width) / 2;

                //Month
                for (int i = 0; i < 12; i++)
                {
                    m_month[i].Font = m_font12;
                    m_month[i].ForeColor = SystemColors.Desktop;
                    m_month[i].Text = m_monthName[i].Substring(0, 3);
                    // Month number from 1 to 12, read back by Month_Click.
                    m_month[i].Tag = i + 1;

                    if (1 + i == m_currentMonth)
                    {
                        m_month[i].BorderStyle = BorderStyle.FixedSingle;
                        m_month[i].BackColor = SystemColors.InactiveCaption;
                    }
                    else
                    {
                        m_month[i].BorderStyle = BorderStyle.None;
                        m_month[i].BackColor = Color.Transparent;
                    }
                }
            }
            else if (_type == Picker.Year)
            {
                m_modulePicker = Picker.Year;

                // For a four-digit year, the first three digits name the decade. For example, 2024
                // gives 202 and nValue 2019, so the cells run from 2019 to 2030 under the title
                // 2020 - 2029. The first and last cells belong to neighbouring decades and are
                // greyed.
                string str = m_currentYear.ToString().Substring(0, 3);
                int nValue = Convert.ToInt16(str) * 10 - 1;

                str = str + "0" + " - " + str + "9";

                //Title
                lblTitle.Text = str;
                lblTitle.Left = (Width - lblTitle.Width) / 2;

                //Year
                for (int i = 0; i < 12; i++)
                {
                    m_month[i].BorderStyle = BorderStyle.None;
                    m_month[i].BackColor = Color.Transparent;
                    m_month[i].Font = m_font12;
                    m_month[i].Text = (nValue + i).ToString();

                    // Years outside the limits are blanked so that they ignore taps.
                    if (nValue + i < m_dateMin.Year || nValue + i > m_dateMax.Year)
                    {
                        m_month[i].Text = string.Empty;
                    }

                    if (i == 0 || i == 11)
                    {
                        m_month[i].ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        m_month[i].ForeColor = SystemColors.Desktop;

                        if (m_currentYear == nValue + i)
                        {
                            m_month[i].BorderStyle = BorderStyle.FixedSingle;
                            m_month[i].BackColor = SystemColors.InactiveCaption;
                        }
                    }
                }
            }
            else
            {
                m_modulePicker = Picker.Years;

                // The first two digits name the century. For example, 2024 gives 20 and nValue
                // 1980. The loop adds 10 before each use, so the cells run from 1990-1999 to
                // 2100-2109 under the title 2000 - 2099.
                string str = m_currentYear.ToString().Substring(0, 2);
                int nValue = Convert.ToInt16(str) * 100 - 20;

                str = str + "00"+ " - " + str + "99";

                //Title
                lblTitle.Text = str;
                lblTitle.Left = (Width - lblTitle.Width) / 2;

                //Decade
                for (int i = 0; i < 12; i++)
                {
                    m_month[i].BorderStyle = BorderStyle.None;
                    m_month[i].BackColor = Color.Transparent;
                    m_month[i].Font = m_font12;

                    nValue += 10;
                    // Tag keeps the decade's first year for Month_Click.
                    m_month[i].Tag = nValue;
                    m_month[i].Text = nValue.ToString() + "-" + (nValue + 9).ToString();

                    // Only the decade's first year is compared with the limits. With the default
                    // minimum, 1890-1899 is blanked.
                    if (nValue < m_dateMin.Year || nValue > m_dateMax.Year)
                    {
                        m_month[i].Text = string.Empty;
                    }

                    if (i == 0 || i == 11)
                    {
                        m_month[i].ForeColor = SystemColors.GrayText;
                    }
                    else
                    {
                        m_month[i].ForeColor = SystemColors.Desktop;

                        if (m_currentYear >= nValue && m_currentYear <= nValue + 9)
                        {
                            m_month[i].BorderStyle = BorderStyle.FixedSingle;
                            m_month[i].BackColor = SystemColors.InactiveCaption;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both arrows are wired here and told apart by sender. The step is a month, a year, ten
        /// years or a hundred years, depending on the view.
        /// </summary>
        private void picNext_Click(object sender, EventArgs e)
        {
            int nCurrentMonth = m_date.Month;
            int nCurrentYear = m_date.Year;

            PictureBox control = (PictureBox)sender;

            if (control == picNext)//Control the next button
            {
                switch (m_modulePicker.ToString())
                {
                    case "Day":
                        if (m_date.Month == m_dateMax.Month && m_date.Year == m_dateMax.Year)
                        {
                            return;
                        }

                        nCurrentMonth = m_date.Month + 1;
                        if (nCurrentMonth == 13)
                        {
                            nCurrentMonth = 1;
                            nCurrentYear = m_date.Year + 1;
                        }

                        break;

                    case "Month":
                        if (m_date.Year == m_dateMax.Year)
                        {
                            return;
                        }
                        
                        nCurrentYear = m_date.Year + 1;
                        break;

                    case "Year":
                        // Paging stops once the titled decade reaches the limit year. For
                        // example, the default 2099 stops at "2090 - 2099".
                        if ((m_date.Year / 10) * 10 + 9 >= m_dateMax.Year)
                        {
                            return;
                        }
                        
                        nCurrentYear = m_date.Year + 10;
                        break;

                    case "Years":
                        // Stops once the current century reaches the limit. With the default
                        // maximum, any year from 2000 on stops here.
                        if ((m_date.Year / 100) * 100 + 99 >= m_dateMax.Year)
                        {
                            return;
                        }
                        
                        nCurrentYear = m_date.Year + 100;
                        break;

                    default:
                        break;
                }
            }
            else //Control the previous button
            {
                switch (m_modulePicker.ToString())
                {
                    case "Day":
                        if (m_date.Month == m_dateMin.Month && m_date.Year == m_dateMin.Year)
                        {
                            return;
                        }
                        
                        nCurrentMonth = m_date.Month - 1;
                        if (nCurrentMonth == 0)
                        {
                            nCurrentMonth = 12;
                            nCurrentYear = m_date.Year - 1;
                        }

                        break;

                    case "Month":
                        if (m_date.Year == m_dateMin.Year)
                        {
                            return;
                        }
                        
                        nCurrentYear = m_date.Year - 1;
                        break;

                    case "Year":
                        // Stops when the current decade starts at or before the minimum year, e.g.
                        // any year from 1900 to 1909 with the default minimum.
                        if ((m_date.Year / 10) * 10 <= m_dateMin.Year)
                        {
                            return;
                        }
                        
                        nCurrentYear = m_date.Year - 10;
                        break;

                    case "Years":
                        // With the default minimum, any year from 1900 to 1999 stops here.
                        if ((m_date.Year / 100) * 100 <= m_dateMin.Year)
                        {
                            return;
                        }
                        
                        nCurrentYear = m_date.Year - 100;
                        break;

                    default:
                        break;
                }
            }

            // The day is clamped to the target month, so paging forward from the 31st of January
            // lands on the last day of February.
            m_date = new DateTime(nCurrentYear, nCurrentMonth, Math.Min(m_date.Day, DateTime.DaysInMonth(nCurrentYear, nCurrentMonth)));

            // Redraws the same view that was active before paging.
            switch (m_modulePicker.ToString())
            {
                case "Day":
                    DataRefresh_Day();
                    break;

                case "Month":
                    DataRefresh_Month(Picker.Month);
                    break;

                case "Year":
                    DataRefresh_Month(Picker.Year);
                    break;

                case "Years":
                    DataRefresh_Month(Picker.Years);
                    break;

                default:
                    break;
            }
        }

        private void picOk_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox control = (PictureBox)sender;

            // Shows the pressed image while the button is held; MouseUp restores the normal image.
            control.Image = global::Q9000.Properties.Resources.KeyboardBigBtn_md;
            control.Refresh();
        }

        private void picOK_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox control = (PictureBox)sender;

            control.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            control.Refresh();

            // Close discards the choice by resetting the date to today, while OK keeps it in
            // myValue. Either way the control then hides itself.
            if (control == picClose)
            {
                m_date = DateTime.Today;
            }
            this.SendToBack();
            this.Visible = false;
        }
     
        private void picOK_Paint(object sender, PaintEventArgs e)
        {
            SolidBrush brush = new SolidBrush(Color.Black);

            PictureBox control = (PictureBox)sender;
            // The caption comes from Tag, so the designer's Tag values are the text that appears
            // on the button.
            string sDisplayText = control.Tag.ToString();
            float x, y;

            // Horizontal centring uses the measured width of the caption itself.
            SizeF textSize = e.Graphics.MeasureString(sDisplayText, m_font12);
            x = textSize.Width;
            x = (control.Width - x) / 2;

            // The height is measured on a fixed sample string, so the vertical offset stays the
            // same whatever the caption.
            textSize = e.Graphics.MeasureString("Bug", m_font12);
            y = textSize.Height;
            y = (control.Height - y) / 2;

            e.Graphics.DrawString(sDisplayText, m_font12, brush, x, y);
        }

        private void picNext_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox control = (PictureBox)sender;

            // Shows the pressed image for whichever arrow raised the event.
            if (control == picPrevious)
            {
                control.Image = global::Q9000.Properties.Resources.arrayLeft_actived;
            }
            else
            {
                control.Image = global::Q9000.Properties.Resources.arrayRight_actived;
            }
            control.Refresh();
        }

        private void picNext_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox control = (PictureBox)sender;

            // Restores the normal image for whichever arrow raised the event.
            if (control == picPrevious)
            {
                control.Image = global::Q9000.Properties.Resources.arrayLeft_enabled;
            }
            else
            {
                control.Image = global::Q9000.Properties.Resources.arrayRight_enabled;
            }
            control.Refresh();
        }
    }
}
