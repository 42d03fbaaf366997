// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface VPageBreak
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        dynamic Creator { get; }
        dynamic Extent { get; }
        global::Microsoft.Office.Interop.Excel.Range Location { get; set; }
        global::Microsoft.Office.Interop.Excel.Worksheet Parent { get; }
        dynamic Type { get; set; }
        void Delete();
        void DragOff(object Direction, int RegionIndex);
    }
}
