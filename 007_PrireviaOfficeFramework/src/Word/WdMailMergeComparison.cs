namespace Prirevia.Office.Framework.Word
{
    public enum WdMailMergeComparison
    {
        /// <summary>
        /// Zero is Equal, the default value. Values 0 to 7 have no gaps.
        /// </summary>
        wdMergeIfEqual = 0,
        wdMergeIfNotEqual = 1,
        wdMergeIfLessThan = 2,
        wdMergeIfGreaterThan = 3,
        wdMergeIfLessThanOrEqual = 4,
        wdMergeIfGreaterThanOrEqual = 5,
        wdMergeIfIsBlank = 6,
        wdMergeIfIsNotBlank = 7
    }
}
