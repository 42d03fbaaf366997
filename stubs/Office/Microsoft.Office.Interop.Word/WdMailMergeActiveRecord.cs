// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public enum WdMailMergeActiveRecord
    {
        wdNoActiveRecord = -1,
        wdNextRecord = -2,
        wdPreviousRecord = -3,
        wdFirstRecord = -4,
        wdLastRecord = -5,
        wdFirstDataSourceRecord = -6,
        wdLastDataSourceRecord = -7,
        wdNextDataSourceRecord = -8,
        wdPreviousDataSourceRecord = -9,
    }
}
