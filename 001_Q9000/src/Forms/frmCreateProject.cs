using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Q9000.Classes;

namespace Q9000.Forms
{
    /// <summary>
    /// Names the project that the results of an application are written under
    /// (Data\&lt;project&gt;\ of the user's archive, see Functions.Data_Write). The screens open it
    /// before their first blank when no project is set, and go on with that project afterwards.
    /// </summary>
    public partial class frmCreateProject : Form
    {
        public frmCreateProject(string application)
        {
            InitializeComponent();

            Global.nameCurrentClass = this.GetType().Name;

            lblTitle.Text = application + " - Create Project";
            txtProjectName.Text = application + " " + DateTime.Now.ToString("yyyyMMdd");
        }

        private void frmCreateProject_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            lblTitle.Location = new Point((this.Width / 2) - (lblTitle.Width / 2), 18);
            fullKeyboard1.Size = new Size(700, 236);
            txtProjectName.Select();
        }

        private void picOk_Click(object sender, EventArgs e)
        {
            if (txtProjectName.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a project name.", "Wrong Project Name !",
                    MsgBoxBtns.OK, MsgBoxIcon.Information);
                return;
            }
            // Data_Write appends the result's file name to the project name.
            Global.projectName = txtProjectName.Text.Trim() + @"\";
            Functions.LOG("Project: " + Global.projectName);
            this.Close();
        }

        private void picOk_MouseDown(object sender, MouseEventArgs e)
        {
            picOk.Image = Properties.Resources.KeyboardBigBtn_md;
            picOk.Refresh();
        }

        private void picOk_MouseUp(object sender, MouseEventArgs e)
        {
            picOk.Image = Properties.Resources.KeyboardBigBtn;
        }

        private void picOk_Paint(object sender, PaintEventArgs e)
        {
            Font font = new Font("Segoe UI", 14, FontStyle.Regular);
            float x = (picOk.Width - e.Graphics.MeasureString("OK", font).Width) / 2;
            float y = (picOk.Height - e.Graphics.MeasureString("OK", font).Height) / 2;
            e.Graphics.DrawString("OK", font, Brushes.Black, x, y);
        }
    }
}
