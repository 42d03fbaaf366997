// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface FootnoteOptions
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdFootnoteLocation Location { get; set; }
        global::Microsoft.Office.Interop.Word.WdNumberingRule NumberingRule { get; set; }
        global::Microsoft.Office.Interop.Word.WdNoteNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        int StartingNumber { get; set; }
    }
}
