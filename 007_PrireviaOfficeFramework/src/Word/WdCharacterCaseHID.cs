/*
 * Only emptyenum, valued 0, is declared, so it is also the default.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCharacterCaseHID
    {
        emptyenum = 0,
    }
}
