namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Values differ from WdTocFormat after Distinctive; Centered is three here.
    /// </summary>
    public enum WdTofFormat
    {
        wdTOFTemplate = 0,
        wdTOFClassic = 1,
        wdTOFDistinctive = 2,
        wdTOFCentered = 3,
        wdTOFFormal = 4,
        wdTOFSimple = 5
    }
}
