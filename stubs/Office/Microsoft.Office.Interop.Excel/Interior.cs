// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Interior
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object Color { get; set; }
        object ColorIndex { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        object InvertIfNegative { get; set; }
        object Pattern { get; set; }
        object PatternColor { get; set; }
        object PatternColorIndex { get; set; }
    }
}
