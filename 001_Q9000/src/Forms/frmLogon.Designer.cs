namespace Q9000.Forms
{
    partial class frmLogon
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
            this.pnlUserControl = new System.Windows.Forms.Panel();
            this.pnlChangePassword = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.picCancel = new System.Windows.Forms.PictureBox();
            this.picSave = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword_Confirm = new System.Windows.Forms.TextBox();
            this.txtPassword_Current = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPassword_New = new System.Windows.Forms.TextBox();
            this.pnlLogon = new System.Windows.Forms.Panel();
            this.picGuestLogin = new System.Windows.Forms.PictureBox();
            this.picLogin = new System.Windows.Forms.PictureBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblUID = new System.Windows.Forms.Label();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fullKeyboard1 = new Q9000.SelfControls.FullKeyboard();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.picPowerOff = new System.Windows.Forms.PictureBox();
            this.pnlSplash = new System.Windows.Forms.Panel();
            this.lblMessage_Loading = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.picEngineer = new System.Windows.Forms.PictureBox();
            this.lblTestOnly = new System.Windows.Forms.Label();
            this.pnlUserControl.SuspendLayout();
            this.pnlChangePassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).BeginInit();
            this.pnlLogon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGuestLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerOff)).BeginInit();
            this.pnlSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEngineer)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlUserControl
            // 
            this.pnlUserControl.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserControl.Controls.Add(this.pnlChangePassword);
            this.pnlUserControl.Controls.Add(this.pnlLogon);
            this.pnlUserControl.Controls.Add(this.fullKeyboard1);
            this.pnlUserControl.Location = new System.Drawing.Point(12, 12);
            this.pnlUserControl.Name = "pnlUserControl";
            this.pnlUserControl.Size = new System.Drawing.Size(776, 361);
            this.pnlUserControl.TabIndex = 37;
            // 
            // pnlChangePassword
            // 
            this.pnlChangePassword.BackColor = System.Drawing.Color.Transparent;
            this.pnlChangePassword.Controls.Add(this.label5);
            this.pnlChangePassword.Controls.Add(this.picCancel);
            this.pnlChangePassword.Controls.Add(this.picSave);
            this.pnlChangePassword.Controls.Add(this.label2);
            this.pnlChangePassword.Controls.Add(this.txtPassword_Confirm);
            this.pnlChangePassword.Controls.Add(this.txtPassword_Current);
            this.pnlChangePassword.Controls.Add(this.label3);
            this.pnlChangePassword.Controls.Add(this.label4);
            this.pnlChangePassword.Controls.Add(this.txtPassword_New);
            this.pnlChangePassword.Location = new System.Drawing.Point(15, 221);
            this.pnlChangePassword.Name = "pnlChangePassword";
            this.pnlChangePassword.Size = new System.Drawing.Size(748, 100);
            this.pnlChangePassword.TabIndex = 39;
            this.pnlChangePassword.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(302, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(174, 25);
            this.label5.TabIndex = 194;
            this.label5.Text = "Change  Password";
            // 
            // picCancel
            // 
            this.picCancel.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picCancel.Location = new System.Drawing.Point(499, 30);
            this.picCancel.Name = "picCancel";
            this.picCancel.Size = new System.Drawing.Size(110, 52);
            this.picCancel.TabIndex = 193;
            this.picCancel.TabStop = false;
            this.picCancel.Tag = "Cancel";
            this.picCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseDown);
            this.picCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.picLogin_Paint);
            this.picCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseUp);
            // 
            // picSave
            // 
            this.picSave.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picSave.Location = new System.Drawing.Point(627, 30);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(110, 52);
            this.picSave.TabIndex = 192;
            this.picSave.TabStop = false;
            this.picSave.Tag = "Save";
            this.picSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseDown);
            this.picSave.Paint += new System.Windows.Forms.PaintEventHandler(this.picLogin_Paint);
            this.picSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(25, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 19);
            this.label2.TabIndex = 186;
            this.label2.Text = "Current Password :";
            // 
            // txtPassword_Confirm
            // 
            this.txtPassword_Confirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword_Confirm.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPassword_Confirm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPassword_Confirm.Location = new System.Drawing.Point(343, 66);
            this.txtPassword_Confirm.Name = "txtPassword_Confirm";
            this.txtPassword_Confirm.PasswordChar = '*';
            this.txtPassword_Confirm.Size = new System.Drawing.Size(120, 25);
            this.txtPassword_Confirm.TabIndex = 191;
            // 
            // txtPassword_Current
            // 
            this.txtPassword_Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword_Current.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPassword_Current.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPassword_Current.Location = new System.Drawing.Point(153, 28);
            this.txtPassword_Current.Name = "txtPassword_Current";
            this.txtPassword_Current.PasswordChar = '*';
            this.txtPassword_Current.Size = new System.Drawing.Size(120, 25);
            this.txtPassword_Current.TabIndex = 187;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(279, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 19);
            this.label3.TabIndex = 190;
            this.label3.Text = "Confirm :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(46, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 19);
            this.label4.TabIndex = 188;
            this.label4.Text = "New Password :";
            // 
            // txtPassword_New
            // 
            this.txtPassword_New.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword_New.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPassword_New.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPassword_New.Location = new System.Drawing.Point(153, 66);
            this.txtPassword_New.Name = "txtPassword_New";
            this.txtPassword_New.PasswordChar = '*';
            this.txtPassword_New.Size = new System.Drawing.Size(120, 25);
            this.txtPassword_New.TabIndex = 189;
            // 
            // pnlLogon
            // 
            this.pnlLogon.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogon.Controls.Add(this.picGuestLogin);
            this.pnlLogon.Controls.Add(this.picLogin);
            this.pnlLogon.Controls.Add(this.txtPassword);
            this.pnlLogon.Controls.Add(this.lblUID);
            this.pnlLogon.Controls.Add(this.txtUID);
            this.pnlLogon.Controls.Add(this.label1);
            this.pnlLogon.Location = new System.Drawing.Point(15, 1);
            this.pnlLogon.Name = "pnlLogon";
            this.pnlLogon.Size = new System.Drawing.Size(748, 100);
            this.pnlLogon.TabIndex = 38;
            // 
            // picGuestLogin
            // 
            this.picGuestLogin.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picGuestLogin.Location = new System.Drawing.Point(19, 26);
            this.picGuestLogin.Name = "picGuestLogin";
            this.picGuestLogin.Size = new System.Drawing.Size(110, 52);
            this.picGuestLogin.TabIndex = 195;
            this.picGuestLogin.TabStop = false;
            this.picGuestLogin.Tag = "Guest Login";
            this.picGuestLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseDown);
            this.picGuestLogin.Paint += new System.Windows.Forms.PaintEventHandler(this.picLogin_Paint);
            this.picGuestLogin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseUp);
            // 
            // picLogin
            // 
            this.picLogin.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picLogin.Location = new System.Drawing.Point(615, 26);
            this.picLogin.Name = "picLogin";
            this.picLogin.Size = new System.Drawing.Size(110, 52);
            this.picLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogin.TabIndex = 194;
            this.picLogin.TabStop = false;
            this.picLogin.Tag = "Login";
            this.picLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseDown);
            this.picLogin.Paint += new System.Windows.Forms.PaintEventHandler(this.picLogin_Paint);
            this.picLogin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseUp);
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtPassword.Location = new System.Drawing.Point(451, 37);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(120, 29);
            this.txtPassword.TabIndex = 5;
            // 
            // lblUID
            // 
            this.lblUID.AutoSize = true;
            this.lblUID.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblUID.Location = new System.Drawing.Point(160, 40);
            this.lblUID.Name = "lblUID";
            this.lblUID.Size = new System.Drawing.Size(68, 21);
            this.lblUID.TabIndex = 1;
            this.lblUID.Text = "User ID :";
            // 
            // txtUID
            // 
            this.txtUID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUID.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtUID.Location = new System.Drawing.Point(228, 37);
            this.txtUID.Name = "txtUID";
            this.txtUID.Size = new System.Drawing.Size(120, 29);
            this.txtUID.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.label1.Location = new System.Drawing.Point(369, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "Password :";
            // 
            // fullKeyboard1
            // 
            this.fullKeyboard1.BackColor = System.Drawing.SystemColors.Window;
            this.fullKeyboard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fullKeyboard1.HideEnter = true;
            this.fullKeyboard1.Location = new System.Drawing.Point(38, 106);
            this.fullKeyboard1.Name = "fullKeyboard1";
            this.fullKeyboard1.Output = "";
            this.fullKeyboard1.Size = new System.Drawing.Size(700, 236);
            this.fullKeyboard1.TabIndex = 0;
            this.fullKeyboard1.TitelOn = false;
            this.fullKeyboard1.Title = "";
            this.fullKeyboard1.WithSign = true;
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.AutoSize = true;
            this.lblCurrentUser.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentUser.Enabled = false;
            this.lblCurrentUser.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCurrentUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurrentUser.Location = new System.Drawing.Point(18, 444);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(141, 19);
            this.lblCurrentUser.TabIndex = 188;
            this.lblCurrentUser.Text = "Current User :  admin";
            this.lblCurrentUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picPowerOff
            // 
            this.picPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.picPowerOff.Image = global::Q9000.Properties.Resources.shutdown;
            this.picPowerOff.Location = new System.Drawing.Point(727, 430);
            this.picPowerOff.Name = "picPowerOff";
            this.picPowerOff.Size = new System.Drawing.Size(50, 50);
            this.picPowerOff.TabIndex = 189;
            this.picPowerOff.TabStop = false;
            this.picPowerOff.Click += new System.EventHandler(this.picPowerOff_Click);
            this.picPowerOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPowerOff_MouseDown);
            this.picPowerOff.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPowerOff_MouseUp);
            // 
            // pnlSplash
            // 
            this.pnlSplash.BackgroundImage = global::Q9000.Properties.Resources.background_main;
            this.pnlSplash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSplash.Controls.Add(this.lblMessage_Loading);
            this.pnlSplash.Controls.Add(this.pnlStatus);
            this.pnlSplash.Location = new System.Drawing.Point(446, 388);
            this.pnlSplash.Name = "pnlSplash";
            this.pnlSplash.Size = new System.Drawing.Size(152, 80);
            this.pnlSplash.TabIndex = 194;
            this.pnlSplash.Visible = false;
            // 
            // lblMessage_Loading
            // 
            this.lblMessage_Loading.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage_Loading.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblMessage_Loading.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblMessage_Loading.Location = new System.Drawing.Point(100, 383);
            this.lblMessage_Loading.Name = "lblMessage_Loading";
            this.lblMessage_Loading.Size = new System.Drawing.Size(600, 25);
            this.lblMessage_Loading.TabIndex = 4;
            this.lblMessage_Loading.Text = "Loading, please wait . . .";
            this.lblMessage_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Location = new System.Drawing.Point(130, 354);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(540, 19);
            this.pnlStatus.TabIndex = 2;
            // 
            // picEngineer
            // 
            this.picEngineer.BackColor = System.Drawing.Color.Transparent;
            this.picEngineer.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picEngineer.Location = new System.Drawing.Point(604, 375);
            this.picEngineer.Name = "picEngineer";
            this.picEngineer.Size = new System.Drawing.Size(110, 52);
            this.picEngineer.TabIndex = 196;
            this.picEngineer.TabStop = false;
            this.picEngineer.Tag = "Engineer Login";
            this.picEngineer.Visible = false;
            this.picEngineer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLogin_MouseDown);
            this.picEngineer.Paint += new System.Windows.Forms.PaintEventHandler(this.picEngineer_Paint);
            this.picEngineer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEngineer_MouseUp);
            // 
            // lblTestOnly
            // 
            this.lblTestOnly.AutoSize = true;
            this.lblTestOnly.BackColor = System.Drawing.Color.Maroon;
            this.lblTestOnly.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.lblTestOnly.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTestOnly.Location = new System.Drawing.Point(260, 380);
            this.lblTestOnly.Name = "lblTestOnly";
            this.lblTestOnly.Size = new System.Drawing.Size(292, 37);
            this.lblTestOnly.TabIndex = 197;
            this.lblTestOnly.Text = "For Internal Test Only";
            this.lblTestOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmLogon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::Q9000.Properties.Resources.bg800a;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.lblTestOnly);
            this.Controls.Add(this.picEngineer);
            this.Controls.Add(this.pnlSplash);
            this.Controls.Add(this.picPowerOff);
            this.Controls.Add(this.lblCurrentUser);
            this.Controls.Add(this.pnlUserControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmLogon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "frmLogon";
            this.Load += new System.EventHandler(this.frmLogon_Load);
            this.Activated += new System.EventHandler(this.frmLogon_Activated);
            this.pnlUserControl.ResumeLayout(false);
            this.pnlChangePassword.ResumeLayout(false);
            this.pnlChangePassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSave)).EndInit();
            this.pnlLogon.ResumeLayout(false);
            this.pnlLogon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGuestLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerOff)).EndInit();
            this.pnlSplash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEngineer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlUserControl;
        private System.Windows.Forms.Panel pnlChangePassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox picCancel;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword_Confirm;
        private System.Windows.Forms.TextBox txtPassword_Current;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPassword_New;
        private System.Windows.Forms.Panel pnlLogon;
        private System.Windows.Forms.PictureBox picGuestLogin;
        private System.Windows.Forms.PictureBox picLogin;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblUID;
        private System.Windows.Forms.TextBox txtUID;
        private System.Windows.Forms.Label label1;
        private Q9000.SelfControls.FullKeyboard fullKeyboard1;
        private System.Windows.Forms.Label lblCurrentUser;
        private System.Windows.Forms.PictureBox picPowerOff;
        private System.Windows.Forms.Panel pnlSplash;
        private System.Windows.Forms.Label lblMessage_Loading;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.PictureBox picEngineer;
        private System.Windows.Forms.Label lblTestOnly;
    }
}
