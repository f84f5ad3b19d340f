namespace Q9000.Forms
{
    partial class frmViewLog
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
            this.gridLog = new System.Windows.Forms.DataGridView();
            this.picPageDown_Contents = new System.Windows.Forms.PictureBox();
            this.picPageUp_Contents = new System.Windows.Forms.PictureBox();
            this.picDown_Contents = new System.Windows.Forms.PictureBox();
            this.picUp_Contents = new System.Windows.Forms.PictureBox();
            this.gridTime = new System.Windows.Forms.DataGridView();
            this.picPageUp_Time = new System.Windows.Forms.PictureBox();
            this.picUp_Time = new System.Windows.Forms.PictureBox();
            this.picPageDown_Time = new System.Windows.Forms.PictureBox();
            this.picDown_Time = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblClock = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.lblProtected = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblAction = new System.Windows.Forms.Label();
            this.tmrUSB_Check = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPageDown_Contents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPageUp_Contents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown_Contents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp_Contents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPageUp_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPageDown_Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown_Time)).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridLog
            // 
            this.gridLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLog.Location = new System.Drawing.Point(180, 78);
            this.gridLog.Name = "gridLog";
            this.gridLog.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridLog.Size = new System.Drawing.Size(600, 342);
            this.gridLog.TabIndex = 0;
            // 
            // picPageDown_Contents
            // 
            this.picPageDown_Contents.Image = global::Q9000.Properties.Resources.pageDown_disabled;
            this.picPageDown_Contents.Location = new System.Drawing.Point(552, 426);
            this.picPageDown_Contents.Name = "picPageDown_Contents";
            this.picPageDown_Contents.Size = new System.Drawing.Size(44, 44);
            this.picPageDown_Contents.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPageDown_Contents.TabIndex = 149;
            this.picPageDown_Contents.TabStop = false;
            this.picPageDown_Contents.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picPageDown_Contents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            // 
            // picPageUp_Contents
            // 
            this.picPageUp_Contents.Image = global::Q9000.Properties.Resources.pageUp_enabled;
            this.picPageUp_Contents.Location = new System.Drawing.Point(374, 426);
            this.picPageUp_Contents.Name = "picPageUp_Contents";
            this.picPageUp_Contents.Size = new System.Drawing.Size(44, 44);
            this.picPageUp_Contents.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPageUp_Contents.TabIndex = 148;
            this.picPageUp_Contents.TabStop = false;
            this.picPageUp_Contents.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picPageUp_Contents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            // 
            // picDown_Contents
            // 
            this.picDown_Contents.Image = global::Q9000.Properties.Resources.arrayDown_disabled;
            this.picDown_Contents.Location = new System.Drawing.Point(613, 426);
            this.picDown_Contents.Name = "picDown_Contents";
            this.picDown_Contents.Size = new System.Drawing.Size(44, 44);
            this.picDown_Contents.TabIndex = 147;
            this.picDown_Contents.TabStop = false;
            this.picDown_Contents.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picDown_Contents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            // 
            // picUp_Contents
            // 
            this.picUp_Contents.Image = global::Q9000.Properties.Resources.arrayUp_enabled;
            this.picUp_Contents.Location = new System.Drawing.Point(435, 426);
            this.picUp_Contents.Name = "picUp_Contents";
            this.picUp_Contents.Size = new System.Drawing.Size(44, 44);
            this.picUp_Contents.TabIndex = 146;
            this.picUp_Contents.TabStop = false;
            this.picUp_Contents.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picUp_Contents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            // 
            // gridTime
            // 
            this.gridTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridTime.Location = new System.Drawing.Point(20, 78);
            this.gridTime.Name = "gridTime";
            this.gridTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridTime.Size = new System.Drawing.Size(145, 342);
            this.gridTime.TabIndex = 150;
            this.gridTime.SelectionChanged += new System.EventHandler(this.gridTime_SelectionChanged);
            // 
            // picPageUp_Time
            // 
            this.picPageUp_Time.Image = global::Q9000.Properties.Resources.pageUp_enabled;
            this.picPageUp_Time.Location = new System.Drawing.Point(43, 17);
            this.picPageUp_Time.Name = "picPageUp_Time";
            this.picPageUp_Time.Size = new System.Drawing.Size(44, 44);
            this.picPageUp_Time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPageUp_Time.TabIndex = 152;
            this.picPageUp_Time.TabStop = false;
            this.picPageUp_Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picPageUp_Time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            // 
            // picUp_Time
            // 
            this.picUp_Time.Image = global::Q9000.Properties.Resources.arrayUp_enabled;
            this.picUp_Time.Location = new System.Drawing.Point(104, 17);
            this.picUp_Time.Name = "picUp_Time";
            this.picUp_Time.Size = new System.Drawing.Size(44, 44);
            this.picUp_Time.TabIndex = 151;
            this.picUp_Time.TabStop = false;
            this.picUp_Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picUp_Time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            // 
            // picPageDown_Time
            // 
            this.picPageDown_Time.Image = global::Q9000.Properties.Resources.pageDown_disabled;
            this.picPageDown_Time.Location = new System.Drawing.Point(43, 426);
            this.picPageDown_Time.Name = "picPageDown_Time";
            this.picPageDown_Time.Size = new System.Drawing.Size(44, 44);
            this.picPageDown_Time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPageDown_Time.TabIndex = 154;
            this.picPageDown_Time.TabStop = false;
            this.picPageDown_Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picPageDown_Time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            // 
            // picDown_Time
            // 
            this.picDown_Time.Image = global::Q9000.Properties.Resources.arrayDown_disabled;
            this.picDown_Time.Location = new System.Drawing.Point(104, 426);
            this.picDown_Time.Name = "picDown_Time";
            this.picDown_Time.Size = new System.Drawing.Size(44, 44);
            this.picDown_Time.TabIndex = 153;
            this.picDown_Time.TabStop = false;
            this.picDown_Time.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            this.picDown_Time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            this.label4.Location = new System.Drawing.Point(327, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 37);
            this.label4.TabIndex = 155;
            this.label4.Text = "View  Logs";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(680, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 46);
            this.btnClose.TabIndex = 156;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.Transparent;
            this.lblClock.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblClock.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblClock.Location = new System.Drawing.Point(343, 60);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(113, 15);
            this.lblClock.TabIndex = 157;
            this.lblClock.Text = "07/11/2014  10:35:28";
            // 
            // tmrClock
            // 
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(557, 15);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 46);
            this.btnExport.TabIndex = 158;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblProtected
            // 
            this.lblProtected.AutoSize = true;
            this.lblProtected.BackColor = System.Drawing.Color.Transparent;
            this.lblProtected.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblProtected.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblProtected.Location = new System.Drawing.Point(188, 41);
            this.lblProtected.Name = "lblProtected";
            this.lblProtected.Size = new System.Drawing.Size(109, 20);
            this.lblProtected.TabIndex = 159;
            this.lblProtected.Text = "Protect is off !";
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(400, 120);
            this.pnlMessage.TabIndex = 229;
            // 
            // lblAction
            // 
            this.lblAction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblAction.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAction.Location = new System.Drawing.Point(3, 20);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(394, 52);
            this.lblAction.TabIndex = 96;
            this.lblAction.Text = "Loading  Data ,  Please  Wait  . . .";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrUSB_Check
            // 
            this.tmrUSB_Check.Tick += new System.EventHandler(this.tmrUSB_Check_Tick);
            // 
            // frmViewLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.lblProtected);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblClock);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.picPageDown_Time);
            this.Controls.Add(this.picDown_Time);
            this.Controls.Add(this.picPageUp_Time);
            this.Controls.Add(this.picUp_Time);
            this.Controls.Add(this.gridTime);
            this.Controls.Add(this.gridLog);
            this.Controls.Add(this.picPageDown_Contents);
            this.Controls.Add(this.picPageUp_Contents);
            this.Controls.Add(this.picDown_Contents);
            this.Controls.Add(this.picUp_Contents);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmViewLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmViewLog";
            this.Load += new System.EventHandler(this.frmViewLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPageDown_Contents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPageUp_Contents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown_Contents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp_Contents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPageUp_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPageDown_Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown_Time)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridLog;

        private System.Windows.Forms.PictureBox picPageDown_Contents;
        private System.Windows.Forms.PictureBox picPageUp_Contents;
        private System.Windows.Forms.PictureBox picDown_Contents;
        private System.Windows.Forms.PictureBox picUp_Contents;
        private System.Windows.Forms.DataGridView gridTime;
        private System.Windows.Forms.PictureBox picPageUp_Time;
        private System.Windows.Forms.PictureBox picUp_Time;
        private System.Windows.Forms.PictureBox picPageDown_Time;
        private System.Windows.Forms.PictureBox picDown_Time;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Timer tmrClock;
        internal System.Windows.Forms.Button btnExport;
        internal System.Windows.Forms.Label lblProtected;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Timer tmrUSB_Check;
    }
}
