namespace Prirevia.Office.Framework.Word
{
    public enum WdMailMergeActiveRecord
    {
        /// <summary>
        /// Every member is negative, so zero, the default value, names no record.
        /// </summary>
        wdNoActiveRecord = -1,
        wdNextRecord = -2,
        wdPreviousRecord = -3,
        wdFirstRecord = -4,
        wdLastRecord = -5,
        wdFirstDataSourceRecord = -6,
        wdLastDataSourceRecord = -7,
        wdNextDataSourceRecord = -8,
        wdPreviousDataSourceRecord = -9
    }
}
