/*
 * Formatting contract for the table part of a style. It covers alignment, padding, indent,
 * spacing, stripes, borders and shading, and per-region overrides come from Condition.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Word
{
    public interface TableStyle
    {
        WdRowAlignment Alignment { get; set; }
        /// <summary>
        /// AllowBreakAcrossPage, ColumnStripe and RowStripe are ints rather than bools or enums, so
        /// valid values depend on the implementation.
        /// </summary>
        int AllowBreakAcrossPage { get; set; }
        bool AllowPageBreaks { get; set; }
        Application Application { get; }
        Borders Borders { get; set; }
        float BottomPadding { get; set; }
        int ColumnStripe { get; set; }
        /// <summary>
        /// Returns the formatting for the table region named by the condition code, such as a
        /// header row.
        /// </summary>
        ConditionalStyle Condition(WdConditionCode ConditionCode);
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        float LeftIndent { get; set; }
        float LeftPadding { get; set; }
        object Parent { get; }
        float RightPadding { get; set; }
        int RowStripe { get; set; }
        Shading Shading { get; }
        float Spacing { get; set; }
        WdTableDirection TableDirection { get; set; }
        float TopPadding { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
