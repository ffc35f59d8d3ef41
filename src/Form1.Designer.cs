namespace Lorneza
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuSides = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripRemoveThisSide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripRemoveOtherSide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSwitchLeftRight = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripRemoveThis = new System.Windows.Forms.ToolStripMenuItem();
            this.top_bottom = new System.Windows.Forms.ToolStripMenuItem();
            this.topLeft_bottomRight = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomLeft_topRight = new System.Windows.Forms.ToolStripMenuItem();
            this.top_side = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripThis_OtherTop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripThisOtherBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.switchLeftTopRightTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchLeftBottomRightBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uppersLowersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuLink = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripOpenOther = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOtherTop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOtherBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripOpenOtherSide = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripNoNewTab = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripFonts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripChangeText = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.SuspendLayout();
            this.contextMenuSides.SuspendLayout();
            this.contextMenuTB.SuspendLayout();
            this.contextMenuLink.SuspendLayout();
            this.contextMenuOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel1MinSize = 1;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel2MinSize = 1;
            this.splitContainer1.Size = new System.Drawing.Size(1521, 838);
            this.splitContainer1.SplitterDistance = 723;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 7000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuSides
            // 
            this.contextMenuSides.BackgroundImage = global::Lorneza.Properties.Resources.newbg;
            this.contextMenuSides.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuSides.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripRemoveThisSide,
            this.toolStripSeparator1,
            this.toolStripRemoveOtherSide,
            this.toolStripSeparator2,
            this.toolStripSwitchLeftRight});
            this.contextMenuSides.Name = "contextMenuSides";
            this.contextMenuSides.Size = new System.Drawing.Size(176, 82);
            this.contextMenuSides.MouseLeave += new System.EventHandler(this.contextMenuSides_MouseLeave);
            // 
            // toolStripRemoveThisSide
            // 
            this.toolStripRemoveThisSide.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripRemoveThisSide.ForeColor = System.Drawing.Color.Black;
            this.toolStripRemoveThisSide.Name = "toolStripRemoveThisSide";
            this.toolStripRemoveThisSide.Size = new System.Drawing.Size(175, 22);
            this.toolStripRemoveThisSide.Text = "Remove This Side";
            this.toolStripRemoveThisSide.Click += new System.EventHandler(this.toolStripRemoveThisSide_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
            // 
            // toolStripRemoveOtherSide
            // 
            this.toolStripRemoveOtherSide.ForeColor = System.Drawing.Color.Black;
            this.toolStripRemoveOtherSide.Name = "toolStripRemoveOtherSide";
            this.toolStripRemoveOtherSide.Size = new System.Drawing.Size(175, 22);
            this.toolStripRemoveOtherSide.Text = "Remove Other Side";
            this.toolStripRemoveOtherSide.Click += new System.EventHandler(this.toolStripRemoveOtherSide_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(172, 6);
            // 
            // toolStripSwitchLeftRight
            // 
            this.toolStripSwitchLeftRight.Name = "toolStripSwitchLeftRight";
            this.toolStripSwitchLeftRight.Size = new System.Drawing.Size(175, 22);
            this.toolStripSwitchLeftRight.Text = "Switch Left - Right";
            this.toolStripSwitchLeftRight.Click += new System.EventHandler(this.toolStripSwitchLeftRight_Click);
            // 
            // contextMenuTB
            // 
            this.contextMenuTB.BackgroundImage = global::Lorneza.Properties.Resources.newbg;
            this.contextMenuTB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuTB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripRemoveThis,
            this.top_bottom,
            this.topLeft_bottomRight,
            this.bottomLeft_topRight,
            this.top_side,
            this.toolStripThis_OtherTop,
            this.toolStripThisOtherBottom,
            this.switchLeftTopRightTopToolStripMenuItem,
            this.switchLeftBottomRightBottomToolStripMenuItem,
            this.uppersLowersToolStripMenuItem});
            this.contextMenuTB.Name = "contextMenuTB";
            this.contextMenuTB.Size = new System.Drawing.Size(220, 224);
            this.contextMenuTB.MouseLeave += new System.EventHandler(this.contextMenuTB_MouseLeave);
            // 
            // toolStripRemoveThis
            // 
            this.toolStripRemoveThis.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripRemoveThis.Name = "toolStripRemoveThis";
            this.toolStripRemoveThis.Size = new System.Drawing.Size(219, 22);
            this.toolStripRemoveThis.Text = "Remove This";
            this.toolStripRemoveThis.Click += new System.EventHandler(this.toolStripRemoveThis_Click);
            // 
            // top_bottom
            // 
            this.top_bottom.Name = "top_bottom";
            this.top_bottom.Size = new System.Drawing.Size(219, 22);
            this.top_bottom.Text = "Top - Bottom";
            this.top_bottom.ToolTipText = "Switch Top and Bottom";
            this.top_bottom.Click += new System.EventHandler(this.top_bottom_Click);
            // 
            // topLeft_bottomRight
            // 
            this.topLeft_bottomRight.Name = "topLeft_bottomRight";
            this.topLeft_bottomRight.Size = new System.Drawing.Size(219, 22);
            this.topLeft_bottomRight.Text = "Left Top - Right Bottom";
            this.topLeft_bottomRight.Visible = false;
            this.topLeft_bottomRight.Click += new System.EventHandler(this.topLeft_bottomRight_Click);
            // 
            // bottomLeft_topRight
            // 
            this.bottomLeft_topRight.ForeColor = System.Drawing.Color.Black;
            this.bottomLeft_topRight.Name = "bottomLeft_topRight";
            this.bottomLeft_topRight.Size = new System.Drawing.Size(219, 22);
            this.bottomLeft_topRight.Text = "Left Bottom - Right Top";
            this.bottomLeft_topRight.Visible = false;
            this.bottomLeft_topRight.Click += new System.EventHandler(this.bottomLeft_topRight_Click);
            // 
            // top_side
            // 
            this.top_side.ForeColor = System.Drawing.Color.Black;
            this.top_side.Name = "top_side";
            this.top_side.Size = new System.Drawing.Size(219, 22);
            this.top_side.Text = "This - Other Side";
            this.top_side.Visible = false;
            this.top_side.Click += new System.EventHandler(this.top_side_Click);
            // 
            // toolStripThis_OtherTop
            // 
            this.toolStripThis_OtherTop.Name = "toolStripThis_OtherTop";
            this.toolStripThis_OtherTop.Size = new System.Drawing.Size(219, 22);
            this.toolStripThis_OtherTop.Text = "This - Other Top";
            this.toolStripThis_OtherTop.ToolTipText = "Switch this with other top";
            this.toolStripThis_OtherTop.Visible = false;
            this.toolStripThis_OtherTop.Click += new System.EventHandler(this.toolStripThis_OtherTop_Click);
            // 
            // toolStripThisOtherBottom
            // 
            this.toolStripThisOtherBottom.Name = "toolStripThisOtherBottom";
            this.toolStripThisOtherBottom.Size = new System.Drawing.Size(219, 22);
            this.toolStripThisOtherBottom.Text = "This - Other Bottom";
            this.toolStripThisOtherBottom.Visible = false;
            this.toolStripThisOtherBottom.Click += new System.EventHandler(this.toolStripThisOtherBottom_Click);
            // 
            // switchLeftTopRightTopToolStripMenuItem
            // 
            this.switchLeftTopRightTopToolStripMenuItem.Name = "switchLeftTopRightTopToolStripMenuItem";
            this.switchLeftTopRightTopToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.switchLeftTopRightTopToolStripMenuItem.Text = "Left Top - Right Top";
            this.switchLeftTopRightTopToolStripMenuItem.Visible = false;
            this.switchLeftTopRightTopToolStripMenuItem.Click += new System.EventHandler(this.switchLeftTopRightTopToolStripMenuItem_Click);
            // 
            // switchLeftBottomRightBottomToolStripMenuItem
            // 
            this.switchLeftBottomRightBottomToolStripMenuItem.Name = "switchLeftBottomRightBottomToolStripMenuItem";
            this.switchLeftBottomRightBottomToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.switchLeftBottomRightBottomToolStripMenuItem.Text = "Left Bottom - Right Bottom";
            this.switchLeftBottomRightBottomToolStripMenuItem.Visible = false;
            this.switchLeftBottomRightBottomToolStripMenuItem.Click += new System.EventHandler(this.switchLeftBottomRightBottomToolStripMenuItem_Click);
            // 
            // uppersLowersToolStripMenuItem
            // 
            this.uppersLowersToolStripMenuItem.Name = "uppersLowersToolStripMenuItem";
            this.uppersLowersToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.uppersLowersToolStripMenuItem.Text = "Uppers - Lowers";
            this.uppersLowersToolStripMenuItem.ToolTipText = "Switch left and right tops with left and right bottoms";
            this.uppersLowersToolStripMenuItem.Visible = false;
            this.uppersLowersToolStripMenuItem.Click += new System.EventHandler(this.uppersLowersToolStripMenuItem_Click);
            // 
            // contextMenuLink
            // 
            this.contextMenuLink.BackgroundImage = global::Lorneza.Properties.Resources.newbg;
            this.contextMenuLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuLink.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripOpenOther,
            this.toolStripOtherTop,
            this.toolStripOtherBottom,
            this.toolStripOpenOtherSide});
            this.contextMenuLink.Name = "contextMenuLink";
            this.contextMenuLink.Size = new System.Drawing.Size(205, 92);
            // 
            // toolStripOpenOther
            // 
            this.toolStripOpenOther.Name = "toolStripOpenOther";
            this.toolStripOpenOther.Size = new System.Drawing.Size(204, 22);
            this.toolStripOpenOther.Text = "Open Other";
            this.toolStripOpenOther.ToolTipText = "Open the link in the other part of the side";
            this.toolStripOpenOther.Visible = false;
            this.toolStripOpenOther.Click += new System.EventHandler(this.toolStripOpenOther_Click);
            // 
            // toolStripOtherTop
            // 
            this.toolStripOtherTop.Name = "toolStripOtherTop";
            this.toolStripOtherTop.Size = new System.Drawing.Size(204, 22);
            this.toolStripOtherTop.Text = "Open Other Side Top";
            this.toolStripOtherTop.Visible = false;
            this.toolStripOtherTop.Click += new System.EventHandler(this.toolStripOtherTop_Click);
            // 
            // toolStripOtherBottom
            // 
            this.toolStripOtherBottom.Name = "toolStripOtherBottom";
            this.toolStripOtherBottom.Size = new System.Drawing.Size(204, 22);
            this.toolStripOtherBottom.Text = "Open Other Side Bottom";
            this.toolStripOtherBottom.Visible = false;
            this.toolStripOtherBottom.Click += new System.EventHandler(this.toolStripOtherBottom_Click);
            // 
            // toolStripOpenOtherSide
            // 
            this.toolStripOpenOtherSide.Name = "toolStripOpenOtherSide";
            this.toolStripOpenOtherSide.Size = new System.Drawing.Size(204, 22);
            this.toolStripOpenOtherSide.Text = "Open Other Side";
            this.toolStripOpenOtherSide.Visible = false;
            this.toolStripOpenOtherSide.Click += new System.EventHandler(this.toolStripOpenOtherSide_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "html.ico");
            this.imageList1.Images.SetKeyName(1, "favorites.ico");
            this.imageList1.Images.SetKeyName(2, "previos-sail.ico");
            this.imageList1.Images.SetKeyName(3, "next-sail.ico");
            this.imageList1.Images.SetKeyName(4, "next.ico");
            this.imageList1.Images.SetKeyName(5, "previous.ico");
            this.imageList1.Images.SetKeyName(6, "view_remove.ico");
            this.imageList1.Images.SetKeyName(7, "view_left_right.ico");
            this.imageList1.Images.SetKeyName(8, "button_cance.ico");
            this.imageList1.Images.SetKeyName(9, "view_top_bottom.ico");
            this.imageList1.Images.SetKeyName(10, "gohome.ico");
            this.imageList1.Images.SetKeyName(11, "document.ico");
            // 
            // contextMenuOptions
            // 
            this.contextMenuOptions.BackgroundImage = global::Lorneza.Properties.Resources.newbg;
            this.contextMenuOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contextMenuOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripNoNewTab,
            this.toolStripFonts,
            this.toolStripChangeText});
            this.contextMenuOptions.Name = "contextMenuOptions";
            this.contextMenuOptions.Size = new System.Drawing.Size(189, 92);
            this.contextMenuOptions.MouseLeave += new System.EventHandler(this.contextMenuOptions_MouseLeave);
            // 
            // toolStripNoNewTab
            // 
            this.toolStripNoNewTab.Name = "toolStripNoNewTab";
            this.toolStripNoNewTab.Size = new System.Drawing.Size(188, 22);
            this.toolStripNoNewTab.Text = "Prevent New Window";
            this.toolStripNoNewTab.Click += new System.EventHandler(this.toolStripNoNewTab_Click);
            // 
            // toolStripFonts
            // 
            this.toolStripFonts.Name = "toolStripFonts";
            this.toolStripFonts.Size = new System.Drawing.Size(188, 22);
            this.toolStripFonts.Text = "Change Fonts";
            this.toolStripFonts.Click += new System.EventHandler(this.toolStripFonts_Click);
            // 
            // toolStripChangeText
            // 
            this.toolStripChangeText.Name = "toolStripChangeText";
            this.toolStripChangeText.Size = new System.Drawing.Size(188, 22);
            this.toolStripChangeText.Text = "Change Text";
            this.toolStripChangeText.MouseHover += new System.EventHandler(this.toolStripChangeText_MouseHover);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1521, 838);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "Selnovia 2013";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuSides.ResumeLayout(false);
            this.contextMenuTB.ResumeLayout(false);
            this.contextMenuLink.ResumeLayout(false);
            this.contextMenuOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripMenuItem toolStripRemoveThisSide;
        private System.Windows.Forms.ToolStripMenuItem toolStripRemoveOtherSide;
        public System.Windows.Forms.ContextMenuStrip contextMenuSides;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripSwitchLeftRight;
        public System.Windows.Forms.ContextMenuStrip contextMenuTB;
        public System.Windows.Forms.ToolStripMenuItem topLeft_bottomRight;
        public System.Windows.Forms.ToolStripMenuItem bottomLeft_topRight;
        public System.Windows.Forms.ToolStripMenuItem top_side;
        public System.Windows.Forms.ToolStripMenuItem switchLeftTopRightTopToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem switchLeftBottomRightBottomToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.ContextMenuStrip contextMenuLink;
        public System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.ToolStripMenuItem toolStripOpenOtherSide;
        public System.Windows.Forms.ToolStripMenuItem toolStripOpenOther;
        public System.Windows.Forms.ToolStripMenuItem toolStripOtherBottom;
        public System.Windows.Forms.ToolStripMenuItem toolStripOtherTop;
        public System.Windows.Forms.ToolStripMenuItem toolStripThis_OtherTop;
        public System.Windows.Forms.ToolStripMenuItem toolStripThisOtherBottom;
        public System.Windows.Forms.ToolStripMenuItem top_bottom;
        public System.Windows.Forms.ToolStripMenuItem toolStripRemoveThis;
        public System.Windows.Forms.ContextMenuStrip contextMenuOptions;
        public System.Windows.Forms.ToolStripMenuItem toolStripFonts;
        public System.Windows.Forms.ToolStripMenuItem toolStripNoNewTab;
        public System.Windows.Forms.ToolStripMenuItem uppersLowersToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripChangeText;

    }
}
