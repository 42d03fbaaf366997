// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's PivotCache, this interface has no ComImport or Guid attribute,
    /// so it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface PivotCache
    {
        object ADOConnection { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool BackgroundQuery { get; set; }
        object CommandText { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCmdType CommandType { get; set; }
        object Connection { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool EnableRefresh { get; set; }
        int Index { get; }
        bool IsConnected { get; }
        object LocalConnection { get; set; }
        bool MaintainConnection { get; set; }
        int MemoryUsed { get; }
        global::Microsoft.Office.Interop.Excel.XlPivotTableMissingItems MissingItemsLimit { get; set; }
        bool OLAP { get; }
        bool OptimizeCache { get; set; }
        global::Microsoft.Office.Interop.Excel.XlQueryType QueryType { get; }
        int RecordCount { get; }
        object Recordset { get; set; }
        global::System.DateTime RefreshDate { get; }
        string RefreshName { get; }
        bool RefreshOnFileOpen { get; set; }
        int RefreshPeriod { get; set; }
        global::Microsoft.Office.Interop.Excel.XlRobustConnect RobustConnect { get; set; }
        bool SavePassword { get; set; }
        string SourceConnectionFile { get; set; }
        object SourceData { get; set; }
        string SourceDataFile { get; }
        global::Microsoft.Office.Interop.Excel.XlPivotTableSourceType SourceType { get; }
        object Sql { get; set; }
        bool UseLocalConnection { get; set; }
        global::Microsoft.Office.Interop.Excel.PivotTable CreatePivotTable(object TableDestination, object TableName, object ReadData, object DefaultVersion);
        void MakeConnection();
        void Refresh();
        void ResetTimer();
        void SaveAsODC(string ODCFileName, object Description, object Keywords);
    }
}
