/*
 * Colour indexes run from 0 to 16, plus wdByAuthor at -1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdColorIndex
    {
        wdAuto = 0,
        /// <summary>
        /// wdNoHighlight shares 0 with wdAuto, so converting 0 back to a name cannot tell the two
        /// apart.
        /// </summary>
        wdNoHighlight = 0,
        wdBlack = 1,
        wdBlue = 2,
        wdTurquoise = 3,
        wdBrightGreen = 4,
        wdPink = 5,
        wdRed = 6,
        wdYellow = 7,
        wdWhite = 8,
        wdDarkBlue = 9,
        wdTeal = 10,
        wdGreen = 11,
        wdViolet = 12,
        wdDarkRed = 13,
        wdDarkYellow = 14,
        wdGray50 = 15,
        wdGray25 = 16,
        wdByAuthor = -1,
    }
}
