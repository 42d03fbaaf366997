/*
 * Contract for one table of figures. Caption and IncludeLabel select and label the captioned
 * items, and the heading-level, field, page-number and hyperlink settings follow the same pattern
 * as a table of contents.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TableOfFigures
    {
        Application Application { get; }
        /// <summary>
        /// Caption selects which captioned items are listed, and IncludeLabel decides whether each
        /// entry shows its label.
        /// </summary>
        string Caption { get; set; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        HeadingStyles HeadingStyles { get; }
        bool HidePageNumbersInWeb { get; set; }
        bool IncludeLabel { get; set; }
        bool IncludePageNumbers { get; set; }
        int LowerHeadingLevel { get; set; }
        object Parent { get; }
        Range Range { get; }
        bool RightAlignPageNumbers { get; set; }
        WdTabLeader TabLeader { get; set; }
        string TableID { get; set; }
        object UnderlyingCOMObject { get; }
        void Update();
        /// <summary>
        /// Refreshes only page numbers; Update rebuilds the whole list.
        /// </summary>
        void UpdatePageNumbers();
        int UpperHeadingLevel { get; set; }
        bool UseFields { get; set; }
        bool UseHeadingStyles { get; set; }
        bool UseHyperlinks { get; set; }
    }
}
