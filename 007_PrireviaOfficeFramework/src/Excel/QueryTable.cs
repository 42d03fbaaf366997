/*
 * Declares an external-data query tied to worksheet cells. It exposes the connection, command text
 * and SQL that define the source, and the Destination and ResultRange cells. It also covers
 * refresh control through Refresh, CancelRefresh, ResetTimer and related flags, and parsing
 * options grouped under the TextFile and Web prefixes.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface QueryTable
    {
        bool AdjustColumnWidth { get; set; }
        Application Application { get; }
        bool BackgroundQuery { get; set; }
        void CancelRefresh();
        /// <summary>
        /// CommandText, Connection, Recordset and Sql are typed object, so nothing checks the type
        /// of an assigned value at compile time.
        /// </summary>
        object CommandText { get; set; }
        XlCmdType CommandType { get; set; }
        object Connection { get; set; }
        XlCreator Creator { get; }
        void Delete();
        Range Destination { get; }
        object EditWebPage { get; set; }
        bool EnableEditing { get; set; }
        bool EnableRefresh { get; set; }
        bool Equals(object x);
        bool FetchedRowOverflow { get; }
        bool FieldNames { get; set; }
        bool FillAdjacentFormulas { get; set; }
        int GetHashCode();
        bool HasAutoFormat { get; set; }
        ListObject ListObject { get; }
        bool MaintainConnection { get; set; }
        string Name { get; set; }
        Parameters Parameters { get; }
        string PostText { get; set; }
        bool PreserveColumnInfo { get; set; }
        bool PreserveFormatting { get; set; }
        /// <summary>
        /// QueryType has only a getter, unlike the settable CommandType.
        /// </summary>
        XlQueryType QueryType { get; }
        object Recordset { get; set; }
        /// <summary>
        /// Refresh returns bool and takes its background choice as an object argument, separate
        /// from the BackgroundQuery property.
        /// </summary>
        bool Refresh(object BackgroundQuery);
        bool Refreshing { get; }
        bool RefreshOnFileOpen { get; set; }
        int RefreshPeriod { get; set; }
        XlCellInsertionMode RefreshStyle { get; set; }
        void ResetTimer();
        Range ResultRange { get; }
        XlRobustConnect RobustConnect { get; set; }
        bool RowNumbers { get; set; }
        /// <summary>
        /// SaveAsODC requires a file name string. Description and Keywords are optional object
        /// arguments.
        /// </summary>
        void SaveAsODC(string ODCFileName, object Description, object Keywords);
        bool SaveData { get; set; }
        bool SavePassword { get; set; }
        string SourceConnectionFile { get; set; }
        string SourceDataFile { get; set; }
        object Sql { get; set; }
        bool TablesOnlyFromHTML { get; set; }
        /// <summary>
        /// TextFileColumnDataTypes and TextFileFixedColumnWidths are typed object. The other
        /// TextFile members use bool, string, int or Xl enum types.
        /// </summary>
        object TextFileColumnDataTypes { get; set; }
        bool TextFileCommaDelimiter { get; set; }
        bool TextFileConsecutiveDelimiter { get; set; }
        string TextFileDecimalSeparator { get; set; }
        object TextFileFixedColumnWidths { get; set; }
        string TextFileOtherDelimiter { get; set; }
        XlTextParsingType TextFileParseType { get; set; }
        int TextFilePlatform { get; set; }
        bool TextFilePromptOnRefresh { get; set; }
        bool TextFileSemicolonDelimiter { get; set; }
        bool TextFileSpaceDelimiter { get; set; }
        int TextFileStartRow { get; set; }
        bool TextFileTabDelimiter { get; set; }
        XlTextQualifier TextFileTextQualifier { get; set; }
        string TextFileThousandsSeparator { get; set; }
        bool TextFileTrailingMinusNumbers { get; set; }
        XlTextVisualLayoutType TextFileVisualLayout { get; set; }
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// The Web members hold the options for web-page imports. WebTables is a plain string, and
        /// WebFormatting and WebSelectionType use Xl enums.
        /// </summary>
        bool WebConsecutiveDelimitersAsOne { get; set; }
        bool WebDisableDateRecognition { get; set; }
        bool WebDisableRedirections { get; set; }
        XlWebFormatting WebFormatting { get; set; }
        bool WebPreFormattedTextToColumns { get; set; }
        XlWebSelectionType WebSelectionType { get; set; }
        bool WebSingleBlockTextImport { get; set; }
        string WebTables { get; set; }
    }
}
