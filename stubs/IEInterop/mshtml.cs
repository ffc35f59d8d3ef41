// Stand-in for Internet Explorer's mshtml interop: only the members the program calls.
// Under Mono the WebBrowser hands in no document object, so nothing implements these here.
namespace mshtml
{
    public interface IHTMLDocument2
    {
        System.Collections.IEnumerable all { get; }
    }

    public interface IHTMLElement
    {
        IHTMLStyle style { get; }
    }

    public interface IHTMLStyle
    {
        string visibility { get; set; }
        string fontFamily { get; set; }
    }
}
