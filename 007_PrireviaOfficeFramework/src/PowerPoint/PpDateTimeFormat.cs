namespace Prirevia.Office.Framework.PowerPoint
{
    public enum PpDateTimeFormat
    {
        /// <summary>
        /// Apart from ppDateTimeFormatMixed at -2, formats run from 1 through 14 without gaps.
        /// </summary>
        ppDateTimeFormatMixed = -2,
        ppDateTimeMdyy = 1,
        ppDateTimeddddMMMMddyyyy = 2,
        ppDateTimedMMMMyyyy = 3,
        ppDateTimeMMMMdyyyy = 4,
        ppDateTimedMMMyy = 5,
        ppDateTimeMMMMyy = 6,
        ppDateTimeMMyy = 7,
        ppDateTimeMMddyyHmm = 8,
        ppDateTimeMMddyyhmmAMPM = 9,
        ppDateTimeHmm = 10,
        ppDateTimeHmmss = 11,
        ppDateTimehmmAMPM = 12,
        ppDateTimehmmssAMPM = 13,
        ppDateTimeFigureOut = 14
    }
}
