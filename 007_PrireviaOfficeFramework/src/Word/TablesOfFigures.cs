namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for TablesOfFigures interface
    /// </summary>
    public interface TablesOfFigures
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Same list as AddOld, plus UseHyperlinks and HidePageNumbersInWeb at the end. Caption and
        /// IncludeLabel come before the heading options.
        /// </summary>
        TableOfFigures Add(Range Range, ref object Caption, ref object IncludeLabel, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles, ref object UseHyperlinks, ref object HidePageNumbersInWeb);

        TableOfFigures AddOld(Range Range, ref object Caption, ref object IncludeLabel, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles);

        Application Application { get; }

        int Count { get; }

        int Creator { get; }

        WdTofFormat Format { get; set; }

        object Parent { get; }

        TableOfFigures this[int Index] { get; }

        global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Same signature as TablesOfContents.MarkEntry.
        /// </summary>
        Field MarkEntry(Range Range, ref object Entry, ref object EntryAutoText, ref object TableID, ref object Level);
    }
}
