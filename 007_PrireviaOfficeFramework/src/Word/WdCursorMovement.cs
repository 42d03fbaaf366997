/*
 * Cursor movement modes: logical is 0, the default, and visual is 1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCursorMovement
    {
        wdCursorMovementLogical = 0,
        wdCursorMovementVisual = 1,
    }
}
