/*
 * Tests the options menu: the fonts popup, the zoom slider, the new-window toggle and the About
 * box. Both the chosen font and the zoom value are static fields, so each test resets them in
 * finally to keep later tests unaffected.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lorneza.Tests
{
    public class OptionsTests
    {
        static Form1 StartWithTab(out BrowserPane pane)
        {
            Form1 form = StartTests.Start("http://home.test/");
            pane = StartTests.FirstPane(form);
            // The options menu acts on the pane stored in its Tag.
            form.contextMenuOptions.Tag = pane;
            return form;
        }

        [Fact]
        public void FontPickSetsFontnameAndReopeningShowsIt()
        {
            BrowserPane pane;
            using (Form1 form = StartWithTab(out pane))
            {
                try
                {
                    // Away from where the popup opens: a crossing event there would close it.
                    Cursor.Position = System.Drawing.Point.Empty;
                    // The click handler opens the fonts popup as form.ufonts; activating it and
                    // pumping messages makes it visible before items are chosen.
                    form.toolStripFonts_Click(null, null);
                    form.ufonts.Activate();
                    Application.DoEvents();
                    ListView list = form.ufonts.userFonts1.listView1;
                    Assert.True(form.ufonts.Visible);
                    // Selecting items one after the other leaves fontname at the last selection.
                    list.Items[0].Selected = true;
                    list.Items[1].Selected = true;
                    Assert.Equal(list.Items[1].Text, BrowserPane.fontname);

                    form.ufonts.Close();
                    // Reopening builds a new list that shows the chosen font as the first column
                    // header and as the selected item.
                    form.toolStripFonts_Click(null, null);
                    list = form.ufonts.userFonts1.listView1;
                    Assert.Equal(BrowserPane.fontname, list.Columns[0].Text);
                    Assert.Equal(BrowserPane.fontname, list.SelectedItems[0].Text);
                }
                finally
                {
                    BrowserPane.fontname = string.Empty;
                }
            }
        }

        [Fact]
        public void ZoomSliderSetsValueAndOptionsText()
        {
            BrowserPane pane;
            using (Form1 form = StartWithTab(out pane))
            {
                try
                {
                    // The hover handler is not public, so it is invoked by reflection; it opens
                    // the zoom form.
                    typeof(Form1).GetMethod("toolStripChangeText_MouseHover", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, EventArgs.Empty });
                    // Moving the slider updates the static value and the pane's options button
                    // text at once; closing the form restores "Options".
                    form.zoom.trackBar1.Value = 150;
                    Assert.Equal(150, Form3.value);
                    Assert.Equal("150%", pane.toolStripOptions.Text);
                    form.zoom.Close();
                    Assert.Equal("Options", pane.toolStripOptions.Text);
                }
                finally
                {
                    Form3.value = 100;
                }
            }
        }

        [Fact]
        public void NewWindowToggleFlipsTextAndTag()
        {
            using (Form1 form = StartTests.Start())
            {
                form.toolStripNoNewTab.PerformClick();
                Assert.Equal("Allow New Window", form.toolStripNoNewTab.Text);
                // The toggle keeps its state in Tag: true while new windows are refused, null
                // while they are allowed.
                Assert.Equal(true, form.toolStripNoNewTab.Tag);
                form.toolStripNoNewTab.PerformClick();
                Assert.Equal("Prevent New Window", form.toolStripNoNewTab.Text);
                Assert.Null(form.toolStripNoNewTab.Tag);
            }
        }

        [Fact]
        public void AboutShowsOneBoxWithTheDescriptionAtTheMouse()
        {
            using (Form1 form = StartTests.Start())
            {
                // Calling the handler twice must still leave one About box open, shown with its
                // description and placed at the pointer.
                form.aboutToolStripMenuItem_Click(null, null);
                form.aboutToolStripMenuItem_Click(null, null);
                AboutBox1 box = null;
                int count = 0;
                foreach (Form open in Application.OpenForms)
                    if (open is AboutBox1) { box = (AboutBox1)open; count++; }
                Assert.Equal(1, count);
                Assert.True(box.textBoxDescription.Visible);
                Assert.Contains("four browser panes", box.textBoxDescription.Text);
                Assert.Equal(Cursor.Position, box.Location);
                box.Close();
            }
        }
    }
}
