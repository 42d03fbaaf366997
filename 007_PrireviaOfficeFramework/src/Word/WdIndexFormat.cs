namespace Prirevia.Office.Framework.Word
{
    public enum WdIndexFormat
    {
        /// <summary>
        /// Zero is Template, the default value. Values 0 to 6 have no gaps.
        /// </summary>
        wdIndexTemplate = 0,
        wdIndexClassic = 1,
        wdIndexFancy = 2,
        wdIndexModern = 3,
        wdIndexBulleted = 4,
        wdIndexFormal = 5,
        wdIndexSimple = 6
    }
}
