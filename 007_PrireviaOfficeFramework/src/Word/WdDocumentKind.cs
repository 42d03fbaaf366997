/*
 * Three document kinds 0 to 2; wdDocumentNotSpecified is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDocumentKind
    {
        wdDocumentNotSpecified = 0,
        wdDocumentLetter = 1,
        wdDocumentEmail = 2,
    }
}
