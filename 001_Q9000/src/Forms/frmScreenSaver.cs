/*
 * Shows a borderless 800x480 screen saver that bounces a model-specific logo around the form and
 * returns to the logon form on mouse input. The constructor picks the logo and background by
 * system model name. Activation starts a short delay timer, which then hands off to a fast timer
 * that moves the logo once per tick. Both timers share m_speed as their counter.
 */
using System;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Properties;

namespace Q9000.Forms {
    public class frmScreenSaver : Form {
        int m_xStart = 0;
        int m_yStart = 0;
        /// <summary>
        /// Counts delay ticks before the animation starts, then counts right-edge wraps during it;
        /// it is reset to 0 at each handoff.
        /// </summary>
        int m_speed = 0;
        int m_x = 0;
        int m_y = 0;
        /// <summary>
        /// Pixels moved per tick; these are subtracted from the position, so positive values move
        /// the logo left or up.
        /// </summary>
        int m_distanceX = 1;
        int m_distanceY = 1;

        public frmScreenSaver() {
            InitializeComponent();

            Global.nameCurrentClass = this.GetType().Name;

            if (Global.controlParameter.SystemModelName == "Alrevex") {
                this.picLogo.Image = Resources.logoAlrevex450X85;
                // Centres the logo horizontally using the image's auto-sized width.
                this.picLogo.Left = (this.Width - this.picLogo.Width) / 2;
                this.picLogo.Top = 120;
                this.BackgroundImage = null;
            } else if (Global.controlParameter.SystemModelName == "Welsalor") {
                this.picLogo.Image = Resources.logoWelsalor359X86;
                this.picLogo.Left = (this.Width - this.picLogo.Width) / 2;
                this.picLogo.Top = 120;
                this.BackgroundImage = null;
            } else if (Global.controlParameter.SystemModelName == "BrateTor") {
                this.picLogo.Image = Resources.logoTG464X92;
                this.picLogo.Location = new System.Drawing.Point(166, 117);
                this.BackgroundImage = Resources.bgBrateTor;
            } else {
                this.picLogo.Image = Resources.logoQW458X120;
                this.picLogo.Location = new System.Drawing.Point(161, 117);
                this.BackgroundImage = Resources.bqGaltadex;
            }
        }

        void tmrStartSS_Tick(object sender, EventArgs e) {
            // m_speed goes 0 to 1 to 2 over the first two ticks, and the third 500 ms tick starts
            // the animation, about 1.5 s after activation.
            if(m_speed == 2) {
                tmrRunScreenSaver.Enabled = true;
                tmrStartSS.Enabled = false;
                m_speed = 0;
            } else {
                m_speed++;
            }
        }

        void tmrRunScreenSaver_Tick(object sender, EventArgs e) {
            ScreenSaver_Play();
        }

        void frmScreenSaver_MouseMove(object sender, MouseEventArgs e) {
            // A start position of (0,0) means none has been recorded yet; the saver stops only
            // once both X and Y differ from it.
            if(m_xStart == 0 && m_yStart == 0) {
                m_xStart = e.X;
                m_yStart = e.Y;
            } else if(m_xStart != e.X && m_yStart != e.Y) {
                ScreenSaver_Stop();
            }
        }

        void frmScreenSaver_MouseDown(object sender, MouseEventArgs e) {
            ScreenSaver_Stop();
        }

        void frmScreenSaver_Activated(object sender, EventArgs e) {
            m_x = picLogo.Location.X;
            m_y = picLogo.Location.Y;
            m_speed = 0;
            tmrStartSS.Enabled = true;
        }

        void ScreenSaver_Play() {
            if (m_y <= 0 || m_y >= this.Height - picLogo.Height) {
                m_distanceY *= -1;
            }
            // Flipping only while moving left keeps a logo placed at -width by a wrap from
            // reversing straight back.
            if (m_x <= 0 && m_distanceX > 0) {
                m_distanceX *= -1;
            }
            if (m_x >= this.Width) {
                // Passing the right edge wraps the logo to just off the left edge twice; the third
                // time it turns back left.
                if (m_speed < 2) {
                    m_x = -picLogo.Width;
                    m_speed++;
                } else {
                    m_distanceX *= -1;
                    m_speed = 0;
                }
            }
            m_x -= m_distanceX;
            m_y -= m_distanceY;
            picLogo.Location = new System.Drawing.Point(m_x, m_y);
        }

        void ScreenSaver_Stop() {
            // Clears the global flag before showing the logon form and closing this one.
            Global.screenSaverOn = false;
            Functions.CreateOrActivateForm("Q9000.Forms.frmLogon");
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tmrStartSS = new System.Windows.Forms.Timer(this.components);
            this.tmrRunScreenSaver = new System.Windows.Forms.Timer(this.components);
            this.picLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrStartSS
            // 
            this.tmrStartSS.Interval = 500;
            this.tmrStartSS.Tick += new System.EventHandler(this.tmrStartSS_Tick);
            // 
            // tmrRunScreenSaver
            // 
            this.tmrRunScreenSaver.Interval = 5;
            this.tmrRunScreenSaver.Tick += new System.EventHandler(this.tmrRunScreenSaver_Tick);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Location = new System.Drawing.Point(423, 267);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(100, 85);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogo.TabIndex = 1;
            this.picLogo.TabStop = false;
            // 
            // frmScreenSaver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Q9000.Properties.Resources.background_main;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.picLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmScreenSaver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmScreenSaver";
            this.Activated += new System.EventHandler(this.frmScreenSaver_Activated);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmScreenSaver_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmScreenSaver_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        System.ComponentModel.IContainer components;
        System.Windows.Forms.PictureBox picLogo;
        System.Windows.Forms.Timer tmrStartSS;
        System.Windows.Forms.Timer tmrRunScreenSaver;
    }
}
