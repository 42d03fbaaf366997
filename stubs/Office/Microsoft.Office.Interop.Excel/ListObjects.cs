// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ListObjects : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.ListObject Add(global::Microsoft.Office.Interop.Excel.XlListObjectSourceType p1, object p2, object p3, global::Microsoft.Office.Interop.Excel.XlYesNoGuess p4, object p5);
        global::Microsoft.Office.Interop.Excel.ListObject this[object Index] { get; }
    }
}
