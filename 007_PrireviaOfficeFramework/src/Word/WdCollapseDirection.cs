/*
 * wdCollapseEnd is 0 and wdCollapseStart is 1, so the default is end.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCollapseDirection
    {
        wdCollapseEnd = 0,
        wdCollapseStart = 1,
    }
}
