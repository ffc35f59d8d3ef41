/*
 * Covers, on a live main window, navigation filtering, the start page, the link menu, Video Only
 * and shutdown. Navigation is simulated by raising a tab browser's Navigating event through
 * reflection. The static BrowserPane.linkClicked flag gives one cross-host navigation permission
 * between the test and the handler.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lorneza.Tests
{
    public class BrowsingTests
    {
        /// <summary>
        /// Raises the browser's Navigating event, as the engine would, and tells whether it was cancelled.
        /// </summary>
        static bool Navigate(VisitedPage page, string url)
        {
            WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(new Uri(url), "");
            // OnNavigating is not public, so it is reached by reflection; it runs the pane's
            // Navigating handlers with e, and they may set e.Cancel.
            typeof(WebBrowser).GetMethod("OnNavigating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page.wb, new object[] { e });
            return e.Cancel;
        }

        [Fact]
        public void NavigationToAnotherHostIsCancelledUnlessAcceptedOrALinkFromASearchTab()
        {
            // Host acceptance ignores case, and an empty host is rejected.
            Assert.True(Form1.Accept("login.LIVE.com"));
            Assert.False(Form1.Accept("example.com"));
            Assert.False(Form1.Accept(""));
            using (Form1 form = StartTests.Start())
            {
                BrowserPane pane = StartTests.FirstPane(form);
                VisitTests.Visit(pane, "example.com");
                VisitedPage page = pane.GetTabByName("example.com");
                // A different, unaccepted host is cancelled; the same host and an accepted login
                // host pass.
                Assert.True(Navigate(page, "http://other.test/"));
                Assert.False(Navigate(page, "http://example.com/b"));
                Assert.False(Navigate(page, "https://login.live.com/"));
                // A set flag lets exactly one cross-host navigation through, and the handler
                // clears it again.
                BrowserPane.linkClicked = true;
                Assert.False(Navigate(page, "http://other.test/"));
                Assert.False(BrowserPane.linkClicked);

                // From a search tab a clicked link is cancelled in place and reopened as a new tab
                // named by its host, which exists only after queued messages are pumped.
                VisitTests.Visit(pane, "www.google.com");
                BrowserPane.linkClicked = true;
                Assert.True(Navigate(pane.GetTabByName("www.google.com"), "http://result.test/"));
                Application.DoEvents();
                Assert.NotNull(pane.GetTabByName("result.test"));
            }
        }

        [Fact]
        public void StartPageOpensAtLoadAndHomeOpensTheStoredOneMarked()
        {
            using (Form1 form = StartTests.Start("http://home.test/"))
            {
                BrowserPane pane = StartTests.FirstPane(form);
                // Image index 10 marks a tab opened from the stored start page.
                Assert.Equal(10, pane.GetTabByName("home.test").ImageIndex);
                // Home reads the registry when clicked, so the changed value opens rather than the
                // one seen at load.
                StartTests.SetStartPage("http://new-home.test/");
                StartTests.Field<ToolStripButton>(pane, "toolStripHome").PerformClick();
                Application.DoEvents();
                Assert.Equal(10, pane.GetTabByName("new-home.test").ImageIndex);
            }
        }

        [Fact]
        public void LinkMenuOpensTheLinkInThePaneItsNameSays()
        {
            using (Form1 form = LayoutTests.FourPanes())
            {
                BrowserPane a = LayoutTests.Pane(form, "a"), b = LayoutTests.Pane(form, "b");
                BrowserPane c = LayoutTests.Pane(form, "c"), d = LayoutTests.Pane(form, "d");
                // The link menu takes its target from Tag: the URL first, then the pane the link
                // came from.
                form.contextMenuLink.Tag = new object[] { "http://link.test/", a };
                a.ShowSuitableMenu();
                // With four panes the side item is hidden, and the other-top and other-bottom
                // items open the link elsewhere, never in the source pane.
                Assert.False(form.toolStripOpenOtherSide.Available);
                form.toolStripOpenOther.PerformClick();
                form.toolStripOtherTop.PerformClick();
                form.toolStripOtherBottom.PerformClick();
                Application.DoEvents();
                foreach (BrowserPane pane in new BrowserPane[] { b, c, d })
                    Assert.NotNull(pane.GetTabByName("link.test"));
                Assert.Null(a.GetTabByName("link.test"));
            }
            using (Form1 form = LayoutTests.OnePane())
            {
                LayoutTests.Split(form, "a", true, "b");
                BrowserPane a = LayoutTests.Pane(form, "a"), b = LayoutTests.Pane(form, "b");
                form.contextMenuLink.Tag = new object[] { "http://link.test/", a };
                a.ShowSuitableMenu();
                // With one pane per side only the side item applies, so the top item is hidden.
                Assert.False(form.toolStripOtherTop.Available);
                form.toolStripOpenOtherSide.PerformClick();
                Application.DoEvents();
                Assert.NotNull(b.GetTabByName("link.test"));
            }
        }

        [Fact]
        public void VideoOnlyWithoutADocumentChangesNothing()
        {
            using (Form1 form = StartTests.Start("http://home.test/"))
            {
                ToolStripButton video = StartTests.Field<ToolStripButton>(StartTests.FirstPane(form), "toolStripVideoOnly");
                // With no HTML document the button stays enabled and keeps its tooltip.
                video.PerformClick();
                Application.DoEvents();
                Assert.True(video.Enabled);
                Assert.Equal("Video Only", video.ToolTipText);
            }
        }

        [Fact]
        public void CleanUpRunsAndClosingDisposesEveryPane()
        {
            // Closing runs without a using block, so disposal of each pane can be checked after
            // Close.
            Form1.CleanUp();
            Form1 form = LayoutTests.FourPanes();
            BrowserPane[] panes = { LayoutTests.Pane(form, "a"), LayoutTests.Pane(form, "b"), LayoutTests.Pane(form, "c"), LayoutTests.Pane(form, "d") };
            form.Close();
            foreach (BrowserPane pane in panes)
                Assert.True(pane.IsDisposed);
        }
    }
}
