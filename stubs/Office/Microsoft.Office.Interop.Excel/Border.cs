// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Border
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object Color { get; set; }
        object ColorIndex { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        object LineStyle { get; set; }
        object Weight { get; set; }
    }
}
