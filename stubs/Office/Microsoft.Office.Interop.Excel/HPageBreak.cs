// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface HPageBreak
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlPageBreakExtent Extent { get; }
        global::Microsoft.Office.Interop.Excel.Range Location { get; set; }
        global::Microsoft.Office.Interop.Excel.Worksheet Parent { get; }
        global::Microsoft.Office.Interop.Excel.XlPageBreak Type { get; set; }
        void Delete();
        void DragOff(global::Microsoft.Office.Interop.Excel.XlDirection p1, int RegionIndex);
    }
}
