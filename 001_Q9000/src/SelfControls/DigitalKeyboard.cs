/*
 * An on-screen numeric keypad built from picture boxes. Pressing a key swaps in a pressed image
 * and types that key's text into whichever control has focus; releasing restores the image. Delete
 * and Backspace repeat while held: the press sends once, stores the key in m_cmd and starts
 * tmrStart, which hands over to tmrProcess. tmrProcess resends m_cmd until MouseUp stops both
 * timers. OK hides the keypad instead of typing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Q9000.SelfControls
{
    public class DigitalKeyboard : UserControl
    {
        /// <summary>
        /// Counts tmrStart ticks since the last Delete or Backspace press; each such press resets
        /// it to 0, so the hold delay starts over.
        /// </summary>
        private int m_count = 0;

        private IContainer components;
        public PictureBox picOK;
        public PictureBox pic0;
        public PictureBox pic9;
        public PictureBox pic8;
        public PictureBox pic7;
        public PictureBox pic6;
        public PictureBox pic5;
        public PictureBox pic4;
        public PictureBox pic3;
        public PictureBox pic2;
        public PictureBox pic1;
        public PictureBox picDot;
        public PictureBox picBackspace;
        public PictureBox picDel;
        private Timer tmrStart;
        private Timer tmrProcess;

        /// <summary>
        /// Caption font shared by all keys; picDot_Paint swaps it for a larger one while drawing
        /// the dot, then puts it back.
        /// </summary>
        private Font m_font = new Font("Segoe UI", 16, FontStyle.Bold);
        private SolidBrush m_brush = new SolidBrush(Color.Black);

        /// <summary>
        /// Key text that tmrProcess resends while Delete or Backspace is held; it is set before
        /// tmrStart is enabled.
        /// </summary>
        private string m_cmd = "";

        public DigitalKeyboard()
        {
            InitializeComponent();
            // Delete and the other small keys share one image, 0 and OK share the wide one, and
            // Backspace has its own arrow, which is why the press and release handlers choose the
            // image by name.
            pic1.Image = pic2.Image = pic3.Image = pic4.Image = pic5.Image = pic6.Image = pic7.Image = pic8.Image = pic9.Image = picDot.Image = picDel.Image = Properties.Resources.KeyboardBtn;
            picBackspace.Image = Properties.Resources.cursorLeft;
            pic0.Image = picOK.Image = Properties.Resources.KeyboardBigBtn;
            return;
        }

        /// <summary>
        /// Handles the digits, dot, Delete and OK; Backspace has its own handler.
        /// </summary>
        private void picNumberKey_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox) sender;

            if (pic.Name == "pic0" || pic.Name == "picOK")
            {
                pic.Image = Properties.Resources.KeyboardBigBtn_md;
            }
            else
            {
                pic.Image = Properties.Resources.KeyboardBtn_md;
            }
            // Repaints at once so the pressed image shows before any key is sent.
            pic.Refresh();

            // Delete is the only key here that goes through Send and starts the repeat timers.
            if (pic.Name == "picDel")
            {
                Send(this, "{DEL}");

                m_count = 0;
                m_cmd = "{DEL}";
                tmrStart.Enabled = true;

                return;
            }

            if (pic.Name == "picDot")
            {
                SendKeys.Send(".");
                return;
            }

            if (pic.Name == "picOK")
            {
                // OK sends no key; it only hides the keypad behind the other controls.
                SendToBack();
                Visible = false;
                return;
            }

            // Only digit keys reach here, so the name after "pic" is a single digit.
            string digit = pic.Name.Substring(3);

            // For example, pic7 sends "7".
            SendKeys.Send(digit);

            return;
        }

        private void picNumberKey_MouseUp(object sender, MouseEventArgs e)
        {
            // Stops any repeat, whichever timer is running; for keys that started none this has no
            // effect.
            tmrProcess.Enabled = false;
            tmrStart.Enabled = false;

            PictureBox pic = (PictureBox) sender;

            if (pic.Name == "pic0" || pic.Name == "picOK")
            {
                pic.Image = Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                pic.Image = Properties.Resources.KeyboardBtn;
            }
            pic.Refresh();

            return;
        }

        private void picNumberKey_Paint(object sender, PaintEventArgs e)
        {
            // The caption is the name after "pic": "pic5" gives "5", "picDel" gives "Del", and
            // "OK" is widened to "OK/Close".
            string caption = ((PictureBox) sender).Name.Substring(3);
            if (caption == "OK")
            {
                caption = "OK/Close";
            }

            float width;
            float height;

            SizeF size = e.Graphics.MeasureString(caption, m_font);
            width = size.Width;
            width = (((PictureBox) sender).Width - width) / 2;
            // Height comes from a fixed sample string, so every caption sits at the same height;
            // width comes from the caption itself. For example, 20-pixel text on a 52-pixel key
            // starts at x = 16.
            height = e.Graphics.MeasureString("Bug", m_font).Height;
            height = (((PictureBox) sender).Height - height) / 2;

            e.Graphics.DrawString(caption, m_font, m_brush, width, height);

            return;
        }

        private void picDot_Paint(object sender, PaintEventArgs e)
        {
            m_font = new Font("Segoe UI", 20, FontStyle.Bold);

            string caption = ".";

            float width;
            float height;

            SizeF size = e.Graphics.MeasureString(caption, m_font);
            width = size.Width;
            width = (((PictureBox) sender).Width - width) / 2;
            // The dot is drawn 10 pixels from the top rather than centred vertically.
            height = 10;

            e.Graphics.DrawString(caption, m_font, m_brush, width, height);

            m_font = new Font("Segoe UI", 16, FontStyle.Bold);

            return;
        }

        private void picBackspace_MouseDown(object sender, MouseEventArgs e)
        {
            picBackspace.Image = Properties.Resources.cursorLeft_md;
            picBackspace.Refresh();

            // Backspace goes straight to SendKeys, since Send only handles Delete specially.
            SendKeys.Send("{BS}");

            m_count = 0;
            m_cmd = "{BS}";
            tmrStart.Enabled = true;

            return;
        }

        private void picBackspace_MouseUp(object sender, MouseEventArgs e)
        {
            tmrProcess.Enabled = false;
            tmrStart.Enabled = false;
            picBackspace.Image = Properties.Resources.cursorLeft;
            return;
        }

        /// <summary>
        /// At 200 ms per tick, the second tick, about 400 ms after the press, switches from waiting
        /// to repeating.
        /// </summary>
        private void tmrStart_Tick(object sender, EventArgs e)
        {
            m_count++;
            if (m_count >= 2)
            {
                tmrStart.Enabled = false;
                tmrProcess.Enabled = true;
            }

            return;
        }

        /// <summary>
        /// Fires every 50 ms; it goes through Send, so a held Delete is handled the same way as the
        /// first press.
        /// </summary>
        private void tmrProcess_Tick(object sender, EventArgs e)
        {
            Send(this, m_cmd);
            return;
        }

        /// <summary>
        /// Sends the keys to the focused control. Mono's SendKeys types Delete ({DEL}, {DELETE})
        /// as the "." key (both are code 46), so Delete removes the selection, or the character
        /// after the caret, of the focused text box or grid cell editor itself. As on Windows, it
        /// does nothing to a read-only box or to a grid cell that is not being edited.
        /// </summary>
        internal static void Send(Control keyboard, string keys)
        {
            if (keys != "{DEL}" && keys != "{DELETE}")
            {
                SendKeys.Send(keys);
                return;
            }
            // Walks down the nested ActiveControl chain from the form to the innermost focused
            // control.
            Control focused = keyboard.FindForm();
            while (focused is ContainerControl && ((ContainerControl) focused).ActiveControl != null)
            {
                focused = ((ContainerControl) focused).ActiveControl;
            }
            if (focused is DataGridView)
            {
                // EditingControl is null when no cell is being edited, so the cast below gives
                // null and the method returns.
                focused = ((DataGridView) focused).EditingControl;
            }
            TextBoxBase box = focused as TextBoxBase;
            if (box == null || box.ReadOnly) return;
            // With nothing selected, one character after the caret is selected so that clearing
            // the selection removes it.
            if (box.SelectionLength == 0) box.SelectionLength = 1;
            box.SelectedText = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keys are 52 pixels on a 60-pixel grid, and 0 and OK span two columns. tmrStart waits in
        /// 200 ms steps and tmrProcess repeats every 50 ms.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            picBackspace = new PictureBox();
            picDot = new PictureBox();
            picOK = new PictureBox();
            pic0 = new PictureBox();
            pic9 = new PictureBox();
            pic8 = new PictureBox();
            pic7 = new PictureBox();
            pic6 = new PictureBox();
            pic5 = new PictureBox();
            pic4 = new PictureBox();
            pic3 = new PictureBox();
            pic2 = new PictureBox();
            pic1 = new PictureBox();
            picDel = new PictureBox();
            tmrStart = new Timer(components);
            tmrProcess = new Timer(components);
            ((ISupportInitialize) picBackspace).BeginInit();
            ((ISupportInitialize) picDot).BeginInit();
            ((ISupportInitialize) picOK).BeginInit();
            ((ISupportInitialize) pic0).BeginInit();
            ((ISupportInitialize) pic9).BeginInit();
            ((ISupportInitialize) pic8).BeginInit();
            ((ISupportInitialize) pic7).BeginInit();
            ((ISupportInitialize) pic6).BeginInit();
            ((ISupportInitialize) pic5).BeginInit();
            ((ISupportInitialize) pic4).BeginInit();
            ((ISupportInitialize) pic3).BeginInit();
            ((ISupportInitialize) pic2).BeginInit();
            ((ISupportInitialize) pic1).BeginInit();
            ((ISupportInitialize) picDel).BeginInit();
            SuspendLayout();

            picBackspace.Location = new Point(185, 5);
            picBackspace.Name = "picBackspace";
            picBackspace.Size = new Size(52, 52);
            picBackspace.TabIndex = 0;
            picBackspace.TabStop = false;
            picBackspace.MouseDown += new MouseEventHandler(picBackspace_MouseDown);
            picBackspace.MouseUp += new MouseEventHandler(picBackspace_MouseUp);

            picDot.Location = new Point(185, 125);
            picDot.Name = "picDot";
            picDot.Size = new Size(52, 52);
            picDot.TabIndex = 1;
            picDot.TabStop = false;
            picDot.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            picDot.Paint += new PaintEventHandler(picDot_Paint);
            picDot.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            picOK.Location = new Point(125, 185);
            picOK.Name = "picOK";
            picOK.Size = new Size(110, 52);
            picOK.TabIndex = 5;
            picOK.TabStop = false;
            picOK.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            picOK.Paint += new PaintEventHandler(picNumberKey_Paint);
            picOK.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic0.Location = new Point(5, 185);
            pic0.Name = "pic0";
            pic0.Size = new Size(110, 52);
            pic0.TabIndex = 6;
            pic0.TabStop = false;
            pic0.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic0.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic0.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic9.Location = new Point(125, 125);
            pic9.Name = "pic9";
            pic9.Size = new Size(52, 52);
            pic9.TabIndex = 7;
            pic9.TabStop = false;
            pic9.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic9.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic9.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic8.Location = new Point(65, 125);
            pic8.Name = "pic8";
            pic8.Size = new Size(52, 52);
            pic8.TabIndex = 8;
            pic8.TabStop = false;
            pic8.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic8.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic8.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic7.Location = new Point(5, 125);
            pic7.Name = "pic7";
            pic7.Size = new Size(52, 52);
            pic7.TabIndex = 9;
            pic7.TabStop = false;
            pic7.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic7.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic7.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic6.Location = new Point(125, 65);
            pic6.Name = "pic6";
            pic6.Size = new Size(52, 52);
            pic6.TabIndex = 10;
            pic6.TabStop = false;
            pic6.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic6.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic6.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic5.Location = new Point(65, 65);
            pic5.Name = "pic5";
            pic5.Size = new Size(52, 52);
            pic5.TabIndex = 11;
            pic5.TabStop = false;
            pic5.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic5.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic5.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic4.Location = new Point(5, 65);
            pic4.Name = "pic4";
            pic4.Size = new Size(52, 52);
            pic4.TabIndex = 12;
            pic4.TabStop = false;
            pic4.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic4.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic4.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic3.Location = new Point(125, 5);
            pic3.Name = "pic3";
            pic3.Size = new Size(52, 52);
            pic3.TabIndex = 13;
            pic3.TabStop = false;
            pic3.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic3.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic3.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic2.Location = new Point(65, 5);
            pic2.Name = "pic2";
            pic2.Size = new Size(52, 52);
            pic2.TabIndex = 14;
            pic2.TabStop = false;
            pic2.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic2.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic2.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            pic1.Location = new Point(5, 5);
            pic1.Name = "pic1";
            pic1.Size = new Size(52, 52);
            pic1.TabIndex = 15;
            pic1.TabStop = false;
            pic1.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            pic1.Paint += new PaintEventHandler(picNumberKey_Paint);
            pic1.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            picDel.Location = new Point(185, 65);
            picDel.Name = "picDel";
            picDel.Size = new Size(52, 52);
            picDel.TabIndex = 16;
            picDel.TabStop = false;
            picDel.MouseDown += new MouseEventHandler(picNumberKey_MouseDown);
            picDel.Paint += new PaintEventHandler(picNumberKey_Paint);
            picDel.MouseUp += new MouseEventHandler(picNumberKey_MouseUp);

            tmrStart.Interval = 200;
            tmrStart.Tick += new EventHandler(tmrStart_Tick);

            tmrProcess.Interval = 50;
            tmrProcess.Tick += new EventHandler(tmrProcess_Tick);

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Window;
            Controls.Add(picDel);
            Controls.Add(picBackspace);
            Controls.Add(picDot);
            Controls.Add(picOK);
            Controls.Add(pic0);
            Controls.Add(pic9);
            Controls.Add(pic8);
            Controls.Add(pic7);
            Controls.Add(pic6);
            Controls.Add(pic5);
            Controls.Add(pic4);
            Controls.Add(pic3);
            Controls.Add(pic2);
            Controls.Add(pic1);
            Name = "DigitalKeyboard";
            Size = new Size(240, 240);
            ((ISupportInitialize) picBackspace).EndInit();
            ((ISupportInitialize) picDot).EndInit();
            ((ISupportInitialize) picOK).EndInit();
            ((ISupportInitialize) pic0).EndInit();
            ((ISupportInitialize) pic9).EndInit();
            ((ISupportInitialize) pic8).EndInit();
            ((ISupportInitialize) pic7).EndInit();
            ((ISupportInitialize) pic6).EndInit();
            ((ISupportInitialize) pic5).EndInit();
            ((ISupportInitialize) pic4).EndInit();
            ((ISupportInitialize) pic3).EndInit();
            ((ISupportInitialize) pic2).EndInit();
            ((ISupportInitialize) pic1).EndInit();
            ((ISupportInitialize) picDel).EndInit();
            ResumeLayout(false);
        }
    }
}
