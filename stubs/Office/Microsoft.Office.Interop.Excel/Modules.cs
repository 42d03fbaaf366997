// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Modules : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.HPageBreaks HPageBreaks { get; }
        object Visible { get; set; }
        global::Microsoft.Office.Interop.Excel.VPageBreaks VPageBreaks { get; }
        void _Dummy12();
        void _Dummy7();
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        global::Microsoft.Office.Interop.Excel.Module Add(object Before, object After, object Count);
        void Copy(object Before, object After);
        void Delete();
        void Move(object Before, object After);
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void Select(object Replace);
        object this[object Index] { get; }
    }
}
