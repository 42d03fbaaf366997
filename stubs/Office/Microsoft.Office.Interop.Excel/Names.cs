// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Names : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Name _Default(object Index, object IndexLocal, object RefersTo);
        global::Microsoft.Office.Interop.Excel.Name Add(object Name, object RefersTo, object Visible, object MacroType, object ShortcutKey, object Category, object NameLocal, object RefersToLocal, object CategoryLocal, object RefersToR1C1, object RefersToR1C1Local);
        global::Microsoft.Office.Interop.Excel.Name Item(object Index, object IndexLocal, object RefersTo);
    }
}
