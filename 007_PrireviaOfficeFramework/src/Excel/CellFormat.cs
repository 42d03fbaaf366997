/*
 * Declares a cell-format contract whose settable members are mostly typed object. Borders, Font
 * and Interior are typed interfaces that have both getters and setters, and Clear takes no
 * arguments.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;

    public interface CellFormat
    {
        /// <summary>
        /// Object-typed properties such as AddIndent, Locked and WrapText leave the allowed values
        /// to the implementation, so callers must cast what they read.
        /// </summary>
        object AddIndent { get; set; }
        Application Application { get; }
        Borders Borders { get; set; }
        void Clear();
        XlCreator Creator { get; }
        bool Equals(object x);
        Font Font { get; set; }
        object FormulaHidden { get; set; }
        int GetHashCode();
        object HorizontalAlignment { get; set; }
        object IndentLevel { get; set; }
        Interior Interior { get; set; }
        object Locked { get; set; }
        object MergeCells { get; set; }
        object NumberFormat { get; set; }
        object NumberFormatLocal { get; set; }
        object Orientation { get; set; }
        object ShrinkToFit { get; set; }
        object UnderlyingCOMObject { get; }
        object VerticalAlignment { get; set; }
        object WrapText { get; set; }
    }
}
