namespace Q9000.Forms
{
    partial class frmNormalization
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.picExport = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picPage_Down = new System.Windows.Forms.PictureBox();
            this.picPage_Up = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gridNormalization = new System.Windows.Forms.DataGridView();
            this.lblAdapter = new System.Windows.Forms.Label();
            this.txtVolumn = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
            this.lblTotalSelected = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormalization)).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // picExport
            // 
            this.picExport.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picExport.Location = new System.Drawing.Point(469, 405);
            this.picExport.Name = "picExport";
            this.picExport.Size = new System.Drawing.Size(110, 52);
            this.picExport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExport.TabIndex = 213;
            this.picExport.TabStop = false;
            this.picExport.Tag = "Export";
            this.picExport.Click += new System.EventHandler(this.picClose_Click);
            this.picExport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picExport.Paint += new System.Windows.Forms.PaintEventHandler(this.picClose_Paint);
            this.picExport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picClose
            // 
            this.picClose.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            this.picClose.Location = new System.Drawing.Point(599, 405);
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
            this.picPage_Down.Image = Q9000.Properties.Resources.pageDown_enabled;
            this.picPage_Down.Location = new System.Drawing.Point(715, 351);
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
            this.picPage_Up.Image = Q9000.Properties.Resources.pageUp_enabled;
            this.picPage_Up.Location = new System.Drawing.Point(716, 135);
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
            this.picDown.Image = Q9000.Properties.Resources.arrayDown_enabled;
            this.picDown.Location = new System.Drawing.Point(716, 267);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(44, 44);
            this.picDown.TabIndex = 219;
            this.picDown.TabStop = false;
            this.picDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picUp
            // 
            this.picUp.Image = Q9000.Properties.Resources.arrayUp_enabled;
            this.picUp.Location = new System.Drawing.Point(715, 217);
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
            this.lblTitle.Location = new System.Drawing.Point(326, 33);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(148, 30);
            this.lblTitle.TabIndex = 217;
            this.lblTitle.Text = "Normalization";
            // 
            // gridNormalization
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNormalization.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridNormalization.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridNormalization.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridNormalization.Location = new System.Drawing.Point(40, 135);
            this.gridNormalization.Name = "gridNormalization";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridNormalization.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridNormalization.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridNormalization.Size = new System.Drawing.Size(669, 265);
            this.gridNormalization.TabIndex = 216;
            this.gridNormalization.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridNormalization_CellClick);
            // 
            // lblAdapter
            // 
            this.lblAdapter.AutoSize = true;
            this.lblAdapter.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblAdapter.Location = new System.Drawing.Point(35, 99);
            this.lblAdapter.Name = "lblAdapter";
            this.lblAdapter.Size = new System.Drawing.Size(165, 21);
            this.lblAdapter.TabIndex = 227;
            this.lblAdapter.Text = "Volumns (10-500 uL) :";
            // 
            // txtVolumn
            // 
            this.txtVolumn.Location = new System.Drawing.Point(200, 102);
            this.txtVolumn.Name = "txtVolumn";
            this.txtVolumn.Size = new System.Drawing.Size(54, 20);
            this.txtVolumn.TabIndex = 228;
            this.txtVolumn.Text = "50";
            this.txtVolumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVolumn.Click += new System.EventHandler(this.txtConcentration_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTotal.Location = new System.Drawing.Point(36, 405);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(51, 21);
            this.lblTotal.TabIndex = 229;
            this.lblTotal.Text = "Total :";
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblScanType);
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(400, 120);
            this.pnlMessage.TabIndex = 233;
            this.pnlMessage.Visible = false;
            // 
            // lblScanType
            // 
            this.lblScanType.AutoSize = true;
            this.lblScanType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblScanType.ForeColor = System.Drawing.Color.Black;
            this.lblScanType.Location = new System.Drawing.Point(10, 100);
            this.lblScanType.Name = "lblScanType";
            this.lblScanType.Size = new System.Drawing.Size(36, 15);
            this.lblScanType.TabIndex = 95;
            this.lblScanType.Text = "Blank";
            // 
            // lblAction
            // 
            this.lblAction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblAction.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAction.Location = new System.Drawing.Point(3, 20);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(394, 60);
            this.lblAction.TabIndex = 96;
            this.lblAction.Text = "Collecting Data ...";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Digital.Location = new System.Drawing.Point(250, 145);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(240, 240);
            this.Keyboard_Digital.TabIndex = 232;
            this.Keyboard_Digital.VisibleChanged += new System.EventHandler(this.Keyboard_Digital_VisibleChanged);
            // 
            // lblTotalSelected
            // 
            this.lblTotalSelected.AutoSize = true;
            this.lblTotalSelected.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblTotalSelected.Location = new System.Drawing.Point(36, 436);
            this.lblTotalSelected.Name = "lblTotalSelected";
            this.lblTotalSelected.Size = new System.Drawing.Size(113, 21);
            this.lblTotalSelected.TabIndex = 235;
            this.lblTotalSelected.Text = "Total Selected :";
            // 
            // frmNormalization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.lblTotalSelected);
            this.Controls.Add(this.Keyboard_Digital);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.txtVolumn);
            this.Controls.Add(this.lblAdapter);
            this.Controls.Add(this.picExport);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picPage_Down);
            this.Controls.Add(this.picPage_Up);
            this.Controls.Add(this.picDown);
            this.Controls.Add(this.picUp);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.gridNormalization);
            this.Controls.Add(this.pnlMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmNormalization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmNormalization_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridNormalization)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picExport;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picPage_Down;
        private System.Windows.Forms.PictureBox picPage_Up;
        private System.Windows.Forms.PictureBox picDown;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView gridNormalization;
        private System.Windows.Forms.Label lblAdapter;
        private System.Windows.Forms.TextBox txtVolumn;
        private System.Windows.Forms.Label lblTotal;
        private Q9000.SelfControls.DigitalKeyboard Keyboard_Digital;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblScanType;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Label lblTotalSelected;
    }
}
