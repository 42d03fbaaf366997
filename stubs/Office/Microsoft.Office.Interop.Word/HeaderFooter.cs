// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface HeaderFooter
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        bool Exists { get; set; }
        global::Microsoft.Office.Interop.Word.WdHeaderFooterIndex Index { get; }
        bool IsHeader { get; }
        bool LinkToPrevious { get; set; }
        global::Microsoft.Office.Interop.Word.PageNumbers PageNumbers { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.Shapes Shapes { get; }
    }
}
