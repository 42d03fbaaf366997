/*
 * Three media 0 to 2; the default zero is wdEmailMessage, not wdDocument.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDocumentMedium
    {
        wdEmailMessage = 0,
        wdDocument = 1,
        wdWebPage = 2,
    }
}
