/*
 * Unlike WdDocumentDirection, right-to-left is 0 here and left-to-right is 1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDocumentViewDirection
    {
        wdDocumentViewRtl = 0,
        wdDocumentViewLtr = 1,
    }
}
