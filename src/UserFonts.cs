/*
 * List of installed font families shown in the Form2 popup. Picking a row, by hover selection or
 * by click, calls AllAction on the BrowserPane held in the top-level form's Tag, and then the
 * popup closes. Two flags make the first selection change do nothing and stop a click from
 * repeating an action a selection already ran.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Lorneza 
{
    public class UserFonts : UserControl
    {            
         private System.ComponentModel.IContainer components = null;
         private System.Windows.Forms.ColumnHeader columnHeader1;
         public System.Windows.Forms.ListView listView1;
         /// <summary>
         /// Families are added in collection order. The list itself sorts rows by name in ascending
         /// order.
         /// </summary>
         FontFamily[] fonts;
         /// <summary>
         /// Stays false until the first SelectedIndexChanged, which is ignored apart from setting
         /// it.
         /// </summary>
         bool first;
         /// <summary>
         /// Set once AllAction has run from a selection change, so the click handler skips a second
         /// call.
         /// </summary>
         bool already;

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

         #region Component Designer generated code

         /// <summary>
         /// Required method for Designer support - do not modify
         /// the contents of this method with the code editor.
         /// </summary>
         private void InitializeComponent()
         {
             this.listView1 = new System.Windows.Forms.ListView();
             this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
             this.SuspendLayout();
             // 
             // listView1
             // 
             this.listView1.BackgroundImageTiled = true;
             this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
             this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});           
             this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
             this.listView1.FullRowSelect = true;
             this.listView1.GridLines = true;
             this.listView1.HideSelection = false;
             this.listView1.HoverSelection = true;
             this.listView1.Location = new System.Drawing.Point(0, 0);            
             this.listView1.MultiSelect = false;
             this.listView1.Name = "listView1";
             this.listView1.Size = new System.Drawing.Size(239, 389);
             this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
             this.listView1.TabIndex = 0;
             this.listView1.UseCompatibleStateImageBehavior = false;
             this.listView1.View = System.Windows.Forms.View.Details;
             this.listView1.MouseClick += new MouseEventHandler(listView1_MouseClick);
             this.listView1.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
             this.listView1.Leave += new EventHandler(listView1_Leave);
           
             // 
             // columnHeader1
             // 
             this.columnHeader1.Text = "Name";
             this.columnHeader1.Width = 239;
             // 
             // UserFonts
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.Controls.Add(this.listView1);
             this.Name = "UserFonts";
             this.Size = new System.Drawing.Size(239, 389);
             this.ResumeLayout(false);

         }

         #endregion

        public UserFonts()
        {            
            InitializeComponent();
            using (System.Drawing.Text.InstalledFontCollection fss = new System.Drawing.Text.InstalledFontCollection())
                fonts = fss.Families;
             ListViewItem[] list = new ListViewItem[fonts.Length];
             for (int i = 0; i < fonts.Length; i++)
                 list[i] = new ListViewItem(fonts[i].Name, 0);
             this.listView1.Items.AddRange(list);
        }

        void listView1_Leave(object sender, EventArgs e)
        {
            // Losing focus hides the control and closes its host, which must be a Form2.
            this.Visible = false;
            Form2 f = (Form2)this.Parent;
            f.Close();
        }

        void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (first)
            {
                listView1.SuspendLayout();
                listView1.Enabled = false;
                // TopLevelControl is the hosting Form2, whose Tag must hold a BrowserPane.
                BrowserPane bp = (BrowserPane)this.TopLevelControl.Tag;
                bp.AllAction();
                listView1.ResumeLayout();
                listView1.Enabled = true;
                already = true;
            }
            else
                first = true;
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (!already)
            {
                BrowserPane bp = (BrowserPane)this.TopLevelControl.Tag;
                bp.AllAction();
            }
            Form2 f = (Form2)this.Parent;
            f.Close();
        }
    }

    /// <summary>
    /// Pairs two flags, zoom and font.
    /// </summary>
    class ZoomFontOptions
    {
        public bool zoom;
        public bool font;

        public ZoomFontOptions(bool zoom, bool font)
        {
            this.zoom = zoom;
            this.font = font;
        }
    }    
}
