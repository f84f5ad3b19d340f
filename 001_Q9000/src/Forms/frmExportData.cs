/*
 * Shows a borderless dialog that lets the user pick an export destination, either a MyShare folder
 * on the archive drive or a detected USB drive, and enter a file name, then builds the full export
 * path from the export type. The caller passes the type to the constructor, shows the form, and
 * after it closes reads UserSelection ("OK" or "Cancel") and ExportFilePath. m_driveInfoUSB is
 * shared by Load, the destination toggle, OK and WndProc, and device messages keep it and the
 * radio images in step with USB plug and unplug.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.SelfControls;

namespace Q9000.Forms
{
    public partial class frmExportData : Form
    {
        [DllImportAttribute("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);
        [DllImportAttribute("user32.dll")]
        private static extern byte MapVirtualKey(byte wCode, int wMap);

        private string m_exportDataType = string.Empty;
        private string m_exportFilePath = string.Empty;
        private string m_userSelection = string.Empty;
        private bool m_isMyShare = true;
        private DriveInfo m_driveInfoUSB;

        public bool IsMyShare
        {
            get { return m_isMyShare; }
            set { m_isMyShare = value; }
        }

        public string ExportFilePath
        {
            get { return m_exportFilePath; }
        }

        public string UserSelection
        {
            get { return m_userSelection; }
        }

        public frmExportData(string exportType)
        {
            InitializeComponent();

            Global.nameCurrentClass = this.GetType().Name;

            m_exportDataType = exportType;
        }

        private void frmExportData_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // Sends a synthesized key event through user32 for the given virtual key, with the
            // scan code that MapVirtualKey returns for it.
            keybd_event(0x11, MapVirtualKey(0x11, 0), 0x02, 0);

            // An unrecognised type leaves the designer title. Only "Diagnostic" pre-fills a
            // timestamped file name.
            switch (m_exportDataType)
            {
                case "Data": lblTitle.Text = "Export Data"; break;
                case "Curve": lblTitle.Text = "Export Curve"; break;
                case "SaveScreen": lblTitle.Text = "Save Screen"; break;
                case "Standard": lblTitle.Text = "Save Standard Curve"; break;
                case "Diagnostic":
                    lblTitle.Text = "Diagnostic Report";
                    txtFileName.Text = "report" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    break;
            }
            // AutoSize has already resized the label for its new text, so it is centred from its
            // current width: for an 800-wide form and a 156-wide label, x = 400 - 78 = 322.
            lblTitle.Location = new Point((this.Width / 2) - (lblTitle.Width / 2), 18);
            
            picMyShare.Image = Properties.Resources.radioChecked_Clean;
            fullKeyboard1.Size = new Size(700, 236);

            // WndProc may already have found a drive before Load runs, so a search happens only
            // when none is known.
            if (m_driveInfoUSB == null) { m_driveInfoUSB = Functions.SearchUSB(); }
            picUSB.Visible = m_driveInfoUSB == null ? false : true;
            lblUSB.Visible = picUSB.Visible;
            txtFileName.Select();
        }

        /// <summary>
        /// Builds the path in three steps: root, type subfolder, then file name and extension. For
        /// example, MyShare with archiveLocation "D:\Archive\" and type "Data" with PDF gives
        /// "D:\MyShare\Export Data\name.pdf". "Diagnostic" gets no subfolder and no extension.
        /// </summary>
        private void picOk_Click(object sender, EventArgs e)
        {
            if (txtFileName.Text.Trim() != "" && txtFileName.Text.Trim() != string.Empty)
            {
                // "Standard" ignores the destination choice and always goes under the archive
                // location.
                if (m_exportDataType == "Standard") { m_exportFilePath = Global.archiveLocation + @"Standard\"; }
                else if (m_isMyShare) { m_exportFilePath = Path.GetPathRoot(Global.archiveLocation) + @"MyShare\"; }
                else if (m_driveInfoUSB != null) { m_exportFilePath = m_driveInfoUSB.Name.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
                if (m_exportDataType == "Data" || m_exportDataType == "SaveScreen") { m_exportFilePath += "Export Data\\"; }
                else if (m_exportDataType == "Curve") { m_exportFilePath += @"Export Curve\"; }

                // Only the folder is created here; the file itself is written by the caller after
                // the form closes.
                if (!Directory.Exists(m_exportFilePath)) { Directory.CreateDirectory(m_exportFilePath); }
                m_exportFilePath += txtFileName.Text.Trim();
                if (m_exportDataType == "Curve") { m_exportFilePath += ".csv"; }
                else if (m_exportDataType == "Data") { m_exportFilePath += Global.UserConfig.FileType == "PDF" ? ".pdf" : ".csv"; }
                else if (m_exportDataType == "SaveScreen") { m_exportFilePath += ".png"; }
                else if (m_exportDataType == "Standard") { m_exportFilePath += ".std"; }

                // If the user declines to overwrite, the form stays open with UserSelection
                // unchanged, so they can enter another name.
                if (File.Exists(m_exportFilePath))
                {
                    if (frmMessageBox.ShowDlg("The file already existed. Are you sure to overwrite it?", "File Existing !",
                        MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.Yes)
                    {
                        m_userSelection = "OK";
                        this.Close();
                    }
                }
                else
                {
                    m_userSelection = "OK";
                    this.Close();
                }
            }
            else
            {
                frmMessageBox.ShowDlg("There must be a file name.", "Wrong File Name !",
                    MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
        }

        private void picCancel_Click(object sender, EventArgs e)
        {
            m_userSelection = "Cancel";
            this.Close();
        }

        /// <summary>
        /// Refresh repaints at once, so the pressed image shows even if the click handler then
        /// blocks on a dialog.
        /// </summary>
        private void picOk_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Properties.Resources.KeyboardBigBtn_md;
            ((PictureBox)sender).Refresh();
        }

        private void picOk_MouseUp(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Properties.Resources.KeyboardBigBtn;
        }

        /// <summary>
        /// Both buttons share this handler. The caption is chosen by control name, and any other
        /// name draws an empty string. It is centred from the measured text size.
        /// </summary>
        private void picOk_Paint(object sender, PaintEventArgs e)
        {
            string btnText = string.Empty;
            if (((PictureBox)sender).Name == "picOk") { btnText = "OK"; }
            else if (((PictureBox)sender).Name == "picCancel") { btnText = "Cancel"; }

            Font font = new Font("Segoe UI", 14, FontStyle.Regular);
            SolidBrush brush = new SolidBrush(Color.Black);

            float x = (((PictureBox)sender).Width - e.Graphics.MeasureString(btnText, font).Width) / 2;
            float y = (((PictureBox)sender).Height - e.Graphics.MeasureString(btnText, font).Height) / 2;

            e.Graphics.DrawString(btnText, font, brush, x, y);
        }

        /// <summary>
        /// Shared by both radio images and both labels. Every click flips the choice regardless of
        /// which control was hit, and clicks are ignored while no USB drive is known.
        /// </summary>
        private void picMyShare_Click(object sender, EventArgs e)
        {
            if (m_driveInfoUSB == null) { return; }

            m_isMyShare = !m_isMyShare;
            if (m_isMyShare)
            {
                picMyShare.Image = Properties.Resources.radioChecked_Clean;
                picUSB.Image = Properties.Resources.radioUnChecked_Clean;
            }
            else
            {
                picMyShare.Image = Properties.Resources.radioUnChecked_Clean;
                picUSB.Image = Properties.Resources.radioChecked_Clean;
            }
        }

        /// <summary>
        /// Runs for every window message. The arrival and removal codes are compared against
        /// WParam, and the USB controls are refreshed each time.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.WParam.ToInt64() == WM_DEVICEARRIVAL && m_driveInfoUSB == null)
            {
                m_driveInfoUSB = Functions.SearchUSB();
            }
            else if (m.WParam.ToInt64() == WM_DEVICEREMOVED && m_driveInfoUSB != null)
            {
                m_driveInfoUSB = null;
            }

            if (m_driveInfoUSB != null)
            {
                picUSB.Visible = true;
                lblUSB.Visible = true;
            }
            else
            {
                // With no drive, the selection falls back to MyShare so picOk_Click never takes
                // the USB branch.
                picUSB.Visible = false;
                lblUSB.Visible = false;
                m_isMyShare = true;
                picMyShare.Image = Properties.Resources.radioChecked_Clean;
                picUSB.Image = Properties.Resources.radioUnChecked_Clean;
            }

            picUSB.Refresh();
            lblUSB.Refresh();

            // The base handler still processes every message after this bookkeeping.
            base.WndProc(ref m);
        }
    }
}
