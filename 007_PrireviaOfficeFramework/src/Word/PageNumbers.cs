namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for PageNumbers interface
    /// </summary>
    public interface PageNumbers
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Both arguments are ref object and accept Type.Missing.
        /// </summary>
        PageNumber Add(ref object PageNumberAlignment, ref object FirstPage);

        Application Application { get; }

        WdSeparatorType ChapterPageSeparator { get; set; }

        int Count { get; }

        int Creator { get; }

        bool DoubleQuote { get; set; }

        global::System.Collections.IEnumerator GetEnumerator();

        int HeadingLevelForChapter { get; set; }

        bool IncludeChapterNumber { get; set; }

        WdPageNumberStyle NumberStyle { get; set; }

        object Parent { get; }

        bool RestartNumberingAtSection { get; set; }

        bool ShowFirstPageNumber { get; set; }

        /// <summary>
        /// Word applies this only when RestartNumberingAtSection is true.
        /// </summary>
        int StartingNumber { get; set; }

        /// <summary>
        /// Indexes start at 1 and run up to Count.
        /// </summary>
        PageNumber this[int Index] { get; }
    }
}
