// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ListRows : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ListRow Add(object Position);
        global::Microsoft.Office.Interop.Excel.ListRow this[object Index] { get; }
    }
}
