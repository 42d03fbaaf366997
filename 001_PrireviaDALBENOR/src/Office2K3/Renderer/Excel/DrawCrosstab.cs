#region Using
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
using static Prirevia.DALBENOR.Engine.ReportData.Style;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Configuration;
using Resource = Prirevia.DALBENOR.Utility.Resource;
#endregion

namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    /// <summary>
    /// Excel Crosstab Draw function.
    /// </summary>
    public class DrawCrosstab : ADraw
    {
        #region Constants
        private const string COLUMNS = "_Columns";
        private const string ROWS = "_Rows";
        private const string MEASURE = "_Measure";
        private const string MergeCellStyleBorderConfigKey = "ExcelMergeCellStyleBorder";
        #endregion

        private Range m_rngOrigin;
        private Range m_rngData;
        private Range m_rngCols;
        private Range m_rngRows;

        private Engine.ReportData.Matrix m_cellMat;

        //This is an array of grouped rows/cols that have
        //expand and collapse buttons
        //Struct to store row, column, and the number of collapasble
        //rows/cols
        private struct GroupData
        {
            public GroupData(int row, int col, int count)
            {
                this.row = row;
                this.col = col;
                this.count = count;
            }

            public int row;
            public int col;
            public int count;
        }

        private System.Collections.ArrayList m_groupArray;
        private Engine.ReportData.Matrix m_intStyles;

        //measure cell border during render
        private Engine.ReportData.Matrix m_measureBorderMatrix;
        private Engine.ReportData.Matrix m_rowBorderMatrix;
        private Engine.ReportData.Matrix m_colBorderMatrix;
        private Engine.ReportData.Matrix m_dataBorderMatrix;

        //used to preserve the original crosstab border.
        private List<Engine.ReportData.Style.Border> m_measureCellLastRowBorder = new List<Engine.ReportData.Style.Border>();
        private List<Engine.ReportData.Style.Border> m_measureCellLastColumnBorder = new List<Engine.ReportData.Style.Border>();
        private List<Engine.ReportData.Style.Border> m_columnMetadataLastRowBorder = new List<Engine.ReportData.Style.Border>();
        private List<Engine.ReportData.Style.Border> m_rowMetadataLastColumnBorder = new List<Engine.ReportData.Style.Border>();

        private ReportRenderer m_renderer;
        private Application m_app;
        private Engine.ReportData.Crosstab m_crosstab;

        private Range m_measureCellRange; // measure cell range for this crosstab. merge cell is considered.

        private bool m_mergeCellStyleBorder = false;

        public DrawCrosstab(AReportRenderer renderer, object app, Engine.ReportData.BaseReportElement crosstab)
        {
            ILogEntry LOG = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            m_renderer = renderer as ReportRenderer;
            m_app = app as Application;
            m_crosstab = crosstab as Engine.ReportData.Crosstab;

            // merge cell style
            m_mergeCellStyleBorder = ConfigHelper.ConfigBoolLookup(MergeCellStyleBorderConfigKey, false);
            LOG.Exit();
        }

        public override void Render()
        {
            ILogEntry LOG = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            m_rngOrigin = OfficeUtils.GetLocation(m_app, m_crosstab.Location);
            //The data area origin is the crosstab origin
            //and moved down or over by the difference in result rows and result
            //cols respectively
            m_rngData = m_rngOrigin;

            m_rngCols = m_rngOrigin;
            m_rngRows = m_rngOrigin;

            if (m_crosstab.ShowCols)
            {
                // The row header and the data block start below the column header rows.
                int nRowOffset = m_crosstab.getRowOffset();
                m_rngRows = m_rngOrigin.get_Offset(nRowOffset, Type.Missing);
                m_rngData = m_rngData.get_Offset(nRowOffset, Type.Missing);
            }
            if (m_crosstab.ShowRows)
            {
                int nColOffset = m_crosstab.getColOffset();
                // The column header starts to the right of the row header columns.
                m_rngCols = m_rngOrigin.get_Offset(Type.Missing, nColOffset);
                //Row 1 is repeated, so ignore - offset by 0
                m_rngData = m_rngData.get_Offset(Type.Missing,
                    m_crosstab.RowsMetaData.Count == 0 ? 0 : nColOffset);
            }

            RenderCrosstab(!m_crosstab.IgnoreFormatting);

            //add valid ranges to the workbook as named ranges
            OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_crosstab.Name,
                OfficeUtils.GetAddress(m_rngData));
            if (m_crosstab.ShowCols)
            {
                OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_crosstab.Name + COLUMNS,
                    OfficeUtils.GetAddress(m_rngCols));
                // The measure range is only named when columns are shown, which is why Refresh
                // tolerates its absence.
                OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_crosstab.Name + MEASURE,
                    OfficeUtils.GetAddress(m_rngOrigin));
            }
            if (m_crosstab.ShowRows)
            {
                OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_crosstab.Name + ROWS,
                    OfficeUtils.GetAddress(m_rngRows));
            }
            LOG.Exit();
        }

        public override void Refresh(bool format)
        {
            ILogEntry LOG = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            // Clear also reloads the four ranges from their named ranges, which the format
            // clearing below depends on.
            Clear();

            //Clear formatting. Unmerges cells as well. ->
            //Needed for refresh with saved data where data is smaller than earlier
            if (format)
            {
                if (m_rngData != null)
                    m_rngData.ClearFormats();
                if (m_rngCols != null)
                    m_rngCols.ClearFormats();
                if (m_rngOrigin != null)
                    m_rngOrigin.ClearFormats();
                if (m_rngRows != null)
                    m_rngRows.ClearFormats();
            }

            // The measure named range exists only when columns were shown; when it is missing the
            // lookup throws and the code falls back to the data range.
            try
            { m_rngData = OfficeUtils.GetLocation(m_app, m_crosstab.Name + MEASURE); }
            catch
            { m_rngData = null; }//throws exception



            if (m_rngData == null)
            {
                // Without a measure range the anchor is rebuilt from the data range, moved up to
                // the first column-header row and left to the first row-header column when those
                // ranges are known.
                m_rngData = OfficeUtils.GetLocation(m_app, m_crosstab.Name);
                int nRow = m_rngData.Row;
                int nCol = m_rngData.Column;
                if (m_rngCols != null)
                    nRow = m_rngCols.Row;
                if (m_rngRows != null)
                    nCol = m_rngRows.Column;
                m_rngData = m_rngData.Worksheet.get_Range(OfficeUtils.RCtoA1(nRow, nCol), Type.Missing);
            }

            // These are nulled so RenderCrosstab recomputes the column, row and origin ranges from
            // the new data anchor instead of reusing the old sizes.
            m_rngCols = null;
            m_rngRows = null;
            m_rngOrigin = null;
            // The address is kept as text because ExpandRange may insert rows or columns and move
            // the cells this Range object points at; the range is looked up again from that
            // address afterwards.
            string address = OfficeUtils.GetAddress(m_rngData);
            // ExpandRange reads the named ranges, so it must run while they still describe the
            // previous layout, before they are overwritten below.
            ExpandRange();
            // Re-resolving from the saved address gives the data anchor at its position after any
            // expansion.
            m_rngData = OfficeUtils.GetLocation(m_app, address);
            RenderCrosstab(format);
            //add valid ranges to the workbook as named ranges
            OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_crosstab.Name,
                OfficeUtils.GetAddress(m_rngData));
            if (m_crosstab.ShowCols)
            {
                OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_crosstab.Name + COLUMNS,
                    OfficeUtils.GetAddress(m_rngCols));
                OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_crosstab.Name + MEASURE,
                    OfficeUtils.GetAddress(m_rngOrigin));
            }
            if (m_crosstab.ShowRows)
            {
                OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_crosstab.Name + ROWS,
                    OfficeUtils.GetAddress(m_rngRows));
            }
            LOG.Exit();
        }

        public override void Clear()
        {
            ILogEntry LOG = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            if (m_crosstab.ShowRows)
                m_rngRows = OfficeUtils.GetLocation(m_app, m_crosstab.Name + ROWS);
            if (m_crosstab.ShowCols)
            {
                m_rngCols = OfficeUtils.GetLocation(m_app, m_crosstab.Name + COLUMNS);
                m_rngOrigin = OfficeUtils.GetLocation(m_app, m_crosstab.Name + MEASURE);
            }
            m_rngData = OfficeUtils.GetLocation(m_app, m_crosstab.Name);

            // During a report refresh only the ranges are reloaded; contents, outlines and images
            // are left for the redraw to overwrite.
            if (m_renderer.RefreshingReport)
            {
                LOG.Exit();
                return;
            }
            try
            {
                if (m_crosstab.ShowRows)
                {
                    m_rngRows.ClearContents();
                    m_rngRows.ClearOutline();
                }
                if (m_crosstab.ShowCols)
                {
                    m_rngCols.ClearContents();
                    m_rngCols.ClearOutline();
                    m_rngOrigin.ClearContents();
                    m_rngOrigin.ClearOutline();
                }
            }
            catch { } //sometimes clearing the outline may cause a gdi error. Since no simple fix could be found,
            // and it was not really a problem - trace this error and let it go

            //clear any charts
            m_rngData.ClearContents();
            System.Collections.ArrayList picArray = new System.Collections.ArrayList();
            System.Collections.ArrayList chartArray = new System.Collections.ArrayList();
            // Images are found by this tag because DrawImages stores the same unique-name and name
            // pair in each picture's alternative text.
            string tag = m_crosstab.UniqueName + "_" + m_crosstab.Name;
            OfficeUtils.FindShapes(m_app, tag, picArray, chartArray);

            // Only pictures are deleted here; shapes returned in the chart list are left in place.
            for (int i = 0; i < picArray.Count; i++)
            {
                Shape s = picArray[i] as Shape; // FIND Image BY ALT TEXT
                s.Delete();
            }

            LOG.Exit();
        }

        public override void Remove()
        {
            ILogEntry LOG = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            // Clear runs first so contents and pictures go before the named ranges that locate
            // them are removed.
            Clear();
            m_rngData = OfficeUtils.GetLocation(m_app, m_crosstab.Name);

            //now get the first one, delete it, and remove the nameranges, then get data nameranges,
            //        and delete and remove named ranges
            if (m_crosstab.ShowRows)
            {
                m_rngRows = OfficeUtils.GetLocation(m_app, m_crosstab.Name + ROWS);
                // Clear removes formats as well, unlike ClearContents, so a removed crosstab
                // leaves no styling behind.
                m_rngRows.Clear();
                m_rngRows.ClearContents();
                m_rngRows.ClearOutline();

                // Each named range is removed only after its cells are cleared, because the cells
                // are found through the name.
                OfficeUtils.RemoveNamedRange(m_app, m_crosstab.Name + ROWS);
            }
            if (m_crosstab.ShowCols)
            {
                m_rngCols = OfficeUtils.GetLocation(m_app, m_crosstab.Name + COLUMNS);
                m_rngCols.Clear();
                m_rngCols.ClearContents();
                m_rngCols.ClearOutline();

                OfficeUtils.RemoveNamedRange(m_app, m_crosstab.Name + COLUMNS);
                m_rngOrigin = OfficeUtils.GetLocation(m_app, m_crosstab.Name + MEASURE);
                m_rngOrigin.Clear();
                m_rngOrigin.ClearContents();
                m_rngOrigin.ClearOutline();

                OfficeUtils.RemoveNamedRange(m_app, m_crosstab.Name + MEASURE);
            }

            m_rngData.Clear();
            m_rngData.ClearContents();
            m_rngData.ClearOutline();

            OfficeUtils.RemoveNamedRange(m_app, m_crosstab.Name);

            LOG.Exit();
        }

        private void ExpandRange()
        {
            if (IsCrosstabSizeable()) //The resizing of Crosstab is applicable only when both rows and cols are shown.
            {
                Range crosstabRange = GetCrosstabRange(m_crosstab);
                // Target height is the data rows plus the rows taken by the column header above
                // them.
                int newRow = m_crosstab.Rows + m_crosstab.getRowOffset();
                // When there is no row metadata the data starts in the origin column, so no column
                // offset is added, matching the offset used in Render.
                int newCol = m_crosstab.Cols + (m_crosstab.RowsMetaData.Count == 0 ? 0 : m_crosstab.getColOffset());
                // Growing the sheet area before redrawing keeps the new, larger result from
                // writing over cells that belong to other content below or to the right.
                m_renderer.ExpandRange(crosstabRange, newRow, newCol);
            }
        }

        private bool IsCrosstabSizeable()
        {
            if (m_crosstab.ShowCols && m_crosstab.ShowRows)
            {
                return true;
            }
            return false;
        }

        private Range GetCrosstabRange(Engine.ReportData.Crosstab crosstab)
        {
            //Get MeasureCell Range.
            Range rMeasureCell = OfficeUtils.GetLocation(m_app, crosstab.Name + MEASURE);

            Range rRow = OfficeUtils.GetLocation(m_app, m_crosstab.Name + ROWS);//Rows header of the crosstab.
            Range rCol = OfficeUtils.GetLocation(m_app, m_crosstab.Name + COLUMNS);//Columns of the crosstab.
            //Decide the number of rows based on the rows and columns.
            int interRow = Math.Max(0, (rCol.Row + rCol.Rows.Count) - rRow.Row);
            // Total height is the two header heights minus the overlap, so the resized block
            // reaches from the measure cell to the last data row without double counting.
            int row = rRow.Rows.Count + rCol.Rows.Count - interRow;
            //Decide the number of columns based on the rows and columns.
            int col = rCol.Columns.Count + rRow.Columns.Count;

            // The result is anchored at the measure cell, which is the top-left corner of the
            // whole crosstab.
            return rMeasureCell.get_Resize(row, col);
        }

        /// <summary>
        /// Render and Refresh. Since a new query is involved in setting new filters, and as a result
        /// new data might be involved, this function needs a flag to make that distinction.
        /// </summary>
        /// <param name="format"></param>
        public void RenderCrosstab(bool format)
        {
            ILogEntry LOG = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());


            int nRowOffset = m_crosstab.getRowOffset();
            int nColOffset = m_crosstab.getColOffset();

            int nRows = m_crosstab.Rows;
            int nCols = m_crosstab.Cols;

            List<ADraw.Imagedata> Images = new List<Imagedata>();
            object oMissing = Type.Missing;

            // On refresh the origin is not yet known, so it is taken as the top-left cell of the
            // data anchor.
            if (m_rngOrigin == null)
                m_rngOrigin = m_rngData[1, 1]; // 2007 support

            //Render the columns and rows of the crosstab
            //Then render the data block in the remaining space
            if (m_crosstab.ShowCols)
            {
                if (m_rngCols == null)
                {
                    //Rows and Cols is shown then Rows should be one more space down
                    //and colOffset should be one more space over
                    if (m_crosstab.ShowCols && m_crosstab.ShowRows)
                    {
                        int cCol = m_crosstab.getColOffset();
                        //One for repeated rows but for none we use top left
                        m_rngCols = m_rngOrigin.get_Offset(Type.Missing, cCol);
                        // Data is anchored at the first cell of the current data range and moved
                        // right past the row header, or not at all when there is no row metadata.
                        m_rngData = m_rngData.Cells[1, 1].get_Offset(Type.Missing,
                            m_crosstab.RowsMetaData.Count == 0 ? 0 : cCol);
                    }
                    else
                    {
                        //Only Cols so rows can be over one space our origin is top left
                        //Data result is exactly one column over
                        int cRow = m_crosstab.getRowOffset();
                        m_rngCols = m_rngOrigin;
                        m_rngRows = m_rngOrigin.get_Offset(cRow, Type.Missing);
                        m_rngData = m_rngData.Cells[1, 1].get_Offset(cRow, Type.Missing);
                    }
                }

                // if configured to not style merge cell region border, using the old logic.
                if (!m_mergeCellStyleBorder)
                {
                    //Render and set the format of the measure cell
                    if (m_crosstab.MeasureCell != null)
                    {
                        //set value first
                        m_rngOrigin.Value2 = m_crosstab.MeasureCell.Value;
                        if (format)
                        {
                            //Render the MeasureCell
                            m_renderer.ApplyStyle(m_rngOrigin, m_crosstab.MeasureCell.Style, m_crosstab.UniqueName);
                            ReportRenderer.ApplyFormat(m_rngOrigin, m_crosstab.MeasureCell.DataFormat);
                        }
                    }
                }
                else
                {
                    RenderMeasureCell(format);
                }


                //Now that statics are out of the way, 
                //It is completely possible to have a column width of 0.
                //Note: A width of 0 with rows width of 0 has meaning, so don't return yet

                if (nCols > 0)
                {
                    // The column header matrices start with one row; RenderMetaData fills them and
                    // their row count can grow with nested headers.
                    m_cellMat = new Engine.ReportData.Matrix(1, nCols);
                    m_intStyles = new Engine.ReportData.Matrix(1, nCols);
                    m_colBorderMatrix = new Engine.ReportData.Matrix(1, nCols);
                    // The group list is rebuilt per header section, so row groups and column
                    // groups never mix.
                    m_groupArray = new System.Collections.ArrayList();

                    // Headers are written into matrices first and pushed to the sheet in one
                    // block, which is far fewer calls into Excel than cell by cell.
                    RenderMetaData(m_crosstab.ColumnsMetaData, m_rngCols, 1, false,
                        m_crosstab.RepeatCols, m_crosstab.GroupCols, m_colBorderMatrix, format);

                    //Set new range
                    int maxCols = ReportRenderer.GetMaxCols();
                    int destColumn = m_rngCols.Column + nCols;
                    // Columns beyond the sheet limit are dropped and the user is warned with the
                    // number cut off. Example: starting at column 16380 with 10 columns on a
                    // 16384-column sheet gives 16390, so 6 are reported and 4 are kept.
                    if (destColumn > maxCols)
                    {
                        int colsExceeded = destColumn - maxCols;
                        nCols = maxCols - m_rngCols.Column;
                        string oMsg = Resource.getMessage("MSG_EXCEED_EXCEL_COLUMN_LIMIT", 
                            new String[] { m_crosstab.Name, colsExceeded.ToString() });
                        Service.Instance.UIManager.DoMessage(oMsg, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                    // Type.Missing keeps the current single row height when the header has only
                    // one row.
                    object oRow = (m_cellMat.Rows == 1) ? Type.Missing : m_cellMat.Rows;

                    m_rngCols = m_rngCols.get_Resize(oRow, nCols);
                    //Set the format
                    if (format)
                    {
                        Int32[,] buffer = m_intStyles.ToIntMatrix();

                        // Header cells are set to text so values such as numbers or dates stay as
                        // the header strings written next.
                        ReportRenderer.ApplyFormat(m_rngCols, "@"); //it must match with m_cellMat.ToStringMatrix(): set to string type.
                        m_renderer.SetStyleBlock(buffer, m_rngCols, false, !m_mergeCellStyleBorder, m_rngOrigin);

                        // colBorderMatrix and rowBorderMatrix meet at the bottom right corner of measure cell range
                        if (m_mergeCellStyleBorder)
                        {
                            //pick the bottom border of m_colBorderMatrix for m_measureCellLastRowBorder
                            List<COCStyle> borders = m_colBorderMatrix.GetRow<COCStyle>(m_colBorderMatrix.Rows - 1);
                            for (int i = 0; i < borders.Count; i++)
                            {
                                if (borders[i] != null)
                                    m_columnMetadataLastRowBorder.Add(borders[i].BottomBorder);
                            }
                        }
                    }
                    ReportRenderer.RenderCell(m_rngCols, m_cellMat.ToStringMatrix());
                    // The column range is narrowed to the header height so grouping below does not
                    // reach into the data rows.
                    if (nRowOffset > 0)
                        m_rngCols = m_rngCols.get_Resize(nRowOffset, nCols);

                    //Grouping and outlining
                    if (m_crosstab.GroupCols)
                    {
                        //If above
                        m_rngCols.Worksheet.Outline.SummaryRow = XlSummaryRow.xlSummaryAbove;

                        foreach (GroupData singleGroup in m_groupArray)
                        {
                            //If no group is present skip it
                            if (singleGroup.count > 1)
                                m_rngCols.Cells[singleGroup.row, singleGroup.col].get_Resize(oMissing, singleGroup.count).Columns.Group(oMissing, oMissing, oMissing, oMissing);
                        }

                        // Showing level one starts the report with all groups collapsed.
                        m_rngCols.Worksheet.Outline.ShowLevels(oMissing, 1);
                    }
                }
            }
            if (m_crosstab.ShowRows)
            {
                if (m_rngRows == null)
                {
                    if (m_crosstab.ShowCols && m_crosstab.ShowRows)
                    {
                        //Columns are shown above this - need to move down one space to 
                        //start rows section
                        int cRow = m_crosstab.getRowOffset();
                        m_rngRows = m_rngOrigin.get_Offset(cRow, Type.Missing);
                        m_rngData = m_rngData.Cells[1, 1].get_Offset(cRow, Type.Missing);
                    }
                    else
                    {
                        //No columns are shown above this - rows need to be over one space
                        //and over if column data is shown to allow for repeating rows
                        int cCol = m_crosstab.getColOffset();
                        m_rngRows = m_rngOrigin;
                        m_rngCols = m_rngOrigin.get_Offset(Type.Missing, cCol);
                        m_rngData = m_rngData.Cells[1, 1].get_Offset(Type.Missing, cCol);
                    }


                }

                if (nRows > 0)
                {
                    // Row header matrices start with zero columns and grow as nested metadata
                    // levels are written.
                    m_cellMat = new Engine.ReportData.Matrix(nRows, 0);
                    m_intStyles = new Engine.ReportData.Matrix(nRows, 0, 0);

                    //for RowMetaData, we can actually determine the max size from knowing how
                    //many columns there are.
                    m_rowBorderMatrix = new Engine.ReportData.Matrix(nRows, 0);
                    m_groupArray = new System.Collections.ArrayList();

                    RenderMetaData(m_crosstab.RowsMetaData, m_rngRows, 1, true,
                        m_crosstab.RepeatRows, m_crosstab.GroupRows, m_rowBorderMatrix, format);

                    //Apply new size
                    int maxRows = ReportRenderer.GetMaxRows();
                    int destRow = m_rngRows.Row + nRows;
                    // Rows beyond the sheet limit are dropped; unlike the column case no message
                    // is shown.
                    if (maxRows < destRow)
                        nRows = maxRows - m_rngRows.Row;
                    // The range is only resized when some header column was written, since Resize
                    // cannot take a count of zero.
                    if (m_cellMat.Columns > 0)
                    {
                        object oColumn = (m_cellMat.Columns == 1) ? Type.Missing : m_cellMat.Columns;
                        m_rngRows = m_rngRows.get_Resize(nRows, oColumn);
                    }
                    //Set the format
                    if (format)
                    {
                        Int32[,] buffer = m_intStyles.ToIntMatrix();

                        ReportRenderer.ApplyFormat(m_rngRows, "@"); //it must match with m_cellMat.ToStringMatrix(): set to string type.
                        m_renderer.SetStyleBlock(buffer, m_rngRows, false, !m_mergeCellStyleBorder, m_rngOrigin);

                        // rowBorder and colBorder meet at the bottom right corner of measure cell range
                        if (m_mergeCellStyleBorder)
                        {
                            //pick the right border of m_rowBorderMatrix for m_measureCellLastColumnBorder
                            List<COCStyle> borders = m_rowBorderMatrix.GetColumn<COCStyle>(m_rowBorderMatrix.Columns - 1);
                            for (int i = 0; i < borders.Count; i++)
                            {
                                if (borders[i] != null)
                                    m_rowMetadataLastColumnBorder.Add(borders[i].RightBorder);
                            }
                        }

                    }
                    //Excel workaround for date and double mixing
                    ReportRenderer.RenderCell(m_rngRows, m_cellMat.ToStringMatrix());

                    //Shrink ranges according to row and col offset so that 
                    //no extra "phantom" rows and columns overlay/overwrite existing
                    //data. Note: Range.Resize cannot accept a nRow/Col of 0
                    if (nColOffset > 0)
                        m_rngRows = m_rngRows.get_Resize(nRows, nColOffset);

                    //Grouping and outlining
                    if (m_crosstab.GroupRows)
                    {
                        //Set up the summary so that the expand and collapse icons are
                        //above the expanded items
                        m_rngRows.Worksheet.Outline.SummaryRow = XlSummaryRow.xlSummaryAbove;

                        foreach (GroupData singleGroup in m_groupArray)
                        {
                            if (singleGroup.count > 1)
                            {
                                m_rngRows.Cells[singleGroup.row, singleGroup.col].get_Resize(singleGroup.count, oMissing).Rows.Group(oMissing, oMissing, oMissing, oMissing);
                            }
                        }
                        m_rngRows.Worksheet.Outline.ShowLevels(1, oMissing);
                    }
                }
            }

            //Return if no data is present.
            if (nRows == 0 || nCols == 0)
            {
                LOG.Exit();
                return;
            }

            //from this point forward, nRow and nCol must not be changed!
            //They are used to calculate the dimensions of Data cells later on
            //Check for range overflow
            nRows = (ReportRenderer.GetMaxRows() < (m_rngData.Row + nRows))
                ? ReportRenderer.GetMaxRows() - m_rngData.Row : nRows;
            nCols = (ReportRenderer.GetMaxCols() < (m_rngData.Column + nCols))
                ? ReportRenderer.GetMaxCols() - m_rngData.Column : nCols;

            //Set data size
            m_rngData = m_rngData.get_Resize(nRows, nCols);
            // These three arrays share the size of the data range so each can be written in one
            // block.
            Int32[,] cellValues = new Int32[nRows, nCols];
            Int32[,] dataFormat = new Int32[nRows, nCols];
            object[,] cellData = new object[nRows, nCols];

            bool truncated = false;

            m_dataBorderMatrix = new Engine.ReportData.Matrix(nRows, nCols);

            for (int j = 0; j < nRows; j++)
            {
                for (int k = 0; k < nCols; k++)
                {
                    Engine.ReportData.Cell ocell = m_crosstab.getCell(j, k);
                    // A missing cell ends the current row; the rest of that row keeps its default
                    // values.
                    if (ocell == null)
                        break;
                    if (ocell.ValueType == Engine.ReportData.CellValueType.Image)
                    {
                        Images.Add(new Imagedata(j, k, ocell.Value));
                        cellData[j, k] = String.Empty;
                    }
                    // excel 2003's valuetype is string, so it always uses ExcelWorkAround()
                    else if (Service.Instance.OfficeManager.ApplicationVersion == OfficeAppVersion.Ver10)
                    {
                        double dTemp = 0;
                        if (double.TryParse(ocell.Value,
                            System.Globalization.NumberStyles.Any,
                            System.Globalization.NumberFormatInfo.InvariantInfo,
                            out dTemp))
                        {
                            cellData[j, k] = dTemp.ToString();
                        }
                        else
                        {
                            cellData[j, k] = ocell.Value;
                        }
                    }
                    // excel 2007 can have a limit in string length
                    else if (Service.Instance.OfficeManager.ApplicationVersion == OfficeAppVersion.Ver11
                        && 911 < ocell.Value.Length)
                    {
                        cellData[j, k] = ocell.Value.Substring(0, 911);
                        truncated = true;
                    }
                    else
                    {
                        cellData[j, k] = ocell.Value;
                    }

                    //Apply the style
                    if (format)
                    {
                        //Set cell style - at this time the values is only 1x1
                        int nStyle = m_renderer.SetStyle(ocell, m_crosstab.UniqueName);
                        // Empty cells keep format zero so no number format is pushed for them.
                        if (ocell.Value != String.Empty)
                            dataFormat[j, k] = m_renderer.SetFormat(ocell.DataFormat);

                        if (m_mergeCellStyleBorder)
                        {
                            COCStyle cocStyle = m_renderer.GetCOCBorderStyle(nStyle);

                            // A spanned cell gives its style to every cell it covers. The try
                            // around each write absorbs spans that reach past the clipped data
                            // size.
                            int spanRows = ocell.RowSpan > 1 ? ocell.RowSpan : 1;
                            int spanCols = ocell.ColSpan > 1 ? ocell.ColSpan : 1;
                            for (int rowspanO = 0; rowspanO < spanRows; rowspanO++)
                            {
                                for (int colspanS = 0; colspanS < spanCols; colspanS++)
                                {
                                    try
                                    {
                                        cellValues[j + rowspanO, k + colspanS] = nStyle;
                                    }
                                    catch (Exception ex)
                                    {
                                        LOG.LogException(ex);
                                    }
                                }

                            }
                            // Border styles for a span are built as one outer box so inner cell
                            // borders do not show inside a merged area.
                            SetBorderStyles(j, k, spanRows, spanCols, cocStyle, m_dataBorderMatrix);
                        }
                        else
                        {
                            cellValues[j, k] = nStyle;
                        }

                    }
                }
            }

            m_rngData = m_rngData.get_Resize(nRows, nCols);
            if (format)
            {
                // Cell styles go before number formats, and borders after both, so each later
                // block is not overwritten by the earlier one.
                m_renderer.SetStyleBlock(cellValues, m_rngData, false, !m_mergeCellStyleBorder, m_rngOrigin);
                m_renderer.SetStyleBlock(dataFormat, m_rngData, true);

                // border block
                if (m_mergeCellStyleBorder)
                {
                    // One shared skip list is passed to all four border blocks so the edges where
                    // blocks meet are handled across them.
                    System.Collections.ArrayList borderToSkip = new System.Collections.ArrayList();
                    
                    //. (last row of m_rngData) 
                    m_renderer.SetBorderStyleBlock(m_dataBorderMatrix.ToCOCStyleMatrix(), this.m_rngData,
                        m_columnMetadataLastRowBorder, m_rowMetadataLastColumnBorder, borderToSkip);

                    //. (last row of m_rngRows)
                    if (m_rowBorderMatrix != null)
                        m_renderer.SetBorderStyleBlock(m_rowBorderMatrix.ToCOCStyleMatrix(), this.m_rngRows,
                            this.m_measureCellLastRowBorder, null, borderToSkip);

                    //. (last column of m_rngCols)
                    if (m_colBorderMatrix != null)
                        m_renderer.SetBorderStyleBlock(m_colBorderMatrix.ToCOCStyleMatrix(), this.m_rngCols,
                            null, this.m_measureCellLastColumnBorder, borderToSkip);

                    //. (last row & column of m_measureCellRange)
                    if(m_measureBorderMatrix != null)
                        m_renderer.SetBorderStyleBlock(m_measureBorderMatrix.ToCOCStyleMatrix(), this.m_measureCellRange,
                            null, null, borderToSkip);
                }

            }

            // Values are written in one call from the object array, after styling, so formats
            // apply to the new values.
            m_rngData.Value2 = cellData;

            // Auto fit runs after values are in place so widths follow the final text.
            if (m_crosstab.AutoResize)
            {
                if (m_rngData != null)
                    m_rngData.EntireColumn.AutoFit();
                if (m_rngRows != null)
                    m_rngRows.EntireColumn.AutoFit();
                if (m_rngCols != null)
                    m_rngCols.EntireColumn.AutoFit();
            }

            // Images are placed last so cell widths and heights set by auto fit do not move them
            // afterwards.
            DrawImages(Images, m_rngData);
            if (truncated)
            {
                string oMsg = Resource.getMessage("ERR_EXCEL_CELLS_TRUNCATED");
                Service.Instance.UIManager.DoMessage(oMsg, System.Windows.Forms.MessageBoxButtons.OK, Engine.Service.OfficeManager.GetIcon(oMsg));
            }

            LOG.Exit();
        }

        /// <summary>
        /// Render the headers of the crosstab
        /// </summary>
        /// <param name="rngStart">The anchor position of the row or col header to be rendered</param>
        /// <param name="bIsRow">Row or Column header</param>
        /// <returns></returns>
        public int RenderMetaData(System.Collections.ArrayList rowcols, Range rngStart, int index,
            bool bIsRow, bool bRepeat, bool bGroup, Engine.ReportData.Matrix borderMatrix, bool format)
        {
            ILogEntry LOG = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            // The local and global maximum track the last position used by a header and its
            // children; the result is always at least one.
            int nLocalMax = 1, nGlobalMax = 1;
            int nSpan = 0;
            bool bIsSummarized = true;
            List<Imagedata> Images = new List<Imagedata>();

            string value = String.Empty;
            int rowSpan = 0;
            int colSpan = 0;
            foreach (Engine.ReportData.RCMetaData rowcol in rowcols)
            {
                value = rowcol.Name.Value;
                // Spans are only honoured when merge-cell border styling is on; otherwise every
                // header is one cell.
                rowSpan = rowcol.Name.RowSpan > 1 && m_mergeCellStyleBorder ? rowcol.Name.RowSpan : 1;
                colSpan = rowcol.Name.ColSpan > 1 && m_mergeCellStyleBorder ? rowcol.Name.ColSpan : 1;

                if (rowcol.ContainedGroup != null && rowcol.ContainedGroup.Count > 0)
                {
                    bIsSummarized = false;
                    nLocalMax = RenderMetaData(rowcol.ContainedGroup, rngStart, index + 1, bIsRow, bRepeat, bGroup, borderMatrix, format);
                }

                // 2048 for Excel2003
                // 16384 for Excel2007 (Zero-based indexing in Excel is being disabled and that the first row for V12.0.0.1)
                int pos = rowcol.StartPos + 1;
                if (bIsRow)
                {
                    // Headers that would pass the sheet edge stop the drawing of this level.
                    if (rngStart.Row + pos > ReportRenderer.GetMaxRows() || rngStart.Column + index > ReportRenderer.GetMaxCols())
                        return pos;

                    //If a runtime summarization was performed, we don't want to show that
                    //Just show the actual element as a single item. Note CM version 10.2.1 did
                    //not exhibit this behaviour when a level starts out off as 1.
                    //Only a summarized list appeared to be affected.
                    if (!bIsSummarized && !rowcol.IsSummary)
                    {
                        // Span runs from this position to the last child position. Example: a
                        // parent at position 3 with children ending at 6 gives a span of 6 + 1 - 3
                        // = 4.
                        nSpan = nLocalMax + 1 - pos;
                        if (nSpan < 0)
                            nSpan = -nSpan;
                        if (nSpan != 0)
                        {
                            if (index + nSpan + 1 > ReportRenderer.GetMaxRows())
                                return pos;

                            if (bGroup)
                                m_groupArray.Add(new GroupData(pos, index, nSpan - 1));
                        }

                        // In repeat mode the parent value and style fill every cell it spans, not
                        // only the first.
                        if (bRepeat)
                        {
                            if (rowcol.Name.ValueType == Engine.ReportData.CellValueType.Image)
                            {
                                value = string.Empty;
                                Images.Add(new Imagedata(pos - 1, index - 1, rowcol.Name.Value));
                            }
                            m_cellMat.SetSub(pos - 1, index - 1, nSpan + 1, 1, value);
                            int style = m_renderer.SetStyle(rowcol, m_crosstab.UniqueName);
                            m_intStyles.SetSub(pos - 1, index - 1, nSpan + 1, 1, style);

                            if (m_mergeCellStyleBorder)
                            {
                                COCStyle cocStyle = m_renderer.GetCOCBorderStyle(style);
                                // borderMatrix is of square matrix with crosstab's row heights and col widths.
                                // but the values are fixed to a width 1.
                                // cocStyle is applied to the fixed width 1.
                                // i.e. each index of borderMatrix has a border style of covering one metadata (which is also of width 1) 
                                // not the whole row width.
                                borderMatrix.SetSub(pos - 1, index - 1, nSpan + 1, 1, cocStyle, true);
                            }
                        }
                        else
                        {
                            if (rowcol.Name.ValueType == Engine.ReportData.CellValueType.Image)
                            {
                                Images.Add(new Imagedata(pos - 1, index - 1, rowcol.Name.Value));
                                value = string.Empty;
                            }
                            m_cellMat.Update(pos - 1, index - 1, 1, 1, value);
                            if (format)
                            {
                                SetStyles(pos - 1, index - 1, rowSpan, colSpan, rowcol, borderMatrix);
                            }
                        }
                        // The end of this level is the furthest of this header and its children.
                        nGlobalMax = pos > nLocalMax ? pos : nLocalMax;
                    }
                    else
                    {
                        if (rowcol.Name.ValueType == Engine.ReportData.CellValueType.Image)
                        {
                            Images.Add(new Imagedata(pos - 1, index - 1, rowcol.Name.Value));
                            value = string.Empty;
                        }
                        m_cellMat.Update(pos - 1, index - 1, 1, 1, value);
                        if (format)
                        {
                            SetStyles(pos - 1, index - 1, rowSpan, colSpan, rowcol, borderMatrix);
                        }
                        nGlobalMax = pos;
                    }
                }
                else
                {
                    if (rngStart.Column + pos > ReportRenderer.GetMaxCols() || rngStart.Row + index > ReportRenderer.GetMaxRows())
                        return pos;
                    if (!bIsSummarized && !rowcol.IsSummary)
                    {
                        nSpan = nLocalMax + 1 - pos;
                        if (nSpan < 0)
                        {
                            nSpan = -nSpan;
                        }
                        // No double groups
                        if (nSpan != 0)
                        {
                            if (index + nSpan + 1 > ReportRenderer.GetMaxCols())
                                return pos;

                            if (bGroup)
                                m_groupArray.Add(new GroupData(index, pos, nSpan - 1));
                        }

                        //As this is a loop, put the assign of
                        //row or col data inside the loop itself
                        if (bRepeat)
                        {
                            if (rowcol.Name.ValueType == Engine.ReportData.CellValueType.Image)
                            {
                                Images.Add(new Imagedata(index - 1, pos - 1, rowcol.Name.Value));
                                value = string.Empty;
                            }
                            m_cellMat.SetSub(index - 1, pos - 1, 1, nSpan + 1, value);
                            int style = m_renderer.SetStyle(rowcol, m_crosstab.UniqueName);
                            m_intStyles.SetSub(index - 1, pos - 1, 1, nSpan + 1, style);

                            if (m_mergeCellStyleBorder)
                            {
                                COCStyle cocStyle = m_renderer.GetCOCBorderStyle(style);
                                // borderMatrix is of square matrix with crosstab's row heights and col widths.
                                // but the values are fixed to a width 1.
                                // cocStyle is applied to the fixed width 1.
                                // i.e. each index of borderMatrix has a border style of covering one metadata (which is also of width 1) 
                                // not the whole row width.
                                borderMatrix.SetSub(index - 1, pos - 1, 1, nSpan + 1, cocStyle, true);
                            }
                        }
                        else
                        {
                            if (rowcol.Name.ValueType == Engine.ReportData.CellValueType.Image)
                            {
                                Images.Add(new Imagedata(index - 1, pos - 1, rowcol.Name.Value));
                                value = string.Empty;
                            }
                            m_cellMat.Update(index - 1, pos - 1, 1, 1, value);
                            if (format)
                            {
                                SetStyles(index - 1, pos - 1, rowSpan, colSpan, rowcol, borderMatrix);
                            }
                        }

                        nGlobalMax = pos > nLocalMax ? pos : nLocalMax;
                    }
                    else

                    {
                        if (rowcol.Name.ValueType == Engine.ReportData.CellValueType.Image)
                        {
                            Images.Add(new Imagedata(index - 1, pos - 1, rowcol.Name.Value));
                            value = string.Empty;
                        }
                        m_cellMat.Update(index - 1, pos - 1, 1, 1, value);
                        if (format)
                        {
                            SetStyles(index - 1, pos - 1, rowSpan, colSpan, rowcol, borderMatrix);
                        }
                        nGlobalMax = pos;
                    }
                }
            }
            // Header images are placed relative to the start of this header range, using the same
            // zero-based indices as the matrices.
            DrawImages(Images, rngStart);

            LOG.Exit();
            // A level with no entries still reports one so the parent span is never zero.
            if (nGlobalMax <= 0)
                return 1;
            return nGlobalMax;
        }

        private void SetStyles(int pos, int index, int rowSpan, int colSpan, Engine.ReportData.RCMetaData rowcol, Engine.ReportData.Matrix borderMatrix)
        {
            int style = m_renderer.SetStyle(rowcol, m_crosstab.UniqueName);
            m_intStyles.Update(pos, index, rowSpan, colSpan, style);

            COCStyle cocStyle = m_renderer.GetCOCBorderStyle(style);
            if (m_mergeCellStyleBorder)
                SetBorderStyles(pos, index, rowSpan, colSpan, cocStyle, borderMatrix);
        }

        private void SetBorderStyles(int pos, int index, int rowSpan, int colSpan, COCStyle cocStyle, Engine.ReportData.Matrix borderMatrix)
        {
            // A null style leaves the matrix cell unchanged.
            if (cocStyle == null) return;           // colored dimension     

            if(rowSpan <= 1 && colSpan <=1)         // no mergecell
            {
                borderMatrix.Update(pos, index, 1, 1, cocStyle);
                return;
            }

            SetMergeCellBorderStyles(pos, index, rowSpan, colSpan, cocStyle, borderMatrix);
        }

        private void SetMergeCellBorderStyles(int pos, int index, int rowSpan, int colSpan, COCStyle cocStyle, Engine.ReportData.Matrix borderMatrix)
        {
            COCStyle oNewcocStyle = new COCStyle();
            // The whole span is cleared first so only the outer edges set below remain.
            borderMatrix.Update(pos, index, rowSpan, colSpan, null);

            for (int i = 0; i < colSpan; i++)
            {
                for (int j = 0; j < rowSpan; j++)
                {
                    if (borderMatrix[pos + j, index + i] == null)
                    {
                        oNewcocStyle = new COCStyle();
                        borderMatrix[pos + j, index + i] = oNewcocStyle;
                    }
                    else
                    {
                        oNewcocStyle = borderMatrix[pos + j, index + i] as COCStyle;
                    }

                    // Top edge for the first row, left for the first column, bottom for the last
                    // row and right for the last column; a one-row span gets both top and bottom.
                    if (j == 0)
                    {
                        oNewcocStyle.SetTop(cocStyle.TopBorder);
                    }

                    if (i == 0)
                    {
                        oNewcocStyle.SetLeft(cocStyle.LeftBorder);
                    }

                    if (j == rowSpan - 1)
                    {
                        oNewcocStyle.SetBottom(cocStyle.BottomBorder);
                    }

                    if (i == colSpan - 1)
                    {
                        oNewcocStyle.SetRight(cocStyle.RightBorder);
                    }
                }
            } 
        }

        /// <summary>
        /// Render the images specified by index position and CRN value
        /// </summary>
        /// <param name="Images">Images which are "embedded" in the crosstab</param>
        /// <param name="rowcolRange">Range of the row or col</param>
        private void DrawImages(List<Imagedata> Images, Range rowcolRange)
        {
            if (Images.Count > 0)
            {
                string shapename = String.Concat(m_crosstab.UniqueName, "_", m_crosstab.Name);

                foreach (Imagedata current in Images)
                {
                    // Each image goes through a temporary file because the picture is inserted
                    // from a path.
                    string imagePathName = System.IO.Path.GetTempFileName();

                    //Get a valid API image from the string
                    //A string can be either http:// or crn:// in this
                    //case the api exception is bypassed and the image created locally
                    try
                    {
                        System.Drawing.Bitmap imageTemp;
                        imageTemp = Engine.ReportData.Image.GenerateImage(current.url);

                        if (imageTemp == null)
                        {
                            // A colour suffix is split off, the base image is fetched and then
                            // recoloured with the suffix value.
                            if (current.url.Contains("&ccs_color"))
                            {
                                String[] split = current.url.Split(new string[] { "&ccs_color=" }, StringSplitOptions.RemoveEmptyEntries);
                                imageTemp = m_renderer.GetBitmap(m_crosstab.DataSourceURL, split[0]);
                                imageTemp = Engine.ReportData.Image.UpdateImage(imageTemp, split[1]);
                            }
                            else
                                imageTemp = m_renderer.GetBitmap(m_crosstab.DataSourceURL, current.url);
                        }
                        imageTemp.Save(imagePathName);
                    }
                    catch //If all else fails show the error image
                    {
                        ((System.Drawing.Bitmap)Resource.getImage("BMP_ERROR_IMAGE")).Save(imagePathName);
                    }

                    Range docImageLocationRange = rowcolRange.Cells[1, 1];
                    docImageLocationRange = docImageLocationRange.get_Offset(current.rowindex, current.colindex);

                    //Once the image is rendered successfully, add a Excel.Shape
                    Shape object2 = OfficeUtils.InsertPicture(docImageLocationRange.Worksheet, imagePathName);
                    try { System.IO.File.Delete(imagePathName); } catch { }
                    object2.Top = docImageLocationRange.Top;
                    object2.Left = docImageLocationRange.Left;
                    // The alternative text is the tag Clear uses to find and delete these
                    // pictures.
                    object2.AlternativeText = shapename;

                    //Resize the cell only if the image cell is not a multi-celled element
                    if (!current.isMultiCellPart)
                    {
                        docImageLocationRange.SetColumnWidth((double)object2.Width);
                        // Row height only grows, never shrinks, to fit the picture.
                        docImageLocationRange.SetRowHeight(docImageLocationRange.RowHeight - object2.Height > 0
                            ? docImageLocationRange.RowHeight : object2.Height);
                    }
                    // Pictures move with their cells when rows or columns are inserted but do not
                    // resize.
                    object2.Placement = XlPlacement.xlMove;
                }
            }
        }


        protected void RenderRowCol(Range range, Engine.ReportData.RCMetaData rowcol, bool format)
        {
            if (format)
            {
                m_renderer.ApplyStyle(range, rowcol.Style, m_crosstab.UniqueName);
            }
            ReportRenderer.RenderCell(range, rowcol.Name.Value);
        }

        /// <summary>
        /// Renders a single cell into a crosstab. A single cell is a largest data element
        /// of a crosstab. It consists of Style, Text Data, Span Info, and Chart/Graphic Info.
        /// 
        /// </summary>
        /// <param name="range"></param>
        /// <param name="cell"></param>
        protected void RenderCell(Range range, Engine.ReportData.Cell cell, bool format)
        {
            ReportRenderer.RenderCell(range, cell.Value);
            if (format)
            {
                int rowspan, colspan;
                // A span is used only when the data marks it as specified; otherwise the cell is
                // one by one.
                rowspan = cell.RowSpanSpecified ? cell.RowSpan : 1;
                colspan = cell.ColSpanSpecified ? cell.ColSpan : 1;

                range = range.get_Resize(rowspan, colspan);

                m_renderer.ApplyStyle(range, cell.Style, m_crosstab.UniqueName);
                ReportRenderer.ApplyFormat(range, cell.DataFormat);
            }
        }


        protected void RenderMeasureCell(bool format)
        {
            if (m_crosstab.MeasureCell == null) return;
            m_rngOrigin.Value2 = m_crosstab.MeasureCell.Value;

            if (format)
            {
                // A span of zero or one means a single cell.
                int rowspan = m_crosstab.MeasureCell.RowSpan <= 1 ? 1 : m_crosstab.MeasureCell.RowSpan; // when merge-cells element, individual cell do not have Span value.
                int colspan = m_crosstab.MeasureCell.ColSpan <= 1 ? 1 : m_crosstab.MeasureCell.ColSpan;
                m_measureCellRange = m_rngOrigin.get_Resize(rowspan, colspan);
                int style = m_renderer.SetStyle(m_crosstab.MeasureCell, m_crosstab.UniqueName);

                // The style matrix is replaced here by one of the measure cell size, so the column
                // and row sections must build their own before use.
                m_intStyles = new Engine.ReportData.Matrix(rowspan, colspan, style);
                m_measureBorderMatrix = new Engine.ReportData.Matrix(rowspan, colspan);

                m_renderer.SetStyleBlock(m_intStyles.ToIntMatrix(), m_measureCellRange, false);

                SetMergeCellBorderStyles(0, 0, rowspan, colspan, m_renderer.GetCOCBorderStyle(style), m_measureBorderMatrix);

                // The right edge of the measure cell is kept for the row header block and the
                // bottom edge for the column header block, so their borders line up.
                List<COCStyle> borders = m_measureBorderMatrix.GetColumn<COCStyle>(m_measureBorderMatrix.Columns - 1);
                for (int i = 0; i < borders.Count; i++)
                {
                    this.m_measureCellLastColumnBorder.Add(borders[i].RightBorder);
                }
                borders = m_measureBorderMatrix.GetRow<COCStyle>(m_measureBorderMatrix.Rows - 1);
                for (int i = 0; i < borders.Count; i++)
                {
                    this.m_measureCellLastRowBorder.Add(borders[i].BottomBorder);
                }
                ReportRenderer.ApplyFormat(m_rngOrigin, m_crosstab.MeasureCell.DataFormat);
            }
        }
    }
}
