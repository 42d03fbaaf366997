/*
 * Left-to-right is 0, the default, and right-to-left is 1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDocumentDirection
    {
        wdLeftToRight = 0,
        wdRightToLeft = 1,
    }
}
