namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for TablesOfAuthorities interface
    /// </summary>
    public interface TablesOfAuthorities
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Range is passed directly. The ten options after it go by ref object, so each one needs
        /// its own variable.
        /// </summary>
        TableOfAuthorities Add(Range Range, ref object Category, ref object Bookmark, ref object Passim, ref object KeepEntryFormatting, ref object Separator, ref object IncludeSequenceName, ref object EntrySeparator, ref object PageRangeSeparator, ref object IncludeCategoryHeader, ref object PageNumberSeparator);

        Application Application { get; }

        int Count { get; }

        int Creator { get; }

        WdToaFormat Format { get; set; }

        object Parent { get; }

        TableOfAuthorities this[int Index] { get; }

        /// <summary>
        /// ShortCitation is a plain string here, in MarkCitation and in NextCitation. Only the
        /// optional parts go by ref.
        /// </summary>
        void MarkAllCitations(string ShortCitation, ref object LongCitation, ref object LongCitationAutoText, ref object Category);

        Field MarkCitation(Range Range, string ShortCitation, ref object LongCitation, ref object LongCitationAutoText, ref object Category);

        void NextCitation(string ShortCitation);

        global::System.Collections.IEnumerator GetEnumerator();
    }
}
