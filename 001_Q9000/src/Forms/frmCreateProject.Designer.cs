namespace Q9000.Forms
{
    partial class frmCreateProject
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
            this.fullKeyboard1 = new Q9000.SelfControls.FullKeyboard();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblProjectName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.picOk = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(280, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(240, 37);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Create Project";
            // 
            // lblProjectName
            // 
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectName.ForeColor = System.Drawing.Color.White;
            this.lblProjectName.Location = new System.Drawing.Point(60, 131);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Size = new System.Drawing.Size(133, 25);
            this.lblProjectName.TabIndex = 2;
            this.lblProjectName.Text = "Project Name:";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProjectName.Location = new System.Drawing.Point(200, 128);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(380, 33);
            this.txtProjectName.TabIndex = 3;
            // 
            // picOk
            // 
            this.picOk.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picOk.Location = new System.Drawing.Point(622, 118);
            this.picOk.Name = "picOk";
            this.picOk.Size = new System.Drawing.Size(110, 52);
            this.picOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOk.TabIndex = 4;
            this.picOk.TabStop = false;
            this.picOk.Click += new System.EventHandler(this.picOk_Click);
            this.picOk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOk_MouseDown);
            this.picOk.Paint += new System.Windows.Forms.PaintEventHandler(this.picOk_Paint);
            this.picOk.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picOk_MouseUp);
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
            // frmCreateProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.picOk);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.lblProjectName);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.fullKeyboard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCreateProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCreateProject";
            this.Load += new System.EventHandler(this.frmCreateProject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picOk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Q9000.SelfControls.FullKeyboard fullKeyboard1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblProjectName;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.PictureBox picOk;
    }
}
