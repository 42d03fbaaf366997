/*
 * Two arrangement styles; wdTiled is 0 and so is the default.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdArrangeStyle
    {
        wdTiled = 0,
        wdIcons = 1,
    }
}
