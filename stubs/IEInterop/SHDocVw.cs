// Stand-in for Internet Explorer's SHDocVw interop: only the members the program calls.
// Under Mono WebBrowser.ActiveXInstance throws, so nothing implements these here.
namespace SHDocVw
{
    public enum OLECMDID
    {
        OLECMDID_OPTICAL_ZOOM = 63
    }

    public enum OLECMDEXECOPT
    {
        OLECMDEXECOPT_DONTPROMPTUSER = 2
    }

    public interface IWebBrowser2
    {
        void ExecWB(OLECMDID cmdID, OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut);
    }

    public delegate void DWebBrowserEvents2_NewWindow3EventHandler(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl);

    public interface DWebBrowserEvents2_Event
    {
        event DWebBrowserEvents2_NewWindow3EventHandler NewWindow3;
    }
}
