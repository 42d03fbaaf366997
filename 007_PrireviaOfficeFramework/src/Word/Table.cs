/*
 * Contract for one table. It exposes its rows, columns, cells, padding, width and style, and
 * offers operations that reshape it: auto-format, auto-fit, sort, split, convert to text and
 * delete. Many operations take every argument as ref object, so each value, including any left at
 * a default, has to live in a variable before the call.
 */
using Prirevia.Office.Framework.Core;
using System;

namespace Prirevia.Office.Framework.Word
{
    public interface Table
    {
        bool AllowAutoFit { get; set; }
        bool AllowPageBreaks { get; set; }
        Application Application { get; }
        bool ApplyStyleFirstColumn { get; set; }
        bool ApplyStyleHeadingRows { get; set; }
        bool ApplyStyleLastColumn { get; set; }
        bool ApplyStyleLastRow { get; set; }
        void AutoFitBehavior(WdAutoFitBehavior Behavior);
        /// <summary>
        /// All ten arguments are by-ref objects: Format, then eight Apply flags naming the style
        /// parts to apply, then AutoFit.
        /// </summary>
        void AutoFormat(ref object Format, ref object ApplyBorders, ref object ApplyShading, ref object ApplyFont, ref object ApplyColor, ref object ApplyHeadingRows, ref object ApplyLastRow, ref object ApplyFirstColumn, ref object ApplyLastColumn, ref object AutoFit);
        int AutoFormatType { get; }
        Borders Borders { get; set; }
        float BottomPadding { get; set; }
        /// <summary>
        /// Returns the cell at one row and column; Rows and Columns give whole axes.
        /// </summary>
        Cell Cell(int Row, int Column);
        Columns Columns { get; }
        /// <summary>
        /// Returns the Range of text that replaces the table. Separator and NestedTables are by-ref
        /// objects.
        /// </summary>
        Range ConvertToText(ref object Separator, ref object NestedTables);
        /// <summary>
        /// Older variant of ConvertToText taking only Separator.
        /// </summary>
        Range ConvertToTextOld(ref object Separator);
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        /// <summary>
        /// Style is read and written through get_Style and set_Style because set_Style takes its
        /// value by ref, which a property setter cannot.
        /// </summary>
        object get_Style();
        int GetHashCode();
        string ID { get; set; }
        float LeftPadding { get; set; }
        /// <summary>
        /// Depth of this table within enclosing tables; the Tables property lists the tables nested
        /// inside it.
        /// </summary>
        int NestingLevel { get; }
        object Parent { get; }
        float PreferredWidth { get; set; }
        WdPreferredWidthType PreferredWidthType { get; set; }
        Range Range { get; }
        float RightPadding { get; set; }
        Rows Rows { get; }
        void Select();
        void set_Style(ref object prop);
        Shading Shading { get; }
        /// <summary>
        /// Takes 17 by-ref objects: ExcludeHeader, up to three keys each given as a FieldNumber,
        /// SortFieldType and SortOrder triple, then comparison options ending with LanguageID.
        /// </summary>
        void Sort(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object CaseSensitive, ref object BidiSort, ref object IgnoreThe, ref object IgnoreKashida, ref object IgnoreDiacritics, ref object IgnoreHe, ref object LanguageID);
        /// <summary>
        /// Shortcuts that sort without the option list Sort needs.
        /// </summary>
        void SortAscending();
        void SortDescending();
        /// <summary>
        /// Older 12-argument form of Sort without the BidiSort and Ignore options.
        /// </summary>
        void SortOld(ref object ExcludeHeader, ref object FieldNumber, ref object SortFieldType, ref object SortOrder, ref object FieldNumber2, ref object SortFieldType2, ref object SortOrder2, ref object FieldNumber3, ref object SortFieldType3, ref object SortOrder3, ref object CaseSensitive, ref object LanguageID);
        float Spacing { get; set; }
        /// <summary>
        /// Splits the table before the row given by BeforeRow and returns a Table.
        /// </summary>
        Table Split(ref object BeforeRow);
        WdTableDirection TableDirection { get; set; }
        Tables Tables { get; }
        float TopPadding { get; set; }
        object UnderlyingCOMObject { get; }
        bool Uniform { get; }
        void UpdateAutoFormat();
    }
}
