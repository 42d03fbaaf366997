/*
 * Named special int values, several far outside the range used by other enums.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdConstants
    {
        wdAutoPosition = 0,
        wdFirst = 1,
        wdToggle = 9999998,
        wdUndefined = 9999999,
        wdForward = 1073741823,
        wdCreatorCode = 1297307460,
        /// <summary>
        /// wdBackward is exactly the negation of wdForward.
        /// </summary>
        wdBackward = -1073741823,
    }
}
