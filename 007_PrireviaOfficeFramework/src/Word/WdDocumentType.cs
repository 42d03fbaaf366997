/*
 * Three document types 0 to 2; wdTypeDocument is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDocumentType
    {
        wdTypeDocument = 0,
        wdTypeTemplate = 1,
        wdTypeFrameset = 2,
    }
}
