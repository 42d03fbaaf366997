// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Sheets : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.HPageBreaks HPageBreaks { get; }
        object Parent { get; }
        object Visible { get; set; }
        global::Microsoft.Office.Interop.Excel.VPageBreaks VPageBreaks { get; }
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        global::Microsoft.Office.Interop.Excel.Worksheet Add(object p1, object p2, object Count, object p4);
        void Copy(object Before, object After);
        void Delete();
        void FillAcrossSheets(global::Microsoft.Office.Interop.Excel.Range p1, global::Microsoft.Office.Interop.Excel.XlFillWith p2);
        void Move(object Before, object After);
        void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        void PrintPreview(object EnableChanges);
        void Select(object Replace);
        dynamic this[object Index] { get; }
    }
}
