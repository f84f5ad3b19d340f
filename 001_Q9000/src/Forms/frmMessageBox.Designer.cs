namespace Q9000.Forms
{
    partial class frmMessageBox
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
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.pnlProcess = new System.Windows.Forms.Panel();
            this.btnKill = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tmrMouseDown_Counter = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.pnlProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Image = global::Q9000.Properties.Resources.question;
            this.picIcon.Location = new System.Drawing.Point(415, 10);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(36, 29);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIcon.TabIndex = 2;
            this.picIcon.TabStop = false;
            // 
            // pnlProcess
            // 
            this.pnlProcess.BackColor = System.Drawing.Color.PaleGreen;
            this.pnlProcess.Controls.Add(this.btnCancel);
            this.pnlProcess.Controls.Add(this.btnKill);
            this.pnlProcess.Location = new System.Drawing.Point(60, 120);
            this.pnlProcess.Name = "pnlProcess";
            this.pnlProcess.Size = new System.Drawing.Size(346, 100);
            this.pnlProcess.TabIndex = 3;
            this.pnlProcess.Visible = false;
            // 
            // btnKill
            // 
            this.btnKill.BackColor = System.Drawing.Color.Yellow;
            this.btnKill.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKill.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnKill.Location = new System.Drawing.Point(45, 32);
            this.btnKill.Name = "btnKill";
            this.btnKill.Size = new System.Drawing.Size(139, 47);
            this.btnKill.TabIndex = 0;
            this.btnKill.Text = "Kill  Process";
            this.btnKill.UseVisualStyleBackColor = false;
            this.btnKill.Click += new System.EventHandler(this.btnKill_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(190, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(139, 47);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tmrMouseDown_Counter
            // 
            this.tmrMouseDown_Counter.Tick += new System.EventHandler(this.tmrMouseDown_Counter_Tick);
            // 
            // frmMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.ClientSize = new System.Drawing.Size(466, 232);
            this.Controls.Add(this.pnlProcess);
            this.Controls.Add(this.picIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmQuestion";
            this.Load += new System.EventHandler(this.frmQuestion_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmQuestion_Paint);
            this.DoubleClick += new System.EventHandler(this.frmMessageBox_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.pnlProcess.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Panel pnlProcess;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnKill;
        private System.Windows.Forms.Timer tmrMouseDown_Counter;
    }
}
