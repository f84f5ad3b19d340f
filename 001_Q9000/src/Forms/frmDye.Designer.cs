using System.Windows.Forms;
using Q9000.SelfControls;

namespace Q9000.Forms
{
  partial class frmDye
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Windows Form Designer generated code
/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
    private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDye = new System.Windows.Forms.Panel();
            this.spcBody = new System.Windows.Forms.SplitContainer();
            this.pnlTatle_Full = new System.Windows.Forms.Panel();
            this.gridDyeList = new System.Windows.Forms.DataGridView();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblStatus_Records = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClock = new System.Windows.Forms.Label();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.picPage_Down = new System.Windows.Forms.PictureBox();
            this.picData_Down = new System.Windows.Forms.PictureBox();
            this.picPage_Up = new System.Windows.Forms.PictureBox();
            this.picData_Up = new System.Windows.Forms.PictureBox();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.picNew = new System.Windows.Forms.PictureBox();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.menuStripControl = new Q9000.SelfControls.MenuStripControl();
            this.tsmEmpty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
            this.Keyboard_Full = new Q9000.SelfControls.FullKeyboard();
            this.pnlDye.SuspendLayout();
            this.spcBody.Panel1.SuspendLayout();
            this.spcBody.Panel2.SuspendLayout();
            this.spcBody.SuspendLayout();
            this.pnlTatle_Full.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDyeList)).BeginInit();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNew)).BeginInit();
            this.menuStripControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDye
            // 
            this.pnlDye.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlDye.Controls.Add(this.spcBody);
            this.pnlDye.Controls.Add(this.grpButtons);
            this.pnlDye.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlDye.Location = new System.Drawing.Point(0, 0);
            this.pnlDye.Name = "pnlDye";
            this.pnlDye.Size = new System.Drawing.Size(800, 480);
            this.pnlDye.TabIndex = 111;
            // 
            // spcBody
            // 
            this.spcBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spcBody.IsSplitterFixed = true;
            this.spcBody.Location = new System.Drawing.Point(0, 114);
            this.spcBody.Name = "spcBody";
            this.spcBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcBody.Panel1
            // 
            this.spcBody.Panel1.Controls.Add(this.pnlTatle_Full);
            this.spcBody.Panel1.Controls.Add(this.Keyboard_Full);
            // 
            // spcBody.Panel2
            // 
            this.spcBody.Panel2.Controls.Add(this.lblUserID);
            this.spcBody.Panel2.Controls.Add(this.lblStatus_Records);
            this.spcBody.Panel2.Controls.Add(this.lblTitle);
            this.spcBody.Panel2.Controls.Add(this.lblClock);
            this.spcBody.Size = new System.Drawing.Size(800, 366);
            this.spcBody.SplitterDistance = 334;
            this.spcBody.SplitterWidth = 5;
            this.spcBody.TabIndex = 113;
            // 
            // pnlTatle_Full
            // 
            this.pnlTatle_Full.Controls.Add(this.Keyboard_Digital);
            this.pnlTatle_Full.Controls.Add(this.gridDyeList);
            this.pnlTatle_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTatle_Full.Location = new System.Drawing.Point(0, 0);
            this.pnlTatle_Full.Name = "pnlTatle_Full";
            this.pnlTatle_Full.Size = new System.Drawing.Size(800, 334);
            this.pnlTatle_Full.TabIndex = 1;
            // 
            // gridDyeList
            // 
            this.gridDyeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDyeList.Location = new System.Drawing.Point(6, 0);
            this.gridDyeList.Name = "gridDyeList";
            this.gridDyeList.RowTemplate.Height = 23;
            this.gridDyeList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridDyeList.Size = new System.Drawing.Size(788, 332);
            this.gridDyeList.TabIndex = 0;
            this.gridDyeList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridDyeList_CellBeginEdit);
            this.gridDyeList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridDyeList_CellMouseDown);
            this.gridDyeList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDyeList_CellEndEdit);
            this.gridDyeList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDyeList_CellClick);
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.BackColor = System.Drawing.Color.Transparent;
            this.lblUserID.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblUserID.ForeColor = System.Drawing.SystemColors.Window;
            this.lblUserID.Location = new System.Drawing.Point(232, 7);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(78, 15);
            this.lblUserID.TabIndex = 135;
            this.lblUserID.Text = "User :  Admin";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus_Records
            // 
            this.lblStatus_Records.AutoSize = true;
            this.lblStatus_Records.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_Records.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatus_Records.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatus_Records.Location = new System.Drawing.Point(555, 7);
            this.lblStatus_Records.Name = "lblStatus_Records";
            this.lblStatus_Records.Size = new System.Drawing.Size(67, 15);
            this.lblStatus_Records.TabIndex = 133;
            this.lblStatus_Records.Text = "Records :  0";
            this.lblStatus_Records.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTitle.Location = new System.Drawing.Point(8, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(64, 15);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Dye  Editor";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.Transparent;
            this.lblClock.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblClock.ForeColor = System.Drawing.SystemColors.Window;
            this.lblClock.Location = new System.Drawing.Point(679, 7);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(113, 15);
            this.lblClock.TabIndex = 106;
            this.lblClock.Text = "07/11/2014  10:35:28";
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.picPage_Down);
            this.grpButtons.Controls.Add(this.picData_Down);
            this.grpButtons.Controls.Add(this.picPage_Up);
            this.grpButtons.Controls.Add(this.picData_Up);
            this.grpButtons.Controls.Add(this.picDelete);
            this.grpButtons.Controls.Add(this.picSave);
            this.grpButtons.Controls.Add(this.picNew);
            this.grpButtons.Location = new System.Drawing.Point(6, 40);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(788, 65);
            this.grpButtons.TabIndex = 2;
            this.grpButtons.TabStop = false;
            // 
            // picPage_Down
            // 
            this.picPage_Down.Image = global::Q9000.Properties.Resources.pageDown_enabled;
            this.picPage_Down.Location = new System.Drawing.Point(583, 15);
            this.picPage_Down.Name = "picPage_Down";
            this.picPage_Down.Size = new System.Drawing.Size(44, 44);
            this.picPage_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Down.TabIndex = 136;
            this.picPage_Down.TabStop = false;
            this.picPage_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picData_Down
            // 
            this.picData_Down.Image = global::Q9000.Properties.Resources.arrayDown_enabled;
            this.picData_Down.Location = new System.Drawing.Point(725, 14);
            this.picData_Down.Name = "picData_Down";
            this.picData_Down.Size = new System.Drawing.Size(46, 46);
            this.picData_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Down.TabIndex = 130;
            this.picData_Down.TabStop = false;
            this.picData_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picPage_Up
            // 
            this.picPage_Up.Image = global::Q9000.Properties.Resources.pageUp_disabled;
            this.picPage_Up.Location = new System.Drawing.Point(523, 15);
            this.picPage_Up.Name = "picPage_Up";
            this.picPage_Up.Size = new System.Drawing.Size(44, 44);
            this.picPage_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Up.TabIndex = 135;
            this.picPage_Up.TabStop = false;
            this.picPage_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picData_Up
            // 
            this.picData_Up.Image = global::Q9000.Properties.Resources.arrayUp_disabled;
            this.picData_Up.Location = new System.Drawing.Point(664, 14);
            this.picData_Up.Name = "picData_Up";
            this.picData_Up.Size = new System.Drawing.Size(46, 46);
            this.picData_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Up.TabIndex = 129;
            this.picData_Up.TabStop = false;
            this.picData_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picDelete
            // 
            this.picDelete.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picDelete.Location = new System.Drawing.Point(15, 15);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(100, 44);
            this.picDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDelete.TabIndex = 128;
            this.picDelete.TabStop = false;
            this.picDelete.Tag = "Delete";
            this.picDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picDelete.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picSave
            // 
            this.picSave.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picSave.Location = new System.Drawing.Point(241, 15);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(100, 44);
            this.picSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSave.TabIndex = 127;
            this.picSave.TabStop = false;
            this.picSave.Tag = "Save";
            this.picSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picSave.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picNew
            // 
            this.picNew.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picNew.Location = new System.Drawing.Point(128, 15);
            this.picNew.Name = "picNew";
            this.picNew.Size = new System.Drawing.Size(100, 44);
            this.picNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNew.TabIndex = 126;
            this.picNew.TabStop = false;
            this.picNew.Tag = "New";
            this.picNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picNew.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picNew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // menuStripControl
            // 
            this.menuStripControl.AutoSize = false;
            this.menuStripControl.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEmpty,
            this.tsmExit});
            this.menuStripControl.Location = new System.Drawing.Point(0, 0);
            this.menuStripControl.Name = "menuStripControl";
            this.menuStripControl.Size = new System.Drawing.Size(800, 40);
            this.menuStripControl.TabIndex = 143;
            this.menuStripControl.Text = "menuStripControl1";
            this.menuStripControl.ThemeColor = System.Drawing.Color.SpringGreen;
            // 
            // tsmEmpty
            // 
            this.tsmEmpty.AutoSize = false;
            this.tsmEmpty.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmEmpty.Name = "tsmEmpty";
            this.tsmEmpty.Size = new System.Drawing.Size(685, 38);
            // 
            // tsmExit
            // 
            this.tsmExit.AutoSize = false;
            this.tsmExit.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(100, 38);
            this.tsmExit.Text = "Exit";
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Keyboard_Digital.Location = new System.Drawing.Point(465, 44);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(240, 240);
            this.Keyboard_Digital.TabIndex = 133;
            this.Keyboard_Digital.VisibleChanged += new System.EventHandler(this.Keyboard_Digital_VisibleChanged);
            // 
            // Keyboard_Full
            // 
            this.Keyboard_Full.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Full.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keyboard_Full.HideEnter = false;
            this.Keyboard_Full.Location = new System.Drawing.Point(42, 45);
            this.Keyboard_Full.Name = "Keyboard_Full";
            this.Keyboard_Full.Output = "";
            this.Keyboard_Full.Size = new System.Drawing.Size(700, 236);
            this.Keyboard_Full.TabIndex = 3;
            this.Keyboard_Full.TitelOn = false;
            this.Keyboard_Full.Title = "";
            this.Keyboard_Full.WithSign = false;
            this.Keyboard_Full.VisibleChanged += new System.EventHandler(this.Keyboard_Full_VisibleChanged);
            // 
            // frmDye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.menuStripControl);
            this.Controls.Add(this.pnlDye);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmDye";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dye Editor";
            this.Load += new System.EventHandler(this.frmDye_Load);
            this.pnlDye.ResumeLayout(false);
            this.spcBody.Panel1.ResumeLayout(false);
            this.spcBody.Panel2.ResumeLayout(false);
            this.spcBody.Panel2.PerformLayout();
            this.spcBody.ResumeLayout(false);
            this.pnlTatle_Full.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDyeList)).EndInit();
            this.grpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNew)).EndInit();
            this.menuStripControl.ResumeLayout(false);
            this.menuStripControl.PerformLayout();
            this.ResumeLayout(false);

        }
#endregion

        private System.Windows.Forms.Panel pnlDye;
        private System.Windows.Forms.Timer tmrClock;
        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.PictureBox picDelete;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox picNew;
        private System.Windows.Forms.PictureBox picPage_Down;
        private System.Windows.Forms.PictureBox picData_Down;
        private System.Windows.Forms.PictureBox picPage_Up;
        private System.Windows.Forms.PictureBox picData_Up;
        internal System.Windows.Forms.Label lblUserID;
        MenuStripControl menuStripControl;
        ToolStripMenuItem tsmEmpty;
        ToolStripMenuItem tsmExit;
        private SplitContainer spcBody;
        private Panel pnlTatle_Full;
        private DigitalKeyboard Keyboard_Digital;
        internal Label lblStatus_Records;
        private DataGridView gridDyeList;
        private FullKeyboard Keyboard_Full;
    }
}
