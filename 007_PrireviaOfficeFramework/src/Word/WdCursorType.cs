/*
 * Four cursor shapes numbered 0 to 3; wdCursorWait is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCursorType
    {
        wdCursorWait = 0,
        wdCursorIBeam = 1,
        wdCursorNormal = 2,
        wdCursorNorthwestArrow = 3,
    }
}
