namespace Q9000.SelfControls
{
    partial class TouchCalender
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.pnlMonth = new System.Windows.Forms.Panel();
            this.pnlDay = new System.Windows.Forms.Panel();
            this.picOK = new System.Windows.Forms.PictureBox();
            this.picNext = new System.Windows.Forms.PictureBox();
            this.picPrevious = new System.Windows.Forms.PictureBox();
            this.pnlCalender = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrevious)).BeginInit();
            this.pnlCalender.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblTitle.Location = new System.Drawing.Point(140, 11);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(88, 25);
            this.lblTitle.TabIndex = 134;
            this.lblTitle.Text = "Calender";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // picClose
            // 
            this.picClose.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picClose.Location = new System.Drawing.Point(311, 196);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(100, 36);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 136;
            this.picClose.TabStop = false;
            this.picClose.Tag = "Close";
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOk_MouseDown);
            this.picClose.Paint += new System.Windows.Forms.PaintEventHandler(this.picOK_Paint);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOK_MouseUp);
            // 
            // pnlMonth
            // 
            this.pnlMonth.Location = new System.Drawing.Point(0, 50);
            this.pnlMonth.Name = "pnlMonth";
            this.pnlMonth.Size = new System.Drawing.Size(420, 140);
            this.pnlMonth.TabIndex = 138;
            // 
            // pnlDay
            // 
            this.pnlDay.Location = new System.Drawing.Point(0, 50);
            this.pnlDay.Name = "pnlDay";
            this.pnlDay.Size = new System.Drawing.Size(420, 141);
            this.pnlDay.TabIndex = 137;
            this.pnlDay.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDay_Paint);
            // 
            // picOK
            // 
            this.picOK.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picOK.Location = new System.Drawing.Point(181, 196);
            this.picOK.Name = "picOK";
            this.picOK.Size = new System.Drawing.Size(100, 36);
            this.picOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOK.TabIndex = 135;
            this.picOK.TabStop = false;
            this.picOK.Tag = "OK";
            this.picOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOk_MouseDown);
            this.picOK.Paint += new System.Windows.Forms.PaintEventHandler(this.picOK_Paint);
            this.picOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOK_MouseUp);
            // 
            // picNext
            // 
            this.picNext.Image = global::Q9000.Properties.Resources.arrayRight_enabled;
            this.picNext.Location = new System.Drawing.Point(354, 5);
            this.picNext.Name = "picNext";
            this.picNext.Size = new System.Drawing.Size(46, 46);
            this.picNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNext.TabIndex = 142;
            this.picNext.TabStop = false;
            this.picNext.Tag = "Close";
            this.picNext.Click += new System.EventHandler(this.picNext_Click);
            // 
            // picPrevious
            // 
            this.picPrevious.Image = global::Q9000.Properties.Resources.arrayLeft_enabled;
            this.picPrevious.Location = new System.Drawing.Point(20, 5);
            this.picPrevious.Name = "picPrevious";
            this.picPrevious.Size = new System.Drawing.Size(46, 46);
            this.picPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPrevious.TabIndex = 141;
            this.picPrevious.TabStop = false;
            this.picPrevious.Tag = "Export";
            this.picPrevious.Click += new System.EventHandler(this.picNext_Click);
            // 
            // pnlCalender
            // 
            this.pnlCalender.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlCalender.Controls.Add(this.picPrevious);
            this.pnlCalender.Controls.Add(this.pnlMonth);
            this.pnlCalender.Controls.Add(this.picNext);
            this.pnlCalender.Controls.Add(this.picOK);
            this.pnlCalender.Controls.Add(this.pnlDay);
            this.pnlCalender.Controls.Add(this.lblTitle);
            this.pnlCalender.Controls.Add(this.picClose);
            this.pnlCalender.Location = new System.Drawing.Point(5, 5);
            this.pnlCalender.Name = "pnlCalender";
            this.pnlCalender.Size = new System.Drawing.Size(420, 240);
            this.pnlCalender.TabIndex = 143;
            // 
            // TouchCalender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.pnlCalender);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Name = "TouchCalender";
            this.Size = new System.Drawing.Size(430, 250);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPrevious)).EndInit();
            this.pnlCalender.ResumeLayout(false);
            this.pnlCalender.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlMonth;
        private System.Windows.Forms.Panel pnlDay;
        private System.Windows.Forms.PictureBox picNext;
        private System.Windows.Forms.PictureBox picPrevious;
        public System.Windows.Forms.PictureBox picClose;
        public System.Windows.Forms.PictureBox picOK;
        private System.Windows.Forms.Panel pnlCalender;
    }
}
