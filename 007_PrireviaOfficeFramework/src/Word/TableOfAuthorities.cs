/*
 * Contract for one table of authorities. Its settings control which category is listed, how
 * entries, page numbers and page ranges are separated, and whether a category header, passim and
 * entry formatting are used. Range gives its place in the text.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TableOfAuthorities
    {
        Application Application { get; }
        string Bookmark { get; set; }
        int Category { get; set; }
        int Creator { get; }
        void Delete();
        string EntrySeparator { get; set; }
        bool Equals(object x);
        int GetHashCode();
        bool IncludeCategoryHeader { get; set; }
        string IncludeSequenceName { get; set; }
        bool KeepEntryFormatting { get; set; }
        string PageNumberSeparator { get; set; }
        string PageRangeSeparator { get; set; }
        object Parent { get; }
        bool Passim { get; set; }
        Range Range { get; }
        string Separator { get; set; }
        WdTabLeader TabLeader { get; set; }
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// Rebuilds the table from the current settings; call it after changing properties so the
        /// text matches them.
        /// </summary>
        void Update();
    }
}
