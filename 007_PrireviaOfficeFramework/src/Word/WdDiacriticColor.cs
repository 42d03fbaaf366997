/*
 * Two values: Bidi is 0, the default, and Latin is 1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDiacriticColor
    {
        wdDiacriticColorBidi = 0,
        wdDiacriticColorLatin = 1,
    }
}
