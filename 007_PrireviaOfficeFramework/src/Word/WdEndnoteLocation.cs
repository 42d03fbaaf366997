/*
 * End of section is 0, the default, and end of document is 1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEndnoteLocation
    {
        wdEndOfSection = 0,
        wdEndOfDocument = 1,
    }
}
