namespace Q9000.Forms
{
    partial class frmUserManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpUser = new System.Windows.Forms.GroupBox();
            this.picAdd = new System.Windows.Forms.PictureBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUID = new System.Windows.Forms.Label();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gridUser = new System.Windows.Forms.DataGridView();
            this.picExit = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picEdit = new System.Windows.Forms.PictureBox();
            this.picResetPassword = new System.Windows.Forms.PictureBox();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picExortData = new System.Windows.Forms.PictureBox();
            this.lblTotalUsers = new System.Windows.Forms.Label();
            this.Keyboard_Full = new Q9000.SelfControls.FullKeyboard();
            this.grpUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResetPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExortData)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUser
            // 
            this.grpUser.Controls.Add(this.picAdd);
            this.grpUser.Controls.Add(this.txtUserName);
            this.grpUser.Controls.Add(this.lblUID);
            this.grpUser.Controls.Add(this.txtUID);
            this.grpUser.Controls.Add(this.label1);
            this.grpUser.Location = new System.Drawing.Point(40, 35);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(720, 87);
            this.grpUser.TabIndex = 0;
            this.grpUser.TabStop = false;
            this.grpUser.Text = "New  User";
            // 
            // picAdd
            // 
            this.picAdd.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picAdd.Location = new System.Drawing.Point(584, 24);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(110, 52);
            this.picAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAdd.TabIndex = 195;
            this.picAdd.TabStop = false;
            this.picAdd.Tag = "Add";
            this.picAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseDown);
            this.picAdd.Paint += new System.Windows.Forms.PaintEventHandler(this.picAdd_Paint);
            this.picAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseUp);
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUserName.Location = new System.Drawing.Point(353, 33);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(190, 29);
            this.txtUserName.TabIndex = 9;
            this.txtUserName.Click += new System.EventHandler(this.txtUID_Click);
            this.txtUserName.Leave += new System.EventHandler(this.txtUID_Leave);
            this.txtUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUID_KeyPress);
            // 
            // lblUID
            // 
            this.lblUID.AutoSize = true;
            this.lblUID.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblUID.Location = new System.Drawing.Point(44, 36);
            this.lblUID.Name = "lblUID";
            this.lblUID.Size = new System.Drawing.Size(68, 21);
            this.lblUID.TabIndex = 6;
            this.lblUID.Text = "User ID :";
            // 
            // txtUID
            // 
            this.txtUID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUID.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUID.Location = new System.Drawing.Point(112, 33);
            this.txtUID.Name = "txtUID";
            this.txtUID.Size = new System.Drawing.Size(120, 29);
            this.txtUID.TabIndex = 7;
            this.txtUID.Click += new System.EventHandler(this.txtUID_Click);
            this.txtUID.Leave += new System.EventHandler(this.txtUID_Leave);
            this.txtUID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUID_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.Location = new System.Drawing.Point(279, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 21);
            this.label1.TabIndex = 8;
            this.label1.Text = "Name :";
            // 
            // gridUser
            // 
            this.gridUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUser.Location = new System.Drawing.Point(40, 128);
            this.gridUser.Name = "gridUser";
            this.gridUser.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridUser.Size = new System.Drawing.Size(720, 245);
            this.gridUser.TabIndex = 1;
            // 
            // picExit
            // 
            this.picExit.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picExit.Location = new System.Drawing.Point(649, 414);
            this.picExit.Name = "picExit";
            this.picExit.Size = new System.Drawing.Size(110, 52);
            this.picExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExit.TabIndex = 196;
            this.picExit.TabStop = false;
            this.picExit.Tag = "Exit";
            this.picExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseDown);
            this.picExit.Paint += new System.Windows.Forms.PaintEventHandler(this.picAdd_Paint);
            this.picExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseUp);
            // 
            // picDown
            // 
            this.picDown.BackColor = System.Drawing.SystemColors.Control;
            this.picDown.Image = global::Q9000.Properties.Resources.arrayDown_enabled;
            this.picDown.Location = new System.Drawing.Point(106, 414);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(46, 46);
            this.picDown.TabIndex = 198;
            this.picDown.TabStop = false;
            this.picDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNevigation_MouseDown);
            this.picDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNevigation_MouseUp);
            // 
            // picUp
            // 
            this.picUp.BackColor = System.Drawing.SystemColors.Control;
            this.picUp.Image = global::Q9000.Properties.Resources.arrayUp_enabled;
            this.picUp.Location = new System.Drawing.Point(40, 414);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(46, 46);
            this.picUp.TabIndex = 197;
            this.picUp.TabStop = false;
            this.picUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNevigation_MouseDown);
            this.picUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNevigation_MouseUp);
            // 
            // picEdit
            // 
            this.picEdit.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picEdit.Location = new System.Drawing.Point(532, 414);
            this.picEdit.Name = "picEdit";
            this.picEdit.Size = new System.Drawing.Size(110, 52);
            this.picEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picEdit.TabIndex = 199;
            this.picEdit.TabStop = false;
            this.picEdit.Tag = "Change Name";
            this.picEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseDown);
            this.picEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.picAdd_Paint);
            this.picEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseUp);
            // 
            // picResetPassword
            // 
            this.picResetPassword.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picResetPassword.Location = new System.Drawing.Point(417, 414);
            this.picResetPassword.Name = "picResetPassword";
            this.picResetPassword.Size = new System.Drawing.Size(110, 52);
            this.picResetPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picResetPassword.TabIndex = 200;
            this.picResetPassword.TabStop = false;
            this.picResetPassword.Tag = "Reset Password";
            this.picResetPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseDown);
            this.picResetPassword.Paint += new System.Windows.Forms.PaintEventHandler(this.picAdd_Paint);
            this.picResetPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseUp);
            // 
            // picDelete
            // 
            this.picDelete.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picDelete.Location = new System.Drawing.Point(302, 414);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(110, 52);
            this.picDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDelete.TabIndex = 201;
            this.picDelete.TabStop = false;
            this.picDelete.Tag = "Delete";
            this.picDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseDown);
            this.picDelete.Paint += new System.Windows.Forms.PaintEventHandler(this.picAdd_Paint);
            this.picDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseUp);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblTitle.Location = new System.Drawing.Point(325, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(150, 30);
            this.lblTitle.TabIndex = 203;
            this.lblTitle.Text = "User Manager";
            // 
            // picExortData
            // 
            this.picExortData.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picExortData.Location = new System.Drawing.Point(187, 414);
            this.picExortData.Name = "picExortData";
            this.picExortData.Size = new System.Drawing.Size(110, 52);
            this.picExortData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExortData.TabIndex = 204;
            this.picExortData.TabStop = false;
            this.picExortData.Tag = "Exoprt Data";
            this.picExortData.Visible = false;
            this.picExortData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseDown);
            this.picExortData.Paint += new System.Windows.Forms.PaintEventHandler(this.picAdd_Paint);
            this.picExortData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAdd_MouseUp);
            // 
            // lblTotalUsers
            // 
            this.lblTotalUsers.AutoSize = true;
            this.lblTotalUsers.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTotalUsers.Location = new System.Drawing.Point(41, 376);
            this.lblTotalUsers.Name = "lblTotalUsers";
            this.lblTotalUsers.Size = new System.Drawing.Size(118, 21);
            this.lblTotalUsers.TabIndex = 205;
            this.lblTotalUsers.Text = "Total users :  50";
            // 
            // Keyboard_Full
            // 
            this.Keyboard_Full.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Full.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keyboard_Full.HideEnter = false;
            this.Keyboard_Full.Location = new System.Drawing.Point(50, 133);
            this.Keyboard_Full.Name = "Keyboard_Full";
            this.Keyboard_Full.Output = "";
            this.Keyboard_Full.Size = new System.Drawing.Size(700, 236);
            this.Keyboard_Full.TabIndex = 2;
            this.Keyboard_Full.TitelOn = false;
            this.Keyboard_Full.Title = "";
            this.Keyboard_Full.Visible = false;
            // 
            // frmUserManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.lblTotalUsers);
            this.Controls.Add(this.picExortData);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picDelete);
            this.Controls.Add(this.picResetPassword);
            this.Controls.Add(this.picEdit);
            this.Controls.Add(this.picDown);
            this.Controls.Add(this.picUp);
            this.Controls.Add(this.picExit);
            this.Controls.Add(this.gridUser);
            this.Controls.Add(this.grpUser);
            this.Controls.Add(this.Keyboard_Full);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmUserManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmUserManager";
            this.Load += new System.EventHandler(this.frmUserManager_Load);
            this.grpUser.ResumeLayout(false);
            this.grpUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResetPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExortData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpUser;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblUID;
        private System.Windows.Forms.TextBox txtUID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picAdd;
        private System.Windows.Forms.DataGridView gridUser;
        private Q9000.SelfControls.FullKeyboard Keyboard_Full;
        private System.Windows.Forms.PictureBox picExit;
        private System.Windows.Forms.PictureBox picDown;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.PictureBox picEdit;
        private System.Windows.Forms.PictureBox picResetPassword;
        private System.Windows.Forms.PictureBox picDelete;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox picExortData;
        private System.Windows.Forms.Label lblTotalUsers;
    }
}
