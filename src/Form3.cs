/*
 * Borderless zoom slider popup that ranges from 50 to 400 in steps of 1 and closes when the mouse
 * leaves it. The static value, starting at 100, is the zoom level that EventProcessor reads.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Lorneza
{
    public class Form3 : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TrackBar trackBar1;

        public static int value = 100;

        public Form3()
        {
            InitializeComponent();
        }

        void trackBar1_MouseLeave(object sender, EventArgs e)
        {
            this.Close();
        }

        void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag must hold the owning BrowserPane before the form closes, or this cast fails.
            BrowserPane bp = (BrowserPane)this.Tag;
            bp.toolStripOptions.Text = "Options";
        }

        void Form3_Load(object sender, EventArgs e)
        {
            // The slider returns to 100 on every load, whatever the static value is.
            trackBar1.Value = 100;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.trackBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(0, 0);
            this.trackBar1.Maximum = 400;
            this.trackBar1.Minimum = 50;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(112, 36);
            this.trackBar1.TabIndex = 0;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 100;
            this.trackBar1.MouseLeave += new System.EventHandler(this.trackBar1_MouseLeave);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(112, 36);
            this.ControlBox = false;
            this.Controls.Add(this.trackBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form3";
            this.Text = "Form3";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.FormClosing += new FormClosingEventHandler(this.Form3_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
