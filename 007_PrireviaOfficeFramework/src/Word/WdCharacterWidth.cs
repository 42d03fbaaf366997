/*
 * Two widths valued 6 and 7; the default zero has no name.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCharacterWidth
    {
        wdWidthHalfWidth = 6,
        wdWidthFullWidth = 7,
    }
}
