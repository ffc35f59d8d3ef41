/*
 * Helpers that start the main window and reach into it, plus a load test. Start writes the
 * Internet Explorer start page value in the current user's registry and then shows a new main
 * window, as the real program would. Field reads a named control by reflection so tests can press
 * it.
 */
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lorneza.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Current-user registry key where the start page is stored and read.
        /// </summary>
        const string main = @"Software\Microsoft\Internet Explorer\Main";

        /// <summary>
        /// Stores the start page (none for null), then creates the main window as Program.Main
        /// does and lets it load.
        /// </summary>
        internal static Form1 Start(string startPage = null)
        {
            SetStartPage(startPage);
            Form1 form = new Form1();
            form.Show();
            // Pumping messages lets the Load handler run, building the first pane and opening any
            // start page.
            Application.DoEvents();
            return form;
        }

        internal static void SetStartPage(string startPage)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(main);
            if (startPage == null)
                key.DeleteValue("Start Page", false);
            else
                key.SetValue("Start Page", startPage);
        }

        /// <summary>
        /// Reads a control field of the program's, public or not, to press it as a user would.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static BrowserPane FirstPane(Form1 form)
        {
            // The main splitter's first panel holds an inner SplitContainer, whose first panel
            // holds the first pane.
            return (BrowserPane)((SplitContainer)form.splitContainer1.Panel1.Controls[0]).Panel1.Controls[0];
        }

        [Fact]
        public void LoadHoldsOnePaneInTheFirstSideAndStoresEmulationOnce()
        {
            const string emulation = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
            // The false argument means no exception when the key is already absent.
            Registry.CurrentUser.DeleteSubKeyTree(emulation, false);
            using (Form1 form = Start())
            {
                SplitContainer firstSide = (SplitContainer)form.splitContainer1.Panel1.Controls[0];
                Assert.IsType<BrowserPane>(firstSide.Panel1.Controls[0]);
                Assert.False(firstSide.Panel2.HasChildren);
                Assert.False(form.splitContainer1.Panel2.HasChildren);
                // Without a stored value, loading writes 10000 and isEmmulated reports it.
                Assert.Equal(10000, form.isEmmulated());
            }
            // An existing value of 11000 is kept on the next load rather than overwritten.
            Helper.writeValueForKey(emulation, 11000);
            using (Form1 form = Start())
            {
                Assert.Equal(11000, form.isEmmulated());
            }
        }
    }
}
