namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Template is zero; TOA and TOC numbering part ways after Distinctive.
    /// </summary>
    public enum WdToaFormat
    {
        wdTOATemplate = 0,
        wdTOAClassic = 1,
        wdTOADistinctive = 2,
        wdTOAFormal = 3,
        wdTOASimple = 4
    }
}
