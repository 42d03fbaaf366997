// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface QueryTable : global::Microsoft.Office.Interop.Excel._QueryTable
    {
        bool AdjustColumnWidth { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool BackgroundQuery { get; set; }
        object CommandText { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCmdType CommandType { get; set; }
        object Connection { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Range Destination { get; }
        object EditWebPage { get; set; }
        bool EnableEditing { get; set; }
        bool EnableRefresh { get; set; }
        bool FetchedRowOverflow { get; }
        bool FieldNames { get; set; }
        bool FillAdjacentFormulas { get; set; }
        bool HasAutoFormat { get; set; }
        global::Microsoft.Office.Interop.Excel.ListObject ListObject { get; }
        bool MaintainConnection { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Excel.Parameters Parameters { get; }
        string PostText { get; set; }
        bool PreserveColumnInfo { get; set; }
        bool PreserveFormatting { get; set; }
        global::Microsoft.Office.Interop.Excel.XlQueryType QueryType { get; }
        object Recordset { get; set; }
        bool Refreshing { get; }
        bool RefreshOnFileOpen { get; set; }
        int RefreshPeriod { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCellInsertionMode RefreshStyle { get; set; }
        global::Microsoft.Office.Interop.Excel.Range ResultRange { get; }
        global::Microsoft.Office.Interop.Excel.XlRobustConnect RobustConnect { get; set; }
        bool RowNumbers { get; set; }
        bool SaveData { get; set; }
        bool SavePassword { get; set; }
        string SourceConnectionFile { get; set; }
        string SourceDataFile { get; set; }
        object Sql { get; set; }
        bool TablesOnlyFromHTML { get; set; }
        object TextFileColumnDataTypes { get; set; }
        bool TextFileCommaDelimiter { get; set; }
        bool TextFileConsecutiveDelimiter { get; set; }
        string TextFileDecimalSeparator { get; set; }
        object TextFileFixedColumnWidths { get; set; }
        string TextFileOtherDelimiter { get; set; }
        global::Microsoft.Office.Interop.Excel.XlTextParsingType TextFileParseType { get; set; }
        int TextFilePlatform { get; set; }
        bool TextFilePromptOnRefresh { get; set; }
        bool TextFileSemicolonDelimiter { get; set; }
        bool TextFileSpaceDelimiter { get; set; }
        int TextFileStartRow { get; set; }
        bool TextFileTabDelimiter { get; set; }
        global::Microsoft.Office.Interop.Excel.XlTextQualifier TextFileTextQualifier { get; set; }
        string TextFileThousandsSeparator { get; set; }
        bool TextFileTrailingMinusNumbers { get; set; }
        global::Microsoft.Office.Interop.Excel.XlTextVisualLayoutType TextFileVisualLayout { get; set; }
        bool WebConsecutiveDelimitersAsOne { get; set; }
        bool WebDisableDateRecognition { get; set; }
        bool WebDisableRedirections { get; set; }
        global::Microsoft.Office.Interop.Excel.XlWebFormatting WebFormatting { get; set; }
        bool WebPreFormattedTextToColumns { get; set; }
        global::Microsoft.Office.Interop.Excel.XlWebSelectionType WebSelectionType { get; set; }
        bool WebSingleBlockTextImport { get; set; }
        string WebTables { get; set; }
        void CancelRefresh();
        void Delete();
        void ResetTimer();
    }
}
