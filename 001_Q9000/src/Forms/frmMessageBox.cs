/*
 * Provides a borderless, topmost modal message box that stands in for the standard one. ShowDlg
 * creates an instance, fills in the title and content, picks the button layout and labels from
 * MsgBoxBtns and the icon image from MsgBoxIcon, shows it modally and returns m_Result. The Load
 * handler then styles the labels and sets up three PictureBox buttons: they swap images on press
 * and release, and each paint handler draws its current label centered on the picture. Each click
 * handler maps the button's position to a DlgResult according to m_Buttons and closes the form. A
 * hidden panel that ends the process appears only after a form double-click, while
 * Functions.EngineerKey_Looking returns true, followed by a quick double-click on the icon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Q9000.Properties;
using Q9000.Classes;
using System.Diagnostics;

namespace Q9000.Forms
{
    public partial class frmMessageBox : Form
    {

        /// <summary>
        /// Returned by ShowDlg. It stays OK if the form closes without a button click, and also if
        /// a click handler's switch has no case for the current layout.
        /// </summary>
        private DlgResult m_Result = DlgResult.OK;
        private Label m_lblTitle = new Label();
        private Label m_lblContent = new Label();
        /// <summary>
        /// Set once by ShowDlg. The three click handlers read it to turn a button position into a
        /// result.
        /// </summary>
        private MsgBoxBtns m_Buttons;
        private MsgBoxIcon m_Icon;
        /// <summary>
        /// Labels drawn by the paint handlers. Buttons 2 and 3 draw nothing while their text is
        /// empty.
        /// </summary>
        private string m_Btn1_Text = "Ok";
        private string m_Btn2_Text = "";
        private string m_Btn3_Text = "";
        private PictureBox m_PicBtn1 = new PictureBox();
        private PictureBox m_PicBtn2 = new PictureBox();
        private PictureBox m_PicBtn3 = new PictureBox();
        /// <summary>
        /// Shared by all three paint handlers, both to measure and to draw the label text.
        /// </summary>
        private Font m_Font = new Font("Segoe UI", 16, FontStyle.Regular);
        /// <summary>
        /// Time at which the icon double-click was armed. The timer tick measures elapsed seconds
        /// from it.
        /// </summary>
        private DateTime m_timeDoubleClick = new DateTime();
        private bool m_allowIconClick;

        public frmMessageBox()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs during ShowDialog, after ShowDlg has already set the texts and button locations. It
        /// only sizes the buttons, so the locations chosen in ShowDlg are kept.
        /// </summary>
        private void frmQuestion_Load(object sender, EventArgs e)
        {
            m_lblTitle.Parent = this;
            m_lblTitle.TextAlign = ContentAlignment.TopLeft;
            m_lblTitle.Font = new Font("Segoe UI", 16, FontStyle.Bold);
            m_lblTitle.ForeColor = Color.Red;
            m_lblTitle.Location = new Point(30, 10);
            m_lblTitle.AutoSize = true;

            m_lblContent.Parent = this;
            m_lblContent.AutoSize = false;
            m_lblContent.TextAlign = ContentAlignment.MiddleLeft;
            m_lblContent.Font = new Font("Segoe UI", 12);
            // Places the content 10 pixels below the bottom of the title label, using the title's
            // height at this point.
            m_lblContent.Location = new Point(33, m_lblTitle.Top + m_lblTitle.Height + 10);
            m_lblContent.Size = new Size(400, 116);

            m_PicBtn1.Parent = this;
            m_PicBtn1.Size = new Size(110, 52);
            m_PicBtn1.Image = Resources.KeyboardBigBtn;
            m_PicBtn1.Click += new EventHandler(m_PicBtn1_Click);
            // All three buttons share the same MouseDown and MouseUp handlers, which act on the
            // sender rather than on a fixed field.
            m_PicBtn1.MouseDown += new MouseEventHandler(m_PicBtn1_MouseDown);
            m_PicBtn1.MouseUp+=new MouseEventHandler(m_PicBtn1_MouseUp);
            m_PicBtn1.Paint += new PaintEventHandler(m_PicBtn1_Paint);

            m_PicBtn2.Parent = this;
            m_PicBtn2.Size = new Size(110, 52);
            m_PicBtn2.Image = Resources.KeyboardBigBtn;
            m_PicBtn2.Click += new EventHandler(m_PicBtn2_Click);
            m_PicBtn2.MouseDown += new MouseEventHandler(m_PicBtn1_MouseDown);
            m_PicBtn2.MouseUp += new MouseEventHandler(m_PicBtn1_MouseUp);
            m_PicBtn2.Paint += new PaintEventHandler(m_PicBtn2_Paint);

            m_PicBtn3.Parent = this;
            m_PicBtn3.Size = new Size(110, 52);
            m_PicBtn3.Image = Resources.KeyboardBigBtn;
            m_PicBtn3.Click += new EventHandler(m_PicBtn3_Click);
            m_PicBtn3.MouseDown += new MouseEventHandler(m_PicBtn1_MouseDown);
            m_PicBtn3.MouseUp += new MouseEventHandler(m_PicBtn1_MouseUp);
            m_PicBtn3.Paint += new PaintEventHandler(m_PicBtn3_Paint);
        }


        /// <summary>
        /// Blocks until the form closes and then returns m_Result. The dialog instance is local to
        /// this call, so each call builds a fresh form.
        /// </summary>
        public static DlgResult ShowDlg(string content, string title, MsgBoxBtns btns, MsgBoxIcon icon)
        {
            frmMessageBox dlg = new frmMessageBox();

            dlg.m_lblTitle.Text = title;
            dlg.m_lblContent.Text = content;
            dlg.m_Buttons = btns;

            // Common y coordinate for every button row. With 52-pixel-tall buttons, a row ends at
            // y = 218.
            int top = 166;

            switch (dlg.m_Buttons)
            {
                case MsgBoxBtns.OK:
                    dlg.m_PicBtn1.Location = new Point(dlg.Width / 2 - dlg.m_PicBtn1.Width / 2, top);
                    dlg.m_PicBtn2.Visible = false;
                    dlg.m_PicBtn3.Visible = false;
                    dlg.m_Btn1_Text = "OK";
                    dlg.m_PicBtn1.Refresh();
                    break;

                case MsgBoxBtns.OKCancel:
                    // For two buttons of width 110, x = 96 and x = 256 leave a 50-pixel gap and
                    // end at 366.
                    dlg.m_PicBtn1.Location = new Point(96, top);
                    dlg.m_PicBtn2.Location = new Point(256, top);
                    dlg.m_PicBtn3.Visible = false;
                    dlg.m_Btn1_Text = "OK";
                    dlg.m_Btn2_Text = "Cancel";
                    dlg.m_PicBtn1.Refresh();
                    dlg.m_PicBtn2.Refresh();
                    break;

                case MsgBoxBtns.YesNo:
                    dlg.m_PicBtn1.Location = new Point(96, top);
                    dlg.m_PicBtn2.Location = new Point(256, top);
                    dlg.m_PicBtn3.Visible = false;
                    dlg.m_Btn1_Text = "Yes";
                    dlg.m_Btn2_Text = "No";
                    dlg.m_PicBtn1.Refresh();
                    dlg.m_PicBtn2.Refresh();
                    break;

                case MsgBoxBtns.RetryCancel:
                    dlg.m_PicBtn1.Location = new Point(96, top);
                    dlg.m_PicBtn2.Location = new Point(256, top);
                    dlg.m_PicBtn3.Visible = false;
                    dlg.m_Btn1_Text = "Retry";
                    dlg.m_Btn2_Text = "Cancel";
                    dlg.m_PicBtn1.Refresh();
                    dlg.m_PicBtn2.Refresh();
                    break;

                case MsgBoxBtns.AbortRetryCancel:
                    // For three buttons of width 110, x = 38, 178 and 318 leave 30-pixel gaps, and
                    // the last button ends at 428.
                    dlg.m_PicBtn1.Location = new Point(38, top);
                    dlg.m_PicBtn2.Location = new Point(178, top);
                    dlg.m_PicBtn3.Location = new Point(318, top);
                    dlg.m_Btn1_Text = "Abort";
                    dlg.m_Btn2_Text = "Retry";
                    dlg.m_Btn3_Text = "Cancel";
                    dlg.m_PicBtn1.Refresh();
                    dlg.m_PicBtn2.Refresh();
                    dlg.m_PicBtn3.Refresh();
                    break;

                case MsgBoxBtns.YesNoCancel:
                    dlg.m_PicBtn1.Location = new Point(38, top);
                    dlg.m_PicBtn2.Location = new Point(178, top);
                    dlg.m_PicBtn3.Location = new Point(318, top);
                    dlg.m_Btn1_Text = "Yes";
                    dlg.m_Btn2_Text = "No";
                    dlg.m_Btn3_Text = "Cancel";
                    dlg.m_PicBtn1.Refresh();
                    dlg.m_PicBtn2.Refresh();
                    dlg.m_PicBtn3.Refresh();
                    break;
            }

            dlg.m_Icon = icon;

            // No case matches other values, so they keep the question image set by the designer.
            switch (dlg.m_Icon)
            {
                case MsgBoxIcon.Question:
                    dlg.picIcon.Image = Resources.question;
                    break;

                case MsgBoxIcon.Information:
                    dlg.picIcon.Image = Resources.information;
                    break;

                case MsgBoxIcon.Error:
                    dlg.picIcon.Image = Resources.error;
                    break;

                case MsgBoxIcon.Warning:
                    dlg.picIcon.Image = Resources.warning;
                    break;
            }

            // TopMost keeps the dialog above other windows. ShowDialog makes it modal to the
            // calling thread.
            dlg.TopMost = true;
            dlg.ShowDialog();

            return dlg.m_Result;
        }


        void m_PicBtn1_Paint(object sender, PaintEventArgs e)
        {
            // Centers the text in the picture. For example, a width of 110 and a measured text
            // width of 40 give x = 55 − 20 = 35, and y is found the same way from the heights.
            e.Graphics.DrawString(
                            m_Btn1_Text,
                            m_Font,
                            new SolidBrush(Color.Black),
                            (float)m_PicBtn1.Width / 2 - e.Graphics.MeasureString(m_Btn1_Text, m_Font).Width / 2,
                            (float)m_PicBtn1.Height / 2 - e.Graphics.MeasureString(m_Btn1_Text, m_Font).Height / 2);
        }

        void m_PicBtn2_Paint(object sender, PaintEventArgs e)
        {
            // Skipped when the active layout gives button 2 no label.
            if (m_Btn2_Text != "")
            {
                e.Graphics.DrawString(
                                m_Btn2_Text,
                                m_Font,
                                new SolidBrush(Color.Black),
                                (float)m_PicBtn2.Width / 2 - e.Graphics.MeasureString(m_Btn2_Text, m_Font).Width / 2,
                                (float)m_PicBtn2.Height / 2 - e.Graphics.MeasureString(m_Btn2_Text, m_Font).Height / 2);
            }
        }

        void m_PicBtn3_Paint(object sender, PaintEventArgs e)
        {
            if (m_Btn3_Text != "")
            {
                e.Graphics.DrawString(
                                m_Btn3_Text,
                                m_Font,
                                new SolidBrush(Color.Black),
                                (float)m_PicBtn3.Width / 2 - e.Graphics.MeasureString(m_Btn3_Text, m_Font).Width / 2,
                                (float)m_PicBtn3.Height / 2 - e.Graphics.MeasureString(m_Btn3_Text, m_Font).Height / 2);
            }
        }


        /// <summary>
        /// Restores the normal button image when the mouse button is released.
        /// </summary>
        void m_PicBtn1_MouseUp(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Resources.KeyboardBigBtn;
        }


        /// <summary>
        /// Refresh repaints at once, so the pressed image shows before the Click handler runs and
        /// closes the form.
        /// </summary>
        void m_PicBtn1_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Resources.KeyboardBigBtn_md;
            ((PictureBox)sender).Refresh();
        }


        /// <summary>
        /// The first button means OK, Yes, Retry or Abort, depending on the layout chosen in
        /// ShowDlg.
        /// </summary>
        private void m_PicBtn1_Click(object sender, EventArgs e)
        {
            switch (m_Buttons)
            {
                case MsgBoxBtns.OK:
                case MsgBoxBtns.OKCancel:
                    m_Result = DlgResult.OK;
                    break;

                case MsgBoxBtns.YesNo:
                case MsgBoxBtns.YesNoCancel:
                    m_Result = DlgResult.Yes;
                    break;

                case MsgBoxBtns.RetryCancel:
                    m_Result = DlgResult.Retry;
                    break;

                case MsgBoxBtns.AbortRetryCancel:
                    m_Result = DlgResult.Abort;
                    break;
            }

            this.Close();
        }


        /// <summary>
        /// The second button means Cancel in OKCancel and RetryCancel, No in the Yes/No layouts,
        /// and Retry in AbortRetryCancel. OK has no case because that layout hides this button.
        /// </summary>
        private void m_PicBtn2_Click(object sender, EventArgs e)
        {
            switch (m_Buttons)
            {
                case MsgBoxBtns.OKCancel:
                case MsgBoxBtns.RetryCancel:
                    m_Result = DlgResult.Cancel;
                    break;

                case MsgBoxBtns.YesNo:
                case MsgBoxBtns.YesNoCancel:
                    m_Result = DlgResult.No;
                    break;

                case MsgBoxBtns.AbortRetryCancel:
                    m_Result = DlgResult.Retry;
                    break;
            }

            this.Close();
        }


        /// <summary>
        /// The third button is visible only in the two three-button layouts, and both of them map
        /// it to Cancel.
        /// </summary>
        private void m_PicBtn3_Click(object sender, EventArgs e)
        {
            switch (m_Buttons)
            {
                case MsgBoxBtns.YesNoCancel:
                case MsgBoxBtns.AbortRetryCancel:
                    m_Result = DlgResult.Cancel;
                    break;
            }

            this.Close();
        }

        private void frmQuestion_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Writes a log entry and then ends the whole application at once. Kill skips normal
        /// shutdown, so no form closing or other cleanup runs after the log call.
        /// </summary>
        private void btnKill_Click(object sender, EventArgs e)
        {
            Functions.LOG("Process", "Killed");
            Process.GetCurrentProcess().Kill();
        }


        /// <summary>
        /// Only hides the panel again. The dialog stays open and m_Result is unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            pnlProcess.Visible = false;
        }


        /// <summary>
        /// Subscribed only while the double-click window is armed. After one use it unsubscribes
        /// itself and stops the timer, so it needs to be armed again to work.
        /// </summary>
        private void picIcon_DoubleClick(object sender, EventArgs e)
        {
            pnlProcess.Visible = true;
            // Removing a new delegate works because delegates with the same target and method
            // compare equal.
            picIcon.DoubleClick -= new EventHandler(picIcon_DoubleClick);
            tmrMouseDown_Counter.Enabled = false;
        }


        /// <summary>
        /// The timer keeps the default Windows Forms interval of 100 ms, so this checks about ten
        /// times a second whether the armed window has expired.
        /// </summary>
        private void tmrMouseDown_Counter_Tick(object sender, EventArgs e)
        {
            int counter = Functions.Diff_Time(Microsoft.VisualBasic.DateInterval.Second, m_timeDoubleClick);
            // Once Functions.Diff_Time reports more than one second since arming, the icon handler
            // is removed and the timer stops.
            if (counter > 1)
            {
                picIcon.DoubleClick -= new EventHandler(picIcon_DoubleClick);
                tmrMouseDown_Counter.Enabled = false;
            }
        }


        /// <summary>
        /// Arms the icon double-click only while Functions.EngineerKey_Looking returns true.
        /// Otherwise a double-click on the form does nothing.
        /// </summary>
        private void frmMessageBox_DoubleClick(object sender, EventArgs e)
        {
            if (!Functions.EngineerKey_Looking())
            {
                return;
            }

            m_timeDoubleClick = DateTime.Now;
            picIcon.DoubleClick += new EventHandler(picIcon_DoubleClick);
            tmrMouseDown_Counter.Enabled = true;
        }
    }
}
