/*
 * Two members valued 99 and 100; the default zero has no name.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCalendarTypeBi
    {
        wdCalendarTypeBidi = 99,
        wdCalendarTypeGregorian = 100,
    }
}
