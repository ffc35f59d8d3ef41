/*
 * Borderless popup that hosts the UserFonts list. It closes itself when it loses activation or
 * when the mouse leaves the form or the list. On closing it disposes the list and then itself. On
 * load it sizes itself from the primary screen height using the golden ratio.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Lorneza
{
    public class Form2 : Form
    {
        private System.ComponentModel.IContainer components = null;
        public UserFonts userFonts1;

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
            this.userFonts1 = new Lorneza.UserFonts();
            this.SuspendLayout();            
            // 
            // userFonts1            
            // 
            this.userFonts1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.userFonts1.Location = new System.Drawing.Point(16, 7);
            this.userFonts1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.userFonts1.Name = "userFonts1";
            this.userFonts1.Size = new System.Drawing.Size(193, 461);
            this.userFonts1.TabIndex = 0;
            this.userFonts1.MouseLeave += new System.EventHandler(this.userFonts1_MouseLeave);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(225, 474);
            this.Controls.Add(this.userFonts1);
            this.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Deactivate += new System.EventHandler(this.Form2_Deactivate);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.MouseLeave += new EventHandler(Form2_MouseLeave);

            this.FormClosing += new FormClosingEventHandler(Form2_FormClosing);               

            this.ResumeLayout(false);

        }

        public Form2()
        {
            InitializeComponent();          
            // Under Mono, activating the form fires the list's Leave, which closes it, unless the
            // list is already the active control.
            this.ActiveControl = userFonts1.listView1;
        }

        void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {                
                // Clearing Tag drops the BrowserPane reference that UserFonts reads through
                // TopLevelControl.Tag.
                Tag = null;

                userFonts1.Dispose();               

                Dispose(true);
            }
            catch { }
        }

        void Form2_Deactivate(object sender, EventArgs e)
        {           
            this.Close();
        }

        void Form2_Load(object sender, EventArgs e)
        {                                   
            Rectangle re = Screen.PrimaryScreen.Bounds;

            // re.Height / 2 is integer division. For a 1080-pixel screen: 540 / 1.618 ≈ 333.7
            // gives a height of 334, and 333.7 / 1.618 ≈ 206.3 gives a width of 206.
            double h = (re.Height / 2) / 1.618033990;
            double w = h / 1.618033990;

            this.Height = Convert.ToInt32(h);
            this.Width = Convert.ToInt32(w);             
        }

        void userFonts1_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the list closes the popup as well as leaving the form.
            Close();
        }

        void Form2_MouseLeave(object sender, EventArgs e)
        {
            Close();
        }
    }
}
