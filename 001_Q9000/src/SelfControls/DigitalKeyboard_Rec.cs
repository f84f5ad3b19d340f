/*
 * On-screen numeric keypad made of picture boxes that sends keystrokes to whichever control has
 * focus. MouseDown swaps a key to its pressed image and sends that key's text, and MouseUp
 * restores the image and stops both timers. Holding Backspace first sends one "{BS}", then
 * tmrStart counts two ticks before tmrProcess resends m_cmd every tick until release. Each key's
 * label is painted from the part of its control name after "pic", and OK only hides the keypad.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Q9000.SelfControls
{
    public partial class DigitalKeyboard_Rec : UserControl
    {
        /// <summary>
        /// Counts tmrStart ticks since a repeating key went down; reset to 0 on each press so every
        /// hold waits the same delay.
        /// </summary>
        int m_count;

        public DigitalKeyboard_Rec()
        {
            InitializeComponent();

            // Small keys share one image and OK/Backspace share the wide one; the mouse handlers
            // swap these with the "_md" pressed variants.
            pic0.Image =
                pic1.Image =
                pic2.Image =
                pic3.Image =
                pic4.Image =
                pic5.Image =
                pic6.Image =
                pic7.Image =
                pic8.Image =
                pic9.Image =
                picDish.Image =
                picDot.Image = Properties.Resources.KeyboardBtn;
            picOK.Image =
                picBackspace.Image = Properties.Resources.KeyboardBigBtn;


        }

        Font m_font = new Font("Segoe UI", 16, FontStyle.Bold);
        SolidBrush m_brush = new SolidBrush(Color.Black);
        /// <summary>
        /// Key text resent on every tmrProcess tick while a repeating key is held.
        /// </summary>
        string m_cmd = "";

        private void picNumberKey_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            // Only the two wide keys use the wide image, so the pressed image must match the key's
            // width.
            if (pic.Name == "picBackspace" || pic.Name == "picOK")
            {
                pic.Image = global::Q9000.Properties.Resources.KeyboardBigBtn_md;
            }
            else
            {
                pic.Image = global::Q9000.Properties.Resources.KeyboardBtn_md;
            }
            pic.Refresh();

            // Backspace fires once at once, then arms the repeat delay.
            if (pic.Name == "picBackspace")
            {
                System.Windows.Forms.SendKeys.Send("{BS}");
                m_count = 0;
                m_cmd = "{BS}";
                tmrStart.Enabled = true;
            }
            else if (pic.Name == "picDel")
            {
                DigitalKeyboard.Send(this, "{DEL}");
                m_count = 0;
                m_cmd = "{DEL}";
                tmrStart.Enabled = true;
            }
            else if (pic.Name == "picDot")
            {
                System.Windows.Forms.SendKeys.Send(".");
            }
            else if (pic.Name == "picDish")
            {
                System.Windows.Forms.SendKeys.Send("-");
            }
            else if (pic.Name == "picOK")
            {
                this.SendToBack();
                this.Visible = false;
            }
            else
            {
                // Digit keys take the name after "pic", e.g. "pic7" gives "7"; Convert.ToByte
                // throws on a non-numeric suffix, so only digit-named boxes may reach this branch.
                string strKey = pic.Name.Substring(3);
                System.Windows.Forms.SendKeys.Send(Convert.ToByte(strKey).ToString());
            }

        }

        private void picNumberKey_MouseUp(object sender, MouseEventArgs e)
        {
            // Both timers stop on any key's release, ending a repeat no matter which key was held.
            tmrProcess.Enabled = false;
            tmrStart.Enabled = false;

            PictureBox pic = (PictureBox)sender;
            if (pic.Name == "picBackspace" || pic.Name == "picOK")
            {
                pic.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                pic.Image = global::Q9000.Properties.Resources.KeyboardBtn;
            }
            pic.Refresh();

        }

        private void picNumberKey_Paint(object sender, PaintEventArgs e)
        {
            string strKey = ((PictureBox)sender).Name.Substring(3);

            // Reset each paint because the "Dish" label enlarges the shared font.
            m_font = new System.Drawing.Font("Segoe UI", 16, FontStyle.Bold);
           
            if (strKey == "Dish")
            {
                strKey = "-";
                m_font = new System.Drawing.Font("Segoe UI", 24, FontStyle.Bold);
            }
            else if (strKey == "OK")
                strKey = "OK/Close";

            float txtOffset;
            txtOffset = e.Graphics.MeasureString(strKey, m_font).Width;
            // Centres horizontally: a 52-wide key with text 20 wide gives an offset of (52 - 20) /
            // 2 = 16.
            txtOffset = (((PictureBox)sender).Width - txtOffset) / 2;

            float txtOffset_y;
            // Height of a fixed sample string, not of the label, so every key's text sits on the
            // same line.
            txtOffset_y = e.Graphics.MeasureString("Bug", m_font).Height;
            txtOffset_y = (((PictureBox)sender).Height - txtOffset_y) / 2;

            e.Graphics.DrawString(strKey,
            m_font,
            m_brush,
            txtOffset,
            txtOffset_y);
        }

        private void picDot_Paint(object sender, PaintEventArgs e)
        {
            // The dot is drawn larger at a fixed top offset of 10.
            m_font = new System.Drawing.Font("Segoe UI", 20, FontStyle.Bold);

            float txtOffset;
            txtOffset = e.Graphics.MeasureString(".", m_font).Width;
            txtOffset = (((PictureBox)sender).Width - txtOffset) / 2;
            float txtOffset_y;

            txtOffset_y = 10;

            e.Graphics.DrawString(".",
            m_font,
            m_brush,
            txtOffset,
            txtOffset_y);

            // Restores the default size for the next draw that uses the shared font.
            m_font = new System.Drawing.Font("Segoe UI", 16, FontStyle.Bold);

        }

        private void tmrStart_Tick(object sender, EventArgs e)
        {
            m_count++;
            // At a 200 ms interval, two ticks give a hold of about 400 ms before repeating every
            // 50 ms.
            if (m_count >= 2)
            {
                tmrStart.Enabled = false;
                tmrProcess.Enabled = true;
            }
        }

        private void tmrProcess_Tick(object sender, EventArgs e)
        {
            DigitalKeyboard.Send(this, m_cmd);
        }
    }
}
