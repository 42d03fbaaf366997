/*
 * Writes a report list element into Excel cells in one of two ways: by importing a delimited text
 * file through a temporary query table, or by building in-memory arrays of values, styles and
 * number formats and writing them as blocks. Render resolves the element's location, fills it
 * unless the element has no data, and registers a workbook name for the filled address. Refresh,
 * Clear and Remove later find the cells through that name. Pictures inside the list are inserted
 * after the values are written and tagged with a UniqueName_Name prefix, which Clear uses to find
 * and delete them. The array path runs under the en-US thread culture and restores the previous
 * culture afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Prirevia.DALBENOR.Utility.Configuration;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    /// <summary>
    /// Provides an element to wrap a list drawn in excel 2003
    /// </summary>
    public class DrawList : Prirevia.DALBENOR.Office2K3.ADraw
    {
        #region enum RawDelimiter
        /// <summary>
        /// Selects the delimiter for the text import. It is parsed by name, ignoring case, from the
        /// RawFormatDelimiter setting. Other means the setting's text itself is used as a custom
        /// delimiter.
        /// </summary>
        private enum RawDelimiter
        {
            Other = 0,
            Tab = 0x01,
            Semicolon = 0x02,
            Comma = 0x04,
            Space = 0x08,
        }
        #endregion

        #region member variables
        private ReportRenderer m_renderer;
        private Prirevia.Office.Framework.Excel.Application m_app;
        /// <summary>
        /// RenderList clears this element's data when it finishes, so its cells are available for
        /// only one render.
        /// </summary>
        private Prirevia.DALBENOR.Engine.ReportData.List m_list;
        #endregion

        #region constructor

        /// <summary>
        /// Provides an element to wrap a list drawn in excel 2003
        /// </summary>
        /// <param name="renderer">A ReportRenderer to handle nested elements</param>
        /// <param name="app">An instance of the excel application</param>
        /// <param name="list">A COC.Engine.ReportData.List containing list information from the report</param>
        public DrawList(Prirevia.DALBENOR.Office2K3.AReportRenderer renderer, object app, Prirevia.DALBENOR.Engine.ReportData.BaseReportElement list)
        {
            // Arguments are cast with as, so arguments of other types leave the matching fields
            // null.
            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            m_renderer = renderer as ReportRenderer;
            m_app = app as Prirevia.Office.Framework.Excel.Application;
            m_list = list as Prirevia.DALBENOR.Engine.ReportData.List;
            logEntry.Exit();
        }
        #endregion

        #region public methods

        /// <summary>
        /// Render the element to the parent document
        /// </summary>
        public override void Render()
        {
            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            Prirevia.Office.Framework.Excel.Range range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetLocation(m_app, m_list.Location);
            // The location's own address is the default name target, so an element with no data
            // still gets a named range covering its start location.
            string name = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetAddress(range);

            if (!m_list.NoData)
            {
                // CSV lists are imported from CSVFile through a query table. Other lists are built
                // cell by cell, with report formatting applied unless IgnoreFormatting is set.
                if (m_list.CSVFormat)
                {
                    name = RenderCSVList(range);
                }
                else
                {
                    name = RenderList(!m_list.IgnoreFormatting, range);
                }

            }
            // The name registered here decides which cells Refresh, Clear and Remove later act on.
            Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_list.Name, name);
            logEntry.Exit();

        }

        private string RenderCSVList(Prirevia.Office.Framework.Excel.Range range)
        {
            return RenderFromQueryTable(range);
        }

        /// <summary>
        /// Imports m_list.CSVFile at the given start cell and returns the address of the imported
        /// cells, then removes the query table and deletes the file. On any error it logs the error
        /// and returns an empty string.
        /// </summary>
        private string RenderFromQueryTable(Prirevia.Office.Framework.Excel.Range rngStartLocation)
        {
            Object missing = System.Reflection.Missing.Value;
            Prirevia.Office.Framework.Excel.QueryTable oQueryTab;
            try
            {


                // The import result overwrites existing cells instead of inserting new ones.
                Prirevia.Office.Framework.Excel.XlCellInsertionMode xlPreserveCells =
                    Prirevia.Office.Framework.Excel.XlCellInsertionMode.xlOverwriteCells;

                // Tab is the default when the setting is missing or empty. Example: "semicolon"
                // selects Semicolon, while "|" fails to parse, so Other is chosen and "|" becomes
                // the custom delimiter.
                RawDelimiter readformat = RawDelimiter.Tab;
                string readconfig = ConfigHelper.ConfigLookup("RawFormatDelimiter", string.Empty);
                if(!string.IsNullOrEmpty(readconfig))
                {
                    if (!Enum.TryParse(readconfig, true, out readformat))
                        readformat = RawDelimiter.Other;
                }

                // The TEXT; prefix makes the connection string a text file path.
                oQueryTab = rngStartLocation.Worksheet.QueryTables.Add("TEXT;" + m_list.CSVFile, rngStartLocation, missing);
                oQueryTab.Name = "PrireviaCsv";
                oQueryTab.FieldNames = true;
                oQueryTab.RowNumbers = false;

                oQueryTab.FillAdjacentFormulas = true;

                oQueryTab.PreserveFormatting = true;
                oQueryTab.RefreshOnFileOpen = false;
                oQueryTab.RefreshStyle = xlPreserveCells;
                oQueryTab.SavePassword = false;

                oQueryTab.SaveData = true;
                oQueryTab.AdjustColumnWidth = true;

                oQueryTab.RefreshPeriod = 0;
                oQueryTab.TextFilePromptOnRefresh = false;
                oQueryTab.TextFileParseType = Prirevia.Office.Framework.Excel.XlTextParsingType.xlDelimited;
                oQueryTab.TextFileTextQualifier = Prirevia.Office.Framework.Excel.XlTextQualifier.xlTextQualifierDoubleQuote;
                oQueryTab.TextFileConsecutiveDelimiter = false;
                // For Tab, Semicolon, Comma or Space exactly one of these four flags is true. For
                // Other all four are false, and the custom delimiter below applies.
                oQueryTab.TextFileTabDelimiter = (readformat == RawDelimiter.Tab);
                oQueryTab.TextFileSemicolonDelimiter = (readformat == RawDelimiter.Semicolon);
                oQueryTab.TextFileCommaDelimiter = (readformat == RawDelimiter.Comma);
                oQueryTab.TextFileSpaceDelimiter = (readformat == RawDelimiter.Space);
                if (readformat == 0)
                    oQueryTab.TextFileOtherDelimiter = readconfig;
                oQueryTab.TextFileTrailingMinusNumbers = true;

                // The file is read with code page 65001 (UTF-8) and a dot as the decimal
                // separator, whatever the user's locale.
                oQueryTab.TextFilePlatform = 65001;
                oQueryTab.TextFileDecimalSeparator = ".";

                oQueryTab.TextFileStartRow = 1;
                oQueryTab.PreserveFormatting = true;



                // Refresh(false) runs the import in the foreground, so ResultRange is filled when
                // the call returns.
                oQueryTab.Refresh(false);

                // The address is read before the query table and the source file are deleted.
                string address = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetAddress(oQueryTab.ResultRange);

                oQueryTab.Delete();

                File.Delete(m_list.CSVFile);

                return address;
            }
            catch (System.Exception ex)
            {
                Prirevia.Office.Framework.Log.LogException(ex);
            }
            return string.Empty;

        }

        public override void Refresh(bool format)
        {
            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            // Refresh resolves the cells through the workbook name rather than Location, so it
            // works on the area covered by the previous render.
            Prirevia.Office.Framework.Excel.Range range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetLocation(m_app, m_list.Name);

            // The old contents are cleared first. Formats are cleared only when format is true,
            // which is the same flag that makes RenderList apply them again.
            Clear(range, format);

            if (!m_list.NoData)
            {
                if (m_list.CSVFormat)
                {
                    string name = RenderCSVList(range);
                    Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_list.Name, name);
                }
                else
                {
                    // Non-CSV lists get room for the new data through ExpandRange with the list's
                    // row and column counts before writing. The CSV path does not expand.
                    range = m_renderer.ExpandRange(range, m_list.Rows, m_list.Columns);

                    string name = RenderList(format, range);
                    Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_list.Name, name);
                }

            }
            
            logEntry.Exit();

        }

        public override void Clear()
        {
            // This Clear keeps formatting and the named range. Only contents, any list object and
            // the tagged pictures are removed.
            Prirevia.Office.Framework.Excel.Range range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetLocation(m_app, m_list.Name);

            Clear(range, false);

        }

        /// <summary>
        ///  Clears the contents and formatting of the list.
        /// </summary>
        /// <param name="range">The excel.range object to clear</param>
        /// <param name="format">Should the formatting be cleared also</param>
        protected void Clear(Prirevia.Office.Framework.Excel.Range range, bool format)
        {
            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            // Contents are always cleared and formats only when format is true. On versions other
            // than Excel 2002, a list object over the range is also deleted when the element is
            // shown as a list.
            range.ClearContents();

            if (format)
                range.ClearFormats();

            if (Prirevia.Office.Framework.Service.Instance.OfficeManager.ApplicationVersion != Office.Framework.OfficeAppVersion.Excel2002)
            {
                if (m_list.ShowAsList && range.ListObject != null)
                    range.ListObject.Delete();
            }

            // clear any shapes, images etc.
            ArrayList shapes = new ArrayList();
            ArrayList sheets = new ArrayList();
            // This is the same prefix RenderList writes into the pictures' alternative text, so
            // only this list's pictures are deleted.
            string prefix = m_list.UniqueName + "_" + m_list.Name;

            Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.FindShapes(m_app, prefix, shapes, sheets);

            for(int i = 0; i < shapes.Count; ++i)
                (shapes[i] as Prirevia.Office.Framework.Excel.Shape).Delete();
          
            logEntry.Exit();
        }


        /// <summary>
        /// Removes the placeholder from the document and clears any formatting
        /// </summary>
        public override void Remove()
        {
            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            // The named range is resolved first and cleared including formats, then outlines are
            // removed, and the name is dropped last because it is needed to find the cells.
            Prirevia.Office.Framework.Excel.Range range = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetLocation(m_app, m_list.Name);

            Clear(range, true);

            Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.Clear(range);

            // remove outline elements from cleared range
            Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.ClearOutline(range);

            Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.RemoveNamedRange(m_app, m_list.Name);

            logEntry.Exit();
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Render the list to the document
        /// </summary>
        /// <param name="format">Should the report formatting be applied</param>
        /// <param name="range">The location to render the list at</param>
        private string RenderList(bool format, Prirevia.Office.Framework.Excel.Range range)
        {

            Prirevia.Office.Framework.ILogEntry logEntry = Prirevia.Office.Framework.Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            // Clips the list to the sheet limit, measured from the start cell. Example: start
            // column 10, 20 list columns and a limit of 25 gives 10 + 20 > 25, so 25 - 10 = 15
            // columns are written.
            int maxcols = range.Column + m_list.Columns > ReportRenderer.GetMaxCols() ? ReportRenderer.GetMaxCols() - range.Column : m_list.Columns;
            int maxrows = range.Row + m_list.Rows > ReportRenderer.GetMaxRows() ? ReportRenderer.GetMaxRows() - range.Row : m_list.Rows;

            // These are four parallel arrays, each with one extra row. blkbool marks cells already
            // taken by a span, blkformat and blkstyle hold the ids returned by SetFormat and
            // SetStyle, and blkdata holds the values written in one call.
            bool[,] blkbool = new bool[maxrows + 1, maxcols];
            int[,] blkformat = new int[maxrows + 1, maxcols];
            int[,] blkstyle = new int[maxrows + 1, maxcols];
            object[,] blkdata = new object[maxrows + 1, maxcols];

            bool isNotExcel2002 = Prirevia.DALBENOR.Engine.Service.OfficeManager.ApplicationVersion != Office.Framework.OfficeAppVersion.Excel2002;
            bool isTruncated = false;

            List<Imagedata> images = new List<Imagedata>();

            try
            {
                // The thread culture is switched to en-US for the whole fill and restored in the
                // finally block. regenerateCulture records whether the caller's culture was
                // different.
                CultureInfo currentculture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.EN_US_Culture;

                bool regenerateCulture = currentculture.Name != "en-US";
                try
                {
                    for (int i = 0; i < maxrows; ++i)
                    {
                        for (int j = 0; j < maxcols; ++j)
                        {
                            try
                            {
                                // Cells the list has no data for leave their array entries at the
                                // defaults: null, 0 and false.
                                Prirevia.DALBENOR.Engine.ReportData.Cell cell = m_list.getCell(i, j);
                                if (cell == null) continue;// An empty cell so continue on.

                                /*Getting and store cell spanning information*/
                                int row = i, c = j;
                                int spanRows = 1, spanCols = 1;

                                // Spans below 1 are raised to 1. The loop below then moves c right
                                // past columns that spans from earlier cells have already marked
                                // as taken in this row, so the cell lands in the first free
                                // column.
                                if (cell.RowSpanSpecified) spanRows = Math.Max(cell.RowSpan, 1);
                                if (cell.ColSpanSpecified) spanCols = Math.Max(cell.ColSpan, 1);
                                while (c < blkbool.GetLength(1) && blkbool[row, c]) ++c; // Find the first free space in the row

                                /*Renders the format to the cell*/
                                int style;
                                // With formatting on, the style and format ids are spread over
                                // every cell the span covers. Text cells without a data format get
                                // the text format "@", so Excel keeps their value as typed.
                                if (format)
                                {
                                    style = m_renderer.SetStyle(cell, m_list.Style, m_list.UniqueName);
                                    SetSubData(ref blkstyle, row, c, spanRows, spanCols, style);

                                    int fmt = 0;

                                    //DataFormat property is always an empty string if cell.RawValue is a CellMultiPart. But in this case, we dont
                                    //need to set the number format, since all cell parts is formatted one by one.
                                    if (cell.DataFormat == String.Empty && Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text == cell.ValueType)
                                        fmt = m_renderer.SetFormat("@"); // Text format

                                    else
                                        fmt = m_renderer.SetFormat(cell.DataFormat);

                                    SetSubData(ref blkformat, row, c, spanRows, spanCols, fmt);
                                }

                                // Multi-part cells are joined into one string with spaces between
                                // the parts. Image parts are queued for later insertion, and other
                                // non-numeric parts are used as they are.
                                if (cell.ValueType == Engine.ReportData.CellValueType.Multi)
                                {
                                    string val = string.Empty;
                                    bool first = true;
                                    foreach (Engine.ReportData.CellPart part in cell.RawValue)
                                    {
                                        switch (part.ValueType)
                                        {
                                            case Engine.ReportData.CellValueType.Date:
                                            case Engine.ReportData.CellValueType.Time:
                                            case Engine.ReportData.CellValueType.Datetime:
                                            case Engine.ReportData.CellValueType.Number:
                                            case Engine.ReportData.CellValueType.Currency:
                                                // Numeric, currency and date/time parts are
                                                // formatted by evaluating Excel's TEXT function with
                                                // the part's own format. Example: a part "Total"
                                                // followed by number 5 with format "0.00" gives
                                                // "Total 5.00".
                                                string tmp = m_app.Evaluate(string.Format("TEXT( \"{0}\", \"{1}\" )", part.Value, part.DataFormat)).ToString();
                                                if (first)
                                                {
                                                    val = tmp;
                                                }
                                                else
                                                {
                                                    val = val + " " + tmp;
                                                }
                                                break;
                                            case Engine.ReportData.CellValueType.Image:
                                                images.Add(new Imagedata(row, c, part.Value, true));
                                                break;
                                            default:
                                                if (first)
                                                {
                                                    val = part.Value;
                                                }
                                                else
                                                {
                                                    val = val + " " + part.Value;
                                                }
                                                break;
                                        }
                                        first = false;
                                    }
                                    isTruncated |= SetSubDataTruncated(ref blkdata, row, c, 1, 1, val);
                                }

                                // Render an image correctly
                                else if (cell.ValueType == Engine.ReportData.CellValueType.Image)
                                {

                                    // Image cells get an empty value in the data block. The
                                    // picture is placed over the cell after the block is written.
                                    images.Add(new Imagedata(row, c, cell.Value));
                                    SetSubData(ref blkdata, row, c, 1, 1, string.Empty);
                                }

                                /* For lists outside Excel 2002 we make all data inline strings to increase
                                 *  performance */
                                else if (m_list.ShowAsList & isNotExcel2002)
                                {
                                    // For lists shown as tables outside Excel 2002, values are
                                    // written as strings and spread over the whole span.
                                    isTruncated |= SetSubDataTruncated(ref blkdata, row, c, spanRows, spanCols, cell.Value);
                                }

                                // Custom handling for Excel 2002 lists and none list Excel tables
                                else
                                {

                                    /* In foreign countries, the implicit number/date conversion from string is affected by locale-specific identifiers.
                                       Setting the CurrentCulture to en-US will normalize SetValue2.
                                     */
                                    if (isNotExcel2002 == false && regenerateCulture)
                                    {
                                        // This path applies to Excel 2002 with a non-en-US caller
                                        // culture. Dates and times are written as DateTime,
                                        // numbers parsed with the invariant culture are written as
                                        // doubles, and text matching the regex gets a leading
                                        // apostrophe. Values that fail to parse as numbers stay
                                        // strings.
                                        switch (cell.ValueType)
                                        {
                                            case Prirevia.DALBENOR.Engine.ReportData.CellValueType.Date:
                                            case Prirevia.DALBENOR.Engine.ReportData.CellValueType.Time:
                                            case Prirevia.DALBENOR.Engine.ReportData.CellValueType.Datetime:
                                            case Prirevia.DALBENOR.Engine.ReportData.CellValueType.TimeInterval:
                                                // Parsing uses the en-US thread culture set above. A
                                                // value that does not parse throws, and the per-cell
                                                // catch below handles it.
                                                DateTime dt = DateTime.Parse(cell.Value, System.Threading.Thread.CurrentThread.CurrentCulture);
                                                SetSubData(ref blkdata, row, c, 1, 1, dt);
                                                break;
                                            case Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text:
                                                // to stop dates / numbers being converted to new format
                                                string txtval = cell.Value;
                                                if (m_regex.IsMatch(txtval))
                                                {
                                                    txtval = "'" + txtval;
                                                }

                                                isTruncated |= SetSubDataTruncated(ref blkdata, row, c, 1, 1, txtval);
                                                break;
                                            default:
                                                double dblval = 0;
                                                if (Double.TryParse(cell.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out dblval))
                                                {
                                                    SetSubData(ref blkdata, row, c, 1, 1, dblval);
                                                }
                                                else
                                                {
                                                    isTruncated |= SetSubDataTruncated(ref blkdata, row, c, 1, 1, cell.Value);
                                                }

                                                break;
                                        }
                                    }
                                    else
                                    {
                                        /* Add an apostrophe to any string which could be interpreted as a number or formula. 
                                           This prevents numbers and formulae being converted to the Excel default styles. */
                                        string valstr = cell.Value;
                                        // Besides regex matches, text longer than two characters
                                        // that starts with a digit followed by a comma, such as
                                        // "1,50", also gets an apostrophe, so Excel stores it as
                                        // text.
                                        if (cell.ValueType == Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text )
                                        {
                                            if (m_regex.IsMatch(valstr))
                                            {
                                                valstr = "'" + valstr;
                                            }
                                            else if (valstr.Length > 2 && Char.IsDigit(valstr, 0) && valstr.Substring(1, 1) == ",")
                                            {
                                                // CRS-8269 look for decimal
                                                valstr = "'" + valstr;
                                            }
                                        }

                                        isTruncated |= SetSubDataTruncated(ref blkdata, row, c, 1, 1, valstr);
                                    }




                                }


                                // The span is marked as taken after the value is stored, so later
                                // cells in the same rows skip these columns.
                                SetBoolSpanned(ref blkbool, row, c, spanRows, spanCols);
                            }
                            catch (Exception ex)
                            {
                                Prirevia.Office.Framework.Log.LogException(ex);
                                // A failing cell is logged and its sheet cell receives the
                                // renderer's ERROR value. The loop then continues with the next
                                // cell.
                                Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.SetValue2(range[i + 1, j + 1], Prirevia.DALBENOR.Office2K3.AReportRenderer.ERROR);
                            }


                        }
                    }




                    // The block is resized to exactly the clipped size, so the extra array row
                    // lies outside it.
                    range = range.get_Resize(maxrows, maxcols);

                    if (format)
                    {
                        // Styles are applied first, then number formats, and the values are
                        // written last in one SetValue2 call.
                        m_renderer.SetStyleBlock(blkstyle, range, false, true, range[1, 1]);
                        m_renderer.SetStyleBlock(blkformat, range, true);
                    }

                    Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.SetValue2(range, blkdata);
                }
                finally
                {
                    // The culture is restored even when the fill throws, so the thread is not left
                    // on en-US.
                    System.Threading.Thread.CurrentThread.CurrentCulture = currentculture;
                }

                /* Add the images */
                if (images.Count > 0)
                {
                    // The prefix is stored as alternative text on each picture so that Clear can
                    // find and delete them.
                    string prefix = m_list.UniqueName + "_" + m_list.Name;

                    foreach (Imagedata img in images)
                    {

                        string tempfile = System.IO.Path.GetTempFileName();

                        try
                        {
                            // GenerateImage is tried first. If it returns null, the bitmap is
                            // fetched from the list's data source instead. Any failure saves the
                            // BMP_ERROR_IMAGE resource in its place.
                            Bitmap imagedata = Prirevia.DALBENOR.Engine.ReportData.Image.GenerateImage(img.url);
                            if (imagedata == null)
                            {
                                if (img.url.Contains("&ccs_color"))
                                {
                                    // A url carrying &ccs_color= is split in two: the part before
                                    // it is fetched, and the colour value after it is applied by
                                    // UpdateImage.
                                    var param  = img.url.Split(new[] { "&ccs_color="}, StringSplitOptions.RemoveEmptyEntries);
                                    // fix for CRS-7394 Chart color change is not working
                                    imagedata = m_renderer.GetBitmap(m_list.DataSourceURL, param[0]);
                                    imagedata = Prirevia.DALBENOR.Engine.ReportData.Image.UpdateImage(imagedata, param[1]);
                                }
                                else
                                {
                                    imagedata = m_renderer.GetBitmap(m_list.DataSourceURL, img.url);
                                }
                            }
                            imagedata.Save(tempfile);
                        }
                        catch
                        {
                            ((Bitmap)Utility.Resource.getImage("BMP_ERROR_IMAGE")).Save(tempfile);
                        }

                        Prirevia.Office.Framework.Excel.Range loc = range.Cells[1, 1];
                        // The picture's cell is found by offsetting from the top-left cell of the
                        // written block by the image's row and column index in the list.
                        loc = loc.get_Offset(img.rowindex, img.colindex);

                        Prirevia.Office.Framework.Excel.Shape shp = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.InsertPicture(loc.Worksheet, tempfile);
                        // The temporary file is deleted right after insertion, and a failed delete
                        // is ignored.
                        try { System.IO.File.Delete(tempfile); } catch { }
                        shp.Top = loc.Top;
                        shp.Left = loc.Left;
                        shp.AlternativeText = prefix;

                        // Only whole-cell images with formatting resize their cell. The column
                        // width becomes the picture width, and the row height grows to the picture
                        // height but never shrinks.
                        if (img.isMultiCellPart == false && format == true)
                        {
                            loc.SetColumnWidth((double)(shp.Width));
                            loc.SetRowHeight((loc.RowHeight - shp.Height > 0.0 ? loc.RowHeight : (double)shp.Height));
                        }
                        // xlMove makes the picture move with its cell without being resized by it.
                        shp.Placement = Office.Framework.Excel.XlPlacement.xlMove;
                    }
                }

                // For lists shown as tables outside Excel 2002, the range becomes a list object,
                // and the returned address covers one extra row.
                if (m_list.ShowAsList & isNotExcel2002)
                {
                    //convert the range to a table
                    Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.ExcelAddList(range, true);
                    range = range.get_Resize(range.Rows.Count + 1, Type.Missing);
                }

                if (m_list.AutoResize)
                    range.EntireColumn.AutoFit();


                // Truncation is reported once per render, after all cells have been written.
                if (isTruncated)
                {
                    string warnMsg = global::Prirevia.DALBENOR.Utility.Resource.getMessage("ERR_EXCEL_CELLS_TRUNCATED");
                    Prirevia.Office.Framework.Service.Instance.UIManager.DoMessage(warnMsg, MessageBoxButtons.OK, Prirevia.DALBENOR.Engine.Service.OfficeManager.GetIcon(warnMsg));
                }

            }
            catch (Exception ex)
            {
                Prirevia.Office.Framework.Log.LogException(ex);
            }
            finally
            {
                // The list data is cleared whether or not rendering succeeded.
                m_list.clearData();
            }

            logEntry.Exit();
            // Returns the address of the final range. If the block was never resized, this is the
            // start location that was passed in.
            return Prirevia.DALBENOR.Office2K3.OfficeManager.Excel.OfficeUtils.GetAddress(range);
        }


        /// <summary>
        /// Returns true when the value was cut. Only under Excel 2003 are strings longer than 911
        /// characters cut to their first 911; other versions store the value unchanged.
        /// </summary>
        protected bool SetSubDataTruncated(ref object[,] omat, int row0, int col0, int rows, int cols, string value2)
        {
            bool truncated = false;

            if (Prirevia.Office.Framework.Service.Instance.OfficeManager.ApplicationVersion == Office.Framework.OfficeAppVersion.Excel2003 && value2.Length > 911)
            {
                value2 = value2.Substring(0, 911);
                truncated = true;
            }

            SetSubData(ref omat, row0, col0, rows, cols, value2);

            return truncated;
        }

        /// <summary>
        /// IgnorePatternWhitespace makes the spaces in the pattern insignificant. It matches text
        /// that starts with two or more digits, with digits followed by a dot and a digit, with an
        /// equals sign followed by word characters, or with an apostrophe followed by any
        /// character. Multiline lets ^ also match after a line break. Examples: "42", "3.5", "=SUM"
        /// and "'x" match, while "7" and "abc" do not.
        /// </summary>
        static string regexp = @"( (^[0-9]\d+) | (^[0-9]+\.+\d+) | (^=\w*) | (^'.) )";
        static Regex m_regex = new Regex(regexp, RegexOptions.Compiled | RegexOptions.Multiline | RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        #endregion
    }

}
