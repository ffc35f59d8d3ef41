/*
 * Hosts tabbed web pages with an address combo box and two toolbars, and lets the main form split
 * the window into up to four such panes. GoPage turns an address into a Uri and keys each tab by
 * its host, so every address on one host reuses one tab. A new tab is queued with BeginInvoke;
 * DoAddPage suspends the tab control's layout, and tabControl1_ControlAdded then builds the tab's
 * browser, hooks its events, resumes layout and starts a visit on a separate thread. The split
 * buttons use their Text ("Views" or "Remove") as state and work with mainfrm.splitContainer1 and
 * this pane's childSplitContainer to add panes and to choose which menu items the main form shows.
 * The static linkClicked and fontname are shared by every pane.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Web;
using mshtml;
namespace Lorneza
{
    public partial class BrowserPane : UserControl
    {

        /// <summary>
        /// Delegate types for BeginInvoke, which queues DoAddPage, DoClosePage, DoComboVisit,
        /// DoComboVisitStr, DoHideVideo or DoShowVideo on the UI thread instead of running them
        /// inside the current event handler.
        /// </summary>
        public delegate void AddPage(VisitedPage vp, string host);
        public delegate void ComboVisitDel(VisitedPage vp);
        public delegate void ComboVisitDelStr(string str);
        public delegate void ClosePage();
        public delegate void HideVideoDel();
        /// <summary>
        /// Split container that holds this pane in one of its panels; its Parent is cast to
        /// SplitterPanel and compared with the panels of mainfrm.splitContainer1 to find the other
        /// half of the window.
        /// </summary>
        public SplitContainer childSplitContainer;
        public Form1 mainfrm;
        /// <summary>
        /// Tab last chosen by GoPage, either found by host or newly created; DoClosePage clears it
        /// when that tab is closed, so a later GoPage looks the tab up again instead of keeping a
        /// disposed page.
        /// </summary>
        public VisitedPage vp;
        /// <summary>
        /// Only the most recently started visit thread is kept; each VisitByThread call replaces it
        /// and earlier threads are not joined.
        /// </summary>
        public System.Threading.Thread thread = null;
        /// <summary>
        /// Debounce time for new-window requests in Go; DateTime.MinValue has Ticks 0, which Go
        /// reads as no previous request.
        /// </summary>
        public DateTime starttime;
        /// <summary>
        /// Shared by all panes: set by any document click, the history buttons and the home button,
        /// and reset only when History fails.
        /// </summary>
        public static bool linkClicked = false;
        /// <summary>
        /// Font name chosen in AllAction, shared by every pane; an empty value means no custom font
        /// is active.
        /// </summary>
        public static string fontname = string.Empty;
        #region "overrides"
        /// <summary>
        /// Disposes the designer components and then each child control, ignoring any exception
        /// each one throws before the base dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch { }
            }

            foreach (Control c in Controls)
            {
                try
                {
                    c.Dispose();
                }
                catch { }
            }

            base.Dispose(disposing);
        }
        #endregion

        private void toolStripClosePage_Click(object sender, EventArgs e)
        {
            // Queued rather than run directly, so the tab is removed after this click handler has
            // returned.
            this.BeginInvoke(new ClosePage(this.DoClosePage));
        }

        public void DoClosePage()
        {
            // Records whether the tab being closed is the one held in vp, so that field can be
            // cleared afterwards.
            bool flag = false;
            // SelectedTab is null when no tab exists, in which case nothing happens.
            VisitedPage target = (VisitedPage)this.tabControl1.SelectedTab;
            if (target != null)
            {
                // Layout is suspended while the tab is removed and resumed after disposal, so the
                // control lays out once.
                this.tabControl1.SuspendLayout();
                if (this.vp != null && this.vp.Equals(target))
                {
                    flag = true;
                }
                this.tabControl1.TabPages.Remove(target);
                target.Dispose();
                target = null;
                if (flag && this.vp != null)
                {
                    this.vp.Dispose();
                    this.vp = null;
                }
                this.tabControl1.ResumeLayout();
                // A full collection is forced after each close to release the page's browser
                // resources sooner.
                GC.Collect();
            }
        }
        private void BrowserPane_Load(object sender, EventArgs e)
        {
           
            // Hooked at load time, because the handler lives on the main form and mainfrm is only
            // set by the constructor.
            this.toolStripAbout.Click += new EventHandler(this.mainfrm.aboutToolStripMenuItem_Click);
        }
        public BrowserPane(SplitContainer childSplitContainer,Form1 mf)
        {
            // mainfrm must be stored before the code below, since the image lists and Load handler
            // all read from it.
            mainfrm = mf;

            this.InitializeComponent();

         
           
            this.Dock = DockStyle.Fill;
            // Toolbars and tab headers share the main form's imageList1; the indexes below select
            // images by their position in that list, and GoPage uses index 10 for home tabs as
            // well.
            this.toolStripNavigate.ImageList = this.mainfrm.imageList1;
            this.toolStripFirst.ImageIndex = 5;
          
            this.toolStripBefore.ImageIndex = 2;
           
            this.toolStripAfter.ImageIndex = 3;
            
            this.toolStripLast.ImageIndex = 4;
            this.toolStripMakeView.ImageIndex = 7;
            this.toolStripHome.ImageIndex = 10;
            this.toolStripHorizontalView.ImageIndex = 9;
            this.toolStripAddressBar.ImageList = this.mainfrm.imageList1;
            this.toolStripGo.ImageIndex = 0;
            this.childSplitContainer = childSplitContainer;
            this.tabControl1.ImageList = this.mainfrm.imageList1;
            // Ticks of MinValue is 0, so the first Go(true) call is never dropped by the debounce.
            this.starttime = DateTime.MinValue;
        }
        public void SetHomePage(string address, bool home)
        {
            // The home flag only makes GoPage give the tab the home icon; the visit itself is the
            // same.
            this.GoPage(address, home,false);
        }
        /// <summary>
        /// Full teardown of the pane: toolbar items are cleared, the strips' native windows are
        /// closed, each item is disposed and several fields are set to null, then the tabs and the
        /// control itself. Nothing else on the pane should be called afterwards, as the nulled
        /// fields would throw.
        /// </summary>
        public void CustomDispose(bool flag)
        {
            this.toolStripAddressBar.Items.Clear();
            this.toolStripNavigate.Items.Clear();
            try
            {
                // Reading Handle creates the native window if none exists yet; both handles are
                // taken before either window is closed, and any failure is ignored.
                IntPtr addressBarHandle = this.toolStripAddressBar.Handle;
                IntPtr navigateHandle = this.toolStripNavigate.Handle;
             
                Helper.CloseWindow(addressBarHandle);
                Helper.CloseWindow(navigateHandle);
            }
            catch { }
            this.toolStripAddressCombox.Dispose(); this.toolStripAddressCombox = null;
            this.toolStripClosePage.Dispose(); this.toolStripClosePage = null;
            this.toolStripFirst.Dispose();
            this.toolStripBefore.Dispose();
            this.toolStripAfter.Dispose();
            this.toolStripLast.Dispose();
            this.toolStripHome.Dispose();
            this.toolStripMakeView.Dispose();
            this.toolStripHorizontalView.Dispose();
            this.toolStripVideoOnly.Dispose();
            this.toolStripStatus.Dispose();
            this.toolStripAbout.Dispose();
            this.toolStripOptions.Dispose();
            this.toolStripAddressBar.Dispose(); this.toolStripAddressBar = null;
            this.toolStripNavigate.Dispose(); this.toolStripNavigate = null;
            // Tabs go first, so by the time Dispose(flag) walks Controls the tab control is
            // already disposed.
            DisposeBrowserPaneTab();
            this.Dispose(flag);
            GC.Collect();
        }
        /// <summary>
        /// Sometimes it can become difficult to dispose of a tabpage.
        /// In this case, it can be neccesary to make sure that from the 
        /// tabpage, we dispose of its controls first
        /// </summary>
        public void DisposeBrowserPaneTab()
        {
            // Any exception ends the method quietly; tabControl1 is set to null only when every
            // step before it succeeded.
            try
            {
                foreach (VisitedPage vp in this.tabControl1.TabPages)
                {
                    this.tabControl1.TabPages.Remove(vp);
                    vp.Dispose();
                }
                Helper.CloseWindow(this.tabControl1.Handle);
                this.tabControl1.Dispose(); this.tabControl1 = null;
            }
            catch { }

        }
        


        private void toolStripAddressCombox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter navigates in the same way as the Go button: no debounce and no home check
            // beyond Go's own.
            if (e.KeyCode == Keys.Return)
            {
                Go(false);
               
            }
        }

     

        public VisitedPage GetTabByName(string name)
        {
            VisitedPage vp = null;
            if (this.tabControl1.TabPages.ContainsKey(name))
            {
                vp = (VisitedPage)this.tabControl1.TabPages[name];
            }
            return vp;
        }
        public void GoPage(string address, bool isHome, bool newwindow)
        {
            // Nothing happens when Helper.createUri gives null for the address.
            Uri uri = Helper.createUri(address);


            if (uri != null)
            {
                // The address is replaced by the Uri's normalized form, shown in the combo box and
                // added to its list only once; the list is sorted, so new entries take their
                // alphabetical place.
                string s_address = uri.ToString();
                this.toolStripAddressCombox.Text = s_address;
                if (!this.toolStripAddressCombox.Items.Contains(s_address))
                {
                    this.toolStripAddressCombox.Items.Add(s_address);
                }
                // The vp field now points at the host's existing tab, or at null when the host has
                // no tab yet.
                this.vp = this.GetTabByName(uri.Host);
                if (vp == null)
                {
                    vp = new VisitedPage(0, uri, this.toolStripNavigate);
                    vp.Name = uri.Host;
                    if (this.mainfrm.homepage.Contains(uri.Host))
                    {
                        vp.ImageIndex = 10;

                    }
                    else if (isHome)
                    {
                        vp.ImageIndex = 10;
                    }
                    // A new tab is only queued here; the visit starts later in
                    // tabControl1_ControlAdded, after DoAddPage has added the tab and its browser
                    // exists.
                    tabControl1.BeginInvoke(new AddPage(this.DoAddPage), new object[] { vp, uri.Host });
                }
                else
                {
                    // An existing tab gets the new Uri and is visited at once, since its browser
                    // is already built.
                    vp.uri = uri;
                    VisitByThread(vp);
                }

                // The tab title is the host, which GetHref later falls back on as the source host
                // of a clicked link.
                vp.Text = uri.Host;

            }
        }
         
        /// <summary>
        /// The matching ResumeLayout runs in tabControl1_ControlAdded, once the added tab has its
        /// browser.
        /// </summary>
        public void DoAddPage(VisitedPage vp, string host)
        {
            // Layout stays suspended until tabControl1_ControlAdded resumes it, which TabPages.Add
            // triggers.
            this.tabControl1.SuspendLayout();
            this.tabControl1.TabPages.Add(vp);
        }

        /// <summary>
        /// Joins a new tab to its browser: creates it, hooks its events, resumes the layout that
        /// DoAddPage suspended and visits the page's Uri. Under Mono ActiveXInstance throws, so
        /// NewWindow3 stays unhooked there.
        /// </summary>
        private void tabControl1_ControlAdded(object sender, ControlEventArgs e)
        {
            // ControlAdded fires for every control added to the tab control; the cast assumes each
            // is a VisitedPage.
            VisitedPage vp = (VisitedPage)e.Control;
            WebBrowser wb = vp.createWB();
            // Status and back/forward handlers update this pane's shared label and buttons,
            // whichever tab's browser raises them.
            wb.StatusTextChanged += newlyweb_StatusTextChanged;
            wb.CanGoBackChanged += wb_CanGoBackChanged;
            wb.CanGoForwardChanged += wb_CanGoForwardChanged;
            try
            {
                ((SHDocVw.DWebBrowserEvents2_Event)wb.ActiveXInstance).NewWindow3 += WBB_NewWindow3;
            }
            catch { }
            this.tabControl1.ResumeLayout();
            // The visit runs after layout resumes, so the tab is in place and selected when
            // loading starts.
            VisitByThread(vp);
        }

        private void newlyweb_StatusTextChanged(object sender, EventArgs e)
        {
            WebBrowser wb = (WebBrowser)sender;
            // One status label serves all tabs, so the last browser to report, even one in a
            // background tab, sets the text.
            this.toolStripStatus.Text = wb.StatusText;
        }

        private void VisitByThread(VisitedPage vp)
        {
            // Each visit runs on a new thread, with the Uri passed as the start argument of
            // vp.DoThreadVisit.
            this.thread = new System.Threading.Thread(vp.DoThreadVisit);
            this.thread.Start(vp.uri);

            // Selecting the tab happens at once on the calling thread and does not wait for the
            // visit thread.
            tabControl1.SelectedTab = vp;
        }

        private void wb_CanGoForwardChanged(object sender, EventArgs e)
        {
            WebBrowser wb = (WebBrowser)sender;
            // The forward button follows the browser that raised the event; tabControl1_MouseClick
            // resyncs it with the selected tab on a left click.
            this.toolStripAfter.Enabled = wb.CanGoForward;
        }

        private void wb_CanGoBackChanged(object sender, EventArgs e)
        {
            WebBrowser wb = (WebBrowser)sender;
            this.toolStripBefore.Enabled = wb.CanGoBack;
        }

        public BrowserPane GetLowerBrowserPane()
        {
            // Assumes the first control in the lower panel of childSplitContainer is a
            // BrowserPane; an empty panel or another control type throws.
            return ((BrowserPane)(this.childSplitContainer.Panel2.Controls[0]));
        }

        /// <summary>
        /// Acts only while the button reads "Views"; after a split it reads "Remove" and its hover
        /// menu takes over instead of the click.
        /// </summary>
        private void toolStripMakeView_Click(object sender, EventArgs e)
        {
            //split vertical
            string makeViewText = this.toolStripMakeView.Text;
            SplitContainer mainSplitContainer = mainfrm.splitContainer1;
            if (makeViewText.Equals("Views")) //can be split
            {
                
                // This pane's own container is set to stack top and bottom before the main
                // splitter is changed.
                childSplitContainer.Orientation = Orientation.Horizontal;
                switch (mainSplitContainer.Orientation)
                {
                    // Side-by-side layout: a new horizontally oriented splitter with a new pane is
                    // added through the main form, both sides are labelled "Remove", and the
                    // divider goes to half the form width, e.g. 500 for a 1000-pixel form.
                    case Orientation.Vertical:
                        
                        SplitContainer innerSplitter = this.mainfrm.AddSplitterContainer(mainSplitContainer, Orientation.Horizontal);
                        BrowserPane newPane = mainfrm.AddBrowserPane(innerSplitter);
                        newPane.toolStripMakeView.Text = "Remove";
                        this.mainfrm.SetMakeViewText(this.childSplitContainer, "Remove", ViewType.MakeView);
                        Helper.ExpandPanels(mainSplitContainer);
                        mainSplitContainer.SplitterDistance = this.mainfrm.Width / 2;
                        break;
                    // Top-and-bottom layout: the main splitter turns side-by-side at half the form
                    // width and this pane's buttons are relabelled.
                    case Orientation.Horizontal:
                        mainfrm.splitContainer1.Orientation = Orientation.Vertical;
                        mainSplitContainer.SplitterDistance = this.mainfrm.Width/2;
                        this.toolStripHorizontalView.Text = "Views";
                        this.toolStripMakeView.Text = "Remove";
                        // getOtherChildSpliter returns null when the other half is empty.
                        SplitContainer other = getOtherChildSpliter((SplitterPanel)this.childSplitContainer.Parent, mainfrm.splitContainer1);



                        // The other half's first pane, from Panel1 if it has one, else Panel2,
                        // gets the same labels so both halves show the split state.
                        BrowserPane o = null;
                        if (other != null)
                        {
                            other.Orientation = Orientation.Horizontal;
                            if (other.Panel1.HasChildren)
                            {
                                o = (BrowserPane)other.Panel1.Controls[0];
                            }
                            else if (other.Panel2.HasChildren)
                            {
                                o = (BrowserPane)other.Panel2.Controls[0];
                            }

                            if (o != null)
                            {
                                o.toolStripHorizontalView.Text = "Views";
                                o.toolStripMakeView.Text = "Remove";
                            }
                        }
                        break;
                }

            }
        }

        /// <summary>
        /// Sets text1 on target1 and text2 on target2; a null target is skipped, so one call can
        /// relabel a single button.
        /// </summary>
        public void ChangeText(String text1, ToolStripButton target1, String text2, ToolStripButton target2)
        {
            if (target1 != null)
            {
                target1.Text = text1;
            }
            if (target2 != null)
            {
                target2.Text = text2;
            }
        }

        /// <summary>
        /// Splits the whole window top and bottom: the main splitter turns horizontal, a new
        /// side-by-side splitter with a new pane is added, the panels are expanded and the divider
        /// goes to half the form height, e.g. 300 for a 600-pixel form. Both panes' horizontal
        /// buttons then read "Remove".
        /// </summary>
        public void splitHorizontally()
        {
            SplitContainer mainSplitContainer = mainfrm.splitContainer1;
            mainSplitContainer.Orientation = Orientation.Horizontal;
            SplitContainer innerSplitter = mainfrm.AddSplitterContainer(mainSplitContainer, Orientation.Vertical);
            BrowserPane newPane = mainfrm.AddBrowserPane(innerSplitter);
            Helper.ExpandPanels(innerSplitter);
            Helper.ExpandPanels(mainSplitContainer);
            mainSplitContainer.SplitterDistance = mainfrm.Height / 2;
            this.ChangeText("Remove", this.toolStripHorizontalView, "Remove", newPane.toolStripHorizontalView);
           
        }

        private void toolStripHorizontalView_Click(object sender, EventArgs e)
        {
            // As with the vertical button, the text "Views" means this pane can still be split;
            // other text makes a click do nothing.
            string makeViewText = this.toolStripHorizontalView.Text;
            SplitContainer sc = this.mainfrm.splitContainer1;
            if (makeViewText.Equals("Views")) //can be split
            {
                // When the window is already split side by side with both halves filled, only this
                // pane's own half is split top and bottom; otherwise splitHorizontally splits the
                // whole window.
                if (isScreenSplit(mainfrm.splitContainer1, Orientation.Vertical))
                {
                    // The new pane is placed in this pane's childSplitContainer, and its divider
                    // goes to half the form height before the container is turned horizontal.
                    BrowserPane o = mainfrm.AddBrowserPane(childSplitContainer);
                    o.childSplitContainer.SplitterDistance = mainfrm.Height / 2;
                    o.childSplitContainer.Orientation = Orientation.Horizontal;
                    mainfrm.top_bottom.Visible = true;
                    this.ChangeText("Remove", o.toolStripMakeView, "Remove", o.toolStripHorizontalView);
                    SplitterPanel sp =(SplitterPanel) childSplitContainer.Parent;
                    // When the other half is already split top and bottom as well, only this
                    // pane's horizontal button changes; otherwise both of its buttons read
                    // "Remove".
                    SplitContainer other = getOtherChildSpliter(sp, mainfrm.splitContainer1);
                    if (other != null)
                    {
                        if (isScreenSplit(other, Orientation.Horizontal))
                        {
                            this.ChangeText("Remove", null, "Remove", this.toolStripHorizontalView);
                        }
                        else
                        {
                            this.ChangeText("Remove", this.toolStripMakeView, "Remove", this.toolStripHorizontalView);
                        }
                    }

                }
                else
                {
                    splitHorizontally();
                    mainfrm.top_bottom.Visible = true;
                    // With only two panes stacked, the menu items for swapping with the other
                    // side's top or bottom are hidden.
                    mainfrm.toolStripThis_OtherTop.Visible = false;
                    mainfrm.toolStripThisOtherBottom.Visible = false;

                }

            }
            
        }

        /// <summary>
        /// Returns the split container in the opposite panel of main_Splitter from sp. Null when sp
        /// is neither of its panels or the opposite panel is empty; a first control that isn't a
        /// SplitContainer makes the cast throw.
        /// </summary>
        public static SplitContainer getOtherChildSpliter(SplitterPanel sp, SplitContainer main_Splitter)
        {
            SplitContainer other = null;
            if (main_Splitter.Panel1.Equals(sp) && main_Splitter.Panel2.HasChildren)
            {
                other = (SplitContainer)main_Splitter.Panel2.Controls[0];
            }
            else if (main_Splitter.Panel2.Equals(sp) && main_Splitter.Panel1.HasChildren)
            {
                other = (SplitContainer)main_Splitter.Panel1.Controls[0];
            }
            return other;
        }

        /// <summary>
        /// True only when sc has the given orientation and both panels hold controls; any
        /// exception, such as a null sc, gives false.
        /// </summary>
        public bool isScreenSplit(SplitContainer sc,Orientation orientation)
        {
            bool flag = false;
            try
            {
                if (sc.Orientation == orientation && sc.Panel1.HasChildren && sc.Panel2.HasChildren)
                {
                    flag = true;
                }
            }
            catch { }
            return flag;
        }

        private void toolStripMakeView_MouseHover(object sender, EventArgs e)
        {
            // The sides menu is only offered once the pane is split; Tag carries this pane so the
            // menu's handlers know which pane to act on.
            if (this.toolStripMakeView.Text == "Remove")
            {
                ContextMenuStrip sidesMenu = this.mainfrm.GetSideContextMenuStrip(SwitchMenuType.Side);
                sidesMenu.Tag = this;
                Point ps;
                // Point just under the button, converted from this control's coordinates to screen
                // coordinates for Show.
                ps = new Point(toolStripMakeView.Bounds.Left, this.toolStripMakeView.Bounds.Bottom);
                sidesMenu.Show(this.PointToScreen(ps));
            }
        }

        private void toolStripHorizontalView_MouseHover(object sender, EventArgs e)
        {
            this.HorizontalViewOnMouseHover();
        }
        /// <summary>
        /// Sets the top/bottom menu's item visibility from this pane's button state and the other
        /// half's layout, then shows the menu under the button.
        /// </summary>
        public void HorizontalViewOnMouseHover()
        {
            string makeViewText = this.toolStripHorizontalView.Text;
            SplitContainer other = getOtherChildSpliter((SplitterPanel)this.childSplitContainer.Parent,mainfrm.splitContainer1);
            ContextMenuStrip c = this.mainfrm.GetSideContextMenuStrip(SwitchMenuType.TopBottom);
            c.Tag = this;

            // Button reads "Remove": this pane is split. If the other half is stacked too, all
            // four-pane swap items show; if the main split is side by side and the other half has
            // a pane, only the top/side item shows; with no other half, neither.
            if (makeViewText.Equals("Remove"))
            {
                mainfrm.toolStripRemoveThis.Visible = true;
                if (other != null)
                {
                    if (isScreenSplit(other, Orientation.Horizontal))
                    {
                        mainfrm.topLeft_bottomRight.Visible = true;
                        mainfrm.bottomLeft_topRight.Visible = true;
                        mainfrm.switchLeftTopRightTopToolStripMenuItem.Visible = true;
                        mainfrm.switchLeftBottomRightBottomToolStripMenuItem.Visible = true;
                        mainfrm.toolStripRemoveThis.Visible = true;
                        mainfrm.top_side.Visible = false;
                        mainfrm.toolStripThis_OtherTop.Visible = false;
                        mainfrm.toolStripThisOtherBottom.Visible = false;
                        mainfrm.uppersLowersToolStripMenuItem.Visible = true;

                       
                    }
                    else if (mainfrm.splitContainer1.Orientation == Orientation.Vertical
                        && (other.Panel1.HasChildren || other.Panel2.HasChildren))
                    {
                        mainfrm.HideFourPartMenu();
                        mainfrm.top_side.Visible = true;
                    }
                }
                else
                {
                    mainfrm.HideFourPartMenu();
                    mainfrm.top_side.Visible = false;
                }
                mainfrm.top_bottom.Visible = true;
                Point ps = new Point(toolStripHorizontalView.Bounds.Left, this.toolStripHorizontalView.Bounds.Bottom);
                c.Show(this.PointToScreen(ps));
                mainfrm.toolStripRemoveThis.Enabled = true;
            }
            else
            {
                mainfrm.toolStripRemoveThis.Visible = false; 
                mainfrm.uppersLowersToolStripMenuItem.Visible= false;

                if (other != null)
                {
                    // Button reads "Views": the menu appears only when the other half already
                    // holds two panes, offering to swap with its top or bottom.
                    bool flag = other.Panel1.HasChildren && other.Panel2.HasChildren;
                    
                    mainfrm.top_side.Visible = false;

                    mainfrm.top_bottom.Visible = false;

                    mainfrm.HideFourPartMenu();

                    mainfrm.toolStripThis_OtherTop.Visible = flag;
                    mainfrm.toolStripThisOtherBottom.Visible = flag;

                    if (flag)
                    {
                        Point ps = new Point(toolStripHorizontalView.Bounds.Left, this.toolStripHorizontalView.Bounds.Bottom);
                       
                        c.Show(this.PointToScreen(ps));
                    }

                }
            }
           
        }



        /// <summary>
        /// str is the combo text captured when the drop-down closed; after a 500 ms pause on the UI
        /// thread, Go runs only if the text now differs from it.
        /// </summary>
        public void DoComboVisitStr(string str)
        {
            string ads = this.toolStripAddressCombox.Text;
            if (ads.Equals(str))
            {
                Thread.Sleep(500);
            }
            ads = this.toolStripAddressCombox.Text;
            if (!ads.Equals(str))
            {
                this.Go(false);
            }
            
        }
        /// <summary>
        /// Compares the combo text with the selected tab's address, the document URL when there is
        /// one or else the browser Url, and navigates only when they differ after the same 500 ms
        /// pause. With no URL at all it returns, and any exception is ignored.
        /// </summary>
        public void DoComboVisit(VisitedPage vp)
        {
            try
            {

                string ads = this.toolStripAddressCombox.Text;
                string str;
                // A browser with no document yet may still hold a Url from a started navigation.
                if (vp.wb.Document == null)
                {
                    if (vp.wb.Url != null)
                    {
                        str = vp.wb.Url.ToString();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    str = vp.wb.Document.Url.ToString();
                }
                if (ads.Equals(str))
                {
                    Thread.Sleep(500);
                }
                ads = this.toolStripAddressCombox.Text;
                if (!ads.Equals(str))
                {
                    this.Go(false);
                }
            }
            catch { }
            
        }

        private void toolStripAddressCombox_DropDownClosed(object sender, EventArgs e)
        {
            string str = this.toolStripAddressCombox.Text;
            VisitedPage vp;
            // With at most one item in the list the selection is navigated to at once; with more,
            // the check is queued so it runs after the combo box has set its new text.
            if (this.tabControl1.TabCount > 0)
            {
                if (this.toolStripAddressCombox.Items.Count <= 1)
                {
                    this.Go(false);
                }
                else
                {
                    vp = (VisitedPage)this.tabControl1.SelectedTab;
                    this.BeginInvoke(new ComboVisitDel(this.DoComboVisit), new object[] { vp });
                }
            }
            else
            {
                if (this.toolStripAddressCombox.Items.Count <= 1)
                {
                    this.Go(false);
                }
                else
                {
                    // With no tabs there is no browser URL to compare, so the text captured now
                    // serves as the old value.
                    this.BeginInvoke(new ComboVisitDelStr(this.DoComboVisitStr), new object[] { str });
                }
            }
        }

        /// <summary>
        /// Hooks this pane's click and right-button handlers on a document and, recursively, on
        /// each frame's document. Each handler is removed before it is added, so calling this again
        /// for the same document leaves one subscription.
        /// </summary>
        public void assign(HtmlDocument doc)
        {

            doc.Click -= new HtmlElementEventHandler(this.Document_Click);
            doc.Click += new HtmlElementEventHandler(this.Document_Click);
            //add a right click menu
            doc.MouseUp -= new HtmlElementEventHandler(this.doc_MouseUp);
            doc.MouseUp += new HtmlElementEventHandler(this.doc_MouseUp);


            foreach (HtmlWindow frame in doc.Window.Frames)
            {
                try
                {
                    // A frame whose document can't be read throws, and that frame is skipped.
                    if (frame.Document != null)
                    {
                        assign(frame.Document);
                    }
                }
                catch { }
            }
        }

        public void doc_MouseUp(object sender, HtmlElementEventArgs e)
        {
                try
                {
                    // Only a right-button release prepares the link menu; other buttons leave it
                    // as it was.
                    if (e.MouseButtonsPressed.Equals(MouseButtons.Right))
                    {
                        HtmlDocument doc = (HtmlDocument)sender;
                        HtmlElement currElement = doc.GetElementFromPoint(e.ClientMousePosition);
                        string tgName = currElement.TagName;
                        if (tgName != null)
                        {
                            switch (tgName)
                            {
                                // Both upper and lower case anchor tag names go straight to
                                // GetHref.
                                case "A":
                                case "a":
                                    GetHref(currElement, doc);
                                    break;
                                default:
                                    // Walks up at most five ancestors (i runs 1 to 5) looking for
                                    // an anchor, e.g. text in a B inside an A is found on the
                                    // second step.
                                    for (int i = 1; currElement.Parent != null && i < 6; i++)
                                    {
                                        currElement = currElement.Parent;
                                        tgName = currElement.TagName;
                                        if (tgName != null && tgName.Equals("A", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            GetHref(currElement, doc);
                                            return;
                                        }
                                    }
                                    //if nothing found in last 5 attempts, close all menus
                                    this.mainfrm.HideAllOpenMenus(false);
                                    break;
                            }
                        }

                    }
                }
                catch
                {
                    // Any failure, such as no element under the pointer, clears the menu's link so
                    // its handlers have nothing to open.
                    this.mainfrm.contextMenuLink.Tag = null;
                }
        }
        /// <summary>
        /// Chooses which "open in other pane" items the link menu shows from how many panes each
        /// half of a side-by-side window has; in a top-and-bottom window only the open-other item
        /// is made visible.
        /// </summary>
        public void ShowSuitableMenu()
        {
            if (this.mainfrm.splitContainer1.Orientation == Orientation.Vertical)
            {

                SplitContainer other = getOtherChildSpliter((SplitterPanel)this.childSplitContainer.Parent,mainfrm.splitContainer1);
                if (other != null)
                {
                    //other has children
                    if (other.Panel1.HasChildren && other.Panel2.HasChildren)
                    {
                        //this has children
                        if (this.childSplitContainer.Panel1.HasChildren && this.childSplitContainer.Panel2.HasChildren)
                        {
                            mainfrm.toolStripOpenOtherSide.Visible = false;
                            mainfrm.toolStripOpenOther.Visible = true;
                            mainfrm.toolStripOtherTop.Visible = true;
                            mainfrm.toolStripOtherBottom.Visible = true;
                        }
                        else
                        {
                            mainfrm.toolStripOpenOther.Visible = false;
                            mainfrm.toolStripOpenOtherSide.Visible = false;
                            mainfrm.toolStripOtherTop.Visible = true;
                            mainfrm.toolStripOtherBottom.Visible = true;

                        }
                    }
                    else
                    {
                        // Other half has one pane: open-other-side is offered, plus open-other
                        // when this half has two panes.
                        if (this.childSplitContainer.Panel1.HasChildren && this.childSplitContainer.Panel2.HasChildren)
                        {
                            mainfrm.toolStripOpenOtherSide.Visible = true;
                            mainfrm.toolStripOpenOther.Visible = true;
                            mainfrm.toolStripOtherTop.Visible = false;
                            mainfrm.toolStripOtherBottom.Visible = false;
                        }
                        else
                        {
                            mainfrm.toolStripOpenOtherSide.Visible = true;
                            mainfrm.toolStripOpenOther.Visible = false;
                            mainfrm.toolStripOtherTop.Visible = false;
                            mainfrm.toolStripOtherBottom.Visible = false;
                        }
                    }
                }
                else
                {
                    // No other half: every open item is hidden, and open-other returns when this
                    // pane's own half holds two panes.
                    if (this.childSplitContainer.Panel1.HasChildren && this.childSplitContainer.Panel2.HasChildren)
                    {
                        mainfrm.HideAllOpenMenus(false);
                        mainfrm.toolStripOpenOther.Visible = true;
                    }
                    else
                    {
                        mainfrm.HideAllOpenMenus(false);
                    }

                }
            }
            else
            {
                mainfrm.toolStripOpenOther.Visible = true;
            }
        }
        /// <summary>
        /// Turns a link's href into the address the link menu will open and stores it with this
        /// pane in contextMenuLink.Tag. Search-result redirect links from two hosts are unwrapped
        /// to their target; an empty href hides the menus and clears the Tag.
        /// </summary>
        private void GetHref(HtmlElement el, HtmlDocument d)
        {
            try
            {
                string href = el.GetAttribute("href");
                if (href.Length > 0)
                {
                    string fromHost;
                    Uri doc = d.Url;
                    // An empty host or one starting with "javascript" falls back to the selected
                    // tab's title, which GoPage sets to the host.
                    if (doc.Host.Length > 0 && !doc.Host.StartsWith("javascript",StringComparison.InvariantCultureIgnoreCase))
                    {
                        fromHost = doc.Host;
                    }
                    else
                    {
                        fromHost = this.tabControl1.SelectedTab.Text;
                    }
                    if (href.StartsWith("/"))
                    {
                       
                        href = doc.Scheme + "://" + doc.Host + href;
                    }
                    else if (fromHost.Contains(".google.com"))
                    {

                      
                        if (href.Contains("/url?sa="))
                        {
                            string[] arr1 = href.Split(new String[] { "&url=" }, StringSplitOptions.RemoveEmptyEntries);
                            if (arr1.Length > 0)
                            {
                                href = arr1[arr1.Length - 1];
                                href = System.Web.HttpUtility.UrlDecode(href);

                                string[] arr2 = href.Split(new String[] { "&ei=" }, StringSplitOptions.RemoveEmptyEntries);
                                if (arr2.Length > 0)
                                {
                                    href = arr2[0];
                                }
                            }
                           
                        }
                    }
                    else if (fromHost.StartsWith("www.yahoo.com", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (href.Contains("/r/_ylt") && href.Contains("/**"))
                        {
                            string[] arr1 = href.Split(new string[] { "/**" }, StringSplitOptions.RemoveEmptyEntries);
                            if (arr1.Length > 0)
                            {
                                href = arr1[arr1.Length - 1];
                                href = System.Web.HttpUtility.UrlDecode(href);
                            }
                        }
                    }
                    // Menu items are made visible before the Tag is set, so they match this pane's
                    // layout when the menu opens.
                    this.ShowSuitableMenu();

                    this.mainfrm.contextMenuLink.Tag = new object[] { href, this };
                }
                else
                {

                    this.mainfrm.HideAllOpenMenus(false);

                    this.mainfrm.contextMenuLink.Tag = null;
                }
            }
            catch
            {
                this.mainfrm.contextMenuLink.Tag = null;
            }
        }
        /// <summary>
        /// Any click on a page counts as link navigation. When a custom font is active and an A
        /// element was clicked, the page's browserTimer is swapped for a new one on the same
        /// browser, so that the timer handler runs again for the page being loaded.
        /// </summary>
        public void Document_Click(object sender, HtmlElementEventArgs e)
        {
            BrowserPane.linkClicked = true;
            // linkClicked is set for every click; the timer swap below only happens when a custom
            // font is active.
            if (fontname.Length > 0)
            {
                if (this.tabControl1.TabCount > 0)
                {
                    HtmlElement one = null;
                    HtmlDocument doc = (HtmlDocument)sender;
                    one = doc.GetElementFromPoint(e.ClientMousePosition);
                    if (one != null)
                    {
                        if (one.TagName.Equals("A", StringComparison.InvariantCultureIgnoreCase))
                        {
                            VisitedPage vp = (VisitedPage)this.tabControl1.SelectedTab;
                            // Only an existing timer is replaced; once AllAction or History has
                            // set it to null, a click leaves it null.
                            if (vp.browserTimer != null)
                            {
                                // The tick handler is detached before disposal, so the old timer
                                // can't call timer_Tick again.
                                vp.browserTimer.timer.Tick -= new EventHandler(vp.timer_Tick);
                                vp.browserTimer.timer.Dispose();
                                vp.browserTimer = null;
                                vp.browserTimer = new WebBrowserTimer(vp.wb);
                                vp.browserTimer.timer.Tick += new EventHandler(vp.timer_Tick);
                                vp.browserTimer.timer.Enabled = true;
                            }
                        }
                    }
                }
            }
        }

        public void DoHideVideo()
        {
            // Works on the selected tab only; with no tabs nothing happens.
            if (this.tabControl1.TabCount > 0)
            {
                // The button is disabled while the walk runs. With no document nothing changes.
                VisitedPage vp = (VisitedPage)this.tabControl1.SelectedTab;
                List<HtmlElement> keptElements = new List<HtmlElement>();

                if (vp.wb.Document != null)
                {
                    this.toolStripVideoOnly.Enabled = false;

                    IHTMLElement element = null;
                    IEnumerator enu = vp.wb.Document.All.GetEnumerator();
                    HtmlElement oneElem = null;
                    while (enu.MoveNext())
                    {
                        oneElem = (HtmlElement)enu.Current;

                        // Tag names are lowercased, so "IFRAME" and "iframe" both count as kept
                        // media elements.
                        string tag = oneElem.TagName.ToLower();
                        if (tag.Equals("object")
                        || tag.Equals("embed")
                        || tag.Equals("video")
                            || tag.Equals("iframe")
                        )
                        {
                            keptElements.Add(oneElem);
                        }
                        else
                        {
                            element = (IHTMLElement)oneElem.DomElement;

                            // Every other element gets an inline visibility of hidden, which also
                            // hides text directly inside media elements' containers.
                            element.style.visibility = "hidden";
                        }
                    }
                    // A second pass shows the kept elements; CSS visibility lets a child be
                    // visible inside a hidden parent, so media nested in hidden containers still
                    // appears.
                    foreach (HtmlElement keptElement in keptElements)
                    {
                        element = (IHTMLElement)keptElement.DomElement;

                        element.style.visibility = "visible";
                    }
                    if (keptElements.Count > 0)
                    {
                        keptElements.Clear();
                    }

                    this.toolStripVideoOnly.Enabled = true;
                    // The tooltip text also acts as the mode flag: toolStripVideoOnly_Click compares
                    // it with "Video Only" to choose between hiding and restoring.
                    this.toolStripVideoOnly.ToolTipText = "Restore All";
                }

            }
        }


        public void DoShowVideo()
        {
            // Restores by giving every element an inline visibility of visible, which also shows
            // elements the page itself had hidden.
            if (this.tabControl1.TabCount > 0)
            {
                VisitedPage vp = (VisitedPage)this.tabControl1.SelectedTab;

                if (vp.wb.Document != null)
                {
                    this.toolStripVideoOnly.Enabled = false;

                    IHTMLElement element = null;
                    IEnumerator enu = vp.wb.Document.All.GetEnumerator();
                    HtmlElement oneElem = null;
                    while (enu.MoveNext())
                    {
                        oneElem = (HtmlElement)enu.Current;
                        element = (IHTMLElement)oneElem.DomElement;
                        element.style.visibility = "visible";
                    }

                    this.toolStripVideoOnly.Enabled = true;
                    this.toolStripVideoOnly.ToolTipText = "Video Only";
                }

            }
        }

        private void toolStripVideoOnly_Click(object sender, EventArgs e)
        {
            try
            {
                // The tooltip acts as the mode: "Video Only" hides, any other text restores; the
                // work is queued with BeginInvoke.
                string tooltip = this.toolStripVideoOnly.ToolTipText;


                if (tooltip.Equals("Video Only"))
                {
                    this.BeginInvoke(new HideVideoDel(this.DoHideVideo));

                }
                else
                {
                    this.BeginInvoke(new HideVideoDel(this.DoShowVideo));
                }

                

                
            }
            catch { }
        }

        /// <summary>
        /// Applies the font selected in the fonts list to the selected tab. The page's browserTimer
        /// is disposed first and set to null, and fontname becomes static state shared by every
        /// pane; Document_Click re-arms the timer only while that name is non-empty.
        /// </summary>
        public void AllAction()
        {
            // Nothing happens with no tabs or no font selected in the main form's font list.
            if (this.tabControl1.TabCount > 0)
            {

                VisitedPage vp = (VisitedPage)this.tabControl1.SelectedTab;

                if (this.mainfrm.ufonts.userFonts1.listView1.SelectedItems.Count > 0)
                {
                    fontname = this.mainfrm.ufonts.userFonts1.listView1.SelectedItems[0].Text;

                    if (vp.browserTimer != null)
                    {
                        // The timer is disposed and dropped before the font is applied.
                        vp.browserTimer.timer.Dispose();
                        vp.browserTimer = null;
                    }
                    ChangeFont(vp.wb.Document, fontname);

                }
            }
        }
        /// <summary>
        /// Sets the inline font family on every element of the document, ignoring elements that
        /// refuse it, then repeats for each readable frame's document. A null document does
        /// nothing.
        /// </summary>
        public static void ChangeFont(HtmlDocument doc, string fontname)
        {
            if (doc != null)
            {
                IHTMLDocument2 domDocument = (IHTMLDocument2)doc.DomDocument;


                foreach (IHTMLElement one in domDocument.all)
                {
                    try
                    {
                        one.style.fontFamily = fontname;
                    }
                    catch { }
                }

                foreach (HtmlWindow w in doc.Window.Frames)
                {
                    try
                    {
                        if (w != null && w.Document != null)
                        {
                            BrowserPane.ChangeFont(w.Document, fontname);
                        }
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Shows the option menu
        /// </summary>
        private void ShowOptionMenu()
        {
            // Font and text items appear only when this pane has at least one tab.
            bool flag = this.tabControl1.TabCount > 0;
         

            this.mainfrm.toolStripFonts.Visible = flag;
            this.mainfrm.toolStripChangeText.Visible = flag;

            Rectangle rc = this.toolStripOptions.Bounds;

            // The menu's top is placed a full button height below the button's bottom, e.g. Bounds
            // top 1 and height 36 give y = 73 in this control's coordinates.
            Point p = new System.Drawing.Point(rc.Left, rc.Bottom + rc.Height);
           
            this.mainfrm.contextMenuOptions.Visible = true;
            // Tag tells the options menu's handlers which pane opened it.
            this.mainfrm.contextMenuOptions.Tag = this;
            this.mainfrm.contextMenuOptions.Show(this.PointToScreen(p));
        }
        private void toolStripOptions_MouseHover(object sender, EventArgs e)
        {
            ShowOptionMenu();
        }

        private void tabControl1_MouseMove(object sender, MouseEventArgs e)
        {
            // Tab tooltips are enabled in the designer; each mouse move sets the selected tab's
            // tooltip, while other tabs keep their own text.
            if (this.tabControl1.TabCount > 0)
            {
                this.tabControl1.SelectedTab.ToolTipText = "Right Click To Close";
            }
        }

        /// <summary>
        /// Handles the browser's request to open a new window. The browser's own window is always
        /// cancelled: while toolStripNoNewTab.Tag is set the request is dropped, otherwise the
        /// address opens in this pane through Go(true) unless it contains one of two listed hosts.
        /// </summary>
        public void WBB_NewWindow3(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
        {
            if (mainfrm.toolStripNoNewTab.Tag != null)
            {
                Cancel = true;
                return;
            }
            
             string []arr1 = bstrUrl.Split(new string[]{"http://","https://","HTTP://"},StringSplitOptions.RemoveEmptyEntries);
            string goingto;
            if (arr1.Length > 1)
            {
                goingto = arr1[arr1.Length - 1];
            }
            else 
            {
                goingto = bstrUrl; 
            }
            Cancel = true;
            if (!bstrUrl.Contains("out.popads.net") && !bstrUrl.Contains(".zedo.com"))
            {
                this.toolStripAddressCombox.Text = goingto; 
                // Go(true) applies the 250 ms debounce, so a burst of new-window requests opens
                // only the first.
                this.Go(true);
            }
            

        }

        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.tabControl1.TabCount > 0)
            {
                VisitedPage vp = ((VisitedPage)this.tabControl1.SelectedTab);

                // A right click removes the selected tab and disposes it.
                if (e.Button.Equals(MouseButtons.Right))
                {
                    this.tabControl1.SuspendLayout();
                    this.tabControl1.TabPages.Remove(vp);
                    this.tabControl1.ResumeLayout();
                    vp.Dispose(); vp = null;
                    return;
                }
                else if (e.Button.Equals(MouseButtons.Left))
                {
                    // A left click resyncs both history buttons with the selected tab, as the
                    // browser events may have come from another tab.
                    this.toolStripAfter.Enabled = vp.wb.CanGoForward;
                    this.toolStripBefore.Enabled = vp.wb.CanGoBack;
                }
            }
        }

        private void toolStripBefore_Click(object sender, EventArgs e)
        {
            // Any pos of zero or less goes back, so -1 and 1 are the only values these buttons
            // use.
            History(sender, -1);
        }

        private void toolStripAfter_Click(object sender, EventArgs e)
        {
            History(sender, 1);
        }
        /// <summary>
        /// A positive pos goes forward; zero or a negative value goes back. The browserTimer is
        /// stopped and dropped first. On failure the button that was pressed is disabled and
        /// linkClicked is reset.
        /// </summary>
        public void History(object sender, int pos)
        {
            try
            {
                // Nothing happens when there are no tabs.
                if (this.tabControl1.TabCount > 0)
                {
                    BrowserPane.linkClicked = true;
                    VisitedPage vp = (VisitedPage)this.tabControl1.SelectedTab;
                    if (vp.browserTimer != null)
                    {
                        vp.browserTimer.timer.Stop();
                        vp.browserTimer.timer.Dispose();
                        vp.browserTimer = null;
                    }
                    if (pos > 0)
                    {
                        vp.wb.GoForward();
                    }
                    else
                    {
                        vp.wb.GoBack();
                    }

                }
            }
            catch
            {
                ((ToolStripButton)sender).Enabled = false;
                BrowserPane.linkClicked = false;
            }
        }
        private void toolStripHome_Click(object sender, EventArgs e)
        {
            BrowserPane.linkClicked = true;
            // The start page stored in the registry under the Internet Explorer main key replaces
            // mainfrm.homepage each time; with no value a message is shown and nothing navigates.
            object value = Helper.getValueFromKey(@"Software\Microsoft\Internet Explorer\Main", "Start Page");
            if (value != null)
            {
                this.mainfrm.homepage = value.ToString();

                // As the combo text now equals homepage, Go passes isHome as true and the tab gets
                // the home icon.
                this.toolStripAddressCombox.Text = this.mainfrm.homepage;
                this.Go(false);
            }
            else
            {
                MessageBox.Show("Homepage is not set");
            }

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Visits the stored uri of the current vp, which must be non-null here.
            this.vp.Visit(this.vp.uri);
        }

        public void toolStripGo_Click(object sender, EventArgs e)
        {
            this.Go(false);
        }

        /// <summary>
        /// flag true marks a new-window request. Such calls within 250 ms of the previous one are
        /// dropped, and each dropped call restarts the window: calls at 0, 100 and 400 ms run, are
        /// dropped and run. Calls with flag false skip the check and leave starttime alone.
        /// </summary>
        public void Go(bool flag)
        {
            double span=0;
            if (flag)
            {
                if (this.starttime.Ticks == 0)
                {
                    this.starttime = DateTime.Now;
                }
                else
                {
                
                    span=DateTime.Now.Subtract(this.starttime).TotalMilliseconds;
                    if (span < 250)
                    {
                        this.starttime = DateTime.Now;
                        return;
                    }
                    this.starttime = DateTime.Now;
                }
            }

                    // Trimmed text; an empty box does nothing, and text equal to mainfrm.homepage
                    // is visited as the home page.
                    string str = this.toolStripAddressCombox.Text.Trim();
                    if (str.Length > 0)
                    {
                        if (str.Equals(this.mainfrm.homepage))
                        {

                            this.GoPage(str, true, flag);
                        }
                        else
                        {
                            this.GoPage(str, false,flag);
                        }
                    }
        }
    }

}
