/*
 * Two values, 10 and 1033; the default zero has no name.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDateLanguage
    {
        wdDateLanguageBidi = 10,
        wdDateLanguageLatin = 1033,
    }
}
