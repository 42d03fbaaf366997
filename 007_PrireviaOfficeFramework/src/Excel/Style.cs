/*
 * Declares the contract for a named cell style: alignment, number format, indent, orientation,
 * wrapping, shrinking and protection values, plus the Borders, Font and Interior objects. Separate
 * Include flags cover alignment, border, font, number, patterns and protection. Name, NameLocal,
 * Value, _Default and BuiltIn are read-only, so a style cannot be renamed through this interface.
 * Delete returns object.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Style
    {
        string _Default { get; }

        bool AddIndent { get; set; }

        Application Application { get; }

        Borders Borders { get; }

        bool BuiltIn { get; }

        XlCreator Creator { get; }

        object Delete();

        bool Equals(object x);

        Font Font { get; }

        bool FormulaHidden { get; set; }

        int GetHashCode();

        XlHAlign HorizontalAlignment { get; set; }

        bool IncludeAlignment { get; set; }

        bool IncludeBorder { get; set; }

        bool IncludeFont { get; set; }

        bool IncludeNumber { get; set; }

        bool IncludePatterns { get; set; }

        bool IncludeProtection { get; set; }

        int IndentLevel { get; set; }

        Interior Interior { get; }

        bool Locked { get; set; }

        /// <summary>
        /// MergeCells is object-typed, while every other flag in this interface is a bool.
        /// </summary>
        object MergeCells { get; set; }

        string Name { get; }

        string NameLocal { get; }

        string NumberFormat { get; set; }

        /// <summary>
        /// NumberFormat and NumberFormatLocal are two separate read-write strings.
        /// </summary>
        string NumberFormatLocal { get; set; }

        XlOrientation Orientation { get; set; }

        int ReadingOrder { get; set; }

        bool ShrinkToFit { get; set; }

        object UnderlyingCOMObject { get; }

        string Value { get; }

        XlVAlign VerticalAlignment { get; set; }

        bool WrapText { get; set; }
    }
}
