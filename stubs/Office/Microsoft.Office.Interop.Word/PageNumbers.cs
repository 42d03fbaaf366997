// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface PageNumbers : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.WdSeparatorType ChapterPageSeparator { get; set; }
        int Count { get; }
        int Creator { get; }
        bool DoubleQuote { get; set; }
        int HeadingLevelForChapter { get; set; }
        bool IncludeChapterNumber { get; set; }
        global::Microsoft.Office.Interop.Word.WdPageNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        bool RestartNumberingAtSection { get; set; }
        bool ShowFirstPageNumber { get; set; }
        int StartingNumber { get; set; }
        global::Microsoft.Office.Interop.Word.PageNumber Add(ref object PageNumberAlignment, ref object FirstPage);
        global::Microsoft.Office.Interop.Word.PageNumber this[int Index] { get; }
    }
}
