/*
 * Declares three enumerations of named choices: which part opens, how a switch menu pairs sides,
 * and the view layout.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Web;

namespace Lorneza
{
    public enum OpenPart { OtherSideTop, OtherSideBottom};

    public enum SwitchMenuType { Side, TopBottom, LeftTop_RightBottom, LeftBottom_RightTop, TopOtherSide, BottomOtherSide, LeffTop_RightTop, LeftBottom_RightBottom, ThisOtherTop, ThisOtherBottom};

    public enum ViewType { MakeView, HorizontalView};
}
