/*
 * Tab page that owns one WebBrowser. createWB builds and wires the browser, Visit and
 * DoThreadVisit load a uri, and the navigation handlers filter host changes. After each navigation
 * a 3-second timer reapplies the pane's chosen font. Dispose detaches and closes the browser,
 * disposes any pending timer, then calls Form1.CleanUp.
 */
using System;
using System.Windows.Forms;

namespace Lorneza
{
    public class VisitedPage : TabPage
    {
        #region Data and Constructor

        /// <summary>
        /// Null until createWB runs, and null again after Dispose.
        /// </summary>
        public WebBrowser wb;
        public Uri uri;               
        /// <summary>
        /// At most one pending font timer per page, replaced on each navigation and cleared when it
        /// fires.
        /// </summary>
        public WebBrowserTimer browserTimer;

        public delegate void DoVisit(Uri u);
        public delegate void DoChangeFont(HtmlDocument doc, string font);

        /// <summary>
        /// No browser is created here, so createWB must run before Visit or DoThreadVisit.
        /// </summary>
        public VisitedPage(int imageIndex, Uri u, ToolStrip nav)
        {
            this.ImageIndex = imageIndex;
            this.uri = u;            
        }

        #endregion

        #region Event-handling

        void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The tab's Name is treated as the host currently shown.
            string old = this.Name;
            string host = e.Url.Host;

            // Navigations with an empty host, such as the blank document, skip all checks.
            if (host.Length > 0)
            { 
                // A navigation to a different host that did not come from a link click needs
                // Form1.Accept, or it is cancelled.
                if (!BrowserPane.linkClicked && !host.Equals(old))
                {
                    if (!Form1.Accept(host))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    switch (old)
                    {
                        case "www.bing.com": GoNewPage(e, old, host); break;
                        case "www.google.com": GoNewPage(e, old, host); break;
                        default: break;
                    }
                    BrowserPane.linkClicked = false;
                }
            }
        }

        public static void wb_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            try
            {
                // The font timer starts only for a real host when a font has been chosen. Any
                // exception is swallowed.
                if (e.Url.Host.Length > 0 && BrowserPane.fontname.Length > 0)
                {

                        StartTimer(sender);  
                    
                }
            }
            catch { }
        }

        static private void StartTimer(object sender)
        {
            WebBrowser wb = (WebBrowser)sender;
            VisitedPage vp = (VisitedPage)wb.Parent;
            // Each navigation restarts the countdown: an existing timer is unhooked, disposed and
            // replaced. For example, navigations at 0 s and 2 s give a single font change at about
            // 5 s.
            if (vp.browserTimer == null)
            {
                vp.browserTimer = new WebBrowserTimer(wb);
                vp.browserTimer.timer.Tick += vp.timer_Tick;
                vp.browserTimer.timer.Enabled = true;
            }
            else
            {
                vp.browserTimer.timer.Tick -= vp.timer_Tick;
                vp.browserTimer.timer.Dispose();
                vp.browserTimer = null;
                vp.browserTimer = new WebBrowserTimer(wb);          
                vp.browserTimer.timer.Tick += vp.timer_Tick;
                vp.browserTimer.timer.Enabled = true;
            }
        }

        #endregion

        #region Helpers

        private void GoNewPage(WebBrowserNavigatingEventArgs e, string tab, string host)
        {
            if (!host.Equals(tab))
            {
                e.Cancel = true;
                
                BrowserPane child = (BrowserPane)this.Parent.Parent;
                child.toolStripAddressCombox.Text = e.Url.ToString();
                child.Go(false);
            }
        }

        /// <summary>
        /// When you forcibly dispose a WebBrowser Control, you need to close its window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.SuspendLayout();

            IntPtr p = IntPtr.Zero;
                        
            // Removing the child controls first detaches the browser from the page before it is
            // torn down.
            this.Controls.Clear();              

            if (wb != null)
            {
                wb.Stop();

                // The handle is read while the browser still exists, before Dispose releases it.
                p = wb.Handle;
                
                // DocumentStream may be null or already closed. Each teardown stage has its own
                // catch, so a failure does not skip the later stages.
                try
                {
                    wb.DocumentStream.Close();
                    wb.DocumentStream.Dispose();
                }
                catch { }
                try
                {
                    wb.SuspendLayout();
                    wb.Controls.Clear();
                }
                catch { }
                

                try
                {                  
                    Helper.CloseWindow(p);
                    wb.Dispose();

                }
                catch { }                
            }
            // Clearing the field means a later createWB would build a fresh browser.
            wb = null;
              
            if (browserTimer != null)
            {
                browserTimer.timer.Dispose();
                browserTimer = null;
            }

            base.Dispose(disposing);

            Form1.CleanUp();
        }

        /// <summary>
        /// The browser is built and wired only once, so repeated calls just re-add the same
        /// instance and never double its handlers. The top-level control must be a Form1 to supply
        /// the context menu.
        /// </summary>
        public WebBrowser createWB()
        {
            if (wb == null)
            {
                wb = new WebBrowser();
                wb.ScriptErrorsSuppressed = true;
                wb.IsWebBrowserContextMenuEnabled = false;

                Form1 m = (Form1)this.TopLevelControl;
                wb.ContextMenuStrip = m.contextMenuLink;

                wb.Dock = DockStyle.Fill;
                wb.DocumentText = @"";
                wb.Navigating += wb_Navigating;
                wb.Navigated += wb_Navigated;
                EventProcessor.StartAssignEvent(wb);
            }
            this.SuspendLayout();
            this.Controls.Add(wb);
            this.ResumeLayout();

            return wb;
        }

        public void Visit(Uri u)
        {
            wb.Url = u;
        }

        /// <summary>
        /// It always loads this.uri, whatever argument it receives. From another thread, Visit is
        /// marshalled onto the browser's thread, and Invoke failures are swallowed.
        /// </summary>
        public void DoThreadVisit(object address)
        {
            if (wb.InvokeRequired)
            {
                try{                  
                    wb.Invoke(new DoVisit(this.Visit), this.uri);
                }
                catch{}             
            }
            else
                wb.Url = this.uri;           
        }

        /// <summary>
        /// One-shot: the tick stops the timer and posts ChangeFont asynchronously with the current
        /// document. It then disposes the timer and clears the field so the next navigation starts
        /// a new one.
        /// </summary>
        public void timer_Tick(object sender, EventArgs e)
        {
            Timer tt = (Timer)sender;
            try
            {
                tt.Stop();
                if (BrowserPane.fontname.Length > 0) { 
                    DoChangeFont dc = new DoChangeFont(BrowserPane.ChangeFont);
                    this.BeginInvoke(dc, wb.Document, BrowserPane.fontname);
                }
            }
            catch { }
            // The timer is released even when posting the font change threw.
            browserTimer.timer.Dispose();
            browserTimer = null;
        }
        #endregion
    }
}
