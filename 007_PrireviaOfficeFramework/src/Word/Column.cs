namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Interface wrapper for Column interface
    /// </summary>
    public interface Column
    {
        object UnderlyingCOMObject { get; }

        Application Application { get; }

        void AutoFit();

        Borders Borders { get; set; }

        Cells Cells { get; }

        int Creator { get; }

        /// <summary>
        /// Removes the column, so this wrapper and its Next or Previous results may no longer refer
        /// to a live column.
        /// </summary>
        void Delete();

        int Index { get; }

        bool IsFirst { get; }

        bool IsLast { get; }

        int NestingLevel { get; }

        /// <summary>
        /// Use IsLast and IsFirst to know when Next or Previous has no further column.
        /// </summary>
        Column Next { get; }

        object Parent { get; }

        float PreferredWidth { get; set; }

        WdPreferredWidthType PreferredWidthType { get; set; }

        Column Previous { get; }

        void Select();

        void SetWidth(float ColumnWidth, WdRulerStyle RulerStyle);

        Shading Shading { get; }

        /// <summary>
        /// Adds BidiSort, IgnoreThe, IgnoreKashida, IgnoreDiacritics and IgnoreHe between
        /// CaseSensitive and LanguageID. Positional calls therefore cannot be moved between Sort
        /// and SortOld unchanged.
        /// </summary>
        void Sort(ref object ExcludeHeader, ref object SortFieldType, ref object SortOrder, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID);

        void SortOld(ref object ExcludeHeader, ref object SortFieldType, ref object SortOrder, ref object CaseSensitive, ref object LanguageID);

        float Width { get; set; }
    }
}
