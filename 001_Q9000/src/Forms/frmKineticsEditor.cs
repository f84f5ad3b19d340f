using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Q9000.Classes;

namespace Q9000.Forms
{
    /// <summary>
    /// Creates and edits a Kinetics procedure file (Procedure\&lt;name&gt;.ksp of the user's
    /// archive, in the layout of Functions.Serialize): its name and description, the time unit,
    /// up to three stages of scans spaced an interval apart, and up to four wavelengths to
    /// monitor. It opens on the procedure Kinetics has loaded (Global.kspPath); Kinetics runs a
    /// saved procedure once it is picked with Change.
    /// </summary>
    public partial class frmKineticsEditor : Form
    {
        private TextBox[] m_txtInterval;
        private TextBox[] m_txtRepeats;
        private TextBox[] m_txtWave;
        private TextBox m_activeTextBox = null;

        public frmKineticsEditor()
        {
            InitializeComponent();

            Global.nameCurrentClass = this.GetType().Name;

            m_txtInterval = new TextBox[] { txtInterval1, txtInterval2, txtInterval3 };
            m_txtRepeats = new TextBox[] { txtRepeats1, txtRepeats2, txtRepeats3 };
            m_txtWave = new TextBox[] { txtWave1, txtWave2, txtWave3, txtWave4 };
        }

        private void frmKineticsEditor_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            if (!File.Exists(Global.kspPath)) return;
            if (!Functions.Deserialize(new FileStream(Global.kspPath, FileMode.Open))) return;

            Global.Kinetics_Procedure procedure = Global.kineticsProcedure;
            txtName.Text = procedure.name;
            txtDescription.Text = procedure.description;
            picUnit.Tag = procedure.timeInterval == DateInterval.Minute ? "Minute" : "Second";
            // Stages and wavelengths beyond the boxes on this screen are not shown.
            for (int i = 0; i < procedure.stages && i < m_txtInterval.Length; i++)
            {
                m_txtInterval[i].Text = procedure.method[i].interval.ToString();
                m_txtRepeats[i].Text = procedure.method[i].repeatation.ToString();
            }
            for (int i = 0; i < procedure.waves && i < m_txtWave.Length; i++)
            {
                m_txtWave[i].Text = procedure.wavelength[i].ToString();
            }
        }

        /// <summary>
        /// Builds the procedure from the boxes and writes it. A stage needs both an interval and a
        /// number of scans; empty stage lines and wavelength boxes are left out. The name is the
        /// file name, so the procedure Kinetics is running cannot be written over.
        /// </summary>
        private void Procedure_Save()
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            string name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a procedure name.", "Wrong Procedure Name !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                return;
            }

            Global.Kinetics_Procedure procedure = new Global.Kinetics_Procedure();
            procedure.name = name;
            procedure.description = txtDescription.Text.Trim();
            procedure.timeInterval = picUnit.Tag.ToString() == "Minute" ? DateInterval.Minute : DateInterval.Second;
            procedure.method = new List<Global.Kinetics_Method>();
            procedure.wavelength = new List<int>();

            Global.Kinetics_Method method;
            for (int i = 0; i < m_txtInterval.Length; i++)
            {
                method.interval = Number(m_txtInterval[i]);
                method.repeatation = Number(m_txtRepeats[i]);
                if (method.interval > 0 && method.repeatation > 0) procedure.method.Add(method);
            }
            if (procedure.method.Count == 0)
            {
                frmMessageBox.ShowDlg("A procedure needs a stage with an interval and a number of scans.", "Invalid Procedure !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                return;
            }

            foreach (TextBox box in m_txtWave)
            {
                int wave = Number(box);
                if (box.Text.Trim() == string.Empty || procedure.wavelength.Contains(wave)) continue;
                if (wave < Global.myWindow.MinWave || wave > Global.myWindow.MaxWave)
                {
                    string warning = "Wave : " + box.Text + "\r\r";
                    warning += "The wavelength range should be between " + Global.myWindow.MinWave.ToString();
                    warning += " and " + Global.myWindow.MaxWave.ToString();
                    frmMessageBox.ShowDlg(warning, "Out Off Range !", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                    return;
                }
                procedure.wavelength.Add(wave);
            }
            procedure.stages = procedure.method.Count;
            procedure.waves = procedure.wavelength.Count;

            if (Global.kspPath_InProcessing != string.Empty && Path.GetFileNameWithoutExtension(Global.kspPath_InProcessing) == name)
            {
                frmMessageBox.ShowDlg("This procedure is running in Kinetics.\rPlease save it under another name.", "Save Procedure", MsgBoxBtns.OK, MsgBoxIcon.Information);
                return;
            }

            string folder = Global.archiveLocation + "Procedure\\";
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);

            // Serialize writes the procedure under the dictionary's last key.
            Dictionary<int, Global.Kinetics_Procedure> dictionary = new Dictionary<int, Global.Kinetics_Procedure>();
            dictionary.Add(1, procedure);
            Functions.Serialize(dictionary, File.Create(folder + name + ".ksp"));

            Functions.LOG("Procedure: " + name);
            frmMessageBox.ShowDlg("The procedure \"" + name + "\" has been saved.", "Save Procedure", MsgBoxBtns.OK, MsgBoxIcon.Information);
        }

        /// <summary>
        /// The box's whole number; 0 when it is empty or too large.
        /// </summary>
        private static int Number(TextBox box)
        {
            int value;
            return int.TryParse(box.Text.Trim(), out value) ? value : 0;
        }

        #region Keyboards

        private bool KeyBoard_Visible()
        {
            return Keyboard_Digital.Visible || Keyboard_Full.Visible;
        }

        private void Editing_TextBox_Click(object sender, EventArgs e)
        {
            if (KeyBoard_Visible()) return;

            m_activeTextBox = (TextBox)sender;
            m_activeTextBox.SelectionStart = m_activeTextBox.Text.Length;
            Keyboard_Digital.picDot.Visible = false;
            Keyboard_Digital.BringToFront();
            Keyboard_Digital.Visible = true;
        }

        /// <summary>
        /// Only digits and backspace (char 8) get through.
        /// </summary>
        private void Editing_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8) e.Handled = true;
        }

        private void Keyboard_Digital_VisibleChanged(object sender, EventArgs e)
        {
            if (!Keyboard_Digital.Visible && m_activeTextBox != null)
            {
                // Leading zeros are dropped: "007" becomes "7".
                m_activeTextBox.Text = m_activeTextBox.Text.TrimStart('0');
            }
        }

        /// <summary>
        /// Opens the full keyboard, titled for the box and preloaded with its text. The keyboard
        /// with its title is taller than this screen, so the screen grows upward while it shows.
        /// </summary>
        private void txtText_Click(object sender, EventArgs e)
        {
            if (KeyBoard_Visible()) return;

            m_activeTextBox = (TextBox)sender;
            Keyboard_Full.Title = m_activeTextBox.Name == txtName.Name ? "Name :" : "Description :";
            Keyboard_Full.Output = m_activeTextBox.Text;

            int bottom = this.Bottom;
            this.Height = Keyboard_Full.Height;
            this.Top = bottom - this.Height;
            Keyboard_Full.Location = new Point((this.Width - Keyboard_Full.Width) / 2, 0);
            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
        }

        private void Keyboard_Full_VisibleChanged(object sender, EventArgs e)
        {
            if (Keyboard_Full.Visible || m_activeTextBox == null) return;

            m_activeTextBox.Text = Keyboard_Full.Output;

            int bottom = this.Bottom;
            this.Height = 240;
            this.Top = bottom - this.Height;
        }

        #endregion

        #region Buttons

        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            if (KeyBoard_Visible()) return;

            PictureBox pic = (PictureBox)sender;
            pic.Image = Properties.Resources.KeyboardBigBtn_md;
            pic.Refresh();

            switch (pic.Name)
            {
                case "picUnit":
                    pic.Tag = pic.Tag.ToString() == "Second" ? "Minute" : "Second";
                    break;
                case "picSave":
                    Procedure_Save();
                    break;
                case "picClose":
                    this.Close();
                    return;
            }

            picButtons_MouseUp(sender, e);
        }

        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = Properties.Resources.KeyboardBigBtn;
            pic.Refresh();
        }

        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            Font font = new Font("Segoe UI", 11, FontStyle.Bold);
            SizeF size = e.Graphics.MeasureString(pic.Tag.ToString(), font);
            e.Graphics.DrawString(pic.Tag.ToString(), font, Brushes.Black, (pic.Width - size.Width) / 2, (pic.Height - size.Height) / 2);
        }

        #endregion
    }
}
