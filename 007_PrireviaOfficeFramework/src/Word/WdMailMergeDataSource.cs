namespace Prirevia.Office.Framework.Word
{
    public enum WdMailMergeDataSource
    {
        /// <summary>
        /// -1 means no merge info. Zero is Word, not None.
        /// </summary>
        wdNoMergeInfo = -1,
        wdMergeInfoFromWord = 0,
        wdMergeInfoFromAccessDDE = 1,
        wdMergeInfoFromExcelDDE = 2,
        wdMergeInfoFromMSQueryDDE = 3,
        wdMergeInfoFromODBC = 4,
        wdMergeInfoFromODSO = 5
    }
}
