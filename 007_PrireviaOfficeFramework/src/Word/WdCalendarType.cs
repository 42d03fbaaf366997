/*
 * Eight calendar types numbered 0 to 7; wdCalendarWestern is 0, the default value of the type.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCalendarType
    {
        wdCalendarWestern = 0,
        wdCalendarArabic = 1,
        wdCalendarHebrew = 2,
        wdCalendarChina = 3,
        wdCalendarJapan = 4,
        wdCalendarThai = 5,
        wdCalendarKorean = 6,
        wdCalendarSakaEra = 7
    }
}
