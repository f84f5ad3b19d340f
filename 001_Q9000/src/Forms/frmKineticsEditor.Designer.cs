namespace Q9000.Forms
{
    partial class frmKineticsEditor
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

        private System.Windows.Forms.Label NewLabel(string name, string text, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("Segoe UI", 12F);
            label.ForeColor = System.Drawing.Color.White;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Text = text;
            this.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Number boxes take the digital keypad; the name and description take the full keyboard.
        /// </summary>
        private System.Windows.Forms.TextBox NewTextBox(string name, int x, int y, int width, bool isNumber)
        {
            System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
            textBox.Font = new System.Drawing.Font("Segoe UI", 12F);
            textBox.Location = new System.Drawing.Point(x, y);
            textBox.Name = name;
            textBox.Size = new System.Drawing.Size(width, 29);
            textBox.TabStop = false;
            if (isNumber)
            {
                textBox.Click += new System.EventHandler(this.Editing_TextBox_Click);
                textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Editing_TextBox_KeyPress);
            }
            else
            {
                textBox.ReadOnly = true;
                textBox.BackColor = System.Drawing.SystemColors.Window;
                textBox.Click += new System.EventHandler(this.txtText_Click);
            }
            this.Controls.Add(textBox);
            return textBox;
        }

        private System.Windows.Forms.PictureBox NewButton(string name, string tag, int x, int y, int width, int height)
        {
            System.Windows.Forms.PictureBox button = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(button)).BeginInit();
            button.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(width, height);
            button.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            button.TabStop = false;
            button.Tag = tag;
            button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            button.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            ((System.ComponentModel.ISupportInitialize)(button)).EndInit();
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
            this.Keyboard_Full = new Q9000.SelfControls.FullKeyboard();
            this.SuspendLayout();
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Keyboard_Digital.Location = new System.Drawing.Point(555, 0);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(240, 240);
            this.Keyboard_Digital.Visible = false;
            this.Keyboard_Digital.VisibleChanged += new System.EventHandler(this.Keyboard_Digital_VisibleChanged);
            // 
            // Keyboard_Full
            // 
            this.Keyboard_Full.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Full.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keyboard_Full.HideEnter = false;
            this.Keyboard_Full.Location = new System.Drawing.Point(50, 0);
            this.Keyboard_Full.Name = "Keyboard_Full";
            this.Keyboard_Full.Output = "";
            this.Keyboard_Full.TitelOn = true;
            this.Keyboard_Full.Title = "";
            this.Keyboard_Full.Visible = false;
            this.Keyboard_Full.WithSign = false;
            this.Keyboard_Full.VisibleChanged += new System.EventHandler(this.Keyboard_Full_VisibleChanged);
            this.Controls.Add(this.Keyboard_Full);
            this.Controls.Add(this.Keyboard_Digital);
            // 
            // Fields: name, unit and description; three stages (interval, scans); four wavelengths
            // 
            this.NewLabel("lblName", "Name :", 10, 12);
            this.txtName = this.NewTextBox("txtName", 115, 8, 300, false);
            this.NewLabel("lblUnit", "Time Unit :", 440, 12);
            this.picUnit = this.NewButton("picUnit", "Second", 545, 4, 100, 38);
            this.NewLabel("lblDescription", "Description :", 10, 48);
            this.txtDescription = this.NewTextBox("txtDescription", 115, 44, 530, false);
            this.NewLabel("lblStage", "Stage", 10, 84);
            this.NewLabel("lblInterval", "Interval", 115, 84);
            this.NewLabel("lblRepeats", "Scans", 225, 84);
            this.NewLabel("lblWaves", "Wavelength (nm)", 350, 84);
            this.NewLabel("lblStage1", "1", 30, 112);
            this.txtInterval1 = this.NewTextBox("txtInterval1", 115, 108, 90, true);
            this.txtRepeats1 = this.NewTextBox("txtRepeats1", 225, 108, 90, true);
            this.NewLabel("lblStage2", "2", 30, 146);
            this.txtInterval2 = this.NewTextBox("txtInterval2", 115, 142, 90, true);
            this.txtRepeats2 = this.NewTextBox("txtRepeats2", 225, 142, 90, true);
            this.NewLabel("lblStage3", "3", 30, 180);
            this.txtInterval3 = this.NewTextBox("txtInterval3", 115, 176, 90, true);
            this.txtRepeats3 = this.NewTextBox("txtRepeats3", 225, 176, 90, true);
            this.txtWave1 = this.NewTextBox("txtWave1", 350, 108, 80, true);
            this.txtWave2 = this.NewTextBox("txtWave2", 440, 108, 80, true);
            this.txtWave3 = this.NewTextBox("txtWave3", 350, 142, 80, true);
            this.txtWave4 = this.NewTextBox("txtWave4", 440, 142, 80, true);
            this.picSave = this.NewButton("picSave", "Save", 670, 110, 110, 52);
            this.picClose = this.NewButton("picClose", "Close", 670, 176, 110, 52);
            // 
            // frmKineticsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ClientSize = new System.Drawing.Size(800, 240);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmKineticsEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kinetics Procedure";
            this.Load += new System.EventHandler(this.frmKineticsEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Q9000.SelfControls.DigitalKeyboard Keyboard_Digital;
        private Q9000.SelfControls.FullKeyboard Keyboard_Full;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtInterval1;
        private System.Windows.Forms.TextBox txtInterval2;
        private System.Windows.Forms.TextBox txtInterval3;
        private System.Windows.Forms.TextBox txtRepeats1;
        private System.Windows.Forms.TextBox txtRepeats2;
        private System.Windows.Forms.TextBox txtRepeats3;
        private System.Windows.Forms.TextBox txtWave1;
        private System.Windows.Forms.TextBox txtWave2;
        private System.Windows.Forms.TextBox txtWave3;
        private System.Windows.Forms.TextBox txtWave4;
        private System.Windows.Forms.PictureBox picUnit;
        private System.Windows.Forms.PictureBox picSave;
        private System.Windows.Forms.PictureBox picClose;
    }
}
