// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Pane
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int Index { get; }
        int ScrollColumn { get; set; }
        int ScrollRow { get; set; }
        global::Microsoft.Office.Interop.Excel.Range VisibleRange { get; }
        bool Activate();
        object LargeScroll(object Down, object Up, object ToRight, object ToLeft);
        void ScrollIntoView(int Left, int Top, int Width, int Height, object Start);
        object SmallScroll(object Down, object Up, object ToRight, object ToLeft);
    }
}
