namespace Lorneza
{
    partial class BrowserPane
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStripNavigate;
        private System.Windows.Forms.ToolStripButton toolStripFirst;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripLast;
        public System.Windows.Forms.ToolStripButton toolStripMakeView;
        public System.Windows.Forms.ToolStripButton toolStripHorizontalView;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        public System.Windows.Forms.ToolStripButton toolStripBefore;
        public System.Windows.Forms.ToolStripButton toolStripAfter;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        public System.Windows.Forms.ToolStripComboBox toolStripAddressCombox;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        public System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.ToolStripButton toolStripOptions;
        private System.Windows.Forms.ToolStripButton toolStripAbout;

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripAddressCombox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripNavigate = new System.Windows.Forms.ToolStrip();
            this.toolStripFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripBefore = new System.Windows.Forms.ToolStripButton();
            this.toolStripAfter = new System.Windows.Forms.ToolStripButton();
            this.toolStripLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripMakeView = new System.Windows.Forms.ToolStripButton();
            this.toolStripHorizontalView = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip2.SuspendLayout();
            this.toolStripNavigate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(771, 206);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseMove);
            this.tabControl1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tabControl1_ControlAdded);
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAddressCombox,
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripAbout,
            this.toolStripOptions});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(771, 39);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripAddressCombox
            // 
            this.toolStripAddressCombox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.toolStripAddressCombox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.toolStripAddressCombox.AutoSize = false;
            this.toolStripAddressCombox.Name = "toolStripAddressCombox";
            this.toolStripAddressCombox.Size = new System.Drawing.Size(300, 23);
            this.toolStripAddressCombox.Sorted = true;
            this.toolStripAddressCombox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripComboBox1_KeyUp);
            this.toolStripAddressCombox.DropDownClosed += new System.EventHandler(this.toolStripAddressCombox_DropDownClosed);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 36);
            this.toolStripButton4.ToolTipText = "View";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Lorneza.Properties.Resources.editcut;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "Close Page";
            this.toolStripButton1.ToolTipText = "Close Selected Page";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::Lorneza.Properties.Resources.ksmiletris;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.ToolTipText = "Video Only";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripAbout
            // 
            this.toolStripAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripAbout.Image = global::Lorneza.Properties.Resources.view_icon;
            this.toolStripAbout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAbout.Name = "toolStripAbout";
            this.toolStripAbout.Size = new System.Drawing.Size(76, 36);
            this.toolStripAbout.Text = "About";
            // 
            // toolStripOptions
            // 
            this.toolStripOptions.Image = global::Lorneza.Properties.Resources.about_kde;
            this.toolStripOptions.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripOptions.Name = "toolStripOptions";
            this.toolStripOptions.Size = new System.Drawing.Size(85, 36);
            this.toolStripOptions.Text = "Options";
            this.toolStripOptions.MouseHover += new System.EventHandler(this.toolStripOptions_MouseHover);
            // 
            // toolStripNavigate
            // 
            this.toolStripNavigate.BackColor = System.Drawing.Color.Transparent;
            this.toolStripNavigate.BackgroundImage = global::Lorneza.Properties.Resources.newbg;
            this.toolStripNavigate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripNavigate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripFirst,
            this.toolStripBefore,
            this.toolStripAfter,
            this.toolStripLast,
            this.toolStripButton2,
            this.toolStripMakeView,
            this.toolStripHorizontalView,
            this.toolStripLabel1});
            this.toolStripNavigate.Location = new System.Drawing.Point(0, 0);
            this.toolStripNavigate.Name = "toolStripNavigate";
            this.toolStripNavigate.Size = new System.Drawing.Size(771, 25);
            this.toolStripNavigate.TabIndex = 0;
            this.toolStripNavigate.Text = "toolStrip1";
            // 
            // toolStripFirst
            // 
            this.toolStripFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripFirst.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripFirst.Name = "toolStripFirst";
            this.toolStripFirst.Size = new System.Drawing.Size(23, 22);
            this.toolStripFirst.Text = "First";
            this.toolStripFirst.ToolTipText = "First";
            this.toolStripFirst.Visible = false;
            // 
            // toolStripBefore
            // 
            this.toolStripBefore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBefore.Enabled = false;
            this.toolStripBefore.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBefore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBefore.Name = "toolStripBefore";
            this.toolStripBefore.Size = new System.Drawing.Size(23, 22);
            this.toolStripBefore.Text = "Before";
            this.toolStripBefore.Click += new System.EventHandler(this.toolStripBefore_Click);
            // 
            // toolStripAfter
            // 
            this.toolStripAfter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripAfter.Enabled = false;
            this.toolStripAfter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripAfter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAfter.Name = "toolStripAfter";
            this.toolStripAfter.Size = new System.Drawing.Size(23, 22);
            this.toolStripAfter.Text = "After";
            this.toolStripAfter.Click += new System.EventHandler(this.toolStripAfter_Click);
            // 
            // toolStripLast
            // 
            this.toolStripLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripLast.Name = "toolStripLast";
            this.toolStripLast.Size = new System.Drawing.Size(23, 22);
            this.toolStripLast.Text = "Last";
            this.toolStripLast.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Home Page";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripMakeView
            // 
            this.toolStripMakeView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMakeView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMakeView.Name = "toolStripMakeView";
            this.toolStripMakeView.Size = new System.Drawing.Size(41, 22);
            this.toolStripMakeView.Text = "Views";
            this.toolStripMakeView.ToolTipText = "Split Vertically";
            this.toolStripMakeView.MouseHover += new System.EventHandler(this.toolStripMakeView_MouseHover);
            this.toolStripMakeView.Click += new System.EventHandler(this.toolStripMakeView_Click);
            // 
            // toolStripHorizontalView
            // 
            this.toolStripHorizontalView.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripHorizontalView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripHorizontalView.Name = "toolStripHorizontalView";
            this.toolStripHorizontalView.Size = new System.Drawing.Size(41, 22);
            this.toolStripHorizontalView.Text = "Views";
            this.toolStripHorizontalView.ToolTipText = "Split Horizontally";
            this.toolStripHorizontalView.MouseHover += new System.EventHandler(this.toolStripHorizontalView_MouseHover);
            this.toolStripHorizontalView.Click += new System.EventHandler(this.toolStripHorizontalView_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            this.toolStripLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BrowserPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStripNavigate);
            this.Name = "BrowserPane";
            this.Size = new System.Drawing.Size(771, 270);
            this.Load += new System.EventHandler(this.BrowserPane_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStripNavigate.ResumeLayout(false);
            this.toolStripNavigate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
