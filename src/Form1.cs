/*
 * Hosts a split window of browser panes and carries out the context-menu commands that remove,
 * swap and retarget those panes. splitContainer1 holds up to two side SplitContainers, one per
 * panel, and each side holds up to two BrowserPane controls. A pane keeps its side in
 * childSplitContainer and the partner panel of that side in Tag. Every move below rewrites both
 * values so that later commands can still find a pane's neighbours. Menu handlers read the pane
 * that opened the menu from the menu's Tag, and most of them queue the layout work with
 * BeginInvoke so it runs after the click handler returns. A timer trims memory every 7 seconds,
 * and load time creates the first pane and reads browser settings from the registry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using mshtml;
using SHDocVw;

using System.Runtime.InteropServices;


namespace Lorneza
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Win32 call used by CleanUp; passing -1 for both sizes asks Windows to remove as many
        /// pages as it can from the process working set.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "SetProcessWorkingSetSize", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool SetProcessWorkingSetSize(IntPtr pProcess, int dwMinimumWorkingSetSize, int dwMaximumWorkingSetSize);

        /// <summary>
        /// Returns the pseudo-handle of the current process; CleanUp calls it but discards the
        /// result and passes Process.Handle instead.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetCurrentProcess", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr GetCurrentProcess();

        /// <summary>
        /// Filled from the registry start page in Form1_Load; it stays empty when that value is
        /// absent.
        /// </summary>
        public string homepage = "";

        public Form1()
        {
            // InitializeComponent sets AutoSize to true and creates the four menus, so the Mono
            // adjustments below must run after it.
            InitializeComponent();
            // Mono shrinks an AutoSize GrowAndShrink form to a few pixels, so its panes never paint.
            this.AutoSize = false;
            // Mono paints a menu with a background image black unless its back colour is set.
            foreach (ContextMenuStrip menu in new ContextMenuStrip[] { contextMenuSides, contextMenuTB, contextMenuLink, contextMenuOptions })
                menu.BackColor = Color.White;
        }

        /// <summary>
        /// Substrings tested by Accept; each one may match anywhere in the given string, not only
        /// at its end.
        /// </summary>
        public static string[] hosts = { "about:blank", "javascript", ".hotmail.com", ".live.com", ".oracle.com" };
        /// <summary>
        /// Returns true as soon as any entry in hosts occurs in host, ignoring case. For example,
        /// "mail.live.com" contains ".live.com" and passes, while "live.com" does not, because the
        /// leading dot is part of the pattern. A "javascript:" address passes through the
        /// "javascript" entry.
        /// </summary>
        public static bool Accept(string host)
        {
            foreach (string host2 in hosts)
            {
                if (host.IndexOf(host2, StringComparison.InvariantCultureIgnoreCase) != -1)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Called on every timer1 tick. Each of its three steps sits in its own empty catch, so a
        /// failure in one step never skips the ones after it.
        /// </summary>
        public static void CleanUp()
        {
            try
            {
                GC.Collect();
            }
            catch
            {
            }
            try
            {
                // Caps the working set at its current minimum, then halves the minimum. For a
                // minimum of 200,000 bytes, the maximum becomes 200,000 and the minimum becomes
                // 100,000. The maximum is lowered first, so the minimum never exceeds it at any
                // step.
                Process proc = Process.GetCurrentProcess();
                IntPtr pi = proc.MinWorkingSet;
                proc.MaxWorkingSet = pi;
                proc.MinWorkingSet = new IntPtr(pi.ToInt32() / 2);
            }
            catch
            {
            }
            try
            {
                GetCurrentProcess();
                // Asks the system to trim the working set as far as it can, after the limits above
                // have been narrowed.
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Swaps the two sides by moving whole side containers between the panels of
        /// splitContainer1. SwitchMenuType.Side keeps SwitchMembers from touching pane Tags.
        /// </summary>
        private void toolStripSwitchLeftRight_Click(object sender, EventArgs e)
        {
            SwitchLeftRightDel doit = new SwitchLeftRightDel(SwitchMembers);
            this.BeginInvoke(doit, new object[] { splitContainer1, SwitchMenuType.Side });
        }
        /// <summary>
        /// Detaches and returns the first control of sp, or returns null when sp is empty. The
        /// caller must add the returned control somewhere, or it is left without a parent.
        /// </summary>
        public Control GetControlToSwitch(SplitterPanel sp)
        {
            Control local_top = null;
            if (sp.HasChildren)
            {
                local_top = sp.Controls[0];
                sp.Controls.RemoveAt(0);
            }
            return local_top;
        }
        /// <summary>
        /// Trades only the childSplitContainer values of the two panes; parents and Tags are left
        /// alone, so callers pair it with SwitchTag. Both panes must be non-null.
        /// </summary>
        public void SwitchSplitContainer(BrowserPane one, BrowserPane two)
        {
            SplitContainer scone = one.childSplitContainer;
            SplitContainer sctwo = two.childSplitContainer;

            one.childSplitContainer = sctwo;
            two.childSplitContainer = scone;
        }
        /// <summary>
        /// Does nothing unless both panels of splitContainer1 hold a side. It casts the first
        /// control of each panel to SplitContainer, so each side is expected to be a split
        /// container. Layout is suspended on all four quadrant panels while panes move, then
        /// resumed once the chosen case is done.
        /// </summary>
        public void SwitchDiagonally(BrowserPane bp, SwitchMenuType m)
        {
            if (splitContainer1.Panel1.HasChildren && splitContainer1.Panel2.HasChildren)
            {
                SplitContainer scleft = (SplitContainer)splitContainer1.Panel1.Controls[0];
                SplitContainer scright = (SplitContainer)splitContainer1.Panel2.Controls[0];
                scleft.Panel1.SuspendLayout();
                scleft.Panel2.SuspendLayout();
                scright.Panel2.SuspendLayout();
                scright.Panel1.SuspendLayout();
                switch (m)
                {
                    // Moves the left-top pane to right-bottom and the right-bottom pane to
                    // left-top. If either quadrant is empty, only one pane moves.
                    case SwitchMenuType.LeftTop_RightBottom:
                        Control control1 = GetControlToSwitch(scleft.Panel1);
                        Control control2 = GetControlToSwitch(scright.Panel2);

                        if (control1 != null) scright.Panel2.Controls.Add(control1);
                        if (control2 != null) scleft.Panel1.Controls.Add(control2);

                        // Each moved pane takes the container and partner panel of its new place,
                        // which also holds when the other quadrant was empty.
                        if (control1 != null) { ((BrowserPane)control1).childSplitContainer = scright; control1.Tag = scright.Panel1; }
                        if (control2 != null) { ((BrowserPane)control2).childSplitContainer = scleft; control2.Tag = scleft.Panel2; }
                        break;
                    // The mirror case of the one above: left-bottom and right-top trade places,
                    // and each moved pane takes its new side and the partner panel of its new
                    // spot.
                    case SwitchMenuType.LeftBottom_RightTop:
                        Control control3 = GetControlToSwitch(scleft.Panel2);
                        Control control4 = GetControlToSwitch(scright.Panel1);
                        if (control3 != null) scright.Panel1.Controls.Add(control3);
                        if (control4 != null) scleft.Panel2.Controls.Add(control4);
                        if (control3 != null) { ((BrowserPane)control3).childSplitContainer = scright; control3.Tag = scright.Panel2; }
                        if (control4 != null) { ((BrowserPane)control4).childSplitContainer = scleft; control4.Tag = scleft.Panel1; }
                        break;
                    // Swaps bp with the pane in the first open, filled panel of the other side, so
                    // each pane lands in the other's panel. Because the two panes trade places
                    // exactly, swapping their childSplitContainer and Tag values gives each one
                    // the container and partner panel of its new spot. The pane that now sits in
                    // the other side shows "Views", and the one brought into this side shows
                    // "Remove".
                    case SwitchMenuType.TopOtherSide:
                        {
                            SplitterPanel spTopSC = (SplitterPanel)bp.childSplitContainer.Parent;
                            SplitContainer otherSetSC = BrowserPane.getOtherChildSpliter(spTopSC, splitContainer1);
                            SplitterPanel thisPanel = (SplitterPanel)bp.Parent;
                            if (otherSetSC != null)
                            {
                                SplitterPanel otherPanel = GetHasChildSplitterPanel(otherSetSC);
                                Control thisControl = GetControlToSwitch(thisPanel);
                                Control otherControl = GetControlToSwitch(otherPanel);
                                if (thisControl != null)
                                {
                                    otherPanel.Controls.Add(thisControl);
                                    ((BrowserPane)thisControl).toolStripHorizontalView.Text = "Views";
                                }
                                if (otherControl != null)
                                {
                                    thisPanel.Controls.Add(otherControl);
                                    ((BrowserPane)otherControl).toolStripHorizontalView.Text = "Remove";
                                }
                                SwitchSplitContainer((BrowserPane)thisControl, (BrowserPane)otherControl);
                                SwitchTag(thisControl, otherControl);
                            }
                            break;
                        }
                    // Swaps the two top panes; Half_Half does nothing unless both top panels are
                    // filled.
                    case SwitchMenuType.LeffTop_RightTop:
                        Half_Half(scleft.Panel1, scright.Panel1, true);
                        break;
                    case SwitchMenuType.LeftBottom_RightBottom:
                        Half_Half(scleft.Panel2, scright.Panel2, true);
                        break;
                    // Both of these cases act only when bp's side has at most one pane and the
                    // other side has two; ThisOtherTopBottom checks this itself.
                    case SwitchMenuType.ThisOtherTop:
                        ThisOtherTopBottom(bp, SwitchMenuType.ThisOtherTop);
                        break;
                    case SwitchMenuType.ThisOtherBottom:
                        ThisOtherTopBottom(bp, SwitchMenuType.ThisOtherBottom);
                        break;
                }
                // Runs for every case, including cases that moved nothing, before layout resumes
                // on the four panels.
                Helper.ExpandPanels(scleft);
                Helper.ExpandPanels(scright);
                scleft.Panel1.ResumeLayout();
                scleft.Panel2.ResumeLayout();
                scright.Panel2.ResumeLayout();
                scright.Panel1.ResumeLayout();
            }
        }
        /// <summary>
        /// Brings one pane from a full other side into bp's side, and sends bp to the spot that
        /// pane left. For example, suppose the left side holds only bp and the right side holds A
        /// on top and B below. ThisOtherTop puts A in the left top panel and bp in the right top
        /// panel, while B stays where it is. The incoming pane always lands in Panel1 of bp's old
        /// side, whichever panel bp was in.
        /// </summary>
        private void ThisOtherTopBottom(BrowserPane bp, SwitchMenuType smt)
        {
            SplitterPanel spTopSC = (SplitterPanel)bp.childSplitContainer.Parent;
            SplitContainer otherSetSC = BrowserPane.getOtherChildSpliter(spTopSC, splitContainer1);
            // Requires bp's side to have a free panel and the other side to have both panels
            // filled; in any other case nothing changes.
            bool canSwap = (!bp.childSplitContainer.Panel1.HasChildren || !bp.childSplitContainer.Panel2.HasChildren)
                              && (otherSetSC.Panel1.HasChildren && otherSetSC.Panel2.HasChildren);

            if (canSwap)
            {
                BrowserPane incomingPane = null;
                if (smt == SwitchMenuType.ThisOtherTop) incomingPane = (BrowserPane)otherSetSC.Panel1.Controls[0];
                if (smt == SwitchMenuType.ThisOtherBottom) incomingPane = (BrowserPane)otherSetSC.Panel2.Controls[0];

                BrowserPane stayingPane = null;
                if (smt == SwitchMenuType.ThisOtherTop) stayingPane = (BrowserPane)otherSetSC.Panel2.Controls[0];
                if (smt == SwitchMenuType.ThisOtherBottom) stayingPane = (BrowserPane)otherSetSC.Panel1.Controls[0];

                // Saves bp's old side before bp.childSplitContainer is overwritten, because the
                // incoming pane moves into that side.
                SplitContainer store = bp.childSplitContainer;




                // The staying pane already belongs to otherSetSC; it is assigned again so that
                // both panes in that side point to it.
                bp.childSplitContainer = otherSetSC;
                stayingPane.childSplitContainer = otherSetSC;


                incomingPane.childSplitContainer = store;

                // Clearing both panels of bp's old side detaches bp, which is that side's only
                // pane.
                store.Panel2.Controls.Clear();
                store.Panel1.Controls.Clear();



                // Detaches the incoming pane from its old panel, which bp takes below.
                if (smt == SwitchMenuType.ThisOtherTop) otherSetSC.Panel1.Controls.Clear();
                if (smt == SwitchMenuType.ThisOtherBottom) otherSetSC.Panel2.Controls.Clear();


                store.Panel1.Controls.Add(incomingPane);
                // The incoming pane's partner panel is the now-empty bottom of bp's old side.
                incomingPane.Tag = store.Panel2;
                incomingPane.toolStripHorizontalView.Text = "Views";
                if (smt == SwitchMenuType.ThisOtherTop)
                {
                    otherSetSC.Panel1.Controls.Add(bp);
                    // bp's partner is the panel of the pane that stays, so the staying pane's own
                    // Tag still points at bp's new panel.
                    bp.Tag = otherSetSC.Panel2;
                }
                if (smt == SwitchMenuType.ThisOtherBottom)
                {
                    otherSetSC.Panel2.Controls.Add(bp);
                    bp.Tag = otherSetSC.Panel1;
                }
                bp.toolStripHorizontalView.Text = "Remove";
                Helper.ExpandPanels(store);
                Helper.ExpandPanels(otherSetSC);
            }

        }
        /// <summary>
        /// Swaps the panes of two panels on different sides, but only when both panels are filled.
        /// Each pane then takes the other's container and partner panel. For two top panels, the
        /// pane moved to the right top gets the right bottom panel as its partner.
        /// </summary>
        public void Half_Half(SplitterPanel left, SplitterPanel right, bool flag)
        {
            if (left.HasChildren & right.HasChildren)
            {
                Control lc = left.Controls[0];
                Control rc = right.Controls[0];

                left.SuspendLayout();
                right.SuspendLayout();

                left.Controls.Clear();
                right.Controls.Clear();

                left.Controls.Add(rc);
                right.Controls.Add(lc);

                left.ResumeLayout();
                right.ResumeLayout();

                SwitchSplitContainer((BrowserPane)lc, (BrowserPane)rc);
                SwitchTag(lc, rc);
            }
        }
        /// <summary>
        /// Returns Panel1 before Panel2 when both qualify, and returns null when neither panel is
        /// both expanded and filled.
        /// </summary>
        public SplitterPanel GetHasChildSplitterPanel(SplitContainer sc)
        {
            SplitterPanel spout = null;
            // what side has a selected view
            if (sc.Panel1Collapsed == false && sc.Panel1.HasChildren) spout = sc.Panel1;
            else if (sc.Panel2Collapsed == false && sc.Panel2.HasChildren) spout = sc.Panel2;
            return spout;
        }
        /// <summary>
        /// Swaps the Tag values of the two controls, which must both be non-null. For panes, this
        /// trades their partner panels.
        /// </summary>
        public void SwitchTag(Control left_top, Control right_bottom)
        {
            object obj = left_top.Tag;
            object obj1 = right_bottom.Tag;

            left_top.Tag = obj1;
            right_bottom.Tag = obj;
        }
        /// <summary>
        /// Swaps the first control of Panel1 and Panel2 of sc, and works even when one panel is
        /// empty. Pane Tags are set only for TopBottom: a Side swap moves whole SplitContainers,
        /// which carry no pane Tag.
        /// </summary>
        public void SwitchMembers(SplitContainer sc, SwitchMenuType smt)
        {
            // The first control of each panel is taken out. Clear empties the whole panel, and the
            // saved controls are then re-added to the opposite panels.
            Control cp1 = null;
            Control cp2 = null;
            sc.Panel1.SuspendLayout();
            sc.Panel2.SuspendLayout();

            if (sc.Panel1.HasChildren)
            {
                cp1 = sc.Panel1.Controls[0];
                sc.Panel1.Controls.Clear();
            }
            if (sc.Panel2.HasChildren)
            {
                cp2 = sc.Panel2.Controls[0];
                sc.Panel2.Controls.Clear();
            }
            if (cp1 != null) sc.Panel2.Controls.Add(cp1);
            if (cp2 != null) sc.Panel1.Controls.Add(cp2);
            sc.Panel1.ResumeLayout();
            sc.Panel2.ResumeLayout();
            // Each moved pane's Tag becomes the panel it left, also when it moved alone.
            if (smt == SwitchMenuType.TopBottom)
            {
                if (cp1 != null) cp1.Tag = sc.Panel1;
                if (cp2 != null) cp2.Tag = sc.Panel2;
            }
            Helper.ExpandPanels(sc);

            // Every call, including one on a single side container, resets the main splitter to
            // half the form. With Orientation.Horizontal the panels are stacked, so half the
            // height is used; a vertical split of a 1521-pixel-wide form puts the splitter at 760.
            if (splitContainer1.Orientation == Orientation.Horizontal)
                splitContainer1.SplitterDistance = this.Height / 2;
            else
                splitContainer1.SplitterDistance = this.Width / 2;


        }
        /// <summary>
        /// Returns contextMenuSides for Side and contextMenuTB for TopBottom, and null for any
        /// other value.
        /// </summary>
        public ContextMenuStrip GetSideContextMenuStrip(SwitchMenuType smt)
        {
            ContextMenuStrip cms = null;
            if (smt == SwitchMenuType.Side)
                cms = contextMenuSides;
            else
                if (smt == SwitchMenuType.TopBottom)
                    cms = contextMenuTB;
            return cms;
        }





        /// <summary>
        /// Adds a docked split container to the first empty panel of parent, checking Panel1 first.
        /// If both panels are filled, the new container is returned without being added anywhere.
        /// </summary>
        public SplitContainer AddSplitterContainer(SplitContainer parent, Orientation orientation)
        {
            SplitContainer sc = new SplitContainer();
            sc.Dock = DockStyle.Fill;
            sc.Orientation = orientation;

            if (!parent.Panel1.HasChildren)
            {
                sc.Name = "Left_SplitContainer";
                parent.Panel1.Controls.Add(sc);
            }
            else
                if (!parent.Panel2.HasChildren)
                {
                    sc.Name = "Right_SplitContainer";
                    parent.Panel2.Controls.Add(sc);
                }
            return sc;
        }
        /// <summary>
        /// Places the new pane in an empty panel of parent, preferring Panel1 when both are empty,
        /// and sets its Tag to the other panel. "Open Other" in the link menu is shown once the
        /// side has a second pane and hidden for a lone pane. If both panels are already filled,
        /// the pane is returned without being added.
        /// </summary>
        public BrowserPane AddBrowserPane(SplitContainer parent)
        {
            BrowserPane bp = new BrowserPane(parent, this);
            if (parent.Panel1.HasChildren)
            {
                if (!parent.Panel2.HasChildren)
                {
                    parent.Panel2.Controls.Add(bp);
                    bp.Tag = parent.Panel1;
                }
                toolStripOpenOther.Visible = true;
            }
            else if (parent.Panel2.HasChildren)
            {
                if (!parent.Panel1.HasChildren)
                {
                    parent.Panel1.Controls.Add(bp);
                    bp.Tag = parent.Panel2;
                }
                toolStripOpenOther.Visible = true;
            }
            else if (!parent.Panel1.HasChildren && !parent.Panel2.HasChildren)
            {
                parent.Panel1.Controls.Add(bp);
                bp.Tag = parent.Panel2;
                toolStripOpenOther.Visible = false;
            }

            Helper.ExpandPanels(parent);
            return bp;
        }
        /// <summary>
        /// Signatures used with BeginInvoke; SwitchLeftRightDel matches SwitchMembers, and
        /// SwitchDiagonallyDel matches SwitchDiagonally.
        /// </summary>
        public delegate void SwitchLeftRightDel(SplitContainer sc, SwitchMenuType smt);
        public delegate void SwitchDiagonallyDel(BrowserPane pane, SwitchMenuType smt);

        private void bottomLeft_topRight_Click(object sender, EventArgs e)
        {
            // contextMenuTB.Tag holds the pane the menu was opened for; the swap is queued and
            // runs after this handler returns.
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            SwitchDiagonallyDel doit = new SwitchDiagonallyDel(SwitchDiagonally);
            this.BeginInvoke(doit, new object[] { bp, SwitchMenuType.LeftBottom_RightTop });

        }

        private void top_side_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            SwitchDiagonallyDel doit = new SwitchDiagonallyDel(SwitchDiagonally);
            this.BeginInvoke(doit, new object[] { bp, SwitchMenuType.TopOtherSide });
        }

        private void switchLeftTopRightTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            // Unlike the neighbouring handlers, this handler and the next run the swap directly
            // inside the click handler instead of queuing it.
            SwitchDiagonally(bp, SwitchMenuType.LeffTop_RightTop);
        }

        private void switchLeftBottomRightBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            SwitchDiagonally(bp, SwitchMenuType.LeftBottom_RightBottom);
        }

        private void toolStripRemoveThis_Click(object sender, EventArgs e)
        {
            // Removal is queued, so it runs after the menu click has been handled.
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            BrowserPaneDel doit = new BrowserPaneDel(RemovePaneCell);
            this.BeginInvoke(doit, new object[] { bp });
        }
        /// <summary>
        /// Removes bp, or the whole side that holds it. When both sides exist and are stacked (main
        /// orientation Horizontal), both panes of bp's side are disposed. The main split then turns
        /// vertical and the remaining side turns horizontal. Otherwise only bp goes, and its
        /// partner pane's button reads "Views".
        /// </summary>
        private void RemovePaneCell(BrowserPane bp)
        {
            SplitContainer sideContainer = bp.childSplitContainer;
            SplitterPanel sc_parent = (SplitterPanel)sideContainer.Parent;
            if (
                    splitContainer1.Panel1.HasChildren
                &&
                    splitContainer1.Panel2.HasChildren
                && (splitContainer1.Orientation == Orientation.Horizontal)
               )
            {
                SafeRemoveCell(sideContainer.Panel1);
                SafeRemoveCell(sideContainer.Panel2);
                sc_parent.Controls.Clear();

                Helper.ExpandPanels(splitContainer1);
                splitContainer1.Orientation = Orientation.Vertical;

                // Looked up after bp's panel has been cleared; its orientation is set before the
                // null check inside the try.
                SplitContainer scOther = BrowserPane.getOtherChildSpliter(sc_parent, splitContainer1);
                scOther.Orientation = Orientation.Horizontal;
                try
                {
                    if (scOther != null)
                    {
                        BrowserPane browserpane = (BrowserPane)scOther.Panel1.Controls[0];
                        browserpane.toolStripHorizontalView.Text = "Views";
                    }
                }
                catch
                {
                }
                sideContainer.Dispose();
                sideContainer = null;
            }
            else
            {
                // The partner panel is read before RemoveCell, because RemoveCell sets bp.Tag to
                // null.
                SplitterPanel parent = (SplitterPanel)bp.Parent;
                SplitterPanel tag = (SplitterPanel)bp.Tag;
                parent.SuspendLayout();
                RemoveCell(bp, parent);
                parent.ResumeLayout();
                try
                {
                    // If the partner panel is empty, the index throws and the empty catch skips
                    // the text change.
                    BrowserPane st2 = (BrowserPane)tag.Controls[0];
                    st2.toolStripHorizontalView.Text = "Views";
                }
                catch
                {
                }

                Helper.ExpandPanels(sideContainer);
            }
        }
        /// <summary>
        /// Removes and disposes the pane in sp, if there is one; an empty panel is left alone.
        /// </summary>
        private void SafeRemoveCell(SplitterPanel sp)
        {
            BrowserPane obj = null;
            if (sp.HasChildren)
            {
                obj = (BrowserPane)sp.Controls[0];
                RemoveCell(obj, sp);
            }
        }
        /// <summary>
        /// Hides the pane's button, detaches the pane, clears its Tag and disposes it, in that
        /// order. The empty catch means a failing step silently skips the steps after it.
        /// </summary>
        public void RemoveCell(BrowserPane bp, SplitterPanel bp_parent)
        {
            try
            {
                bp.toolStripHorizontalView.Visible = false;
                bp_parent.Controls.Remove(bp);
                bp.Tag = null;
                bp.CustomDispose(true);
            }
            catch
            {
            }
        }
        private void toolStripRemoveThisSide_Click(object sender, EventArgs e)
        {
            // contextMenuSides.Tag holds the pane the sides menu was opened for; RemoveSide runs
            // after this handler returns.
            BrowserPane bp = (BrowserPane)contextMenuSides.Tag;
            BrowserPaneDel doit = new BrowserPaneDel(RemoveSide);
            this.BeginInvoke(doit, new object[] { bp });
        }
        public delegate void BrowserPaneDel(BrowserPane bp);
        /// <summary>
        /// Disposes both panes of target's side and removes that side from its main panel. It also
        /// resets the remaining side's MakeView text and hides five contextMenuTB items.
        /// toolStripThis_OtherTop, toolStripThisOtherBottom and the uppers-lowers item keep their
        /// current visibility.
        /// </summary>
        private void RemoveSide(BrowserPane target)
        {
            SplitContainer sideContainer = target.childSplitContainer;
            SplitterPanel sc_parent = (SplitterPanel)sideContainer.Parent;
            splitContainer1.SuspendLayout();
            sc_parent.SuspendLayout();
            // The other side is found while target's side is still in place.
            SplitContainer othersc = BrowserPane.getOtherChildSpliter(sc_parent, splitContainer1);

            SafeRemoveCell(sideContainer.Panel1);
            SafeRemoveCell(sideContainer.Panel2);
            sc_parent.Controls.Clear();
            sc_parent.ResumeLayout();

            Helper.ExpandPanels(splitContainer1);
            SetMakeViewText(othersc, "Views", ViewType.MakeView);
            top_side.Visible = false;
            switchLeftTopRightTopToolStripMenuItem.Visible = false;
            switchLeftBottomRightBottomToolStripMenuItem.Visible = false;
            bottomLeft_topRight.Visible = false;
            topLeft_bottomRight.Visible = false;


            sideContainer.Dispose();
            sideContainer = null;
            splitContainer1.ResumeLayout();
            GC.Collect();
        }
        /// <summary>
        /// Writes text to one button of each pane in sc: MakeView chooses toolStripMakeView and
        /// HorizontalView chooses toolStripHorizontalView. Any other ViewType, or a null sc,
        /// changes nothing.
        /// </summary>
        public void SetMakeViewText(SplitContainer sc, string text, ViewType view_type)
        {
            if (sc != null)
            {
                if (sc.Panel1.HasChildren)
                {
                    BrowserPane bp1 = (BrowserPane)sc.Panel1.Controls[0];
                    if (view_type == ViewType.MakeView)
                    {
                        bp1.toolStripMakeView.Text = text;
                    }
                    else
                        if (view_type == ViewType.HorizontalView)
                        {
                            bp1.toolStripHorizontalView.Text = text;
                        }
                }
                if (sc.Panel2.HasChildren)
                {
                    BrowserPane bp2 = (BrowserPane)sc.Panel2.Controls[0];
                    if (view_type == ViewType.MakeView)
                    {
                        bp2.toolStripMakeView.Text = text;
                        return;

                    }
                    if (view_type == ViewType.HorizontalView)
                    {
                        bp2.toolStripHorizontalView.Text = text;
                    }
                }
            }
        }
        /// <summary>
        /// Removes the other side by passing one of its panes to RemoveSide. If that side has no
        /// pane, nothing happens.
        /// </summary>
        private void toolStripRemoveOtherSide_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuSides.Tag;
            SplitterPanel sps = (SplitterPanel)bp.childSplitContainer.Parent;
            // Null when no other side exists; in that case the handler does nothing.
            SplitContainer othersp = BrowserPane.getOtherChildSpliter(sps, splitContainer1);
            BrowserPane otherSidePane = null;
            if (othersp != null)
            {
                if (othersp.Panel1.HasChildren)
                {
                    otherSidePane = (BrowserPane)othersp.Panel1.Controls[0];
                }
                else
                    if (othersp.Panel2.HasChildren)
                    {
                        otherSidePane = (BrowserPane)othersp.Panel2.Controls[0];
                    }
                BrowserPaneDel doit = new BrowserPaneDel(RemoveSide);
                if (otherSidePane != null)
                    this.BeginInvoke(doit, new object[] { otherSidePane });
            }
        }

        private void topLeft_bottomRight_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            SwitchDiagonallyDel doit = new SwitchDiagonallyDel(SwitchDiagonally);
            this.BeginInvoke(doit, new object[] { bp, SwitchMenuType.LeftTop_RightBottom });

        }
        /// <summary>
        /// Queues DoSwitchTopBotton for the pane the menu was opened for.
        /// </summary>
        private void top_bottom_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            BrowserPaneDel doit = new BrowserPaneDel(DoSwitchTopBotton);
            this.BeginInvoke(doit, new object[] { bp });
        }
        /// <summary>
        /// Hides seven contextMenuTB items; top_side is not among them.
        /// </summary>
        public void HideFourPartMenu()
        {
            topLeft_bottomRight.Visible = false;
            bottomLeft_topRight.Visible = false;
            switchLeftTopRightTopToolStripMenuItem.Visible = false;
            switchLeftBottomRightBottomToolStripMenuItem.Visible = false;
            toolStripThis_OtherTop.Visible = false;
            toolStripThisOtherBottom.Visible = false;
            uppersLowersToolStripMenuItem.Visible = false;
        }
        /// <summary>
        /// When isScreenSplit reports no vertical split and both main panels hold a side, the two
        /// sides trade places. In every other case, the two panels of bp's own side swap their
        /// panes and Tags.
        /// </summary>
        private void DoSwitchTopBotton(BrowserPane bp)
        {
            if (!bp.isScreenSplit(splitContainer1, System.Windows.Forms.Orientation.Vertical))
            {
                if (splitContainer1.Panel1.HasChildren && splitContainer1.Panel2.HasChildren)
                {
                    SwitchMembers(splitContainer1, SwitchMenuType.Side);
                }
                else
                {
                    SwitchMembers(bp.childSplitContainer, SwitchMenuType.TopBottom);
                }
            }
            else
            {
                SwitchMembers(bp.childSplitContainer, SwitchMenuType.TopBottom);
            }
        }






        /// <summary>
        /// Starts the idle title clock and creates the left side with one pane. It then writes the
        /// browser emulation value if none exists and loads the registry start page into that pane.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Application.Idle += new EventHandler(Application_Idle);
            SplitContainer top_left = this.AddSplitterContainer(splitContainer1, Orientation.Horizontal);
            bp = AddBrowserPane(top_left);

            Helper.ExpandPanels(splitContainer1);
            object obj = isEmmulated();

            if (obj == null)
            {
                // Written only when isEmmulated finds no value, so an existing value is never
                // overwritten.
                Helper.writeValueForKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", 10000);
            }
            object sph = Helper.getValueFromKey(@"Software\Microsoft\Internet Explorer\Main", "Start Page");
            if (sph != null)
            {
                this.homepage = sph.ToString();

                // An empty start page is stored in homepage but not applied to the pane.
                if (homepage.Length > 0)
                {
                    bp.SetHomePage(this.homepage, true);
                }
            }
        }
        /// <summary>
        /// The first pane, created in Form1_Load, which also gives it the start page.
        /// </summary>
        private BrowserPane bp;

        /// <summary>
        /// Replaces the window title on each idle event, so the clock advances whenever the message
        /// queue empties rather than on a fixed interval.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            this.Text = Application.ProductName + " - " + DateTime.Now.ToLongDateString() + " - " + DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Reads the value named "Lorneza.exe" under the emulation key; a null result means the
        /// value is absent and Form1_Load writes one.
        /// </summary>
        public object isEmmulated()
        {
            return Helper.getValueFromKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", "Lorneza.exe");
        }

        /// <summary>
        /// Closes the sides menu as soon as the pointer leaves it; contextMenuTB does the same
        /// below.
        /// </summary>
        private void contextMenuSides_MouseLeave(object sender, EventArgs e)
        {
            contextMenuSides.Close();
        }

        private void contextMenuTB_MouseLeave(object sender, EventArgs e)
        {
            contextMenuTB.Close();
        }

        /// <summary>
        /// Fires every 7000 ms, as set in the designer, while timer1 stays enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            CleanUp();
        }
        public void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the open about box and creates a new one only when none exists or the last
            // one was closed and disposed.
            if (ab1 == null || ab1.IsDisposed)
            {
                ab1 = new AboutBox1();
                ab1.textBoxDescription.Visible = true;
            }
            // Restores a minimized about box before showing it.
            ab1.WindowState = FormWindowState.Normal;
            ab1.Show();
            ab1.BringToFront();
            ab1.PositionMouse();
        }
        AboutBox1 ab1;
        public void ShowObjects(System.ComponentModel.Component parent, System.ComponentModel.Component what)
        {

            Control ctrl = (Control)what;
        }

        private void toolStripOpenOtherSide_Click(object sender, EventArgs e)
        {
            if (contextMenuLink.Tag != null)
            {
                // contextMenuLink.Tag holds an object array: the link in slot 0 and the pane it
                // came from in slot 1.
                object[] args = (object[])contextMenuLink.Tag;
                BrowserPane pane = (BrowserPane)args[1];
                SplitContainer othersc = BrowserPane.getOtherChildSpliter((System.Windows.Forms.SplitterPanel)pane.childSplitContainer.Parent, this.splitContainer1);
                if (othersc != null)
                {
                    VisitBySplitContainer(args, othersc);
                }
            }
        }
        /// <summary>
        /// Despite the name, true shows all four link-menu items and false hides them.
        /// </summary>
        public void HideAllOpenMenus(bool flag)
        {
            toolStripOpenOtherSide.Visible = flag;
            toolStripOtherBottom.Visible = flag;
            toolStripOtherTop.Visible = flag;
            toolStripOpenOther.Visible = flag;
        }
        /// <summary>
        /// Opens the link only when the other side holds exactly one pane. With two panes or none,
        /// nothing happens.
        /// </summary>
        private static void VisitBySplitContainer(object[] args, System.Windows.Forms.SplitContainer othersc)
        {
            if (othersc != null)
            {
                BrowserPane pane = null;
                if (othersc.Panel1.HasChildren && !othersc.Panel2.HasChildren)
                {
                    pane = (BrowserPane)othersc.Panel1.Controls[0];
                }
                else
                    if (!othersc.Panel1.HasChildren && othersc.Panel2.HasChildren)
                    {
                        pane = (BrowserPane)othersc.Panel2.Controls[0];
                    }
                if (pane != null)
                {
                    pane.GoPage(args[0].ToString(), false, false);

                }
            }
        }
        /// <summary>
        /// Opens the link in another pane. With a vertical main split, that pane is bp's partner in
        /// the same side. Otherwise it is a pane of the other side, using Panel1 when filled and
        /// otherwise Panel2. Nothing happens when no such pane exists.
        /// </summary>
        private void toolStripOpenOther_Click(object sender, EventArgs e)
        {
            if (contextMenuLink.Tag != null)
            {
                object[] args = (object[])contextMenuLink.Tag;
                BrowserPane bp = (BrowserPane)args[1];
                SplitterPanel parent = (SplitterPanel)bp.Parent;
                SplitContainer scchild = bp.childSplitContainer;


                BrowserPane otherbp = null;
                if (splitContainer1.Orientation == Orientation.Vertical)
                {
                    otherbp = FindPanel(parent, scchild, out otherbp);
                }
                else
                {
                    SplitContainer otherSP = null;

                    // Control.Contains also matches nested controls, and the side container is a
                    // direct child of one main panel.
                    if (splitContainer1.Panel1.Contains(scchild))
                    {
                        otherSP = (SplitContainer)splitContainer1.Panel2.Controls[0];
                    }
                    else
                        if (splitContainer1.Panel2.Contains(scchild))
                        {
                            otherSP = (SplitContainer)splitContainer1.Panel1.Controls[0];
                        }

                    if (otherSP != null)
                    {
                        if (otherSP.Panel1.HasChildren)
                        {
                            otherbp = (BrowserPane)otherSP.Panel1.Controls[0];
                        }
                        else
                            if (otherSP.Panel2.HasChildren)
                            {
                                otherbp = (BrowserPane)otherSP.Panel2.Controls[0];
                            }
                    }

                }
                if (otherbp != null)
                {
                    otherbp.GoPage(args[0].ToString(), false, false);
                }
            }
        }
        /// <summary>
        /// Returns, and also writes to otherbp, the pane in the panel of scchild that is not sp.
        /// For example, when sp is Panel1 and Panel2 is filled, the Panel2 pane is returned. The
        /// result is null when sp is neither panel or the other panel is empty.
        /// </summary>
        private static BrowserPane FindPanel(SplitterPanel sp, SplitContainer scchild, out BrowserPane otherbp)
        {
            otherbp = null;
            if (scchild.Panel1.Equals(sp) && scchild.Panel2.HasChildren)
            {
                otherbp = (BrowserPane)scchild.Panel2.Controls[0];
            }
            else
                if (scchild.Panel2.Equals(sp) && scchild.Panel1.HasChildren)
                {
                    otherbp = (BrowserPane)scchild.Panel1.Controls[0];
                }
            return otherbp;
        }

        private void toolStripOtherTop_Click(object sender, EventArgs e)
        {
            this.OpenOtherTopBottom(OpenPart.OtherSideTop);
        }
        /// <summary>
        /// Opens the link in the other side's top pane (Panel1) or bottom pane (Panel2), chosen by
        /// op. Nothing happens when that panel is empty or no other side exists.
        /// </summary>
        public void OpenOtherTopBottom(OpenPart op)
        {
            if (contextMenuLink.Tag != null)
            {
                object[] args = (object[])contextMenuLink.Tag;
                BrowserPane bp = (BrowserPane)args[1];
                SplitContainer tb = bp.childSplitContainer;
                SplitterPanel parent = (SplitterPanel)tb.Parent;
                SplitContainer othersc = BrowserPane.getOtherChildSpliter(parent, splitContainer1);
                BrowserPane othertop = null;
                if (othersc != null)
                {
                    if (op == OpenPart.OtherSideTop)
                    {
                        if (othersc.Panel1.HasChildren)
                        {
                            othertop = (BrowserPane)othersc.Panel1.Controls[0];
                        }
                    }
                    else
                        if (op == OpenPart.OtherSideBottom)
                        {
                            if (othersc.Panel2.HasChildren)
                            {
                                othertop = (BrowserPane)othersc.Panel2.Controls[0];
                            }
                        }
                    if (othertop != null)
                    {
                        othertop.GoPage(args[0].ToString(), false, false);
                    }
                }
            }
        }

        private void toolStripOtherBottom_Click(object sender, EventArgs e)
        {
            this.OpenOtherTopBottom(OpenPart.OtherSideBottom);
        }

        private void toolStripThis_OtherTop_Click(object sender, EventArgs e)
        {
            // Queues the swap of bp with the other side's top pane; SwitchDiagonally passes this
            // case on to ThisOtherTopBottom.
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            SwitchDiagonallyDel doit = new SwitchDiagonallyDel(SwitchDiagonally);
            this.BeginInvoke(doit, new object[] { bp, SwitchMenuType.ThisOtherTop });
        }


        private void toolStripThisOtherBottom_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            SwitchDiagonallyDel doit = new SwitchDiagonallyDel(SwitchDiagonally);
            this.BeginInvoke(doit, new object[] { bp, SwitchMenuType.ThisOtherBottom });
        }

        /// <summary>
        /// Disposes every pane in both sides before the form closes. Any exception is swallowed, so
        /// closing goes ahead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (splitContainer1.Panel1.HasChildren)
                {
                    SplitContainer leftContainer = (SplitContainer)splitContainer1.Panel1.Controls[0];
                    SafeRemoveCell(leftContainer.Panel1);
                    SafeRemoveCell(leftContainer.Panel2);
                }
                if (splitContainer1.Panel2.HasChildren)
                {
                    SplitContainer rightContainer = (SplitContainer)splitContainer1.Panel2.Controls[0];
                    SafeRemoveCell(rightContainer.Panel1);
                    SafeRemoveCell(rightContainer.Panel2);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens the font window only when the pane has at least one tab, creating a new one when
        /// none exists or the last one was disposed.
        /// </summary>
        public void toolStripFonts_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuOptions.Tag;
            if (bp.tabControl1.TabCount > 0)
            {
                if (ufonts == null)
                {
                    ufonts = new Form2();
                }
                else
                    if (ufonts.IsDisposed)
                    {
                        ufonts = new Form2();
                    }
                // Shows the current font name as the column header and selects the first item
                // whose text begins with it. FindItemWithText matches prefixes, so "Arial" can
                // select "Arial Black" if that item comes first.
                string fname = BrowserPane.fontname;
                if (fname.Length > 0)
                {
                    System.Windows.Forms.ListView listview = ufonts.userFonts1.listView1;
                    listview.Columns[0].Text = fname;
                    ListViewItem lvi = listview.FindItemWithText(fname, true, 0);
                    if (lvi != null)
                    {
                        lvi.Selected = true;
                    }
                }
                ufonts.Tag = bp;
                // Anchors the window one button height below the options button's bottom edge.
                // Bounds at Left 10, Top 0 and Height 25 give the point (10, 50), which is
                // converted from pane coordinates to screen coordinates.
                Rectangle r = bp.toolStripOptions.Bounds;
                Point pt1 = new Point(r.Left, r.Bottom + r.Height);
                Point pp = bp.PointToScreen(pt1);
                ufonts.Show();
                ufonts.BringToFront();
                ufonts.Left = pp.X;
                ufonts.Top = pp.Y;
            }
        }
        public Form2 ufonts;
        /// <summary>
        /// Toggles between two states: Tag is true while new windows are prevented and null while
        /// they are allowed. The current state is read from the item's text, which names the action
        /// the next click will take.
        /// </summary>
        private void toolStripNoNewTab_Click(object sender, EventArgs e)
        {

            if (toolStripNoNewTab.Text.Equals("Allow New Window"))
            {
                toolStripNoNewTab.Text = "Prevent New Window";
                toolStripNoNewTab.Tag = null;
            }
            else
            {
                toolStripNoNewTab.Tag = true;
                toolStripNoNewTab.Text = "Allow New Window";
            }
        }
        /// <summary>
        /// Hides the menu instead of calling Close, unlike the other two menus.
        /// </summary>
        private void contextMenuOptions_MouseLeave(object sender, EventArgs e)
        {
            contextMenuOptions.Visible = false;
        }
        /// <summary>
        /// Swaps top and bottom within each of the two sides; each SwitchMembers call also resets
        /// the main splitter to half the form.
        /// </summary>
        public void DoUppersLowers(SplitContainer left, SplitContainer right)
        {

            SwitchMembers(left, SwitchMenuType.TopBottom);
            SwitchMembers(right, SwitchMenuType.TopBottom);

        }
        public delegate void UpperLowerDel(SplitContainer upper, SplitContainer lower);
        private void uppersLowersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrowserPane bp = (BrowserPane)contextMenuTB.Tag;
            // Acts only when a second side exists; the swap is then queued for both sides.
            SplitContainer sc = BrowserPane.getOtherChildSpliter((SplitterPanel)bp.childSplitContainer.Parent, this.splitContainer1);
            if (sc != null)
            {
                UpperLowerDel doit = new UpperLowerDel(DoUppersLowers);
                this.BeginInvoke(doit, new object[] { bp.childSplitContainer, sc });
            }
        }

        /// <summary>
        /// Shows the zoom window below the options button, creating it when none exists or the last
        /// one was disposed. The ValueChanged handler is attached once per window instance.
        /// zoom.Tag is set only at creation, while Zoom reads the pane from contextMenuOptions.Tag.
        /// The cursor is moved onto the window, 32 pixels right of and 16 below its top-left
        /// corner, and any exception is swallowed.
        /// </summary>
        private void toolStripChangeText_MouseHover(object sender, EventArgs e)
        {
            try
            {
                BrowserPane bp = (BrowserPane)contextMenuOptions.Tag;
                Rectangle rect = bp.toolStripOptions.Bounds;
                Point point = new Point(rect.Left, rect.Bottom + rect.Height);
                point = bp.PointToScreen(point);
                if (zoom == null || zoom.IsDisposed)
                {
                    zoom = new Form3();
                    zoom.trackBar1.ValueChanged += new EventHandler(trackBar1_ValueChanged);
                    zoom.Tag = bp;
                }

                zoom.Show(this);

                // Form3.value is static, so the label shows the last chosen percentage even for a
                // newly created window.
                bp.toolStripOptions.Text = Form3.value.ToString() + "%";

                zoom.Left = point.X;
                zoom.Top = point.Y;
                Cursor.Position = new Point(point.X + 32, point.Y + 16);
            }
            catch
            {
            }

        }
        public Form3 zoom;

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            // Stores the value in the static field before applying it, so the options label and
            // later windows start from it.
            Form3.value = tb.Value;
            this.Zoom(tb.Value);

        }


        /// <summary>
        /// Applies the zoom to the selected tab's browser in the pane held by
        /// contextMenuOptions.Tag. A missing pane or tab throws inside the try, and the empty catch
        /// ignores it.
        /// </summary>
        public void Zoom(int value)
        {
            try
            {
                BrowserPane bp = (BrowserPane)contextMenuOptions.Tag;
                bp.toolStripOptions.Text = value.ToString() + "%";
                VisitedPage tp = (VisitedPage)bp.tabControl1.SelectedTab;
                WebBrowser wb = tp.wb;
                DoZoom(value, wb);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the optical zoom command to the browser's ActiveX instance with value as a
        /// percentage, so 150 means 150%. The same boxed object is passed as both input and output
        /// argument.
        /// </summary>
        public static void DoZoom(int value, WebBrowser wb)
        {
            SHDocVw.IWebBrowser2 wb2 = (SHDocVw.IWebBrowser2)wb.ActiveXInstance;

            object value1 = value;
            wb2.ExecWB(SHDocVw.OLECMDID.OLECMDID_OPTICAL_ZOOM,
                  SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER, ref value1, ref value1);

        }
    }

}
