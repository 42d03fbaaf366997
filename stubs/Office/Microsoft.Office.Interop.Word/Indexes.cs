// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Indexes : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdIndexFormat Format { get; set; }
        object Parent { get; }
        /// <summary>
        /// Every ref argument is required here; Word's interop marks these optional, so callers may
        /// omit them.
        /// </summary>
        global::Microsoft.Office.Interop.Word.Index Add(global::Microsoft.Office.Interop.Word.Range p1, ref object HeadingSeparator, ref object RightAlignPageNumbers, ref object Type, ref object NumberOfColumns, ref object AccentedLetters, ref object SortBy, ref object IndexLanguage);
        global::Microsoft.Office.Interop.Word.Index AddOld(global::Microsoft.Office.Interop.Word.Range p1, ref object HeadingSeparator, ref object RightAlignPageNumbers, ref object Type, ref object NumberOfColumns, ref object AccentedLetters);
        void AutoMarkEntries(string ConcordanceFileName);
        void MarkAllEntries(global::Microsoft.Office.Interop.Word.Range p1, ref object Entry, ref object EntryAutoText, ref object CrossReference, ref object CrossReferenceAutoText, ref object BookmarkName, ref object Bold, ref object Italic);
        global::Microsoft.Office.Interop.Word.Field MarkEntry(global::Microsoft.Office.Interop.Word.Range p1, ref object Entry, ref object EntryAutoText, ref object CrossReference, ref object CrossReferenceAutoText, ref object BookmarkName, ref object Bold, ref object Italic, ref object Reading);
        global::Microsoft.Office.Interop.Word.Index this[int Index] { get; }
    }
}
