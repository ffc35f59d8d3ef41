namespace Lorneza
{
    partial class BrowserPane
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStripNavigate;
        private System.Windows.Forms.ToolStripButton toolStripFirst;
        private System.Windows.Forms.ToolStrip toolStripAddressBar;
        private System.Windows.Forms.ToolStripButton toolStripLast;
        public System.Windows.Forms.ToolStripButton toolStripMakeView;
        public System.Windows.Forms.ToolStripButton toolStripHorizontalView;
        private System.Windows.Forms.ToolStripButton toolStripClosePage;
        private System.Windows.Forms.ToolStripButton toolStripHome;
        public System.Windows.Forms.ToolStripButton toolStripBefore;
        public System.Windows.Forms.ToolStripButton toolStripAfter;
        private System.Windows.Forms.ToolStripButton toolStripGo;
        public System.Windows.Forms.ToolStripComboBox toolStripAddressCombox;
        private System.Windows.Forms.ToolStripButton toolStripVideoOnly;
        public System.Windows.Forms.ToolStripLabel toolStripStatus;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.ToolStripButton toolStripOptions;
        private System.Windows.Forms.ToolStripButton toolStripAbout;

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.toolStripAddressBar = new System.Windows.Forms.ToolStrip();
            this.toolStripAddressCombox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripGo = new System.Windows.Forms.ToolStripButton();
            this.toolStripClosePage = new System.Windows.Forms.ToolStripButton();
            this.toolStripVideoOnly = new System.Windows.Forms.ToolStripButton();
            this.toolStripAbout = new System.Windows.Forms.ToolStripButton();
            this.toolStripOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripNavigate = new System.Windows.Forms.ToolStrip();
            this.toolStripFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripBefore = new System.Windows.Forms.ToolStripButton();
            this.toolStripAfter = new System.Windows.Forms.ToolStripButton();
            this.toolStripLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripMakeView = new System.Windows.Forms.ToolStripButton();
            this.toolStripHorizontalView = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripAddressBar.SuspendLayout();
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
            // toolStripAddressBar
            // 
            this.toolStripAddressBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripAddressBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAddressCombox,
            this.toolStripGo,
            this.toolStripClosePage,
            this.toolStripVideoOnly,
            this.toolStripAbout,
            this.toolStripOptions});
            this.toolStripAddressBar.Location = new System.Drawing.Point(0, 25);
            this.toolStripAddressBar.Name = "toolStripAddressBar";
            this.toolStripAddressBar.Size = new System.Drawing.Size(771, 39);
            this.toolStripAddressBar.TabIndex = 1;
            this.toolStripAddressBar.Text = "toolStrip2";
            // 
            // toolStripAddressCombox
            // 
            this.toolStripAddressCombox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.toolStripAddressCombox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.toolStripAddressCombox.AutoSize = false;
            this.toolStripAddressCombox.Name = "toolStripAddressCombox";
            this.toolStripAddressCombox.Size = new System.Drawing.Size(300, 23);
            this.toolStripAddressCombox.Sorted = true;
            this.toolStripAddressCombox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripAddressCombox_KeyUp);
            this.toolStripAddressCombox.DropDownClosed += new System.EventHandler(this.toolStripAddressCombox_DropDownClosed);
            // 
            // toolStripGo
            // 
            this.toolStripGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripGo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripGo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripGo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripGo.Name = "toolStripGo";
            this.toolStripGo.Size = new System.Drawing.Size(23, 36);
            this.toolStripGo.ToolTipText = "View";
            this.toolStripGo.Click += new System.EventHandler(this.toolStripGo_Click);
            // 
            // toolStripClosePage
            // 
            this.toolStripClosePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripClosePage.Image = global::Lorneza.Properties.Resources.editcut;
            this.toolStripClosePage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripClosePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripClosePage.Name = "toolStripClosePage";
            this.toolStripClosePage.Size = new System.Drawing.Size(36, 36);
            this.toolStripClosePage.Text = "Close Page";
            this.toolStripClosePage.ToolTipText = "Close Selected Page";
            this.toolStripClosePage.Click += new System.EventHandler(this.toolStripClosePage_Click);
            // 
            // toolStripVideoOnly
            // 
            this.toolStripVideoOnly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripVideoOnly.Image = global::Lorneza.Properties.Resources.ksmiletris;
            this.toolStripVideoOnly.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripVideoOnly.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripVideoOnly.Name = "toolStripVideoOnly";
            this.toolStripVideoOnly.Size = new System.Drawing.Size(36, 36);
            this.toolStripVideoOnly.Text = "toolStripButton3";
            this.toolStripVideoOnly.ToolTipText = "Video Only";
            this.toolStripVideoOnly.Click += new System.EventHandler(this.toolStripVideoOnly_Click);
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
            this.toolStripHome,
            this.toolStripMakeView,
            this.toolStripHorizontalView,
            this.toolStripStatus});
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
            // toolStripHome
            // 
            this.toolStripHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripHome.Name = "toolStripHome";
            this.toolStripHome.Size = new System.Drawing.Size(23, 22);
            this.toolStripHome.Text = "Home Page";
            this.toolStripHome.Click += new System.EventHandler(this.toolStripHome_Click);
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
            // toolStripStatus
            // 
            this.toolStripStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatus.Name = "toolStripStatus";
            this.toolStripStatus.Size = new System.Drawing.Size(0, 22);
            this.toolStripStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BrowserPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStripAddressBar);
            this.Controls.Add(this.toolStripNavigate);
            this.Name = "BrowserPane";
            this.Size = new System.Drawing.Size(771, 270);
            this.Load += new System.EventHandler(this.BrowserPane_Load);
            this.toolStripAddressBar.ResumeLayout(false);
            this.toolStripAddressBar.PerformLayout();
            this.toolStripNavigate.ResumeLayout(false);
            this.toolStripNavigate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
