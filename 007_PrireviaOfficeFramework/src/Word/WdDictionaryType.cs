/*
 * Ten dictionary kinds numbered 0 to 9 without gaps; wdSpelling is the default zero value.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDictionaryType
    {
        wdSpelling = 0,
        wdGrammar = 1,
        wdThesaurus = 2,
        wdHyphenation = 3,
        wdSpellingComplete = 4,
        wdSpellingCustom = 5,
        wdSpellingLegal = 6,
        wdSpellingMedical = 7,
        wdHangulHanjaConversion = 8,
        wdHangulHanjaConversionCustom = 9,
    }
}
