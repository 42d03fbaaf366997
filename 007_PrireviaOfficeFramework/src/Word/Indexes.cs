namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Indexes interface
    /// </summary>
    public interface Indexes
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Range is passed by value. The seven options after it are ref and must be variables.
        /// </summary>
        Index Add(Range Range, ref object HeadingSeparator, ref object RightAlignPageNumbers, ref object Type, ref object NumberOfColumns, ref object AccentedLetters, ref object SortBy, ref object IndexLanguage);

        /// <summary>
        /// Takes the same leading arguments as Add, without SortBy and IndexLanguage.
        /// </summary>
        Index AddOld(Range Range, ref object HeadingSeparator, ref object RightAlignPageNumbers, ref object Type, ref object NumberOfColumns, ref object AccentedLetters);

        Application Application { get; }

        void AutoMarkEntries(string ConcordanceFileName);

        int Count { get; }

        int Creator { get; }

        WdIndexFormat Format { get; set; }

        global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Returns nothing, whereas MarkEntry returns the Field it inserts.
        /// </summary>
        void MarkAllEntries(Range Range, ref object Entry, ref object EntryAutoText, ref object CrossReference, ref object CrossReferenceAutoText, ref object BookmarkName, ref object Bold, ref object Italic);

        /// <summary>
        /// Takes one more option than MarkAllEntries: Reading, placed last.
        /// </summary>
        Field MarkEntry(Range Range, ref object Entry, ref object EntryAutoText, ref object CrossReference, ref object CrossReferenceAutoText, ref object BookmarkName, ref object Bold, ref object Italic, ref object Reading);

        object Parent { get; }

        /// <summary>
        /// Indexed by int position.
        /// </summary>
        Index this[int Index] { get; }
    }
}
