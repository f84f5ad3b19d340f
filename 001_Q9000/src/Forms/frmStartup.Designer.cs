using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;


namespace Q9000.Forms
{
    public partial class frmStartup : Form
    {
        internal IContainer components;
        internal Label label1;

        [DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            SuspendLayout();
            label1.AutoSize = true;
            label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20f);
            label1.Location = new System.Drawing.Point(65, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(153, 31);
            label1.TabIndex = 0;
            label1.Tag = "";
            label1.Text = "Starting . . .";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(278, 69);
            Controls.Add(label1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frmStartup";
            Opacity = 0.01;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmStartup";
            Load += frmStartup_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
