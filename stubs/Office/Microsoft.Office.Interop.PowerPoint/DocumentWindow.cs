// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface DocumentWindow
    {
        /// <summary>
        /// Office types these as enums (MsoTriState, PpViewType, PpWindowState); dynamic here skips
        /// compile-time checks.
        /// </summary>
        dynamic Active { get; }
        global::Microsoft.Office.Interop.PowerPoint.Pane ActivePane { get; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        dynamic BlackAndWhite { get; set; }
        string Caption { get; }
        float Height { get; set; }
        int HWND { get; }
        float Left { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Panes Panes { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Presentation Presentation { get; }
        global::Microsoft.Office.Interop.PowerPoint.Selection Selection { get; }
        int SplitHorizontal { get; set; }
        int SplitVertical { get; set; }
        float Top { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.View View { get; }
        dynamic ViewType { get; set; }
        float Width { get; set; }
        dynamic WindowState { get; set; }
        void Activate();
        void Close();
        void FitToPage();
        void LargeScroll(int Down, int Up, int ToRight, int ToLeft);
        global::Microsoft.Office.Interop.PowerPoint.DocumentWindow NewWindow();
        int PointsToScreenPixelsX(float Points);
        int PointsToScreenPixelsY(float Points);
        object RangeFromPoint(int X, int Y);
        void ScrollIntoView(float Left, float Top, float Width, float Height, global::Microsoft.Office.Core.MsoTriState p5);
        void SmallScroll(int Down, int Up, int ToRight, int ToLeft);
    }
}
