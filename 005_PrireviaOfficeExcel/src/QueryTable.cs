using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
    /// <summary>
    /// Wraps one native query table. The factory methods keep a single live wrapper per native
    /// object, so two lookups of the same query table give back the same instance and reference
    /// comparison between wrappers holds.
    /// </summary>
    public class QueryTable : IWrapperObject, Framework.Excel.QueryTable
    {

        private Microsoft.Office.Interop.Excel.QueryTable m_obj;
        private WeakWrapper<QueryTable> m_WeakWrapper;
        /// <summary>
        /// Returns null for a null argument. Otherwise it first looks for an existing wrapper keyed
        /// on the native object and builds a new one only when none is registered, because the
        /// constructor registers itself and a second wrapper for the same key would be added twice.
        /// </summary>
        public static QueryTable Create(Microsoft.Office.Interop.Excel.QueryTable obj)
        {
            QueryTable ret = null;
            if (obj != null)
            {
            	// The key is built from the native object, so the lookup matches on that object
            	// rather than on this wrapper.
            	WeakKey key = new WeakKey(obj);
            	ret = s_Instances.Find(key);
            	if (ret == null)
            		ret = new QueryTable(obj, key);
            }
            return ret;
        }

        /// <summary>
        /// Lets callers pass an untyped value. A native query table is routed to the typed
        /// overload. Anything else is returned as itself when it is already a wrapper, and as null
        /// otherwise, so passing a wrapper in again never wraps it a second time.
        /// </summary>
        public static QueryTable Create(object obj)
        {
            if (!(obj is Microsoft.Office.Interop.Excel.QueryTable))
                return obj as QueryTable;
            return Create(obj as Microsoft.Office.Interop.Excel.QueryTable);
        }

        /// <summary>
        /// Shared across all threads and instances of this class. It holds weak entries, so a
        /// registered wrapper can still be collected once callers drop it.
        /// </summary>
        private static WrapperDictionary<QueryTable> s_Instances = new WrapperDictionary<QueryTable>();

        /// <summary>
        /// Private so that every instance goes through Create and is registered exactly once. The
        /// key passed in must be the one that was used for the lookup.
        /// </summary>
        private QueryTable(Microsoft.Office.Interop.Excel.QueryTable obj, WeakKey key)
        {
            m_obj = obj;
            // Register only after m_obj is set, so a lookup never finds a wrapper whose native
            // object is still unset.
            m_WeakWrapper = new WeakWrapper<QueryTable>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        /// <summary>
        /// Runs on the finalizer thread when the wrapper is collected. It unregisters the weak
        /// entry so that a later Create for the same native object builds a fresh wrapper instead
        /// of finding a dead one.
        /// </summary>
        ~QueryTable()
        {
            s_Instances.Remove(m_WeakWrapper);
        }

        /// <summary>
        /// Gives other wrappers the raw native object, for example when a range is passed back into
        /// the native API.
        /// </summary>
        public System.Object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// Returns True if Excel bases its automatic column-width formatting
        /// on the width of the new report data.
        /// </summary>
        public bool AdjustColumnWidth { get { return m_obj.AdjustColumnWidth; } set { m_obj.AdjustColumnWidth = value; } }

        /// <summary>
        /// Returns the top-level parent.
        /// </summary>
        public Framework.Excel.Application Application { get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); } }

        /// <summary>
        /// Returns or sets a value that indicates whether the data is refreshed
        /// asynchronously.
        /// </summary>
        public bool BackgroundQuery { get { return m_obj.BackgroundQuery; } set { m_obj.BackgroundQuery = value; } }

        /// <summary>
        /// Stops a query that is being asynchronously refreshed.
        /// </summary>
        public void CancelRefresh()
        {
            m_obj.CancelRefresh();
        }

        /// <summary>
        /// Returns or sets the command string of the query.
        /// </summary>
        public object CommandText { get { return m_obj.CommandText; } set { m_obj.CommandText = value; } }

        /// <summary>
        /// Returns or sets the type of command for the query.
        /// </summary>
        public Framework.Excel.XlCmdType CommandType { get { return (Framework.Excel.XlCmdType)m_obj.CommandType; } set { m_obj.CommandType = (Microsoft.Office.Interop.Excel.XlCmdType)value; } }

        /// <summary>
        /// Returns or sets the connection string for an external database.
        /// </summary>
        public object Connection { get { return m_obj.Connection; } set { m_obj.Connection = value; } }

        /// <summary>
        /// Returns the number that indicates the application in which the
        /// object was created.
        /// </summary>
        public Framework.Excel.XlCreator Creator { get { return (Framework.Excel.XlCreator)m_obj.Creator; } }

        /// <summary>
        /// Deletes the QueryTable object.
        /// </summary>
        public void Delete()
        {
            m_obj.Delete();
        }

        /// <summary>
        /// Gets a value that indicates the range (and the workbook and
        /// worksheet that contains it) where the external data is returned.
        /// </summary>
        public Framework.Excel.Range Destination { get { return Range.Create(m_obj.Destination); } }

        /// <summary>
        /// Returns or sets the URL for an HTML document to be imported in a Web
        /// query (if the connection to the data source is through an HTTP OLE
        /// DB provider).
        /// </summary>
        public object EditWebPage { get { return m_obj.EditWebPage; } set { m_obj.EditWebPage = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether an external query can
        /// be refreshed by using the "enter data" feature
        /// </summary>
        public bool EnableEditing { get { return m_obj.EnableEditing; } set { m_obj.EnableEditing = value; } }

        /// <summary>
        /// Returns or sets an value that indicates whether a query can be
        /// refreshed.
        /// </summary>
        public bool EnableRefresh { get { return m_obj.EnableRefresh; } set { m_obj.EnableRefresh = value; } }

        /// <summary>
        /// Gets if the number of rows returned by the last query execution
        /// exceeded the specified value of the Fetch Size parameter.
        /// </summary>
        public bool FetchedRowOverflow { get { return m_obj.FetchedRowOverflow; } }

        /// <summary>
        /// Returns or sets a value that indicates whether all column names
        /// indicated by a Microsoft Query query are shown at the top of the
        /// returned Microsoft Excel list.
        /// </summary>
        public bool FieldNames { get { return m_obj.FieldNames; } set { m_obj.FieldNames = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether Excel should fill
        /// cells to the left and right of the current query with formulas to
        /// mirror the current column formulas.
        /// </summary>
        public bool FillAdjacentFormulas { get { return m_obj.FillAdjacentFormulas; } set { m_obj.FillAdjacentFormulas = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether Excel restores any
        /// previous autoformatting if a new column is selected.
        /// </summary>
        public bool HasAutoFormat { get { return m_obj.HasAutoFormat; } set { m_obj.HasAutoFormat = value; } }

        /// <summary>
        /// Gets the ListObject that the query table underlies.
        /// </summary>
        public Framework.Excel.ListObject ListObject { get { return Prirevia.Office.Excel.ListObject.Create(m_obj.ListObject); } }

        /// <summary>
        /// Returns or sets a value that indicates whether the query table keeps
        /// its connection to the external data source and can be refreshed.
        /// </summary>
        public bool MaintainConnection { get { return m_obj.MaintainConnection; } set { m_obj.MaintainConnection = value; } }

        /// <summary>
        /// Returns or sets the name of the query table.
        /// </summary>
        public string Name { get { return m_obj.Name; } set { m_obj.Name = value; } }

        /// <summary>
        /// Gets the query parameters for this data source.
        /// </summary>
        public Framework.Excel.Parameters Parameters { get { return Prirevia.Office.Excel.Parameters.Create(m_obj.Parameters); } }

        /// <summary>
        /// Returns or sets the command text that is sent to the data source
        /// after a refresh of the query table.
        /// </summary>
        public string PostText { get { return m_obj.PostText; } set { m_obj.PostText = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether sorting, filtering,
        /// and layout information for columns is saved and reused on refresh.
        /// </summary>
        public bool PreserveColumnInfo { get { return m_obj.PreserveColumnInfo; } set { m_obj.PreserveColumnInfo = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether Excel keeps cell
        /// formatting when performing refreshes.
        /// </summary>
        public bool PreserveFormatting { get { return m_obj.PreserveFormatting; } set { m_obj.PreserveFormatting = value; } }

        /// <summary>
        /// Gets the type of data source for the query table.
        /// </summary>
        public Framework.Excel.XlQueryType QueryType { get { return (Framework.Excel.XlQueryType)m_obj.QueryType; } }

        /// <summary>
        /// Gets a Recordset object that stores data returned from the external
        /// query table.
        /// </summary>
        public object Recordset { get { return m_obj.Recordset; } set { m_obj.Recordset = value; } }

        /// <summary>
        /// Refreshes an external data range on and returns a value that
        /// indicates success.
        /// </summary>
        public bool Refresh(object BackgroundQuery)
        {
            // Refresh and SaveAsODC are called through the _QueryTable interface, whereas the
            // other members go through the class interface. BackgroundQuery is passed on
            // untouched, so a missing value leaves the choice to the native call. The return value
            // is whatever the native refresh reports.
            return ((Microsoft.Office.Interop.Excel._QueryTable)m_obj).Refresh(BackgroundQuery);
        }

        /// <summary>
        /// Returns or sets a value that determines whether Microsoft Excel
        /// automatically refreshes the query when opening the document.
        /// </summary>
        public bool RefreshOnFileOpen { get { return m_obj.RefreshOnFileOpen; } set { m_obj.RefreshOnFileOpen = value; } }

        /// <summary>
        /// Returns or sets a value that specifies how often the query table is
        /// refreshed.
        /// </summary>
        public int RefreshPeriod { get { return m_obj.RefreshPeriod; } set { m_obj.RefreshPeriod = value; } }

        /// <summary>
        /// Returns or sets an value that indicates how cells that match the
        /// query results layout are inserted into the results range.
        /// </summary>
        public Framework.Excel.XlCellInsertionMode RefreshStyle { get { return (Framework.Excel.XlCellInsertionMode)m_obj.RefreshStyle; } set { m_obj.RefreshStyle = (Microsoft.Office.Interop.Excel.XlCellInsertionMode)value; } }

        /// <summary>
        /// Gets a value that indicates whether the QueryTable is queried with
        /// background refresh.
        /// </summary>
        public bool Refreshing { get { return m_obj.Refreshing; } }

        /// <summary>
        /// Resets the refresh timer for the query table.
        /// </summary>
        public void ResetTimer()
        {
            m_obj.ResetTimer();
        }

        /// <summary>
        /// Gets the range of an external query table (not including header
        /// rows and total row) that is within a ListObject.
        /// </summary>
        public Framework.Excel.Range ResultRange
        {
            // This is the only member here that turns a native failure into null instead of
            // letting the exception reach the caller. The native getter can fail when the query
            // table has no result area, for example before its first refresh.
            get
            {
                try
                {
                    return Range.Create(m_obj.ResultRange);
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns or sets a value that determines whether Microsoft Excel uses
        /// robust connections to external SQL Server database data.
        /// </summary>
        public Framework.Excel.XlRobustConnect RobustConnect { get { return (Framework.Excel.XlRobustConnect)m_obj.RobustConnect; } set { m_obj.RobustConnect = (Microsoft.Office.Interop.Excel.XlRobustConnect)value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether the query results
        /// contain row numbers or row headers.
        /// </summary>
        public bool RowNumbers { get { return m_obj.RowNumbers; } set { m_obj.RowNumbers = value; } }

        /// <summary>
        /// Saves the external data connection information for a query table as
        /// an ODC (Office Data Connection) file.
        /// </summary>
        public void SaveAsODC(string ODCFileName, object Description, object Keywords)
        {
            ((Microsoft.Office.Interop.Excel._QueryTable)m_obj).SaveAsODC(ODCFileName, Description, Keywords);
        }

        /// <summary>
        /// Returns or sets a value that indicates whether the external data
        /// will be saved with the workbook.
        /// </summary>
        public bool SaveData { get { return m_obj.SaveData; } set { m_obj.SaveData = value; } }

        /// <summary>
        /// Returns or sets a value that determines whether the password that is
        /// contained in a query string is saved or is prompted for when the
        /// connection is refreshed.
        /// </summary>
        public bool SavePassword { get { return m_obj.SavePassword; } set { m_obj.SavePassword = value; } }

        /// <summary>
        /// Returns or sets the connection file that will be used to open ODBC
        /// connections.
        /// </summary>
        public string SourceConnectionFile { get { return m_obj.SourceConnectionFile; } set { m_obj.SourceConnectionFile = value; } }

        /// <summary>
        /// Returns or sets the name of the data source file.
        /// </summary>
        public string SourceDataFile { get { return m_obj.SourceDataFile; } set { m_obj.SourceDataFile = value; } }

        /// <summary>
        /// Gets the Transact-SQL query for this query table.
        /// </summary>
        public object Sql { get { return m_obj.Sql; } set { m_obj.Sql = value; } }

        /// <summary>
        /// Returns or sets if only tables are queried from an HTML page.
        /// </summary>
        public bool TablesOnlyFromHTML { get { return m_obj.TablesOnlyFromHTML; } set { m_obj.TablesOnlyFromHTML = value; } }

        /// <summary>
        /// Returns or sets an array of text strings indicating the data type
        /// for each column in a text file.
        /// </summary>
        public object TextFileColumnDataTypes { get { return m_obj.TextFileColumnDataTypes; } set { m_obj.TextFileColumnDataTypes = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether the comma character
        /// is the delimiter character in a text file.
        /// </summary>
        public bool TextFileCommaDelimiter { get { return m_obj.TextFileCommaDelimiter; } set { m_obj.TextFileCommaDelimiter = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether Excel should treat
        /// consecutive delimiters as one.
        /// </summary>
        public bool TextFileConsecutiveDelimiter { get { return m_obj.TextFileConsecutiveDelimiter; } set { m_obj.TextFileConsecutiveDelimiter = value; } }

        /// <summary>
        /// Returns or sets the character Microsoft Excel uses as the decimal
        /// separator when interpreting text imports.
        /// </summary>
        public string TextFileDecimalSeparator { get { return m_obj.TextFileDecimalSeparator; } set { m_obj.TextFileDecimalSeparator = value; } }

        /// <summary>
        /// Returns or sets an array that specifies the start and end points of
        /// each column in a fixed-width text file.
        /// </summary>
        public object TextFileFixedColumnWidths { get { return m_obj.TextFileFixedColumnWidths; } set { m_obj.TextFileFixedColumnWidths = value; } }

        /// <summary>
        /// Returns or sets one or more delimiting characters for a text file.
        /// </summary>
        public string TextFileOtherDelimiter { get { return m_obj.TextFileOtherDelimiter; } set { m_obj.TextFileOtherDelimiter = value; } }

        /// <summary>
        /// Returns or sets a constant that indicates whether the text file
        /// being imported in a Microsoft Excel list is delimited or fixed
        /// width.
        /// </summary>
        public Framework.Excel.XlTextParsingType TextFileParseType { get { return (Framework.Excel.XlTextParsingType)m_obj.TextFileParseType; } set { m_obj.TextFileParseType = (Microsoft.Office.Interop.Excel.XlTextParsingType)value; } }

        /// <summary>
        /// Returns or sets the text file origin.
        /// </summary>
        public int TextFilePlatform { get { return m_obj.TextFilePlatform; } set { m_obj.TextFilePlatform = value; } }

        /// <summary>
        /// Returns or sets True to prompt the user for a text file before
        /// refreshing the query.
        /// </summary>
        public bool TextFilePromptOnRefresh { get { return m_obj.TextFilePromptOnRefresh; } set { m_obj.TextFilePromptOnRefresh = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether the semicolon
        /// character is the delimiter character in a text file.
        /// </summary>
        public bool TextFileSemicolonDelimiter { get { return m_obj.TextFileSemicolonDelimiter; } set { m_obj.TextFileSemicolonDelimiter = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether the space character
        /// is the delimiter character in a text file.
        /// </summary>
        public bool TextFileSpaceDelimiter { get { return m_obj.TextFileSpaceDelimiter; } set { m_obj.TextFileSpaceDelimiter = value; } }

        /// <summary>
        /// Returns or sets a value indicating the row where data importing
        /// starts.
        /// </summary>
        public int TextFileStartRow { get { return m_obj.TextFileStartRow; } set { m_obj.TextFileStartRow = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether the tab character is
        /// the delimiter character in a text file.
        /// </summary>
        public bool TextFileTabDelimiter { get { return m_obj.TextFileTabDelimiter; } set { m_obj.TextFileTabDelimiter = value; } }

        /// <summary>
        /// Returns or sets the text qualifier for a text file.
        /// </summary>
        public Framework.Excel.XlTextQualifier TextFileTextQualifier { get { return (Framework.Excel.XlTextQualifier)m_obj.TextFileTextQualifier; } set { m_obj.TextFileTextQualifier = (Microsoft.Office.Interop.Excel.XlTextQualifier)value; } }

        /// <summary>
        /// Returns or sets the character Microsoft Excel uses as the thousands
        /// separator when interpreting text imports.
        /// </summary>
        public string TextFileThousandsSeparator { get { return m_obj.TextFileThousandsSeparator; } set { m_obj.TextFileThousandsSeparator = value; } }

        /// <summary>
        /// Returns or sets whether trailing minus numbers are imported.
        /// </summary>
        public bool TextFileTrailingMinusNumbers { get { return m_obj.TextFileTrailingMinusNumbers; } set { m_obj.TextFileTrailingMinusNumbers = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether text should be
        /// visually presented as right-to-left or left-to-right in accordance
        /// with the host language and layout language.
        /// </summary>
        public Framework.Excel.XlTextVisualLayoutType TextFileVisualLayout { get { return (Framework.Excel.XlTextVisualLayoutType)m_obj.TextFileVisualLayout; } set { m_obj.TextFileVisualLayout = (Microsoft.Office.Interop.Excel.XlTextVisualLayoutType)value; } }

        /// <summary>
        /// Returns or sets whether delimiters are treated as individual
        /// delimiters.
        /// </summary>
        public bool WebConsecutiveDelimitersAsOne { get { return m_obj.WebConsecutiveDelimitersAsOne; } set { m_obj.WebConsecutiveDelimitersAsOne = value; } }

        /// <summary>
        /// Returns or sets a value that indicates whether dates are recognized
        /// when importing a file.
        /// </summary>
        public bool WebDisableDateRecognition { get { return m_obj.WebDisableDateRecognition; } set { m_obj.WebDisableDateRecognition = value; } }

        /// <summary>
        /// Returns or sets whether Excel disables redirections while executing
        /// a query.
        /// </summary>
        public bool WebDisableRedirections { get { return m_obj.WebDisableRedirections; } set { m_obj.WebDisableRedirections = value; } }

        /// <summary>
        /// Returns or sets a constant indicating the amount of formatting
        /// retrieved with HTML data.
        /// </summary>
        public Framework.Excel.XlWebFormatting WebFormatting { get { return (Framework.Excel.XlWebFormatting)m_obj.WebFormatting; } set { m_obj.WebFormatting = (Microsoft.Office.Interop.Excel.XlWebFormatting)value; } }

        /// <summary>
        /// Returns or sets True to parse any preformatted (&lt;PRE&gt;)
        /// blocks in the query results to their own columns.
        /// </summary>
        public bool WebPreFormattedTextToColumns { get { return m_obj.WebPreFormattedTextToColumns; } set { m_obj.WebPreFormattedTextToColumns = value; } }

        /// <summary>
        /// Returns or sets a constant indicating the part of the source
        /// document to be used when Excel queries the source for tables.
        /// </summary>
        public Framework.Excel.XlWebSelectionType WebSelectionType { get { return (Framework.Excel.XlWebSelectionType)m_obj.WebSelectionType; } set { m_obj.WebSelectionType = (Microsoft.Office.Interop.Excel.XlWebSelectionType)value; } }

        /// <summary>
        /// Returns or sets True to import text into a single cell in a Web
        /// query.
        /// </summary>
        public bool WebSingleBlockTextImport { get { return m_obj.WebSingleBlockTextImport; } set { m_obj.WebSingleBlockTextImport = value; } }

        /// <summary>
        /// Returns or sets a collection of tables associated for query.
        /// </summary>
        public string WebTables { get { return m_obj.WebTables; } set { m_obj.WebTables = value; } }

    }
}
