namespace Q9000.SelfControls
{
    partial class DigitalKeyboard_Rec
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
            this.components = new System.ComponentModel.Container();
            this.picDot = new System.Windows.Forms.PictureBox();
            this.picBackspace = new System.Windows.Forms.PictureBox();
            this.picOK = new System.Windows.Forms.PictureBox();
            this.pic0 = new System.Windows.Forms.PictureBox();
            this.pic9 = new System.Windows.Forms.PictureBox();
            this.pic8 = new System.Windows.Forms.PictureBox();
            this.pic7 = new System.Windows.Forms.PictureBox();
            this.pic6 = new System.Windows.Forms.PictureBox();
            this.pic5 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.tmrProcess = new System.Windows.Forms.Timer(this.components);
            this.tmrStart = new System.Windows.Forms.Timer(this.components);
            this.picDish = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picDot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackspace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDish)).BeginInit();
            this.SuspendLayout();
            // 
            // picDot
            // 
            this.picDot.Location = new System.Drawing.Point(305, 5);
            this.picDot.Name = "picDot";
            this.picDot.Size = new System.Drawing.Size(52, 52);
            this.picDot.TabIndex = 17;
            this.picDot.TabStop = false;
            this.picDot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.picDot.Paint += new System.Windows.Forms.PaintEventHandler(this.picDot_Paint);
            this.picDot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // picBackspace
            // 
            this.picBackspace.Location = new System.Drawing.Point(365, 5);
            this.picBackspace.Name = "picBackspace";
            this.picBackspace.Size = new System.Drawing.Size(112, 52);
            this.picBackspace.TabIndex = 0;
            this.picBackspace.TabStop = false;
            this.picBackspace.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.picBackspace.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.picBackspace.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // picOK
            // 
            this.picOK.Location = new System.Drawing.Point(365, 65);
            this.picOK.Name = "picOK";
            this.picOK.Size = new System.Drawing.Size(112, 52);
            this.picOK.TabIndex = 5;
            this.picOK.TabStop = false;
            this.picOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.picOK.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.picOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic0
            // 
            this.pic0.Location = new System.Drawing.Point(245, 65);
            this.pic0.Name = "pic0";
            this.pic0.Size = new System.Drawing.Size(52, 52);
            this.pic0.TabIndex = 6;
            this.pic0.TabStop = false;
            this.pic0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic0.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic9
            // 
            this.pic9.Location = new System.Drawing.Point(185, 65);
            this.pic9.Name = "pic9";
            this.pic9.Size = new System.Drawing.Size(52, 52);
            this.pic9.TabIndex = 7;
            this.pic9.TabStop = false;
            this.pic9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic9.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic8
            // 
            this.pic8.Location = new System.Drawing.Point(125, 65);
            this.pic8.Name = "pic8";
            this.pic8.Size = new System.Drawing.Size(52, 52);
            this.pic8.TabIndex = 8;
            this.pic8.TabStop = false;
            this.pic8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic8.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic7
            // 
            this.pic7.Location = new System.Drawing.Point(65, 65);
            this.pic7.Name = "pic7";
            this.pic7.Size = new System.Drawing.Size(52, 52);
            this.pic7.TabIndex = 9;
            this.pic7.TabStop = false;
            this.pic7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic7.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic6
            // 
            this.pic6.Location = new System.Drawing.Point(5, 65);
            this.pic6.Name = "pic6";
            this.pic6.Size = new System.Drawing.Size(52, 52);
            this.pic6.TabIndex = 10;
            this.pic6.TabStop = false;
            this.pic6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic6.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic5
            // 
            this.pic5.Location = new System.Drawing.Point(245, 5);
            this.pic5.Name = "pic5";
            this.pic5.Size = new System.Drawing.Size(52, 52);
            this.pic5.TabIndex = 11;
            this.pic5.TabStop = false;
            this.pic5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic5.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic4
            // 
            this.pic4.Location = new System.Drawing.Point(185, 5);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(52, 52);
            this.pic4.TabIndex = 12;
            this.pic4.TabStop = false;
            this.pic4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic4.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic3
            // 
            this.pic3.Location = new System.Drawing.Point(125, 5);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(52, 52);
            this.pic3.TabIndex = 13;
            this.pic3.TabStop = false;
            this.pic3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic3.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic2
            // 
            this.pic2.Location = new System.Drawing.Point(65, 5);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(52, 52);
            this.pic2.TabIndex = 14;
            this.pic2.TabStop = false;
            this.pic2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic2.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(5, 5);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(52, 52);
            this.pic1.TabIndex = 15;
            this.pic1.TabStop = false;
            this.pic1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.pic1.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.pic1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // tmrProcess
            // 
            this.tmrProcess.Interval = 50;
            this.tmrProcess.Tick += new System.EventHandler(this.tmrProcess_Tick);
            // 
            // tmrStart
            // 
            this.tmrStart.Interval = 200;
            this.tmrStart.Tick += new System.EventHandler(this.tmrStart_Tick);
            // 
            // picDish
            // 
            this.picDish.Location = new System.Drawing.Point(305, 65);
            this.picDish.Name = "picDish";
            this.picDish.Size = new System.Drawing.Size(52, 52);
            this.picDish.TabIndex = 18;
            this.picDish.TabStop = false;
            this.picDish.Visible = false;
            this.picDish.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseDown);
            this.picDish.Paint += new System.Windows.Forms.PaintEventHandler(this.picNumberKey_Paint);
            this.picDish.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picNumberKey_MouseUp);
            // 
            // DigitalKeyboard_Rec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.picDish);
            this.Controls.Add(this.picDot);
            this.Controls.Add(this.picBackspace);
            this.Controls.Add(this.picOK);
            this.Controls.Add(this.pic0);
            this.Controls.Add(this.pic9);
            this.Controls.Add(this.pic8);
            this.Controls.Add(this.pic7);
            this.Controls.Add(this.pic6);
            this.Controls.Add(this.pic5);
            this.Controls.Add(this.pic4);
            this.Controls.Add(this.pic3);
            this.Controls.Add(this.pic2);
            this.Controls.Add(this.pic1);
            this.Name = "DigitalKeyboard_Rec";
            this.Size = new System.Drawing.Size(482, 122);
            ((System.ComponentModel.ISupportInitialize)(this.picDot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackspace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDish)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.PictureBox picOK;
        public System.Windows.Forms.PictureBox pic0;
        public System.Windows.Forms.PictureBox pic9;
        public System.Windows.Forms.PictureBox pic8;
        public System.Windows.Forms.PictureBox pic7;
        public System.Windows.Forms.PictureBox pic6;
        public System.Windows.Forms.PictureBox pic5;
        public System.Windows.Forms.PictureBox pic4;
        public System.Windows.Forms.PictureBox pic3;
        public System.Windows.Forms.PictureBox pic2;
        public System.Windows.Forms.PictureBox pic1;
        public System.Windows.Forms.PictureBox picBackspace;
        public System.Windows.Forms.PictureBox picDot;
        private System.Windows.Forms.Timer tmrProcess;
        private System.Windows.Forms.Timer tmrStart;
        public System.Windows.Forms.PictureBox picDish;
    }
}
