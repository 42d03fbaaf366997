// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Font
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object Background { get; set; }
        object Bold { get; set; }
        object Color { get; set; }
        object ColorIndex { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        object FontStyle { get; set; }
        object Italic { get; set; }
        object Name { get; set; }
        object OutlineFont { get; set; }
        object Shadow { get; set; }
        object Size { get; set; }
        object Strikethrough { get; set; }
        object Subscript { get; set; }
        object Superscript { get; set; }
        object Underline { get; set; }
    }
}
