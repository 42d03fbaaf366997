// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Windows
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool SyncScrollingSideBySide { get; set; }
        object Arrange(global::Microsoft.Office.Interop.Excel.XlArrangeStyle p1, object ActiveWorkbook, object SyncHorizontal, object SyncVertical);
        bool BreakSideBySide();
        bool CompareSideBySideWith(object WindowName);
        global::System.Collections.IEnumerator GetEnumerator();
        void ResetPositionsSideBySide();
        global::Microsoft.Office.Interop.Excel.Window this[object Index] { get; }
    }
}
