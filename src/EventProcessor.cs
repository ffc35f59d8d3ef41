/*
 * Attaches one shared DocumentCompleted handler to browsers. When a page finishes loading, the
 * handler hands the document to the enclosing BrowserPane and applies the stored zoom once per
 * browser.
 */
using System.Windows.Forms;

namespace Lorneza
{
    public class EventProcessor
    {
        public static void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser wb = (WebBrowser)sender;
            VisitedPage vp = (VisitedPage)wb.Parent;
            // The browser must sit in a VisitedPage whose grandparent is a BrowserPane, or these
            // casts throw.
            BrowserPane bp = (BrowserPane)vp.Parent.Parent;       
            if (wb.Document != null)
            {
                bp.assign(wb.Document);
              
                // A non-null Tag marks the browser as already zoomed, so each browser is zoomed at
                // most once. With the default value of 100 no zoom is applied.
                if (wb.Tag == null && Form3.value > 100)
                {
                    wb.Tag = true;
                    Form1.DoZoom(Form3.value, wb);
                }    
            }
        }

        public static void StartAssignEvent(WebBrowser wb)
        {
            // Removing the handler before adding it keeps it attached once, however often this is
            // called.
            wb.DocumentCompleted -= wb_DocumentCompleted;
            wb.DocumentCompleted += wb_DocumentCompleted;
        }
    }
}
