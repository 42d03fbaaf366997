namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Formal is 5 here, but 3 in WdToaFormat and 4 in WdTofFormat.
    /// </summary>
    public enum WdTocFormat
    {
        wdTOCTemplate = 0,
        wdTOCClassic = 1,
        wdTOCDistinctive = 2,
        wdTOCFancy = 3,
        wdTOCModern = 4,
        wdTOCFormal = 5,
        wdTOCSimple = 6
    }
}
