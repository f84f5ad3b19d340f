namespace Q9000.Forms
{
    partial class frmExportData
    {
        public const int WM_DEVICECHANGE = 0x0219;
        public const int WM_DEVICEARRIVAL = 0x8000;
        public const int WM_DEVICEREMOVED = 0x8004;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.fullKeyboard1 = new Q9000.SelfControls.FullKeyboard();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.picUSB = new System.Windows.Forms.PictureBox();
            this.lblUSB = new System.Windows.Forms.Label();
            this.picMyShare = new System.Windows.Forms.PictureBox();
            this.lblMyShare = new System.Windows.Forms.Label();
            this.picOk = new System.Windows.Forms.PictureBox();
            this.picCancel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picUSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMyShare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTitle.Location = new System.Drawing.Point(322, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(156, 37);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Export Data";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.ForeColor = System.Drawing.SystemColors.Window;
            this.lblPath.Location = new System.Drawing.Point(115, 98);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(113, 25);
            this.lblPath.TabIndex = 2;
            this.lblPath.Text = "Export Path:";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.ForeColor = System.Drawing.SystemColors.Window;
            this.lblFileName.Location = new System.Drawing.Point(69, 165);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(159, 25);
            this.lblFileName.TabIndex = 3;
            this.lblFileName.Text = "Export File Name:";
            // 
            // txtFileName
            // 
            this.txtFileName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileName.Location = new System.Drawing.Point(238, 162);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(326, 33);
            this.txtFileName.TabIndex = 4;
            // 
            // picUSB
            // 
            this.picUSB.Image = global::Q9000.Properties.Resources.radioUnChecked_Clean;
            this.picUSB.Location = new System.Drawing.Point(426, 84);
            this.picUSB.Name = "picUSB";
            this.picUSB.Size = new System.Drawing.Size(52, 52);
            this.picUSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picUSB.TabIndex = 188;
            this.picUSB.TabStop = false;
            this.picUSB.Tag = "USB";
            this.picUSB.Click += new System.EventHandler(this.picMyShare_Click);
            // 
            // lblUSB
            // 
            this.lblUSB.AutoSize = true;
            this.lblUSB.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSB.ForeColor = System.Drawing.SystemColors.Window;
            this.lblUSB.Location = new System.Drawing.Point(483, 100);
            this.lblUSB.Name = "lblUSB";
            this.lblUSB.Size = new System.Drawing.Size(97, 21);
            this.lblUSB.TabIndex = 187;
            this.lblUSB.Tag = "USB";
            this.lblUSB.Text = "USB Storage";
            this.lblUSB.Click += new System.EventHandler(this.picMyShare_Click);
            // 
            // picMyShare
            // 
            this.picMyShare.Image = global::Q9000.Properties.Resources.radioUnChecked_Clean;
            this.picMyShare.Location = new System.Drawing.Point(238, 84);
            this.picMyShare.Name = "picMyShare";
            this.picMyShare.Size = new System.Drawing.Size(52, 52);
            this.picMyShare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMyShare.TabIndex = 190;
            this.picMyShare.TabStop = false;
            this.picMyShare.Tag = "MyShare";
            this.picMyShare.Click += new System.EventHandler(this.picMyShare_Click);
            // 
            // lblMyShare
            // 
            this.lblMyShare.AutoSize = true;
            this.lblMyShare.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMyShare.ForeColor = System.Drawing.SystemColors.Window;
            this.lblMyShare.Location = new System.Drawing.Point(295, 100);
            this.lblMyShare.Name = "lblMyShare";
            this.lblMyShare.Size = new System.Drawing.Size(76, 21);
            this.lblMyShare.TabIndex = 189;
            this.lblMyShare.Tag = "MyShare";
            this.lblMyShare.Text = "My Share";
            this.lblMyShare.Click += new System.EventHandler(this.picMyShare_Click);
            // 
            // picOk
            // 
            this.picOk.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picOk.Location = new System.Drawing.Point(622, 84);
            this.picOk.Name = "picOk";
            this.picOk.Size = new System.Drawing.Size(110, 52);
            this.picOk.TabIndex = 191;
            this.picOk.TabStop = false;
            this.picOk.Tag = "OK";
            this.picOk.Click += new System.EventHandler(this.picOk_Click);
            this.picOk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOk_MouseDown);
            this.picOk.Paint += new System.Windows.Forms.PaintEventHandler(this.picOk_Paint);
            this.picOk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOk_MouseUp);
            // 
            // picCancel
            // 
            this.picCancel.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picCancel.Location = new System.Drawing.Point(622, 152);
            this.picCancel.Name = "picCancel";
            this.picCancel.Size = new System.Drawing.Size(110, 52);
            this.picCancel.TabIndex = 192;
            this.picCancel.TabStop = false;
            this.picCancel.Tag = "Cancel";
            this.picCancel.Click += new System.EventHandler(this.picCancel_Click);
            this.picCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOk_MouseDown);
            this.picCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.picOk_Paint);
            this.picCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOk_MouseUp);
            // 
            // fullKeyboard1
            // 
            this.fullKeyboard1.BackColor = System.Drawing.SystemColors.Window;
            this.fullKeyboard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fullKeyboard1.HideEnter = true;
            this.fullKeyboard1.Location = new System.Drawing.Point(47, 215);
            this.fullKeyboard1.Name = "fullKeyboard1";
            this.fullKeyboard1.Output = "";
            this.fullKeyboard1.Size = new System.Drawing.Size(700, 236);
            this.fullKeyboard1.TabIndex = 0;
            this.fullKeyboard1.TitelOn = false;
            this.fullKeyboard1.Title = "";
            this.fullKeyboard1.WithSign = false;
            // 
            // frmExportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.picCancel);
            this.Controls.Add(this.picOk);
            this.Controls.Add(this.picMyShare);
            this.Controls.Add(this.lblMyShare);
            this.Controls.Add(this.picUSB);
            this.Controls.Add(this.lblUSB);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.fullKeyboard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmExportData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmExportData";
            this.Load += new System.EventHandler(this.frmExportData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picUSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMyShare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Q9000.SelfControls.FullKeyboard fullKeyboard1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.PictureBox picUSB;
        private System.Windows.Forms.Label lblUSB;
        private System.Windows.Forms.PictureBox picMyShare;
        private System.Windows.Forms.Label lblMyShare;
        private System.Windows.Forms.PictureBox picOk;
        private System.Windows.Forms.PictureBox picCancel;
    }
}
