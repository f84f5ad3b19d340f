/*
 * An on-screen keyboard control built from picture boxes that act as keys. Pressing a key draws a
 * pressed image and then either types through SendKeys or passes the text to DigitalKeyboard.Send;
 * releasing it restores the image. The small keys share one MouseDown, MouseUp and Paint handler
 * and take their character from the control Name after the "pic" prefix, so names and handlers
 * must stay in step. Shared Caps Lock and sign-layer flags decide both the painted labels and the
 * sent characters. Backspace and Delete repeat through two chained timers while held, and Enter
 * saves the text box for Output and hides the control.
 */
namespace Q9000.SelfControls
{
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FullKeyboard : UserControl
    {
        /// <summary>
        /// Counts tmrStart ticks since Backspace or Delete went down; zeroed on each press and
        /// compared with 2 to start fast repeat.
        /// </summary>
        private int m_count;
        /// <summary>
        /// Caps Lock state, read by key presses and pic1_Paint; cleared when the sign layer closes
        /// or the control is hidden.
        /// </summary>
        private bool m_isCapsLocked;
        private bool m_isTitleOn;
        /// <summary>
        /// When true, the underline key paints "Sign" and toggles the sign layer instead of typing
        /// "_".
        /// </summary>
        private bool m_withSign;
        /// <summary>
        /// When true, Enter is hidden and the left and right cursor keys are shown in its place.
        /// </summary>
        private bool m_isHideEnter;
        private char m_passwordChar;
        /// <summary>
        /// Sign layer on: digits and letters map through _sign, and Caps Lock plus keys Z to N are
        /// unhooked.
        /// </summary>
        private bool m_sign;
        private System.ComponentModel.IContainer components = null;
        private PictureBox picCapsLock;
        public PictureBox picEnter;
        private PictureBox picBackspace;
        private PictureBox picM;
        private PictureBox picN;
        private PictureBox picB;
        private PictureBox picV;
        private PictureBox picC;
        private PictureBox picX;
        private PictureBox picZ;
        private PictureBox picL;
        private PictureBox picK;
        private PictureBox picJ;
        private PictureBox picH;
        private PictureBox picG;
        private PictureBox picF;
        private PictureBox picD;
        private PictureBox picS;
        private PictureBox picA;
        private PictureBox picP;
        private PictureBox picO;
        private PictureBox picI;
        private PictureBox picU;
        private PictureBox picY;
        private PictureBox picT;
        private PictureBox picR;
        private PictureBox picE;
        private PictureBox picW;
        private PictureBox picQ;
        private PictureBox pic0;
        private PictureBox pic9;
        private PictureBox pic8;
        private PictureBox pic7;
        private PictureBox pic6;
        private PictureBox pic5;
        private PictureBox pic4;
        private PictureBox pic3;
        private PictureBox pic2;
        private PictureBox pic1;
        public Panel pnlKeys;
        private PictureBox picUnderLine;
        private PictureBox picDelete;
        private PictureBox picDish;
        private PictureBox picSpace;
        private Panel pnlTital;
        private Label lblTitel;
        private PictureBox picRight;
        private PictureBox picLeft;
        public TextBox txtText;
        /// <summary>
        /// tmrStart (200 ms) is the delay before repeat; tmrProcess (50 ms) then resends m_cmd.
        /// Intervals are set in InitializeComponent.
        /// </summary>
        private Timer tmrStart;
        private Timer tmrProcess;
        /// <summary>
        /// Shared drawing state: every Paint handler replaces m_font, and only some paths replace
        /// m_brush, so a paint that does not set the brush uses whatever color the previous paint
        /// left.
        /// </summary>
        private Font m_font = new Font("Segoe UI", 16f, FontStyle.Bold);
        private SolidBrush m_brush = new SolidBrush(Color.Black);
        /// <summary>
        /// Command resent by tmrProcess while Backspace or Delete is held, in SendKeys syntax such
        /// as "{BS}".
        /// </summary>
        private string m_cmd = "";
        private string m_title = string.Empty;
        /// <summary>
        /// Text returned by Output; updated only by the Output setter and the Enter click, not as
        /// the user types.
        /// </summary>
        private string m_text = string.Empty;
        /// <summary>
        /// Indexed by key: positions 0 to 9 belong to digits 0 to 9, positions 10 to 35 to letters
        /// A to Z; its 36 characters cover every index those ranges produce.
        /// </summary>
        private string _sign = ")!@#$%^&*(,  >:[]{;}.+? _/~'<|\\ = \" ";

        public FullKeyboard()
        {
            this.InitializeComponent();
            // Images must be set after InitializeComponent creates the boxes; the Paint handlers
            // draw each label over this released image.
            this.picDish.Image = this.picQ.Image = this.picW.Image = this.picE.Image = this.picR.Image = this.picT.Image = this.picY.Image = this.picU.Image = this.picI.Image = this.picO.Image = this.picP.Image = this.picA.Image = this.picS.Image = this.picD.Image = this.picF.Image = this.picG.Image = this.picH.Image = this.picJ.Image = this.picK.Image = this.picL.Image = this.picZ.Image = this.picX.Image = this.picC.Image = this.picV.Image = this.picB.Image = this.picN.Image = this.picM.Image = this.pic1.Image = this.pic2.Image = this.pic3.Image = this.pic4.Image = this.pic5.Image = this.pic6.Image = this.pic7.Image = this.pic8.Image = this.pic9.Image = this.pic0.Image = this.picUnderLine.Image = Properties.Resources.KeyboardBtn;
            this.picSpace.Image = this.picEnter.Image = this.picDelete.Image = this.picBackspace.Image = Properties.Resources.KeyboardBigBtn;
            this.SetCapslockState();
            this.picLeft.Image = Properties.Resources.cursorLeft;
            this.picRight.Image = Properties.Resources.cursorRight;
            // Runs with the default flags (no title, Enter shown), giving 700x236; setting TitelOn
            // or HideEnter later lays out again.
            this.FullKeyboard_Layout();
            this.txtText.SelectionStart = this.txtText.Text.Length;
            this.txtText.Select();
        }

        /// <summary>
        /// Chooses Caps Lock's image from m_isCapsLocked: the pressed look when on, the normal look
        /// when off.
        /// </summary>
        public void SetCapslockState()
        {
            if (this.m_isCapsLocked)
            {
                this.picCapsLock.Image = Properties.Resources.KeyboardBigBtn_md;
            }
            else
            {
                this.picCapsLock.Image = Properties.Resources.KeyboardBigBtn;
            }
        }

        /// <summary>
        /// Handles every small key. The pressed image is refreshed before sending so feedback shows
        /// at once; the sign toggle returns early, every other path ends in one SendKeys call.
        /// </summary>
        private void pic1_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            box.Image = Properties.Resources.KeyboardBtn_md;
            box.Refresh();
            string keys = string.Empty;
            switch (box.Name)
            {
                case "picDish":
                    keys = "-";
                    break;

                case "picUnderLine":
                    // With WithSign set this key toggles the sign layer and sends nothing; its
                    // MouseUp handler is removed so the pressed image set above stays as a marker.
                    if (this.m_withSign)
                    {
                        this.picUnderLine.MouseUp -= new MouseEventHandler(this.pic1_MouseUp);
                        this.m_sign = !this.m_sign;
                        // Entering the sign layer: Caps Lock and keys Z to N lose their handlers
                        // and show the disabled image, while pic1_Paint labels Z to N as F1 to F6
                        // in gray.
                        if (this.m_sign)
                        {
                            this.picCapsLock.Click -= new EventHandler(this.picCapsLock_Click);
                            this.picCapsLock.MouseDown -= new MouseEventHandler(this.picBackspace_MouseDown);
                            this.picCapsLock.Image = Properties.Resources.KeyboardBigBtn_disabled;
                            this.picZ.MouseDown -= new MouseEventHandler(this.pic1_MouseDown);
                            this.picZ.MouseUp -= new MouseEventHandler(this.pic1_MouseUp);
                            this.picZ.Image = Properties.Resources.KeyboardBigBtn_disabled;
                            this.picX.MouseDown -= new MouseEventHandler(this.pic1_MouseDown);
                            this.picX.MouseUp -= new MouseEventHandler(this.pic1_MouseUp);
                            this.picX.Image = Properties.Resources.KeyboardBigBtn_disabled;
                            this.picC.MouseDown -= new MouseEventHandler(this.pic1_MouseDown);
                            this.picC.MouseUp -= new MouseEventHandler(this.pic1_MouseUp);
                            this.picC.Image = Properties.Resources.KeyboardBigBtn_disabled;
                            this.picV.MouseDown -= new MouseEventHandler(this.pic1_MouseDown);
                            this.picV.MouseUp -= new MouseEventHandler(this.pic1_MouseUp);
                            this.picV.Image = Properties.Resources.KeyboardBigBtn_disabled;
                            this.picB.MouseDown -= new MouseEventHandler(this.pic1_MouseDown);
                            this.picB.MouseUp -= new MouseEventHandler(this.pic1_MouseUp);
                            this.picB.Image = Properties.Resources.KeyboardBigBtn_disabled;
                            this.picN.MouseDown -= new MouseEventHandler(this.pic1_MouseDown);
                            this.picN.MouseUp -= new MouseEventHandler(this.pic1_MouseUp);
                            this.picN.Image = Properties.Resources.KeyboardBigBtn_disabled;
                        }
                        else
                        {
                            // Leaving the sign layer: handlers are added back, images restored and
                            // Caps Lock cleared, so letters type lowercase again.
                            this.picCapsLock.Click += new EventHandler(this.picCapsLock_Click);
                            this.picCapsLock.MouseDown += new MouseEventHandler(this.picBackspace_MouseDown);
                            this.picCapsLock.Image = Properties.Resources.KeyboardBigBtn;
                            this.picUnderLine.Image = Properties.Resources.KeyboardBtn;
                            this.picZ.MouseDown += new MouseEventHandler(this.pic1_MouseDown);
                            this.picZ.MouseUp += new MouseEventHandler(this.pic1_MouseUp);
                            this.picZ.Image = Properties.Resources.KeyboardBtn;
                            this.picX.MouseDown += new MouseEventHandler(this.pic1_MouseDown);
                            this.picX.MouseUp += new MouseEventHandler(this.pic1_MouseUp);
                            this.picX.Image = Properties.Resources.KeyboardBtn;
                            this.picC.MouseDown += new MouseEventHandler(this.pic1_MouseDown);
                            this.picC.MouseUp += new MouseEventHandler(this.pic1_MouseUp);
                            this.picC.Image = Properties.Resources.KeyboardBtn;
                            this.picV.MouseDown += new MouseEventHandler(this.pic1_MouseDown);
                            this.picV.MouseUp += new MouseEventHandler(this.pic1_MouseUp);
                            this.picV.Image = Properties.Resources.KeyboardBtn;
                            this.picB.MouseDown += new MouseEventHandler(this.pic1_MouseDown);
                            this.picB.MouseUp += new MouseEventHandler(this.pic1_MouseUp);
                            this.picB.Image = Properties.Resources.KeyboardBtn;
                            this.picN.MouseDown += new MouseEventHandler(this.pic1_MouseDown);
                            this.picN.MouseUp += new MouseEventHandler(this.pic1_MouseUp);
                            this.picN.Image = Properties.Resources.KeyboardBtn;
                            this.m_isCapsLocked = false;
                        }
                        // Repaints the whole control so every label switches between the sign and
                        // normal layouts.
                        this.picCapsLock.Refresh();
                        this.Refresh();
                        return;
                    }
                    // Without WithSign the MouseUp handler is attached again here and the key
                    // types "_".
                    this.picUnderLine.MouseUp += new MouseEventHandler(this.pic1_MouseUp);
                    keys = "_";
                    break;

                default:
                    // Character comes from the Name after "pic": "picQ" gives "Q", "pic7" gives
                    // "7".
                    keys = box.Name.Substring(3);
                    if (this.m_sign)
                    {
                        // Digits index _sign by code minus 0x30, letters by code minus 0x37.
                        // Example: Q is 0x51, 0x51 - 0x37 = 26, _sign[26] is "~", which the brace
                        // step below turns into "{~}".
                        int charCode = Convert.ToInt32(Convert.ToChar(keys.ToUpper()));
                        if ((charCode >= 0x30) && (charCode < 0x3a))
                        {
                            keys = this._sign.Substring(charCode - 0x30, 1);
                        }
                        if ((charCode >= 0x41) && (charCode < 0x5b))
                        {
                            keys = this._sign.Substring(charCode - 0x37, 1);
                        }
                    }
                    else if (!this.m_isCapsLocked)
                    {
                        keys = keys.ToLower();
                    }
                    else
                    {
                        keys = keys.ToUpper();
                    }
                    break;
            }
            // SendKeys treats these characters as commands, so each is wrapped in braces to be
            // typed literally, e.g. "(" becomes "{(}".
            string searchstr = "~%^()+{}";
            if (searchstr.Contains(keys))
            {
                keys = "{" + keys + "}";
            }
            SendKeys.Send(keys);
        }

        private void pic1_MouseUp(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Properties.Resources.KeyboardBtn;
        }

        /// <summary>
        /// Shared MouseDown for the wide keys. Backspace and Delete also arm repeat by zeroing
        /// m_count, storing m_cmd and starting tmrStart. Caps Lock and Enter match no case, so keys
        /// stays empty when passed on.
        /// </summary>
        private void picBackspace_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Properties.Resources.KeyboardBigBtn_md;
            ((PictureBox)sender).Refresh();
            string keys = string.Empty;
            string name = ((PictureBox)sender).Name;
            switch (name)
            {
                case "picBackspace":
                    keys = "{BS}";
                    this.m_count = 0;
                    this.m_cmd = "{BS}";
                    this.tmrStart.Enabled = true;
                    break;

                case "picDelete":
                    keys = "{DELETE}";
                    this.m_count = 0;
                    this.m_cmd = "{DELETE}";
                    this.tmrStart.Enabled = true;
                    break;

                case "picSpace":
                    keys = " ";
                    break;
            }
            // The wide keys send through DigitalKeyboard.Send with this control rather than
            // through SendKeys.
            DigitalKeyboard.Send(this, keys);
        }

        /// <summary>
        /// Stops whichever repeat timer is running. Caps Lock has no MouseUp handler; its image is
        /// set by SetCapslockState in the Click handler.
        /// </summary>
        private void picBackspace_MouseUp(object sender, MouseEventArgs e)
        {
            this.tmrProcess.Enabled = false;
            this.tmrStart.Enabled = false;
            ((PictureBox)sender).Image = Properties.Resources.KeyboardBigBtn;
        }

        /// <summary>
        /// Runs after MouseDown has drawn the pressed image, so SetCapslockState replaces it with
        /// the image for the new state.
        /// </summary>
        private void picCapsLock_Click(object sender, EventArgs e)
        {
            this.m_isCapsLocked = !this.m_isCapsLocked;
            this.SetCapslockState();
            this.Refresh();
        }

        /// <summary>
        /// Draws "-" at 24 pt, centred: x = (box width - text width) / 2, and y likewise from the
        /// heights.
        /// </summary>
        private void picDish_Paint(object sender, PaintEventArgs e)
        {
            this.m_font = new Font("Segoe UI", 24f, FontStyle.Bold);
            string s = "-";
            float x = e.Graphics.MeasureString(s, this.m_font).Width;
            x = (((PictureBox)sender).Width - x) / 2f;
            float y = e.Graphics.MeasureString("-", this.m_font).Height;
            y = (((PictureBox)sender).Height - y) / 2f;
            e.Graphics.DrawString(s, this.m_font, this.m_brush, x, y);
        }

        private void picUnderLine_Paint(object sender, PaintEventArgs e)
        {
            this.m_font = new Font("Segoe UI", 24f, FontStyle.Bold);
            string s = "_";
            // With WithSign the key reads "Sign" at 16 pt; y still uses the height of "_" in the
            // chosen font.
            if (this.m_withSign)
            {
                this.m_font = new Font("Segoe UI", 16f, FontStyle.Bold);
                s = "Sign";
            }
            float x = e.Graphics.MeasureString(s, this.m_font).Width;
            x = (((PictureBox)sender).Width - x) / 2f;
            float y = e.Graphics.MeasureString("_", this.m_font).Height;
            y = (((PictureBox)sender).Height - y) / 2f;
            e.Graphics.DrawString(s, this.m_font, this.m_brush, x, y);
        }

        /// <summary>
        /// Labels small keys from the Name suffix, cased by Caps Lock. In the sign layer digits
        /// show their _sign character, Z to N show F1 to F6 in gray, and other letters show their
        /// _sign character in black.
        /// </summary>
        private void pic1_Paint(object sender, PaintEventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            this.m_font = new Font("Segoe UI", 16f, FontStyle.Bold);
            string s = box.Name.Substring(3);
            if (this.m_isCapsLocked)
            {
                s = s.ToUpper();
            }
            else
            {
                s = s.ToLower();
            }
            if (this.m_sign)
            {
                int charCode = Convert.ToInt32(Convert.ToChar(s.ToUpper()));
                if ((charCode >= 0x30) && (charCode < 0x3a))
                {
                    s = this._sign.Substring(charCode - 0x30, 1);
                }
                if ((charCode >= 0x41) && (charCode < 0x5b))
                {
                    this.m_brush = new SolidBrush(Color.Gray);
                    if (sender == this.picZ)
                    {
                        s = "F1";
                    }
                    else if (box == this.picX)
                    {
                        s = "F2";
                    }
                    else if (box == this.picC)
                    {
                        s = "F3";
                    }
                    else if (box == this.picV)
                    {
                        s = "F4";
                    }
                    else if (box == this.picB)
                    {
                        s = "F5";
                    }
                    else if (box == this.picN)
                    {
                        s = "F6";
                    }
                    else
                    {
                        s = this._sign.Substring(charCode - 0x37, 1);
                        this.m_brush = new SolidBrush(Color.Black);
                    }
                }
            }
            float x = e.Graphics.MeasureString(s, this.m_font).Width;
            x = (((PictureBox)sender).Width - x) / 2f;
            // Height comes from a fixed sample string, so every key's label sits at the same y
            // whatever its characters.
            float y = e.Graphics.MeasureString("Bug", this.m_font).Height;
            y = (((PictureBox)sender).Height - y) / 2f;
            e.Graphics.DrawString(s, this.m_font, this.m_brush, x, y);
        }

        /// <summary>
        /// Labels the wide keys by Name, starting from "Caps Lock" for names not listed; Caps Lock
        /// is gray in the sign layer.
        /// </summary>
        private void picCapsLock_Paint(object sender, PaintEventArgs e)
        {
            this.m_font = new Font("Segoe UI", 14f, FontStyle.Bold);
            this.m_brush = new SolidBrush(Color.Black);
            string s = "Caps Lock";
            PictureBox box = (PictureBox)sender;
            string name = box.Name;
            if (name != null)
            {
                if (!(name == "picBackspace"))
                {
                    if (!(name == "picCapsLock"))
                    {
                        if (!(name == "picDelete"))
                        {
                            if (name == "picEnter")
                            {
                                s = "Enter (Close)";
                            }
                        }
                        else
                        {
                            s = "Delete";
                        }
                    }
                    else
                    {
                        s = "Caps Lock";
                        if (this.m_sign)
                        {
                            this.m_brush = new SolidBrush(Color.Gray);
                        }
                    }
                }
                else
                {
                    s = "Backspace";
                }
            }
            if (name == "picSpace")
            {
                s = "Space";
            }
            float x = e.Graphics.MeasureString(s, this.m_font).Width;
            float y = e.Graphics.MeasureString("Bug", this.m_font).Height;
            // One line when the text is narrower than 7/8 of the key (integer math: 110 * 7 / 8 =
            // 96 px) or has no space; otherwise the first word takes one line and the rest a
            // second.
            if ((x < ((box.Width * 7) / 8)) || !s.Contains(" "))
            {
                x = (((PictureBox)sender).Width - x) / 2f;
                y = (box.Height - y) / 2f;
                e.Graphics.DrawString(s, this.m_font, this.m_brush, x, y);
            }
            else
            {
                string[] words = s.Split(new char[] { ' ' });
                x = e.Graphics.MeasureString(words[0], this.m_font).Width;
                x = (((PictureBox)sender).Width - x) / 2f;
                // The first line sits 7 px above centre. The second y is derived from that first
                // y: with a 52 px key and a 26 px text height, line one is at (52 - 26) / 2 - 7 =
                // 6 and line two at (52 - 6) / 2 = 23.
                y = ((box.Height - y) / 2f) - 7f;
                e.Graphics.DrawString(words[0], this.m_font, this.m_brush, x, y);
                int length = words.Length;
                string secondLine = words[1];
                if (length > 2)
                {
                    for (int i = 2; i < length; i++)
                    {
                        secondLine = secondLine + " " + words[i];
                    }
                }
                x = e.Graphics.MeasureString(secondLine, this.m_font).Width;
                x = (((PictureBox)sender).Width - x) / 2f;
                y = (box.Height - y) / 2f;
                e.Graphics.DrawString(secondLine, this.m_font, this.m_brush, x, y);
            }
        }

        /// <summary>
        /// Saves the text for Output before hiding; hiding raises VisibleChanged, which clears Caps
        /// Lock.
        /// </summary>
        private void picEnter_Click(object sender, EventArgs e)
        {
            this.m_text = this.txtText.Text;
            base.SendToBack();
            base.Visible = false;
        }

        /// <summary>
        /// On show with the title strip, puts the caret at the end of the text and focuses the box;
        /// on hide, resets Caps Lock and its image.
        /// </summary>
        private void FullKeyboard_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (this.m_isTitleOn)
                {
                    this.txtText.SelectionStart = this.txtText.Text.Length;
                    this.txtText.Select();
                }
            }
            else
            {
                this.m_isCapsLocked = false;
                this.picCapsLock.Image = Properties.Resources.KeyboardBigBtn;
            }
        }

        /// <summary>
        /// With the title strip the keys panel moves down 44 px (0x2c) and the control is 700x280;
        /// without it the control is 700x236 (0xec), which is 280 - 44. Enter and the left arrow
        /// share position (585, 179), so Enter is shown exactly when the two arrows are not.
        /// </summary>
        private void FullKeyboard_Layout()
        {
            this.pnlTital.Visible = this.m_isTitleOn;
            if (this.m_isTitleOn)
            {
                this.pnlKeys.Location = new Point(0, 0x2c);
                this.Size = new Size(700, 280);
                this.txtText.Select();
            }
            else
            {
                this.pnlKeys.Location = new Point(0, 0);
                this.Size = new Size(700, 0xec);
            }
            this.picEnter.Visible = !this.m_isHideEnter;
            this.picLeft.Visible = this.m_isHideEnter;
            this.picRight.Visible = this.m_isHideEnter;

        }

        /// <summary>
        /// The getter returns the saved text, not the live box; the setter fills the box and moves
        /// the caret to its end.
        /// </summary>
        public string Output
        {
            get
            {
                return this.m_text;
            }
            set
            {
                this.m_text = value;
                this.txtText.Text = this.m_text;
                this.txtText.SelectionStart = this.txtText.Text.Length;
                this.txtText.Select();
            }
        }

        /// <summary>
        /// Write-only; passes the mask character straight to the text box.
        /// </summary>
        public char PasswordChar
        {
            set
            {
                this.m_passwordChar = value;
                this.txtText.PasswordChar = this.m_passwordChar;
            }
        }

        public bool HideEnter
        {
            get
            {
                return this.m_isHideEnter;
            }
            set
            {
                this.m_isHideEnter = value;
                this.FullKeyboard_Layout();
            }
        }

        public bool WithSign
        {
            get
            {
                return this.m_withSign;
            }
            // Only stored, with no repaint; labels change on the next paint and the underline
            // key's behavior on its next press.
            set
            {
                this.m_withSign = value;
            }
        }

        public string Title
        {
            get
            {
                return this.m_title;
            }
            // Places the text box 5 px right of the label and leaves 50 px at the right edge. With
            // the label at 34 and 52 px wide, Left is 91 and, in a 700 px control, Width is 700 -
            // 91 - 50 = 559.
            set
            {
                this.m_title = value;
                this.lblTitel.Text = this.m_title;
                this.txtText.Left = this.lblTitel.Left + this.lblTitel.Width + 5;
                this.txtText.Width = (this.Width - this.txtText.Left) - 50;
            }
        }

        public bool TitelOn
        {
            get
            {
                return this.m_isTitleOn;
            }
            // Lays out again at once; this flag is the only way the title strip is shown.
            set
            {
                this.m_isTitleOn = value;
                this.FullKeyboard_Layout();
            }
        }

        /// <summary>
        /// The arrow keys type through SendKeys, swapping pressed and released images on MouseDown
        /// and MouseUp.
        /// </summary>
        private void picLeft_MouseDown(object sender, MouseEventArgs e)
        {
            this.picLeft.Image = Properties.Resources.cursorLeft_md;
            this.picLeft.Refresh();
            SendKeys.Send("{LEFT}");
        }

        private void picLeft_MouseUp(object sender, MouseEventArgs e)
        {
            this.picLeft.Image = Properties.Resources.cursorLeft;
        }

        private void picRight_MouseDown(object sender, MouseEventArgs e)
        {
            this.picRight.Image = Properties.Resources.cursorRight_md;
            this.picRight.Refresh();
            SendKeys.Send("{RIGHT}");
        }

        private void picRight_MouseUp(object sender, MouseEventArgs e)
        {
            this.picRight.Image = Properties.Resources.cursorRight;
        }

        /// <summary>
        /// Repeat delay: after two 200 ms ticks (about 400 ms held) control passes to the 50 ms
        /// tmrProcess.
        /// </summary>
        private void tmrStart_Tick(object sender, EventArgs e)
        {
            this.m_count++;
            if (this.m_count >= 2)
            {
                this.tmrStart.Enabled = false;
                this.tmrProcess.Enabled = true;
            }
        }

        /// <summary>
        /// Resends the stored Backspace or Delete command on each tick until MouseUp disables the
        /// timer.
        /// </summary>
        private void tmrProcess_Tick(object sender, EventArgs e)
        {
            DigitalKeyboard.Send(this, this.m_cmd);
        }

        /// <summary>
        /// Disposes the designer container, which owns both timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the keys, places them in rows on pnlKeys and wires each to its
        /// shared handlers. The handlers branch on Name strings, so each key must keep its Name for
        /// them to treat it correctly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlKeys = new System.Windows.Forms.Panel();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.picSpace = new System.Windows.Forms.PictureBox();
            this.picUnderLine = new System.Windows.Forms.PictureBox();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.picDish = new System.Windows.Forms.PictureBox();
            this.picCapsLock = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.picBackspace = new System.Windows.Forms.PictureBox();
            this.picM = new System.Windows.Forms.PictureBox();
            this.picN = new System.Windows.Forms.PictureBox();
            this.picB = new System.Windows.Forms.PictureBox();
            this.picV = new System.Windows.Forms.PictureBox();
            this.picC = new System.Windows.Forms.PictureBox();
            this.picX = new System.Windows.Forms.PictureBox();
            this.picZ = new System.Windows.Forms.PictureBox();
            this.picL = new System.Windows.Forms.PictureBox();
            this.picK = new System.Windows.Forms.PictureBox();
            this.picJ = new System.Windows.Forms.PictureBox();
            this.picH = new System.Windows.Forms.PictureBox();
            this.picG = new System.Windows.Forms.PictureBox();
            this.picF = new System.Windows.Forms.PictureBox();
            this.picD = new System.Windows.Forms.PictureBox();
            this.picS = new System.Windows.Forms.PictureBox();
            this.picA = new System.Windows.Forms.PictureBox();
            this.picP = new System.Windows.Forms.PictureBox();
            this.picO = new System.Windows.Forms.PictureBox();
            this.picI = new System.Windows.Forms.PictureBox();
            this.picU = new System.Windows.Forms.PictureBox();
            this.picY = new System.Windows.Forms.PictureBox();
            this.picT = new System.Windows.Forms.PictureBox();
            this.picR = new System.Windows.Forms.PictureBox();
            this.picE = new System.Windows.Forms.PictureBox();
            this.picW = new System.Windows.Forms.PictureBox();
            this.picQ = new System.Windows.Forms.PictureBox();
            this.pic0 = new System.Windows.Forms.PictureBox();
            this.pic9 = new System.Windows.Forms.PictureBox();
            this.pic8 = new System.Windows.Forms.PictureBox();
            this.pic7 = new System.Windows.Forms.PictureBox();
            this.pic6 = new System.Windows.Forms.PictureBox();
            this.pic5 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pnlTital = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblTitel = new System.Windows.Forms.Label();
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.tmrProcess = new System.Windows.Forms.Timer(this.components);
            this.pnlKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnderLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCapsLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackspace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.pnlTital.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKeys
            // 
            this.pnlKeys.BackColor = System.Drawing.SystemColors.Window;
            this.pnlKeys.Controls.Add(this.picRight);
            this.pnlKeys.Controls.Add(this.picLeft);
            this.pnlKeys.Controls.Add(this.picSpace);
            this.pnlKeys.Controls.Add(this.picUnderLine);
            this.pnlKeys.Controls.Add(this.picDelete);
            this.pnlKeys.Controls.Add(this.picDish);
            this.pnlKeys.Controls.Add(this.picCapsLock);
            this.pnlKeys.Controls.Add(this.picEnter);
            this.pnlKeys.Controls.Add(this.picBackspace);
            this.pnlKeys.Controls.Add(this.picM);
            this.pnlKeys.Controls.Add(this.picN);
            this.pnlKeys.Controls.Add(this.picB);
            this.pnlKeys.Controls.Add(this.picV);
            this.pnlKeys.Controls.Add(this.picC);
            this.pnlKeys.Controls.Add(this.picX);
            this.pnlKeys.Controls.Add(this.picZ);
            this.pnlKeys.Controls.Add(this.picL);
            this.pnlKeys.Controls.Add(this.picK);
            this.pnlKeys.Controls.Add(this.picJ);
            this.pnlKeys.Controls.Add(this.picH);
            this.pnlKeys.Controls.Add(this.picG);
            this.pnlKeys.Controls.Add(this.picF);
            this.pnlKeys.Controls.Add(this.picD);
            this.pnlKeys.Controls.Add(this.picS);
            this.pnlKeys.Controls.Add(this.picA);
            this.pnlKeys.Controls.Add(this.picP);
            this.pnlKeys.Controls.Add(this.picO);
            this.pnlKeys.Controls.Add(this.picI);
            this.pnlKeys.Controls.Add(this.picU);
            this.pnlKeys.Controls.Add(this.picY);
            this.pnlKeys.Controls.Add(this.picT);
            this.pnlKeys.Controls.Add(this.picR);
            this.pnlKeys.Controls.Add(this.picE);
            this.pnlKeys.Controls.Add(this.picW);
            this.pnlKeys.Controls.Add(this.picQ);
            this.pnlKeys.Controls.Add(this.pic0);
            this.pnlKeys.Controls.Add(this.pic9);
            this.pnlKeys.Controls.Add(this.pic8);
            this.pnlKeys.Controls.Add(this.pic7);
            this.pnlKeys.Controls.Add(this.pic6);
            this.pnlKeys.Controls.Add(this.pic5);
            this.pnlKeys.Controls.Add(this.pic4);
            this.pnlKeys.Controls.Add(this.pic3);
            this.pnlKeys.Controls.Add(this.pic2);
            this.pnlKeys.Controls.Add(this.pic1);
            this.pnlKeys.Location = new System.Drawing.Point(0, 44);
            this.pnlKeys.Name = "pnlKeys";
            this.pnlKeys.Size = new System.Drawing.Size(700, 236);
            this.pnlKeys.TabIndex = 0;
            // 
            // picRight
            // 
            this.picRight.Location = new System.Drawing.Point(643, 179);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(52, 52);
            this.picRight.TabIndex = 54;
            this.picRight.TabStop = false;
            this.picRight.Visible = false;
            this.picRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picRight_MouseDown);
            this.picRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picRight_MouseUp);
            // 
            // picLeft
            // 
            this.picLeft.Location = new System.Drawing.Point(585, 179);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(52, 52);
            this.picLeft.TabIndex = 53;
            this.picLeft.TabStop = false;
            this.picLeft.Visible = false;
            this.picLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLeft_MouseDown);
            this.picLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLeft_MouseUp);
            // 
            // picSpace
            // 
            this.picSpace.Location = new System.Drawing.Point(585, 121);
            this.picSpace.Name = "picSpace";
            this.picSpace.Size = new System.Drawing.Size(110, 52);
            this.picSpace.TabIndex = 52;
            this.picSpace.TabStop = false;
            this.picSpace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseDown);
            this.picSpace.Paint += new System.Windows.Forms.PaintEventHandler(this.picCapsLock_Paint);
            this.picSpace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseUp);
            // 
            // picUnderLine
            // 
            this.picUnderLine.Location = new System.Drawing.Point(5, 121);
            this.picUnderLine.Name = "picUnderLine";
            this.picUnderLine.Size = new System.Drawing.Size(52, 52);
            this.picUnderLine.TabIndex = 48;
            this.picUnderLine.TabStop = false;
            this.picUnderLine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picUnderLine.Paint += new System.Windows.Forms.PaintEventHandler(this.picUnderLine_Paint);
            this.picUnderLine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picDelete
            // 
            this.picDelete.Location = new System.Drawing.Point(585, 63);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(110, 52);
            this.picDelete.TabIndex = 49;
            this.picDelete.TabStop = false;
            this.picDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseDown);
            this.picDelete.Paint += new System.Windows.Forms.PaintEventHandler(this.picCapsLock_Paint);
            this.picDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseUp);
            // 
            // picDish
            // 
            this.picDish.Location = new System.Drawing.Point(527, 180);
            this.picDish.Name = "picDish";
            this.picDish.Size = new System.Drawing.Size(52, 52);
            this.picDish.TabIndex = 50;
            this.picDish.TabStop = false;
            this.picDish.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picDish.Paint += new System.Windows.Forms.PaintEventHandler(this.picDish_Paint);
            this.picDish.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picCapsLock
            // 
            this.picCapsLock.Location = new System.Drawing.Point(5, 179);
            this.picCapsLock.Name = "picCapsLock";
            this.picCapsLock.Size = new System.Drawing.Size(110, 52);
            this.picCapsLock.TabIndex = 1;
            this.picCapsLock.TabStop = false;
            this.picCapsLock.Click += new System.EventHandler(this.picCapsLock_Click);
            this.picCapsLock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseDown);
            this.picCapsLock.Paint += new System.Windows.Forms.PaintEventHandler(this.picCapsLock_Paint);
            // 
            // picEnter
            // 
            this.picEnter.Location = new System.Drawing.Point(585, 179);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(110, 52);
            this.picEnter.TabIndex = 2;
            this.picEnter.TabStop = false;
            this.picEnter.Click += new System.EventHandler(this.picEnter_Click);
            this.picEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseDown);
            this.picEnter.Paint += new System.Windows.Forms.PaintEventHandler(this.picCapsLock_Paint);
            this.picEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseUp);
            // 
            // picBackspace
            // 
            this.picBackspace.Location = new System.Drawing.Point(585, 4);
            this.picBackspace.Name = "picBackspace";
            this.picBackspace.Size = new System.Drawing.Size(110, 52);
            this.picBackspace.TabIndex = 3;
            this.picBackspace.TabStop = false;
            this.picBackspace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseDown);
            this.picBackspace.Paint += new System.Windows.Forms.PaintEventHandler(this.picCapsLock_Paint);
            this.picBackspace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBackspace_MouseUp);
            // 
            // picM
            // 
            this.picM.Location = new System.Drawing.Point(469, 180);
            this.picM.Name = "picM";
            this.picM.Size = new System.Drawing.Size(52, 52);
            this.picM.TabIndex = 7;
            this.picM.TabStop = false;
            this.picM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picM.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picN
            // 
            this.picN.Location = new System.Drawing.Point(411, 180);
            this.picN.Name = "picN";
            this.picN.Size = new System.Drawing.Size(52, 52);
            this.picN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picN.TabIndex = 8;
            this.picN.TabStop = false;
            this.picN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picN.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picB
            // 
            this.picB.Location = new System.Drawing.Point(353, 180);
            this.picB.Name = "picB";
            this.picB.Size = new System.Drawing.Size(52, 52);
            this.picB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picB.TabIndex = 9;
            this.picB.TabStop = false;
            this.picB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picB.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picV
            // 
            this.picV.Location = new System.Drawing.Point(295, 180);
            this.picV.Name = "picV";
            this.picV.Size = new System.Drawing.Size(52, 52);
            this.picV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picV.TabIndex = 10;
            this.picV.TabStop = false;
            this.picV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picV.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picV.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picC
            // 
            this.picC.Location = new System.Drawing.Point(237, 180);
            this.picC.Name = "picC";
            this.picC.Size = new System.Drawing.Size(52, 52);
            this.picC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picC.TabIndex = 11;
            this.picC.TabStop = false;
            this.picC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picC.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picX
            // 
            this.picX.Location = new System.Drawing.Point(179, 180);
            this.picX.Name = "picX";
            this.picX.Size = new System.Drawing.Size(52, 52);
            this.picX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picX.TabIndex = 12;
            this.picX.TabStop = false;
            this.picX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picX.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picZ
            // 
            this.picZ.Location = new System.Drawing.Point(121, 180);
            this.picZ.Name = "picZ";
            this.picZ.Size = new System.Drawing.Size(52, 52);
            this.picZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picZ.TabIndex = 13;
            this.picZ.TabStop = false;
            this.picZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picZ.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picZ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picL
            // 
            this.picL.Location = new System.Drawing.Point(527, 121);
            this.picL.Name = "picL";
            this.picL.Size = new System.Drawing.Size(52, 52);
            this.picL.TabIndex = 15;
            this.picL.TabStop = false;
            this.picL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picL.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picK
            // 
            this.picK.Location = new System.Drawing.Point(469, 121);
            this.picK.Name = "picK";
            this.picK.Size = new System.Drawing.Size(52, 52);
            this.picK.TabIndex = 16;
            this.picK.TabStop = false;
            this.picK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picK.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picJ
            // 
            this.picJ.Location = new System.Drawing.Point(411, 121);
            this.picJ.Name = "picJ";
            this.picJ.Size = new System.Drawing.Size(52, 52);
            this.picJ.TabIndex = 17;
            this.picJ.TabStop = false;
            this.picJ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picJ.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picJ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picH
            // 
            this.picH.Location = new System.Drawing.Point(353, 121);
            this.picH.Name = "picH";
            this.picH.Size = new System.Drawing.Size(52, 52);
            this.picH.TabIndex = 18;
            this.picH.TabStop = false;
            this.picH.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picH.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picG
            // 
            this.picG.Location = new System.Drawing.Point(295, 121);
            this.picG.Name = "picG";
            this.picG.Size = new System.Drawing.Size(52, 52);
            this.picG.TabIndex = 19;
            this.picG.TabStop = false;
            this.picG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picG.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picF
            // 
            this.picF.Location = new System.Drawing.Point(237, 121);
            this.picF.Name = "picF";
            this.picF.Size = new System.Drawing.Size(52, 52);
            this.picF.TabIndex = 20;
            this.picF.TabStop = false;
            this.picF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picF.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picF.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picD
            // 
            this.picD.Location = new System.Drawing.Point(179, 121);
            this.picD.Name = "picD";
            this.picD.Size = new System.Drawing.Size(52, 52);
            this.picD.TabIndex = 21;
            this.picD.TabStop = false;
            this.picD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picD.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picS
            // 
            this.picS.Location = new System.Drawing.Point(121, 121);
            this.picS.Name = "picS";
            this.picS.Size = new System.Drawing.Size(52, 52);
            this.picS.TabIndex = 22;
            this.picS.TabStop = false;
            this.picS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picS.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picS.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picA
            // 
            this.picA.Location = new System.Drawing.Point(63, 121);
            this.picA.Name = "picA";
            this.picA.Size = new System.Drawing.Size(52, 52);
            this.picA.TabIndex = 23;
            this.picA.TabStop = false;
            this.picA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picA.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picP
            // 
            this.picP.Location = new System.Drawing.Point(527, 63);
            this.picP.Name = "picP";
            this.picP.Size = new System.Drawing.Size(52, 52);
            this.picP.TabIndex = 24;
            this.picP.TabStop = false;
            this.picP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picP.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picO
            // 
            this.picO.Location = new System.Drawing.Point(469, 63);
            this.picO.Name = "picO";
            this.picO.Size = new System.Drawing.Size(52, 52);
            this.picO.TabIndex = 25;
            this.picO.TabStop = false;
            this.picO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picO.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picO.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picI
            // 
            this.picI.Location = new System.Drawing.Point(411, 63);
            this.picI.Name = "picI";
            this.picI.Size = new System.Drawing.Size(52, 52);
            this.picI.TabIndex = 26;
            this.picI.TabStop = false;
            this.picI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picI.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picU
            // 
            this.picU.Location = new System.Drawing.Point(353, 63);
            this.picU.Name = "picU";
            this.picU.Size = new System.Drawing.Size(52, 52);
            this.picU.TabIndex = 27;
            this.picU.TabStop = false;
            this.picU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picU.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picU.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picY
            // 
            this.picY.Location = new System.Drawing.Point(295, 63);
            this.picY.Name = "picY";
            this.picY.Size = new System.Drawing.Size(52, 52);
            this.picY.TabIndex = 28;
            this.picY.TabStop = false;
            this.picY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picY.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picY.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picT
            // 
            this.picT.Location = new System.Drawing.Point(237, 63);
            this.picT.Name = "picT";
            this.picT.Size = new System.Drawing.Size(52, 52);
            this.picT.TabIndex = 29;
            this.picT.TabStop = false;
            this.picT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picT.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picR
            // 
            this.picR.Location = new System.Drawing.Point(179, 63);
            this.picR.Name = "picR";
            this.picR.Size = new System.Drawing.Size(52, 52);
            this.picR.TabIndex = 30;
            this.picR.TabStop = false;
            this.picR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picR.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picE
            // 
            this.picE.Location = new System.Drawing.Point(121, 63);
            this.picE.Name = "picE";
            this.picE.Size = new System.Drawing.Size(52, 52);
            this.picE.TabIndex = 31;
            this.picE.TabStop = false;
            this.picE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picE.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picE.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picW
            // 
            this.picW.Location = new System.Drawing.Point(63, 63);
            this.picW.Name = "picW";
            this.picW.Size = new System.Drawing.Size(52, 52);
            this.picW.TabIndex = 32;
            this.picW.TabStop = false;
            this.picW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picW.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // picQ
            // 
            this.picQ.Location = new System.Drawing.Point(5, 63);
            this.picQ.Name = "picQ";
            this.picQ.Size = new System.Drawing.Size(52, 52);
            this.picQ.TabIndex = 33;
            this.picQ.TabStop = false;
            this.picQ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.picQ.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.picQ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic0
            // 
            this.pic0.Location = new System.Drawing.Point(527, 4);
            this.pic0.Name = "pic0";
            this.pic0.Size = new System.Drawing.Size(52, 52);
            this.pic0.TabIndex = 34;
            this.pic0.TabStop = false;
            this.pic0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic0.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic9
            // 
            this.pic9.Location = new System.Drawing.Point(469, 4);
            this.pic9.Name = "pic9";
            this.pic9.Size = new System.Drawing.Size(52, 52);
            this.pic9.TabIndex = 35;
            this.pic9.TabStop = false;
            this.pic9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic9.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic8
            // 
            this.pic8.Location = new System.Drawing.Point(411, 4);
            this.pic8.Name = "pic8";
            this.pic8.Size = new System.Drawing.Size(52, 52);
            this.pic8.TabIndex = 36;
            this.pic8.TabStop = false;
            this.pic8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic8.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic7
            // 
            this.pic7.Location = new System.Drawing.Point(353, 4);
            this.pic7.Name = "pic7";
            this.pic7.Size = new System.Drawing.Size(52, 52);
            this.pic7.TabIndex = 37;
            this.pic7.TabStop = false;
            this.pic7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic7.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic6
            // 
            this.pic6.Location = new System.Drawing.Point(295, 4);
            this.pic6.Name = "pic6";
            this.pic6.Size = new System.Drawing.Size(52, 52);
            this.pic6.TabIndex = 38;
            this.pic6.TabStop = false;
            this.pic6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic6.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic5
            // 
            this.pic5.Location = new System.Drawing.Point(237, 4);
            this.pic5.Name = "pic5";
            this.pic5.Size = new System.Drawing.Size(52, 52);
            this.pic5.TabIndex = 39;
            this.pic5.TabStop = false;
            this.pic5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic5.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic4
            // 
            this.pic4.Location = new System.Drawing.Point(179, 4);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(52, 52);
            this.pic4.TabIndex = 40;
            this.pic4.TabStop = false;
            this.pic4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic4.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic3
            // 
            this.pic3.Location = new System.Drawing.Point(121, 4);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(52, 52);
            this.pic3.TabIndex = 41;
            this.pic3.TabStop = false;
            this.pic3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic3.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic2
            // 
            this.pic2.Location = new System.Drawing.Point(63, 4);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(52, 52);
            this.pic2.TabIndex = 42;
            this.pic2.TabStop = false;
            this.pic2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic2.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(5, 5);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(52, 52);
            this.pic1.TabIndex = 43;
            this.pic1.TabStop = false;
            this.pic1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseDown);
            this.pic1.Paint += new System.Windows.Forms.PaintEventHandler(this.pic1_Paint);
            this.pic1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic1_MouseUp);
            // 
            // pnlTital
            // 
            this.pnlTital.Controls.Add(this.txtText);
            this.pnlTital.Controls.Add(this.lblTitel);
            this.pnlTital.Location = new System.Drawing.Point(3, 3);
            this.pnlTital.Name = "pnlTital";
            this.pnlTital.Size = new System.Drawing.Size(692, 35);
            this.pnlTital.TabIndex = 1;
            // 
            // txtText
            // 
            this.txtText.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtText.Location = new System.Drawing.Point(107, 2);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(569, 29);
            this.txtText.TabIndex = 1;
            // 
            // lblTitel
            // 
            this.lblTitel.AutoSize = true;
            this.lblTitel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel.Location = new System.Drawing.Point(34, 6);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(52, 21);
            this.lblTitel.TabIndex = 0;
            this.lblTitel.Text = "Titel :";
            // 
            // tmrStart
            // 
            this.tmrStart.Interval = 200;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // tmrProcess
            // 
            this.tmrProcess.Interval = 50;
            this.tmrProcess.Tick += new System.EventHandler(this.tmrProcess_Tick);
            // 
            // FullKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlTital);
            this.Controls.Add(this.pnlKeys);
            this.Name = "FullKeyboard";
            this.Size = new System.Drawing.Size(700, 280);
            this.VisibleChanged += new System.EventHandler(this.FullKeyboard_VisibleChanged);
            this.pnlKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnderLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCapsLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackspace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.pnlTital.ResumeLayout(false);
            this.pnlTital.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
