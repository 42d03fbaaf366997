/*
 * Declares one generated index. Its layout, filter, language and sort options are read-write
 * properties, Range gives where it sits, and Update and Delete take no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface Index
    {
        bool AccentedLetters { get; set; }
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        WdIndexFilter Filter { get; set; }
        int GetHashCode();
        WdHeadingSeparator HeadingSeparator { get; set; }
        WdLanguageID IndexLanguage { get; set; }
        int NumberOfColumns { get; set; }
        object Parent { get; }
        Range Range { get; }
        bool RightAlignPageNumbers { get; set; }
        WdIndexSortBy SortBy { get; set; }
        WdTabLeader TabLeader { get; set; }
        /// <summary>
        /// Type is settable here, unlike the read-only Type properties on Hyperlink and
        /// InlineShape.
        /// </summary>
        WdIndexType Type { get; set; }
        object UnderlyingCOMObject { get; }
        void Update();
    }
}
