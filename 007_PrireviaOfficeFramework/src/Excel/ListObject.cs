/*
 * Declares a table on a sheet. It exposes its whole Range plus the header, data, insert and totals
 * row ranges, and its columns and rows through ListColumns and ListRows. Refresh, Resize, Unlink,
 * Unlist and UpdateChanges act on it. SourceType, QueryTable and XmlMap describe where its data
 * comes from.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface ListObject
	{
        string _Default { get; }
        bool Active { get; }
        Application Application { get; }
        XlCreator Creator { get; }
        Range DataBodyRange { get; }
        void Delete();
        bool DisplayRightToLeft { get; }
        bool Equals(object x);
        int GetHashCode();
        Range HeaderRowRange { get; }
        Range InsertRowRange { get; }
        ListColumns ListColumns { get; }
        ListRows ListRows { get; }
        string Name { get; set; }
        QueryTable QueryTable { get; }
        Range Range { get; }
        void Refresh();
        void Resize(Range Range);
        string SharePointURL { get; }
        bool ShowAutoFilter { get; set; }
        bool ShowTotals { get; set; }
        XlListObjectSourceType SourceType { get; }
        Range TotalsRowRange { get; }
        object UnderlyingCOMObject { get; }
        void Unlink();
        void Unlist();
        /// <summary>
        /// Returns a string, and takes the target as object and LinkSource as bool.
        /// </summary>
        string Publish(object Target, bool LinkSource);
        void UpdateChanges(XlListConflict iConflictType);
        XmlMap XmlMap { get; }
    }
}
