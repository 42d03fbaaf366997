// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Comment
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Author { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Shape Shape { get; }
        bool Visible { get; set; }
        void Delete();
        global::Microsoft.Office.Interop.Excel.Comment Next();
        global::Microsoft.Office.Interop.Excel.Comment Previous();
        string Text(object Text, object Start, object Overwrite);
    }
}
