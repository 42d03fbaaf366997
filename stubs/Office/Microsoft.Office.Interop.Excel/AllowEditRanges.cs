// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface AllowEditRanges : global::System.Collections.IEnumerable
    {
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.AllowEditRange Add(string Title, global::Microsoft.Office.Interop.Excel.Range p2, object Password);
        global::Microsoft.Office.Interop.Excel.AllowEditRange this[object Index] { get; }
    }
}
