/*
 * Contract for one table of contents. Upper and lower heading levels, heading styles and fields
 * choose what is gathered, and the page-number and hyperlink settings shape how entries are shown.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TableOfContents
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        HeadingStyles HeadingStyles { get; }
        bool HidePageNumbersInWeb { get; set; }
        bool IncludePageNumbers { get; set; }
        /// <summary>
        /// LowerHeadingLevel and UpperHeadingLevel together bound the heading levels that are
        /// collected.
        /// </summary>
        int LowerHeadingLevel { get; set; }
        object Parent { get; }
        Range Range { get; }
        bool RightAlignPageNumbers { get; set; }
        WdTabLeader TabLeader { get; set; }
        string TableID { get; set; }
        object UnderlyingCOMObject { get; }
        void Update();
        /// <summary>
        /// Narrower than Update: refreshes only page numbers, not the entries themselves.
        /// </summary>
        void UpdatePageNumbers();
        int UpperHeadingLevel { get; set; }
        bool UseFields { get; set; }
        bool UseHeadingStyles { get; set; }
        bool UseHyperlinks { get; set; }
    }
}
