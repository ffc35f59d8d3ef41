using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lorneza.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Creates the main window as Program.Main does and lets it load.
        /// </summary>
        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void LoadHoldsOnePaneInTheFirstSideAndStoresEmulationOnce()
        {
            const string emulation = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(emulation, false);
            using (Form1 form = Start())
            {
                SplitContainer firstSide = (SplitContainer)form.splitContainer1.Panel1.Controls[0];
                Assert.IsType<BrowserPane>(firstSide.Panel1.Controls[0]);
                Assert.False(firstSide.Panel2.HasChildren);
                Assert.False(form.splitContainer1.Panel2.HasChildren);
                Assert.Equal(10000, form.isEmmulated());
            }
            Helper.writeValueForKey(emulation, 11000);
            using (Form1 form = Start())
            {
                Assert.Equal(11000, form.isEmmulated());
            }
        }
    }
}
