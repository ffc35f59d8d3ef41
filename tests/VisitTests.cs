/*
 * Tests how addresses and pop-up windows become tabs in a pane. Visit types an address and presses
 * Go, as a user would. New windows are fed straight to the pane's NewWindow3 handler with a shared
 * cancel flag, and timing is controlled with short sleeps.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Lorneza.Tests
{
    public class VisitTests
    {
        internal static void Visit(BrowserPane pane, string address)
        {
            pane.toolStripAddressCombox.Text = address;
            // Go is called directly, then messages are pumped so the tab and browser exist before
            // any check.
            pane.toolStripGo_Click(null, null);
            Application.DoEvents();
        }

        [Fact]
        public void NewHostGetsATabWithItsBrowserAndTheSameHostReusesIt()
        {
            using (Form1 form = StartTests.Start())
            {
                BrowserPane pane = StartTests.FirstPane(form);
                Visit(pane, "example.com");
                VisitedPage page = pane.GetTabByName("example.com");
                Assert.NotNull(page.wb);
                Assert.Same(page, pane.tabControl1.SelectedTab);
                Assert.Equal("http://example.com/", pane.toolStripAddressCombox.Text);

                // Same host, so the existing tab is reused. The address list holds the two
                // distinct addresses, since repeating one does not add it again.
                Visit(pane, "example.com/other");
                Visit(pane, "example.com");
                Assert.Equal(1, pane.tabControl1.TabCount);
                Assert.Equal(2, pane.toolStripAddressCombox.Items.Count);

                Visit(pane, "second.test");
                Assert.Equal(2, pane.tabControl1.TabCount);
                // A whitespace-only address opens nothing.
                Visit(pane, "   ");
                Assert.Equal(2, pane.tabControl1.TabCount);

                // Closes the selected tab, which is second.test after the last visit.
                pane.DoClosePage();
                Assert.Null(pane.GetTabByName("second.test"));
            }
        }

        [Fact]
        public void NewWindowOpensATabUnlessFilteredDebouncedOrRefused()
        {
            using (Form1 form = StartTests.Start())
            {
                BrowserPane pane = StartTests.FirstPane(form);
                object disp = null;
                bool cancel = false;
                // The handler cancels the native window and opens the URL as a tab named by its
                // host. A second request right after it is dropped, so only one tab exists.
                pane.WBB_NewWindow3(ref disp, ref cancel, 0, "", "http://popup.test/a");
                pane.WBB_NewWindow3(ref disp, ref cancel, 0, "", "http://quick.test/");
                Application.DoEvents();
                Assert.True(cancel);
                Assert.NotNull(pane.GetTabByName("popup.test"));
                Assert.Equal(1, pane.tabControl1.TabCount);

                // The pause outlasts the drop interval, so the later requests are judged on their
                // hosts or the toggle, not on timing.
                Thread.Sleep(300);
                // Both ad hosts are filtered and add no tab.
                pane.WBB_NewWindow3(ref disp, ref cancel, 0, "", "http://out.popads.net/x");
                pane.WBB_NewWindow3(ref disp, ref cancel, 0, "", "http://ads.zedo.com/x");
                form.toolStripNoNewTab.PerformClick();
                Thread.Sleep(300);
                cancel = false;
                // With new windows refused the request is still cancelled, and no tab is added.
                pane.WBB_NewWindow3(ref disp, ref cancel, 0, "", "http://refused.test/");
                Application.DoEvents();
                Assert.True(cancel);
                Assert.Equal(1, pane.tabControl1.TabCount);
            }
        }
    }
}
