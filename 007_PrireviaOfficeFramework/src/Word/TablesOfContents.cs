namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for TablesOfContents interface
    /// </summary>
    public interface TablesOfContents
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// This is the longest list. Add2000 ends before UseOutlineLevels, and AddOld also drops
        /// UseHyperlinks and HidePageNumbersInWeb.
        /// </summary>
        TableOfContents Add(Range Range, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles, ref object UseHyperlinks, ref object HidePageNumbersInWeb, ref object UseOutlineLevels);

        TableOfContents Add2000(Range Range, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles, ref object UseHyperlinks, ref object HidePageNumbersInWeb);

        /// <summary>
        /// This is the shortest overload and ends at AddedStyles. The shared options keep the same
        /// order as in Add.
        /// </summary>
        TableOfContents AddOld(Range Range, ref object UseHeadingStyles, ref object UpperHeadingLevel, ref object LowerHeadingLevel, ref object UseFields, ref object TableID, ref object RightAlignPageNumbers, ref object IncludePageNumbers, ref object AddedStyles);

        Application Application { get; }

        int Count { get; }

        int Creator { get; }

        WdTocFormat Format { get; set; }

        object Parent { get; }

        TableOfContents this[int Index] { get; }

        global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Range goes directly and every other option by ref object, so each one needs a variable.
        /// </summary>
        Field MarkEntry(Range Range, ref object Entry, ref object EntryAutoText, ref object TableID, ref object Level);
    }
}
