// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Endnotes : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Range ContinuationNotice { get; }
        global::Microsoft.Office.Interop.Word.Range ContinuationSeparator { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdEndnoteLocation Location { get; set; }
        global::Microsoft.Office.Interop.Word.WdNumberingRule NumberingRule { get; set; }
        global::Microsoft.Office.Interop.Word.WdNoteNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Separator { get; }
        int StartingNumber { get; set; }
        global::Microsoft.Office.Interop.Word.Endnote Add(global::Microsoft.Office.Interop.Word.Range p1, ref object Reference, ref object Text);
        void Convert();
        void ResetContinuationNotice();
        void ResetContinuationSeparator();
        void ResetSeparator();
        void SwapWithFootnotes();
        global::Microsoft.Office.Interop.Word.Endnote this[int Index] { get; }
    }
}
