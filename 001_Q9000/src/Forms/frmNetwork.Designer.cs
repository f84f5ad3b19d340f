namespace Q9000.Forms
{
    partial class frmNetwork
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

        private void InitializeComponent()
        {
            this.picConnect = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picPage_Down = new System.Windows.Forms.PictureBox();
            this.picPage_Up = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gridWireless = new System.Windows.Forms.DataGridView();
            this.Keyboard_Full = new Q9000.SelfControls.FullKeyboard();
            this.picAdapter = new System.Windows.Forms.PictureBox();
            this.lblAdapter = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblAction = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWireless)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdapter)).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // picConnect
            // 
            this.picConnect.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picConnect.Location = new System.Drawing.Point(469, 405);
            this.picConnect.Name = "picConnect";
            this.picConnect.Size = new System.Drawing.Size(110, 52);
            this.picConnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picConnect.TabIndex = 213;
            this.picConnect.TabStop = false;
            this.picConnect.Tag = "Connect";
            this.picConnect.Click += new System.EventHandler(this.picConnect_Click);
            this.picConnect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picConnect.Paint += new System.Windows.Forms.PaintEventHandler(this.picClose_Paint);
            this.picConnect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picClose
            // 
            this.picClose.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picClose.Location = new System.Drawing.Point(635, 405);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(110, 52);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 222;
            this.picClose.TabStop = false;
            this.picClose.Tag = "Close";
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.Paint += new System.Windows.Forms.PaintEventHandler(this.picClose_Paint);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picPage_Down
            // 
            this.picPage_Down.Image = global::Q9000.Properties.Resources.pageDown_disabled;
            this.picPage_Down.Location = new System.Drawing.Point(319, 413);
            this.picPage_Down.Name = "picPage_Down";
            this.picPage_Down.Size = new System.Drawing.Size(44, 44);
            this.picPage_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Down.TabIndex = 221;
            this.picPage_Down.TabStop = false;
            this.picPage_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picPage_Up
            // 
            this.picPage_Up.Image = global::Q9000.Properties.Resources.pageUp_enabled;
            this.picPage_Up.Location = new System.Drawing.Point(63, 413);
            this.picPage_Up.Name = "picPage_Up";
            this.picPage_Up.Size = new System.Drawing.Size(44, 44);
            this.picPage_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Up.TabIndex = 220;
            this.picPage_Up.TabStop = false;
            this.picPage_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picDown
            // 
            this.picDown.Image = global::Q9000.Properties.Resources.arrayDown_disabled;
            this.picDown.Location = new System.Drawing.Point(222, 413);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(44, 44);
            this.picDown.TabIndex = 219;
            this.picDown.TabStop = false;
            this.picDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picUp
            // 
            this.picUp.Image = global::Q9000.Properties.Resources.arrayUp_enabled;
            this.picUp.Location = new System.Drawing.Point(153, 413);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(44, 44);
            this.picUp.TabIndex = 218;
            this.picUp.TabStop = false;
            this.picUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblTitle.Location = new System.Drawing.Point(282, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(198, 30);
            this.lblTitle.TabIndex = 217;
            this.lblTitle.Text = "Wireless  Networks";
            // 
            // gridWireless
            // 
            this.gridWireless.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridWireless.Location = new System.Drawing.Point(40, 135);
            this.gridWireless.Name = "gridWireless";
            this.gridWireless.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridWireless.Size = new System.Drawing.Size(720, 260);
            this.gridWireless.TabIndex = 216;
            this.gridWireless.SelectionChanged += new System.EventHandler(this.gridWireless_SelectionChanged);
            // 
            // Keyboard_Full
            // 
            this.Keyboard_Full.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Full.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keyboard_Full.HideEnter = false;
            this.Keyboard_Full.Location = new System.Drawing.Point(50, 1800);
            this.Keyboard_Full.Name = "Keyboard_Full";
            this.Keyboard_Full.Output = "";
            this.Keyboard_Full.Size = new System.Drawing.Size(700, 280);
            this.Keyboard_Full.TabIndex = 225;
            this.Keyboard_Full.TitelOn = true;
            this.Keyboard_Full.Title = "Security Key :";
            this.Keyboard_Full.WithSign = true;
            // 
            // picAdapter
            // 
            this.picAdapter.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picAdapter.Location = new System.Drawing.Point(173, 97);
            this.picAdapter.Name = "picAdapter";
            this.picAdapter.Size = new System.Drawing.Size(308, 32);
            this.picAdapter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAdapter.TabIndex = 226;
            this.picAdapter.TabStop = false;
            this.picAdapter.Tag = "Connect";
            this.picAdapter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAdapter_MouseDown);
            this.picAdapter.Paint += new System.Windows.Forms.PaintEventHandler(this.picAdapter_Paint);
            this.picAdapter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAdapter_MouseUp);
            // 
            // lblAdapter
            // 
            this.lblAdapter.AutoSize = true;
            this.lblAdapter.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblAdapter.Location = new System.Drawing.Point(35, 99);
            this.lblAdapter.Name = "lblAdapter";
            this.lblAdapter.Size = new System.Drawing.Size(132, 21);
            this.lblAdapter.TabIndex = 227;
            this.lblAdapter.Text = "Wireless  Adapter";
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(400, 120);
            this.pnlMessage.TabIndex = 228;
            this.pnlMessage.Visible = false;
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
            // frmNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.lblAdapter);
            this.Controls.Add(this.picAdapter);
            this.Controls.Add(this.Keyboard_Full);
            this.Controls.Add(this.picConnect);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picPage_Down);
            this.Controls.Add(this.picPage_Up);
            this.Controls.Add(this.picDown);
            this.Controls.Add(this.picUp);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.gridWireless);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmNetwork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmNetwork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWireless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdapter)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picConnect;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picPage_Down;
        private System.Windows.Forms.PictureBox picPage_Up;
        private System.Windows.Forms.PictureBox picDown;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView gridWireless;
        private Q9000.SelfControls.FullKeyboard Keyboard_Full;
        private System.Windows.Forms.PictureBox picAdapter;
        private System.Windows.Forms.Label lblAdapter;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblAction;
    }
}
