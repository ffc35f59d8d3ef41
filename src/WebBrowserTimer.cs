/*
 * Pairs a browser with a WinForms timer set to 3000 ms and created stopped; callers attach Tick
 * and enable it.
 */
using System.Windows.Forms;

namespace Lorneza
{
    public class WebBrowserTimer
    {
        public Timer timer;
        public WebBrowser wb;
        public WebBrowserTimer(WebBrowser wb)
        {
            this.wb = wb;
            timer = new Timer();
            timer.Interval = 3000;
        }
    }
}
