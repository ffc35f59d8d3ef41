/*
 * Builds multi-pane layouts by pressing panes' split buttons and checks them through a compact
 * text form. Panes are told apart only by the text of their address box, which OnePane and Split
 * set by hand. The tests then drive the side, switch and top-bottom menus, and compare the layout
 * string after each step.
 */
using System.Windows.Forms;
using Xunit;

namespace Lorneza.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Describes where each pane sits, side by side ("top/bottom|top/bottom"), with its button
        /// texts (R: Remove, V: Views), and checks that each pane's container and Tag fit its place.
        /// </summary>
        internal static string Layout(Form1 form)
        {
            // The "H " prefix means the main splitter stacks its two sides vertically. An empty
            // side prints "-". For example, "aRV/-|bRV/-" is pane a alone on the left with buttons
            // Remove and Views, and pane b alone on the right.
            string s = form.splitContainer1.Orientation == Orientation.Vertical ? "" : "H ";
            foreach (SplitterPanel side in new SplitterPanel[] { form.splitContainer1.Panel1, form.splitContainer1.Panel2 })
            {
                if (side != form.splitContainer1.Panel1) s += "|";
                if (!side.HasChildren) { s += "-"; continue; }
                SplitContainer sc = (SplitContainer)side.Controls[0];
                s += Name(sc, sc.Panel1, sc.Panel2) + "/" + Name(sc, sc.Panel2, sc.Panel1);
            }
            return s;
        }

        static string Name(SplitContainer sc, SplitterPanel panel, SplitterPanel sibling)
        {
            if (!panel.HasChildren) return "-";
            BrowserPane bp = (BrowserPane)panel.Controls[0];
            // Each pane must know the SplitContainer that holds it and keep the opposite panel in
            // Tag; this is how the switch and remove code finds its partner.
            Assert.Same(sc, bp.childSplitContainer);
            Assert.Same(sibling, bp.Tag);
            // Address text plus the first letters of the two split buttons, such as "a" + 'R' +
            // 'V'.
            return bp.toolStripAddressCombox.Text + bp.toolStripMakeView.Text[0] + bp.toolStripHorizontalView.Text[0];
        }

        internal static BrowserPane Pane(Form1 form, string name)
        {
            // Search order is left top, left bottom, right top, right bottom; the first match
            // wins, and null means no pane carries that name.
            foreach (SplitterPanel side in new SplitterPanel[] { form.splitContainer1.Panel1, form.splitContainer1.Panel2 })
                if (side.HasChildren)
                    foreach (SplitterPanel panel in new SplitterPanel[] { ((SplitContainer)side.Controls[0]).Panel1, ((SplitContainer)side.Controls[0]).Panel2 })
                        if (panel.HasChildren && ((BrowserPane)panel.Controls[0]).toolStripAddressCombox.Text == name)
                            return (BrowserPane)panel.Controls[0];
            return null;
        }

        internal static Form1 OnePane()
        {
            Form1 form = StartTests.Start();
            // Address text serves as the pane's name for Pane and Layout; nothing is visited.
            StartTests.FirstPane(form).toolStripAddressCombox.Text = "a";
            return form;
        }

        /// <summary>
        /// Presses the named pane's left (sides) or right "Views" button and names the pane it adds.
        /// </summary>
        internal static void Split(Form1 form, string pane, bool sides, string added)
        {
            BrowserPane bp = Pane(form, pane);
            (sides ? bp.toolStripMakeView : bp.toolStripHorizontalView).PerformClick();
            // The new pane is the only one with an empty address, so Pane finds it by "" and names
            // it at once.
            Pane(form, "").toolStripAddressCombox.Text = added;
        }

        /// <summary>
        /// Splits one pane "a" into four: a (left top), b (right top), c (right bottom), d (left bottom).
        /// </summary>
        internal static Form1 FourPanes()
        {
            Form1 form = OnePane();
            // Trace: "aRV/-|bRV/-", then b splits to "aRV/-|bRR/cRR", then a splits to
            // "aRR/dRR|bRR/cRR".
            Split(form, "a", true, "b");
            Split(form, "b", false, "c");
            Split(form, "a", false, "d");
            return form;
        }

        [Fact]
        public void ViewsSplitsSidesPanesBelowAndTopBottom()
        {
            using (Form1 form = OnePane())
            {
                Split(form, "a", true, "b");
                Assert.Equal("aRV/-|bRV/-", Layout(form));
                Split(form, "b", false, "c");
                Assert.Equal("aRV/-|bRR/cRR", Layout(form));
                Split(form, "a", false, "d");
                Assert.Equal("aRR/dRR|bRR/cRR", Layout(form));
            }
            using (Form1 form = OnePane())
            {
                Split(form, "a", false, "b");
                // A first top-bottom split turns the main splitter horizontal and places one pane
                // per side instead of nesting.
                Assert.Equal("H aVR/-|bVR/-", Layout(form));
            }
        }

        static void Click(Form1 form, string item)
        {
            // Menu items are pressed by field name, then queued messages are pumped so deferred
            // layout work finishes.
            StartTests.Field<ToolStripMenuItem>(form, item).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void SideMenuRemovesAndSwitchesSides()
        {
            using (Form1 form = FourPanes())
            {
                // The side menu acts on the pane in its Tag and on that pane's side.
                form.contextMenuSides.Tag = Pane(form, "a");
                Click(form, "toolStripSwitchLeftRight");
                Assert.Equal("bRR/cRR|aRR/dRR", Layout(form));
                Click(form, "toolStripRemoveOtherSide");
                // Removing a side leaves the survivor in the second panel, and its left button
                // returns to Views since that side can split again.
                Assert.Equal("-|aVR/dVR", Layout(form));
            }
            using (Form1 form = FourPanes())
            {
                form.contextMenuSides.Tag = Pane(form, "a");
                Click(form, "toolStripRemoveThisSide");
                Assert.Equal("-|bVR/cVR", Layout(form));
            }
        }

        [Fact]
        public void SwitchesMoveALonePaneIntoAnEmptyPanel()
        {
            using (Form1 form = OnePane())
            {
                Split(form, "a", true, "b");
                Split(form, "b", false, "c");
                // Diagonal switching with an empty cell moves the lone pane b into it and keeps it
                // visible.
                form.SwitchDiagonally(Pane(form, "a"), SwitchMenuType.LeftBottom_RightTop);
                Assert.Equal("aRV/bRR|-/cRR", Layout(form));
                Assert.True(Pane(form, "b").Visible);
                form.SwitchMembers(Pane(form, "c").childSplitContainer, SwitchMenuType.TopBottom);
                Assert.Equal("aRV/bRR|cRR/-", Layout(form));
                Assert.True(Pane(form, "c").Visible);
            }
        }

        static string Hover(Form1 form, string pane)
        {
            // Hovering fills contextMenuTB for this pane. The text lists each available item, and
            // the menu is closed so the next hover starts fresh.
            Pane(form, pane).HorizontalViewOnMouseHover();
            string shown = "";
            foreach (ToolStripItem item in form.contextMenuTB.Items)
                if (item.Available) shown += item.Text + ";";
            form.contextMenuTB.Close();
            return shown;
        }

        [Fact]
        public void TopBottomMenuSwitchesAndRemovesPanes()
        {
            using (Form1 form = FourPanes())
            {
                // Each click here acts on the last hovered pane, a, which moves as the switches
                // go: the layout returns to the start after the Uppers - Lowers swap, and Remove
                // This finally removes a.
                Assert.Equal("Remove This;Top - Bottom;Left Top - Right Bottom;Left Bottom - Right Top;Left Top - Right Top;Left Bottom - Right Bottom;Uppers - Lowers;", Hover(form, "a"));
                Click(form, "topLeft_bottomRight");
                Assert.Equal("cRR/dRR|bRR/aRR", Layout(form));
                Click(form, "bottomLeft_topRight");
                Assert.Equal("cRR/bRR|dRR/aRR", Layout(form));
                Click(form, "switchLeftTopRightTopToolStripMenuItem");
                Assert.Equal("dRR/bRR|cRR/aRR", Layout(form));
                Click(form, "switchLeftBottomRightBottomToolStripMenuItem");
                Assert.Equal("dRR/aRR|cRR/bRR", Layout(form));
                Click(form, "uppersLowersToolStripMenuItem");
                Assert.Equal("aRR/dRR|bRR/cRR", Layout(form));
                Click(form, "top_bottom");
                Assert.Equal("dRR/aRR|bRR/cRR", Layout(form));
                Click(form, "toolStripRemoveThis");
                Assert.Equal("dRV/-|bRR/cRR", Layout(form));

                // Pane d is alone on its side, so only the swaps with the two panes on the other
                // side are offered.
                Assert.Equal("This - Other Top;This - Other Bottom;", Hover(form, "d"));
                Click(form, "toolStripThis_OtherTop");
                Assert.Equal("bRV/-|dRR/cRR", Layout(form));
                Hover(form, "b");
                Click(form, "toolStripThisOtherBottom");
                Assert.Equal("cRV/-|dRR/bRR", Layout(form));

                // With one pane on the other side, a single This - Other Side swap replaces the
                // pair.
                Assert.Equal("Remove This;Top - Bottom;This - Other Side;", Hover(form, "d"));
                Click(form, "top_side");
                Assert.Equal("dRV/-|cRR/bRR", Layout(form));
            }
            using (Form1 form = OnePane())
            {
                Split(form, "a", false, "b");
                Assert.Equal("Remove This;Top - Bottom;", Hover(form, "a"));
                Click(form, "top_bottom");
                Assert.Equal("H bVR/-|aVR/-", Layout(form));
                Click(form, "toolStripRemoveThis");
                // Removing one of two stacked sides restores a vertical main splitter with one
                // pane, whose buttons both read Views again.
                Assert.Equal("bVV/-|-", Layout(form));
            }
        }
    }
}
