// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpDateTimeFormat
    {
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
        ppDateTimeFigureOut = 14,
    }
}
