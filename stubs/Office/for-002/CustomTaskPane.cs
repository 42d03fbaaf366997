// Stand-in of Microsoft Office's interop type Microsoft.Office.Core.CustomTaskPane (office), so that
// the add-in compiles and runs on Linux; not Office's code. It is compiled into 002 (its csproj
// includes this file) beside 002's own copies of ICTPFactory, MsoCTPDockPosition(Restrict) and
// _CustomTaskPaneEvents_VisibleStateChangeEventHandler in TaskPane.cs, whose types its members use.
namespace Microsoft.Office.Core
{
    public interface CustomTaskPane
    {
        bool Visible { get; set; }
        object ContentControl { get; }
        int Height { get; set; }
        int Width { get; set; }
        MsoCTPDockPosition DockPosition { get; set; }
        MsoCTPDockPositionRestrict DockPositionRestrict { get; set; }
        event _CustomTaskPaneEvents_VisibleStateChangeEventHandler VisibleStateChange;
    }
}
