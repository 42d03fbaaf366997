/*
 * Draws a crosstab report element into a Word document as a native table and later refreshes,
 * clears or removes it. Render sizes a new table from the data counts plus header offsets, clipped
 * by the crosstab's limits and the table maximums, bookmarks it under the crosstab name and hands
 * it to DrawTable. DrawTable styles the whole table from the measure cell, then RenderTable fills
 * the column headers (through a TreeState built by ProcessRowState), the row headers and the data
 * cells, merging spanned cells. Border state objects carry each neighbour's right and bottom
 * border width into the renderer's style calls. Images are only queued while cells are drawn and
 * are inserted at the very end by DrawImages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.ReportData.Style;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using CsCell = Prirevia.DALBENOR.Engine.ReportData.Cell;
using Application = Prirevia.Office.Framework.Word.Application;
using Bookmark = Prirevia.Office.Framework.Word.Bookmark;
using Border = Prirevia.DALBENOR.Engine.ReportData.Style.Border;
using Cell = Prirevia.Office.Framework.Word.Cell;
using Range = Prirevia.Office.Framework.Word.Range;
using Table = Prirevia.Office.Framework.Word.Table;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    /// <summary>
    /// One instance is bound to one Crosstab and one Word application at construction, and every
    /// public method finds the table again through the crosstab's Name.
    /// </summary>
    public class DrawCrosstab : ADraw
    {
        /// <summary>
        /// When this setting is true, spans are ignored everywhere: MergeCells uses spans of 1,
        /// mergedCellsFound reports false, and header cells are positioned from the left edge of
        /// their width instead of being merged.
        /// </summary>
        private static string DisableMergeCellConfigKey = "DisableMergeCell";

        //
        // Fields
        //
        private ReportRenderer m_renderer;
        /// <summary>
        /// Holds the Word application; its current selection is where Render inserts the table.
        /// </summary>
        private Application m_app;
        private Crosstab m_crosstab;
        /// <summary>
        /// Read once in the constructor, so a changed setting only affects instances created
        /// afterwards.
        /// </summary>
        private bool m_disableMergeCells;
        /// <summary>
        /// Set to true while drawing, when a row header has an indent or a cell style's left
        /// padding is above 5, and never reset by this class. Once true it stops Render from
        /// equalising column widths and makes DrawTable autofit the table to the window.
        /// </summary>
        private bool m_leftPaddingRequired;

        //
        // Constructor
        //
        public DrawCrosstab(AReportRenderer renderer, Object app, BaseReportElement crosstab)
        {
            ILogEntry lle = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // The as casts give null for any other type, so callers must pass a ReportRenderer, a
            // Word Application and a Crosstab, or the first use of the field throws.
            m_renderer = renderer as ReportRenderer;
            m_app = app as Application;
            m_crosstab = crosstab as Crosstab;
            m_disableMergeCells = ConfigHelper.ConfigBoolLookup(DisableMergeCellConfigKey, false);
            
            lle.Exit();
        }

        //
        // Public methods
        //
        public override void Render()
        {
            ILogEntry lle = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // An empty crosstab is marked NoData here, and NoData is only ever set to true in this
            // class.
            if (m_crosstab.Rows == 0 && m_crosstab.Cols == 0)
            {
                m_crosstab.NoData = true;
            }
            // The table holds the data cells plus the header offsets, e.g. 10 data rows with a row
            // offset of 2 give 12 table rows.
            int rows = m_crosstab.Rows + m_crosstab.getRowOffset();
            int cols = m_crosstab.Cols + m_crosstab.getColOffset();
            if (m_crosstab.NoData)
            {
                // A crosstab without data still gets a 1x1 table, so it has a bookmark and a place
                // in the document, but nothing is drawn into it.
                rows = 1;
                cols = 1;
            }
            // A limit of 0 or less means no limit; a positive limit clips the total including
            // header rows, e.g. 12 rows with LimitRows 5 give 5.
            if (m_crosstab.LimitRows > 0)
            {
                rows = Math.Min(rows, m_crosstab.LimitRows);
            }
            if (m_crosstab.LimitCols > 0)
            {
                cols = Math.Min(cols, m_crosstab.LimitCols);
            }

            //Word has limits to the rows and cols, beyond which we can't create 
            rows = Math.Min(rows, OfficeUtils.DALBENOR_TABLE_MAXSIZE_ROWS);
            cols = Math.Min(cols, OfficeUtils.DALBENOR_TABLE_MAXSIZE_COLS);

            //
            // Add the Table into the document
            //
            object behavior = WdDefaultTableBehavior.wdWord9TableBehavior;
            // Fixed autofit keeps the columns from being sized by Word from their content; both
            // options are passed by reference as the COM call requires.
            object fitBehavior = WdAutoFitBehavior.wdAutoFitFixed;
            // The table replaces the current selection, which the previous element's Render left
            // just after its own output.
            Table ptable = m_app.ActiveDocument.Tables.Add(
                m_app.Selection.Range, rows, cols,
                ref behavior, ref fitBehavior);
            ptable.AllowAutoFit = false;
            // 0 is false here, so no row is split across a page break.
            ptable.Rows.AllowBreakAcrossPages = 0;
            
            // The heading format is set on each column-header row that fits in the table, so
            // those rows repeat on each page.
            int headingRows = Math.Min(m_crosstab.getRowOffset(), rows);
            // Word rows are numbered from 1, and -1 is the COM value for true. Only rows that
            // exist are marked because headingRows was clipped to the table height.
            if (m_crosstab.RepeatRows && headingRows > 0)            
                for (int h = 1; h <= headingRows; h++)
                    ptable.Rows[h].HeadingFormat = -1;
            
            Bookmark bookmark;
            // The range is taken into a local because Bookmarks.Add wants it by reference.
            Range newTableRange = ptable.Range;
            // The bookmark carries the crosstab name; Remove deletes it by that name.
            bookmark = m_app.ActiveDocument.Bookmarks.Add(m_crosstab.Name, ref newTableRange);
            //
            // Draw the Table
            //
            if (!m_crosstab.NoData)
            {
                // The IgnoreFormatting flag is inverted into DrawTable's format argument, so
                // unformatted crosstabs get text only.
                DrawTable(ptable, !m_crosstab.IgnoreFormatting);
            }
            // Equal column widths are only applied when nothing is merged and no padding was
            // found; in those other cases DrawTable has already switched the table to autofit to
            // the window. This test must follow DrawTable because drawing is what sets
            // m_leftPaddingRequired.
            if ((ptable.Columns.Count > 1) && !mergedCellsFound(m_crosstab)
                && !m_leftPaddingRequired)
            {
                ptable.Columns.DistributeWidth();
            }
            //Set cursor after shape to create a break
            object start = ptable.Range.End;

            // A collapsed range at the end of the table; selecting it and typing a paragraph moves
            // the insertion point below the table for the next element's Render.
            Range r = m_app.ActiveDocument.Range(ref start, ref start);
            r.Select();
            m_app.Selection.TypeParagraph();
            lle.Exit();
        }

        /// <summary>
        /// Chooses one of three paths: a full rebuild, a redraw of a resized table using the same
        /// clipping as Render, or a plain redraw. Every path needs the named table to still exist
        /// in the document.
        /// </summary>
        public override void Refresh(bool format)
        {
            ILogEntry lle = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            // The table is found again by the crosstab name.
            Table tbl = OfficeUtils.FindTable(m_app, m_crosstab.Name) as Table;

            // A formatted refresh of a crosstab with spans, or any crosstab whose cells carry
            // several styles, is rebuilt from scratch because merged cells in the existing table
            // cannot be undone.
            if ((format && mergedCellsFound(m_crosstab))
                || m_crosstab.CellsAreMultiStyled)
            {
                //This has to be removed and re-rendered because
                //we can't clear the merged cells from the spec'd

                tbl.Select();
                // Selecting the old table first makes Render insert the new one at the same place;
                // a failing delete is ignored so Render still runs.
                try
                {
                    tbl.Delete();
                }
                catch
                {
                }
                
                // Render recomputes NoData and the table size from the crosstab's current counts.
                Render();
            }
            //need to remove and re-render when it is going to get unformatted
            //and there is merged cells and no data has been cleared
            //or if the next refresh will be formatted
            else if (((format == false) && (mergedCellsFound(m_crosstab)))
                         || m_crosstab.CellsAreMultiStyled)
            {
                // Same empty check as Render, but here a NoData table is only cleared, not shrunk
                // to 1x1.
                if (m_crosstab.Rows == 0 && m_crosstab.Cols == 0)
                {
                    m_crosstab.NoData = true;
                }

                // Everything already rendered so just draw the cells
                // in the crosstab
                //
                Clear();
                if (!m_crosstab.NoData)
                {
                    // Same sizing as Render: data counts plus offsets, then positive limits, then
                    // the table maximums.
                    int rows = m_crosstab.Rows + m_crosstab.getRowOffset();
                    int cols = m_crosstab.Cols + m_crosstab.getColOffset();
                    if (m_crosstab.LimitRows > 0)
                    {
                        rows = Math.Min(rows, m_crosstab.LimitRows);
                    }
                    if (m_crosstab.LimitCols > 0)
                    {
                        cols = Math.Min(cols, m_crosstab.LimitCols);
                    }

                    //Word has limits to the rows and cols, beyond which we can't create 
                    rows = Math.Min(rows, OfficeUtils.DALBENOR_TABLE_MAXSIZE_ROWS);
                    cols = Math.Min(cols, OfficeUtils.DALBENOR_TABLE_MAXSIZE_COLS);

                    // The existing table is resized to the new counts before the text is written
                    // again.
                    OfficeUtils.ResizeShapeRows(tbl, rows);
                    OfficeUtils.ResizeShapeColumns(tbl, cols);

                    DrawTable( tbl, format);
                }
            }
            else
            {
                // Neither spans nor multi-styled cells are involved, so the existing table is
                // cleared, resized and redrawn.
                if (m_crosstab.Rows == 0 && m_crosstab.Cols == 0)
                {
                    m_crosstab.NoData = true;
                }

                // Everything already rendered so just draw the cells
                // in the crosstab
                //
                Clear();
                // DrawTable is only called with data; a NoData crosstab keeps its cleared table.
                if (!m_crosstab.NoData)
                {
                    int rows = m_crosstab.Rows;
                    int cols = m_crosstab.Cols;
                    // This is the plain path: counts are clipped first and the offsets added
                    // afterwards. Unlike Render, only the 63 column cap is applied here.
                    if (m_crosstab.LimitCols != 0)
                    {
                        cols = Math.Min(m_crosstab.Cols, m_crosstab.LimitCols);
                    }
                    if (m_crosstab.LimitRows != 0)
                    {
                        rows = Math.Min(m_crosstab.Rows, m_crosstab.LimitRows);
                    }
                    // Here the limit clips only the data rows and the offset is added afterwards,
                    // e.g. 40 data rows, LimitRows 10 and a row offset of 2 give 12 table rows,
                    // while Render would give 10.
                    OfficeUtils.ResizeShapeRows(tbl, rows + m_crosstab.getRowOffset());
                    OfficeUtils.ResizeShapeColumns(tbl, Math.Min(cols + m_crosstab.getColOffset(), OfficeUtils.DALBENOR_TABLE_MAXSIZE_COLS));
                    
                    DrawTable(tbl, format);
                }
            }
            lle.Exit();
        }

        //
        // Protected Methods
        //
        public override void Clear()
        {
            // Blanks the text of every cell in the named table; formatting, merges and the table
            // size stay as they are.
            ILogEntry lle = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            Table tbl = OfficeUtils.FindTable(m_app, m_crosstab.Name) as Table;
            // The row count is read once, while the column count is read again on each row.
            int rowCount = tbl.Rows.Count;
            for (int i = 1; i <= rowCount; i++)
            {
                for (int j = 1; j <= tbl.Columns.Count; j++)
                {
                    // Positions that Word cannot return, such as those covered by merged cells,
                    // give null and are skipped.
                    Cell tempcell = GetCell(tbl, i, j);
                    if (tempcell != null)
                    {
                        tempcell.Range.Text = string.Empty;
                    }
                }
            }
            lle.Exit();
        }

        /// <summary>
        /// Deletes the crosstab's table together with its bookmark.
        /// </summary>
        public override void Remove()
        {
            ILogEntry lle = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            Table tbl = OfficeUtils.FindTable(m_app, m_crosstab.Name) as Table;
            // A missing table is tolerated; the bookmark is removed either way.
            if (tbl != null)
            {
                tbl.Delete();
            }
            OfficeUtils.RemoveBookmark(m_app, m_crosstab.Name);
            lle.Exit();
        }


        /// <summary>
        /// Mutable record of whether a neighbouring cell's border is drawn and how wide it is. It
        /// is a reference type, so every holder of the same instance sees updates; the copy
        /// constructor is used wherever a state must not leak back to its source.
        /// </summary>
        public class BorderState
        {
            //
            // Fields
            //
            private float m_width;
            private bool m_on;

            //
            // Constructors
            //
            public BorderState()
            {
                On = false;
                Width = 0;
            }

            /// <summary>
            /// Makes an independent instance, so later writes through applyBorderStyle do not
            /// change copy.
            /// </summary>
            public BorderState(BorderState copy)
            {
                On = copy.On;
                Width = copy.Width;
            }

            //
            // Properties
            //
            public float Width
            {
                get
                {
                    return m_width;
                }
                set
                {
                    m_width = value;
                }
            }
            
            public bool On
            {
                get
                {
                    return m_on;
                }
                set
                {
                    m_on = value;
                }
            }
        }

        /// <summary>
        /// Placement of one column header in a header row: Width is the number of table columns it
        /// takes, Cut marks a width clipped to fit the table, Children are the headers laid out in
        /// the rows below it, and Cell is the metadata node drawn there.
        /// </summary>
        public class ColumnState
        {
            //
            // Fields
            //
            private bool m_cut;
            private int m_width;
            private List<ColumnState> m_children;

            private RCMetaData m_cell;

            //
            // Constructors
            //
            public ColumnState ()
            {
                // Only this constructor creates the Children list.
                Width = 0;
                Cut = false;
                Children = new List<ColumnState>();
            }

            /// <summary>
            /// Copies width and the cut flag only, leaving Children and Cell null. ProcessRowState
            /// adds such copies to the rows under a row-spanning header, where they only count
            /// toward the row's width.
            /// </summary>
            public ColumnState (ColumnState oldState)
            {
                Width = oldState.Width;
                Cut = oldState.Cut;
            }

            //
            // Properties
            //
            public bool Cut
            {
                get
                {
                    return m_cut;
                }
                set
                {
                    m_cut = value;
                }
            }
            
            public int Width
            {
                get
                {
                    return m_width;
                }
                set
                {
                    m_width = value;
                }
            }

            public List<ColumnState> Children
            {
                get
                {
                    return m_children;
                }
                set
                {
                    m_children = value;
                }
            }

            public RCMetaData Cell
            {
                get
                {
                    return m_cell;
                }
                set
                {
                    m_cell = value;
                }
            }
        }

        /// <summary>
        /// One header row of the tree, with its headers and the number of table columns they
        /// already take.
        /// </summary>
        public class RowState
        {
            //
            // Fields
            //
            private List<ColumnState> m_cols;
            private int m_width;

            //
            // Constructor
            //
            public RowState()
            {
                Cols = new List<ColumnState>();
                Width = 0;
            }

            //
            // Methods
            //
            public int AddCol(ColumnState col)
            {
                // Inserting at the front keeps the list in reverse order of adding, e.g. adding
                // widths 2 then 3 gives the 3-wide header first and Width 5. Callers walk the list
                // from the right edge of the table to the left.
                Cols.Insert(0, col);
                Width += col.Width;
                // Returns the running width after this header.
                return Width;
            }

            //
            // Properties
            //
            public List<ColumnState> Cols
            {
                get
                {
                    return m_cols;
                }
                set
                {
                    m_cols = value;
                }
            }

            public int Width
            {
                get
                {
                    return m_width;
                }
                set
                {
                    m_width = value;
                }
            }
        }

        /// <summary>
        /// Header rows of the column tree, one RowState per table header row.
        /// </summary>
        public class TreeState
        {
            private List<RowState> m_rows;

            public TreeState(int rows)
            {
                Rows = new List<RowState>();

                // Every row exists from the start so ProcessRowState can add virtual columns to
                // rows below before those rows are otherwise reached.
                for (int i = 0; i < rows; i++)
                {
                    Rows.Add(new RowState());
                }
            }

            public List<RowState> Rows
            {
                get
                {
                    return m_rows;
                }
                set
                {
                    m_rows = value;
                }
            }

            public RowState GetRow(int i)
            {
                // List indexing throws ArgumentOutOfRangeException for a row past the count, so
                // header depths and row spans must fit within the rows requested.
                return Rows[i];
            }
        }
        
        //
        // Private methods
        //
        private void DrawTable(Table table, bool format)
        {
            // Fills an existing table: writes the measure cell, sets table-wide borders from the
            // measure cell's style when formatting, then hands every other cell to RenderTable.
            // Here colOffset holds getRowOffset and rowOffset holds getColOffset; cols starts from
            // the table's row count and rows from its column count, so LimitRows and the row
            // maximum clip cols. For a 12x8 table with offsets 2 and 1, cols is 14 and rows is 9,
            // and RenderTable receives totalCols 9, totalRows 14, colOffset 1 and rowOffset 2.
            ILogEntry lle = Log.LogEntry(this, MethodBase.GetCurrentMethod());

            int colOffset = m_crosstab.getRowOffset();
            int rowOffset = m_crosstab.getColOffset();
            int cols = table.Rows.Count + colOffset;
            int rows = table.Columns.Count + rowOffset;
            if (m_crosstab.LimitRows > 0)
            {
                cols = Math.Min(cols, m_crosstab.LimitRows);
            }
            if (m_crosstab.LimitCols > 0)
            {
                rows = Math.Min(rows, m_crosstab.LimitCols);
            }
            
            //Word has limits to the rows and cols, beyond which we can't create 
            cols = Math.Min(cols, OfficeUtils.DALBENOR_TABLE_MAXSIZE_ROWS);
            rows = Math.Min(rows, OfficeUtils.DALBENOR_TABLE_MAXSIZE_COLS);

            // Stops with a plain Exception when the header offset does not fit the clipped size,
            // e.g. LimitRows 1 with a row offset of 2 makes cols 1, which is below colOffset 2.
            if (colOffset > cols || rowOffset > rows)
            {
                throw new Exception();
            }
            
            //
            // Draw the Measure Cell
            //
            CsCell measureCell = m_crosstab.MeasureCell;
            // The measure cell is always written to the top-left cell, whether or not formatting
            // is on.
            if (measureCell != null)
            {
                // Draw the first cell
                table.Cell(1, 1).Range.Text = measureCell.FormattedValue;
            }  

            //
            // Set the formatting
            //
            if ((measureCell != null) && (format))
            {
                CsCell cell = m_crosstab.MeasureCell;
                RenderedStyle style;
                style = new RenderedStyle();
                // With cell-level borders allowed, or when the measure cell has no style, the
                // table borders come from the most common data cell style; allowed borders ask
                // GetDefaultStyle for the variant with defaults removed. Otherwise the measure
                // cell's own style is used.
                if (AllowCellBasedBorders() || (cell == null) || (cell.Style == null))
                {
                    style = GetDefaultStyle(!AllowCellBasedBorders());
                }
                else
                {
                    style = m_renderer.GenerateWordStyle(cell.Style, true);
                }

                // The composite style's borders map onto the table: its top border styles both the
                // top and bottom edges, its left border both side edges, its right border the
                // inner verticals and its bottom border the inner horizontals. A side whose line
                // style is NONE leaves the table's existing border as it is.
                if (style.cocStyle != null)
                {
                    if (style.cocStyle.TopBorder.style != LineStyle.NONE)
                    {
                        m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderTop],
                                                    style.cocStyle.TopBorder);
                        m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderBottom],
                                                    style.cocStyle.TopBorder);
                    }

                    if (style.cocStyle.LeftBorder.style != LineStyle.NONE)
                    {
                        m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderLeft],
                                                    style.cocStyle.LeftBorder);
                        m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderRight],
                                                    style.cocStyle.LeftBorder);
                    }

                    if (style.cocStyle.RightBorder.style != LineStyle.NONE)
                    {
                        m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderVertical],
                                                    style.cocStyle.RightBorder);
                    }

                    if (style.cocStyle.BottomBorder.style != LineStyle.NONE)
                    {
                        m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderHorizontal],
                                                    style.cocStyle.BottomBorder);
                    }
                }
                else
                {
                    // Without a composite style, all six table border types are set to NONE.
                    Border border = new Border();
                    border.style = LineStyle.NONE;
                    m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderTop], border);
                    m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderBottom], border);
                    m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderLeft], border);
                    m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderRight], border);
                    m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderVertical], border);
                    m_renderer.ApplyBorderStyle(table.Borders[WdBorderType.wdBorderHorizontal], border);
                }
            }

            // 
            // Render the rest of the table
            //      
            RenderTable(table, rows, cols, rowOffset, colOffset, format);

            // The same conditions that block DistributeWidth in Render switch the table to autofit
            // to the window instead.
            if (mergedCellsFound(m_crosstab) || m_leftPaddingRequired)
                table.AutoFitBehavior(WdAutoFitBehavior.wdAutoFitWindow);

            lle.Exit();
        }
        
        /// <summary>
        /// Picks the style shared by the most data cells, counted by the name of the Word style
        /// generated for each cell. The scan visits indices 1 to Rows-1 and 1 to Cols-1, so Rows 3
        /// and Cols 3 visit four cells. Counts are compared with a strict greater-than, so on a tie
        /// the key met first in the Hashtable's enumeration wins, and that order is not defined.
        /// </summary>
        private RenderedStyle GetDefaultStyle(bool defaultAllowed)
        {
            //If there is no content in the crosstab return a blank style
            if ((m_crosstab.Rows == 0) || (m_crosstab.Cols == 0) || (m_crosstab.getCell(1, 1) == null))
            {
                // A crosstab with no rows, no columns or no cell at (1, 1) gets an empty style.
                return new RenderedStyle();
            }

            //
            // Look at all the default crosstab cells and find the most popular style combination
            // Hashtable with string[] of styles as key and a count
            //
            Hashtable popularHT = new Hashtable();
            // Keeps the raw style array of the first cell seen for each key, so the winning style
            // can be generated again from its string form.
            Hashtable backupHT = new Hashtable();
            for (int currentRow = 1; currentRow < m_crosstab.Rows; currentRow++)
            {
                for (int currentCol = 1; currentCol < m_crosstab.Cols; currentCol++)
                {
                    //get the data cell, exclude rows/col header intersection
                    CsCell dataCell = m_crosstab.getCell(currentRow, currentCol);
                    if (dataCell == null)
                    {
                        continue;
                    }

                    // Add a style listing to hash table so we can count the styles
                    //
                    String key = m_renderer.GenerateWordStyle(dataCell.Style, true).officeStyle.NameLocal;
                    // The count is raised by removing the entry and adding it back with the new
                    // value.
                    if (popularHT.ContainsKey(key))
                    {
                        int keycount = (int)popularHT[key];
                        keycount++;
                        popularHT.Remove(key);
                        popularHT.Add(key, keycount);
                    }
                    else
                    {
                        popularHT.Add(key, 1);
                        backupHT.Add(key, dataCell.Style);
                    }
                }
            }

            //
            // Go through the Hashtable and find the style listing with the highest count and record the string[]
            //
            int totalCount = 0;
            int popCount = popularHT.Count;
            string popKey = "";
            int popValue = 0;
            foreach (string localKey in popularHT.Keys)
            {
                int count = (int)popularHT[localKey];
                totalCount += count;
                if (count > popValue)
                {
                    popValue = count;
                    popKey = localKey;
                }
            }
            //Get the String[] version of the popular string
            string[] popularStyle = (string[])backupHT[popKey];
            //Get the OfficeStyle version
            RenderedStyle defaultStyle = m_renderer.GenerateWordStyle(popularStyle, true);
            
            //
            // Return style or remove defaults
            //
            if (defaultAllowed)
            {
                return defaultStyle;
            }
            else
            {                
                // Callers pass false when cell-level borders are allowed, which sends the popular
                // style through RemoveDefaultStyles.
                return RemoveDefaultStyles(defaultStyle, popularStyle);
            }
            
        }
        
        /// <summary>
        /// Builds a composite style from the style names and gives it the four borders of the
        /// already generated popular style, run through RemoveDefaultStyle. The Word style itself
        /// is kept unchanged in the returned RenderedStyle.
        /// </summary>
        private RenderedStyle RemoveDefaultStyles(RenderedStyle popularStyle, string[] styles)
        { 
            COCStyle matchedStyle = new COCStyle();
            matchedStyle.GenerateCompositeStyle(m_renderer.CurrentReport, styles);
            COCStyle s = popularStyle.cocStyle;
            // With NONE as the replacement, each border keeps its colour, width and line style.
            LineStyle defaultLine = LineStyle.NONE;

            matchedStyle.SetLeft(RemoveDefaultStyle(s.LeftBorder, defaultLine));
            matchedStyle.SetTop(RemoveDefaultStyle(s.TopBorder, defaultLine));
            matchedStyle.SetRight(RemoveDefaultStyle(s.RightBorder, defaultLine));
            matchedStyle.SetBottom(RemoveDefaultStyle(s.BottomBorder, defaultLine));

            return new RenderedStyle(popularStyle.officeStyle,
                                     matchedStyle);
        }

        /// <summary>
        /// Returns a new Border with the same colour and width whose line style NONE is replaced by
        /// newDefault; any other line style is kept.
        /// </summary>
        private Border RemoveDefaultStyle(Border origBorder, LineStyle newDefault)
        {
            return new Border ()
                       {
                           color = origBorder.color,
                           style = origBorder.style == LineStyle.NONE ? newDefault : origBorder.style,
                           width = origBorder.width
                       };
        }

        /// <summary>
        /// Inserts every queued image into its cell, using the one-based row and column recorded
        /// while the cells were drawn. Each image goes through a temporary file because AddPicture
        /// takes a file path.
        /// </summary>
        private void DrawImages(List<Imagedata> Images, Table table)
        {
            if (Images.Count > 0)
            {
                // Every inserted picture gets this name as alternative text, so all images of one
                // crosstab share it.
                string name = m_crosstab.UniqueName + "_" + m_crosstab.Name;

                foreach (Imagedata image in Images)
                {
                    string path = System.IO.Path.GetTempFileName();

                    try
                    {
                        // First try the standard base64 encoded string conversion
                        Bitmap b = Prirevia.DALBENOR.Engine.ReportData.Image.GenerateImage(image.url);
                        if (b == null)
                        {
                            if (image.url.Contains("&ccs_color"))
                            {
                                // A url carrying a colour parameter is split into the part to
                                // fetch and the colour passed to UpdateImage. If nothing follows
                                // the parameter, split has one entry, indexing it throws, and the
                                // catch stores the error image.
                                string[] split = image.url.Split(new string[] { "&ccs_color=" }, StringSplitOptions.RemoveEmptyEntries);
                                b = m_renderer.GetBitmap(m_crosstab.DataSourceURL, split[0]);
                                b = Prirevia.DALBENOR.Engine.ReportData.Image.UpdateImage(b, split[1]);
                            }
                            else
                            {
                                b = m_renderer.GetBitmap(m_crosstab.DataSourceURL, image.url);
                            }
                        }

                        // Any failure in decoding, fetching, recolouring or saving falls through
                        // to the catch, which writes the error bitmap from resources to the same
                        // path so a picture is still inserted.
                        b.Save(path);
                    }
                    catch
                    {
                        (Resource.getImage("BMP_ERROR_IMAGE") as Bitmap).Save(path);
                    }

                    object linktofile, savewithdoc;
                    // The picture is embedded in the document rather than linked, which is why the
                    // temporary file can be deleted right after.
                    linktofile = Prirevia.Office.Framework.Core.MsoTriState.msoFalse;
                    savewithdoc = Prirevia.Office.Framework.Core.MsoTriState.msoTrue;

                    Cell wdcell = table.Cell(image.rowindex, image.colindex);
                    Range range = wdcell.Range;
                    Prirevia.Office.Framework.Word.InlineShape inlineShape = wdcell.Range.InlineShapes.AddPicture(
                        path, ref linktofile, ref savewithdoc, ref range);
                    inlineShape.AlternativeText = name;
                    // A failed delete is ignored; the picture is already in the document.
                    try { System.IO.File.Delete(path); } catch { }
                }
            }
        }
        
        /// <summary>
        /// Iterate the Crosstab from right to left and from bottom to top
        /// </summary>
        /// <param name="table"></param>
        /// <param name="totalCols"></param>
        /// <param name="totalRows"></param>
        /// <param name="colOffset"></param>
        /// <param name="rowOffset"></param>
        /// <param name="format"></param>
        private void RenderTable(Table table, 
                                 int totalCols, int totalRows, 
                                 int colOffset, int rowOffset, 
                                 bool format)
        {
            // Image cells are only queued here, and DrawImages inserts them after all text,
            // merging and styling are done.
            List<Imagedata> Images = new List<Imagedata>();

            // Indexed by table column; each entry ends up holding the bottom border of the last
            // cell styled in that column, which the cell below receives as its upper neighbour's
            // width.
            BorderState[] lastColHasBorder = InitBorderStates(totalCols);
            
            BorderState lastRowHasBorder = new BorderState();

            // One entry per header row, carrying the right border of the last cell styled in that
            // row to the next cell along it.
            BorderState[] prevRowHasBorders = InitBorderStates(rowOffset);

            //Render Measure Cell Borders (if not only Cell in Crosstab)
            if (m_crosstab.MeasureCell != null)
            {
                CsCell mc = m_crosstab.MeasureCell;
                // Spans are read without regard to the merge setting, so every table cell the
                // measure cell would cover is styled and seeded, even when merging is off. The row
                // span must not exceed rowOffset and the column span must not exceed totalCols, or
                // the array indexing throws.
                int rowSpan = mc.RowSpanSpecified ? mc.RowSpan : 1;
                int colSpan = mc.ColSpanSpecified ? mc.ColSpan : 1;
                for (int i = 0; i < rowSpan; i++)
                    for (int j = 0; j < colSpan; j++)
                    {
                        BorderState rowPrev = new BorderState();
                        BorderState colPrev = new BorderState();

                        if (format)
                        {
                            // applyStyle writes the right border into colPrev and the bottom
                            // border into rowPrev.
                            applyStyle(table.Cell(i+1, j+1),
                                m_crosstab.MeasureCell.Style,
                                ref colPrev,
                                ref rowPrev);
                        }

                        // Copies are stored so the arrays never share an instance with these
                        // locals.
                        lastColHasBorder[j] = new BorderState(rowPrev);
                        prevRowHasBorders[i] = new BorderState(colPrev);
                    }
            }


            // Column headers are only drawn when the crosstab has header rows.
            if (rowOffset > 0)
            {

                // found the depth of the tree so we know how many rows in the crosstab we have
                int[] nextCol = new int[this.MetadataDepth(m_crosstab.ColumnsMetaData)];
                for (int i = 0; i < nextCol.Length; i++)
                {
                    nextCol[i] = colOffset;
                }
                
                //process the Column information into a tree and compress it back over to fit in the table                  
                TreeState treeState = ProcessRowState(table, m_crosstab.ColumnsMetaData,                  
                                                       rowOffset, totalCols - colOffset);

                // render the first row of the column information, which also calculates where cells need to
                // be merged and how many rows need to be merged to pass onto subsequent levels of iterations
                int colCount = table.Columns.Count - 1;

                // The column index starts at the last table column, zero-based, and moves left,
                // matching the reversed order in which ProcessRowState stores each row's headers.
                // With 9 columns and colOffset 1, the tree was laid out over 8 columns and drawing
                // starts at index 8.
                RenderColMetadata(table, treeState.GetRow(0).Cols,                  
                                  0, ref colCount,                  
                                  totalCols - colOffset, format,                  
                                  prevRowHasBorders[0],                  
                                  new BorderState(),                  
                                  ref lastColHasBorder, Images);

                // Render the rest of the border values for the column information, we can do this after the first pass
                // because the rowheaders are dependent on the values in the column matrix (these are slightly different
                // than row borders because of merged cells made on the previous RenderColMetadata call
                colCount = colOffset;
                // A second pass over the raw metadata, level by level from the left, places header
                // images and applies borders with the merged layout from the first pass already in
                // place.
                RenderColMetadataBorders(table, m_crosstab.ColumnsMetaData, 0, ref nextCol,                  
                                  format,                  
                                  ref prevRowHasBorders,                  
                                  new BorderState(),                  
                                  ref lastColHasBorder, Images);                              
            }
            
            //
            // If no Rows exist then render an empty set of cells
            //
            if (m_crosstab.RowsMetaData.Count == 0)
            {
                // Without row headers, each table row below the column headers holds data only,
                // starting in the first table column.
                BorderState rowHasBorderNext = new BorderState();
                // rendoer the rest of the rows
                for (int r = rowOffset; r < totalRows; r++)
                {
                    // RenderRowData reads cells from the crosstab by row and position, so the
                    // empty list is never read.
                    RenderRowData(table, new ArrayList(), r, 0, totalCols, format, ref rowHasBorderNext,
                                    ref lastColHasBorder, Images);
                }
            }
            else
            {
                // Row headers start on the first row below the column headers and in the first
                // column; drawing stops at totalRows.
                RenderRows(table, m_crosstab.RowsMetaData, rowOffset, 0,
                                    totalCols - colOffset, totalRows, format, new BorderState(),                     
                                    ref lastRowHasBorder, ref lastColHasBorder,
                                    Images);
            }
            
            //
            // Merge the Measure Cell (must be last because all other registered cells will
            //  be merged into the merge cell)
            //
            if ((m_crosstab.MeasureCell != null) & format)
            {
                // The measure cell is merged from the top-left corner using its own spans.
                MergeCells(table, m_crosstab.MeasureCell, 0, 0, 0, 0, false);
            }

            //
            // This has to be done at the end because
            // Word doesn't offer a richTextContent.Check whether the
            // object is already rendered
            // 

            DrawImages(Images, table);
        }

        /// <summary>
        /// Draws a level of the row header tree from top to bottom and returns the next free
        /// zero-based table row. Each header goes in column c; a header with children recurses one
        /// column to the right, and a leaf draws its data cells to the right and moves down one
        /// row. For header A with leaf children B and C starting at row 2, A and B go in row 2, C
        /// in row 3, and 4 is returned.
        /// </summary>
        private int RenderRows(Table table,                                
                                ArrayList rowcols, int r, int c, int totalCols, int max,                   
                                bool format, BorderState prevColHasBorder,                   
                                ref BorderState lastColHasBorder,                   
                                ref BorderState[] lastRowHasBorder,
                                List<Imagedata> images)
        {
            foreach (RCMetaData node in rowcols)
            {
                // Drawing stops once max rows are used, and the row reached so far is returned to
                // every caller up the recursion.
                if (r >= max)
                {
                    return r;
                }                

                Cell wdcell = GetCell(table, r + 1, c + 1);
                // A position Word cannot return, such as one covered by a merge, ends this level
                // early.
                if (wdcell == null)
                {
                    return r;
                }
                
                CsCell cell = node.Name;
                RenderCellContent(wdcell, node.Name, r + 1, c + 1, images);

                // Check to see if we need to merge the cell
                // if so then we leave the order the same
                //
                if (format)
                {
                    // The vertical span is capped at the rows left, e.g. RowSpan 5 at r 12 with
                    // max 14 merges 2 rows.
                    MergeCells(table, cell, r, c, max - r, 0, false);
                }

                // Copy of the parent header's right border state, so styling this header does not
                // change the parent's record.
                BorderState rhb = new BorderState(prevColHasBorder);

                if (format)
                {
                    // This header's bottom border is recorded into column c's entry, which the
                    // next header or data cell in that column reads.
                    applyCellPartStylesIfPresent(wdcell, cell, node.Style, ref rhb, ref lastRowHasBorder[c]);
                }

                // Set burst cell padding
                if (node.Indent > -1)
                {
                    wdcell.LeftPadding = node.Indent;
                    m_leftPaddingRequired = true;
                }

                // Render the container groups under this header because we are Left-Right-Top-Down
                //
                if (node.ContainedGroup != null && node.ContainedGroup.Count > 0)
                {
                    //Continue to try to render until we hit the max boundry for row size
                    r = RenderRows(table, node.ContainedGroup, r, c + 1, totalCols, max, format,
                                    rhb, ref lastColHasBorder, ref lastRowHasBorder, images);
                }
                else
                {
                    // We have reached the last node, now render all the data cells to the right
                    //
                    RenderRowData(table, node.ContainedGroup, r, c + 1, totalCols, format, ref rhb,
                                    ref lastRowHasBorder, images);

                    r++;
                }
            }
            return r;
        }
        
        /// <summary>
        /// Starting at column c and moving left, looks for a cell in row r whose text is empty or
        /// only Word's end-of-cell characters. A lookup that fails with the 'member does not exist'
        /// message moves the search left; any other error is rethrown. Returns the empty cell it
        /// stops at; if the search runs out, the cell fetched last, or null when none was.
        /// </summary>
        private Cell GetWDCell(Table table, int r, int c)
        {
            Cell wdCell = null;
            for (int i = c; i > 0; i--)
            {
                try
                {
                    wdCell = table.Cell(r, i);
                    while (wdCell.Range.Text != "\r\x0007" &&
                            wdCell.Range.Text != "")
                    {
                        wdCell = table.Cell(r, i--);
                    }
                    
                    break;
                }
                catch (Exception e)
                {
                    if (e.Message.Contains("The requested member of the collection does not exist."))
                    {
                        continue;
                    }

                    else
                    {
                        throw;
                    }
                }
            }
            return wdCell;
        }


        /// <summary>
        /// Writes the text of nested column headers for the unformatted path, moving c left by one
        /// for each leaf and descending by the parent's row span (1 when merging is disabled) for
        /// each header with children.
        /// </summary>
        private void RenderChildren(Table table, List<ColumnState> rowCols, int r, ref int c)
        {
            foreach (ColumnState child in rowCols)
            {
                Cell wdcell;

                try
                {
                    wdcell = table.Cell(r + 1, c + 1);
                    // When the expected cell already holds text, the cell one column to the left
                    // is used instead.
                    if (wdcell.Range.Text != "\r\x0007" && wdcell.Range.Text != "")
                    {
                        wdcell = table.Cell(r + 1, c);
                    }
                }
                //The offset was wrong for large crosstabs - it seems the underlying
                //API isn't capable of handling that
                catch (Exception e)
                {
                    // The message check decides which errors mean a missing position; only those
                    // fall back to the search in GetWDCell.
                    if (e.Message.Contains("The requested member of the collection does not exist."))
                    {
                        wdcell = GetWDCell(table, r + 1, c);
                    }

                    else
                    {
                        throw;
                    }
                }
                // A header whose cell cannot be found is skipped without moving c.
                if (wdcell != null)
                {
                    RCMetaData node = child.Cell;
                    RenderCellText(wdcell, node.Name);

                    if (child.Children.Count > 0)
                    {
                        int next = r + (m_disableMergeCells || !node.Name.RowSpanSpecified ? 1 : node.Name.RowSpan);

                        RenderChildren(table, child.Children, next, ref c);
                    }
                    else
                    {
                        c--;
                    }
                }
            }
        }

        /// <summary>
        /// Draws the top level of the column header tree, right to left, and returns the column
        /// index reached; c counts down and drawing stops once it goes below 0. Without formatting
        /// only text is written. With formatting each header is merged over its width and row span,
        /// styled, and its children are drawn on the row below its span.
        /// </summary>
        private int RenderColMetadata(Table table, List<ColumnState> rowCols, int r, ref int c, int max, 
                                        bool format, BorderState prevColHasBorder, BorderState prevRowHasBorder, 
                                        ref BorderState[] lastRowHasBorder, List<Imagedata> images)
        {
            if (!format)
            {
                // In the unformatted path the cell column comes from depth, which starts at the
                // number of headers and drops by one for each cell found, e.g. three headers go to
                // one-based columns 4, 3 and 2. c only tracks the leaf position handed to
                // RenderChildren.
                int depth = rowCols.Count;
                foreach (ColumnState state in rowCols)
                {
                    if (c < 0)
                    {
                        return c;
                    }
                    Cell wdcell = GetCell(table, r + 1, depth + 1);
                    if (wdcell != null)
                    {
                        RCMetaData member = state.Cell;
                        RenderCellText(wdcell, member.Name);

                        if (state.Children.Count > 0)
                        {
                            int next = r + (m_disableMergeCells || !member.Name.RowSpanSpecified ? 1 : member.Name.RowSpan);

                            RenderChildren(table, state.Children, next, ref c);
                        }
                        else
                        {
                            c--;
                        }
                        depth--;
                    }
                }
                return c;
            }

            foreach (ColumnState state in rowCols)
            {
                if (c < 0)
                {
                    return c;
                }

                //Column 1's top border is on column 2
                //Super edge-casey
                Cell wdcell = null;
                if (m_disableMergeCells)
                {
                    // With merging off, the text goes in the leftmost column of the header's
                    // width, e.g. c 7 and Width 3 give one-based column 6, which is zero-based 5,
                    // the left end of columns 5 to 7.
                    wdcell = table.Cell(r + 1, c - state.Width + 2);
                }
                else
                {
                    wdcell = table.Cell(r + 1, c + 1);
                }

                RCMetaData node = state.Cell;
                RenderCellText(wdcell, node.Name);
                if (!m_disableMergeCells)
                {
                    // The merge runs backwards from column c over Width columns and returns the
                    // merged cell, which is the one styled next.
                    wdcell = MergeCells(table, node.Name, r, c, 0, state.Width, true);
                }

                // Copy of the parent's bottom border state, so siblings do not see each other's
                // bottom borders.
                BorderState rhb = new BorderState(prevRowHasBorder);

                if (format)
                {
                    // prevColHasBorder is one object shared by all siblings on this level, so each
                    // header's right border becomes the next header's left-neighbour width.
                    applyCellPartStylesIfPresent(wdcell, node.Name, node.Style, ref prevColHasBorder, ref rhb);
                }

                if (state.Children.Count > 0)
                {
                    int next = r + (m_disableMergeCells || !node.Name.RowSpanSpecified ? 1 : node.Name.RowSpan);

                    // Children start with a fresh right-border state and inherit this header's
                    // bottom border state.
                    RenderColMetadata(table, state.Children, next, ref c, max, format, 
                                        new BorderState(), rhb, 
                                        ref lastRowHasBorder, images);
                }
                else
                {
                    // A leaf's bottom border is stored for its column, so the first row or data
                    // cell below reads it.
                    lastRowHasBorder[c].On = rhb.On;
                    lastRowHasBorder[c].Width = rhb.Width;

                    // c moves left by one column per leaf, whatever the leaf's width.
                    c--;
                }
            }

            return c;
        }

        /// <summary>
        /// Walks the column header tree level by level from the left, using nextCol[r] as the
        /// cursor of level r so that a later subtree continues where the previous one stopped. It
        /// places header images and, when formatting with merges on, styles each header again,
        /// carrying right borders in prevColHasBorder[r]. Leaf bottom borders are stored per column
        /// as in RenderColMetadata.
        /// </summary>
        private void RenderColMetadataBorders(Table table, ArrayList rowcols, int r, ref int[] nextCol,
                                        bool format, ref BorderState[] prevColHasBorder, BorderState prevRowHasBorder,
                                        ref BorderState[] lastRowHasBorder, List<Imagedata> images)
        {
            int c = nextCol[r];

            //Remove all cells merged vertically from the measure calculation for
            // properly rendering borders
            IEnumerator e = rowcols.GetEnumerator();
            while (e.MoveNext())
            {
                RCMetaData node = (RCMetaData)e.Current;
                Cell wdcell = GetCell(table, r + 1, c + 1);
                if (wdcell == null)
                {
                    // A missing position ends this level without saving the cursor back into
                    // nextCol.
                    return;
                }
                // Images are recorded at one-based column 2 - getColOffset() + c, e.g. column 2
                // for c 1 with an offset of 1.
                RenderCellImages(wdcell, node.Name, r + 1, 2 - m_crosstab.getColOffset() + c, images);
                BorderState rhb = new BorderState(prevRowHasBorder);
                
                if (format && !m_disableMergeCells)
                {
                    applyCellPartStylesIfPresent(wdcell, node.Name, node.Style, 
                                                   ref prevColHasBorder[r], ref rhb);
                }

                if (node.ContainedGroup != null && node.ContainedGroup.Count > 0)
                {
                    // The cursor is saved before descending so the child level can read and
                    // advance the shared array.
                    nextCol[r] = c;
                    RenderColMetadataBorders(table, node.ContainedGroup, r + 1, ref nextCol, format,
                                                    ref prevColHasBorder, rhb,
                                                    ref lastRowHasBorder, images);
                    // The parent level moves on by one column after its subtree, however many
                    // columns the children used.
                    c++;
                }
                else
                {
                    lastRowHasBorder[c].On = rhb.On;
                    lastRowHasBorder[c].Width = rhb.Width;

                    c++;
                }
            }
            nextCol[r] = c;
        }

        /// <summary>
        /// Draws the data cells of one table row. The crosstab row is the table row minus the
        /// header rows, e.g. table row 3 with a row offset of 2 reads data row 1; cell i goes to
        /// one-based table column colOffset + i + 1. With merging disabled the start column is the
        /// crosstab's column offset instead of the caller's header depth.
        /// </summary>
        private void RenderRowData(Table table, ArrayList rowcols, int r, int colOffset, int totalCols, 
                                    bool format, ref BorderState lastColHasBorder, 
                                    ref BorderState[] lastRowHasBorder, List<Imagedata> images)
        {
            int rowOffset = m_crosstab.getRowOffset();
            if (m_disableMergeCells)
            {
                colOffset = m_crosstab.getColOffset();
            }

            for (int i = 0; i < totalCols; i++)
            {
                CsCell cell = m_crosstab.getCell(r - rowOffset, i);
                // A missing data cell is skipped entirely, so neither its text nor its border
                // states are touched.
                if (cell != null)
                {
                    Cell wdcell = table.Cell(r + 1, colOffset + i + 1);
                    RenderCellContent(wdcell, cell, r + 1, colOffset + i + 1, images);

                    if (format)
                    {
                        // lastColHasBorder carries the right border along this row; the per-column
                        // entry carries the bottom border down the column.
                        applyCellPartStylesIfPresent(wdcell, cell, cell.Style,
                                                       ref lastColHasBorder, ref lastRowHasBorder[i + colOffset]);
                    }
                }
            }
        }
        
        /// <summary>
        /// Text is written only when the cell has no images.
        /// </summary>
        private void RenderCellContent(Cell wdcell, CsCell cell, int r, int c, List<Imagedata> images)
        {
            if (!RenderCellImages(wdcell, cell, r, c, images))
            {
                RenderCellText(wdcell, cell);
            }
        }

        private bool RenderCellImages(Cell wdcell, CsCell cell, int r, int c, List<Imagedata> images)
        {
            // A cell whose whole value is an image has its text blanked and one image queued at
            // its one-based position.
            if (cell.ValueType == CellValueType.Image)
            {
                wdcell.Range.Text = string.Empty;

                images.Add(new Imagedata(r, c, cell.Value));

                return true;
            }
            else
            {
                // A cell with image parts queues every image part at the same position and returns
                // true, so RenderCellContent writes no text for it.
                if (cell.HasImage)
                {
                    foreach (CellPart part in cell.RawValue)
                    {
                        if (part.ValueType == CellValueType.Image)
                        {
                            images.Add(new Imagedata(r, c, part.Value));
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        private bool RenderCellText(Cell wdcell, CsCell cell)
        {
            // Image cells and cells with image parts are left without text.
            if (!(cell.ValueType == CellValueType.Image || cell.HasImage))
            {
                wdcell.Range.Text = cell.FormattedValue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lays the column header tree into rows header rows, each at most totalCols columns wide.
        /// </summary>
        private TreeState ProcessRowState(Table table,                                
                                            ArrayList rowCols, int rows, int totalCols)
        {
            TreeState treeState = new TreeState(rows);
            RowState[] rowState = new RowState[rows];
            for (int i = 0; i < rows; i++)
            {
                rowState[i] = new RowState();
            }
            ProcessRowState(treeState, null, 0, rowCols, totalCols);
            return treeState;
        }

        /// <summary>
        /// Adds the headers of one tree level to row r, each at the front of the row's list and of
        /// its parent's Children, then lays out each header's children on the row below its span.
        /// Once a row is full, later headers and their subtrees are left out.
        /// </summary>
        private void ProcessRowState(TreeState treeState, ColumnState parent, int r,                               
                                        ArrayList rowCols, int totalCols)
        {            
            RowState currRowState = treeState.GetRow(r);
            IEnumerator e = rowCols.GetEnumerator();
            while (e.MoveNext())
            {
                if (currRowState.Width < totalCols)
                {
                    RCMetaData node = (RCMetaData)e.Current;
                    ColumnState state = new ColumnState();
                    state.Cell = node;

                    // make sure the width fits into what is available
                    int cellWidth = node.Name.ColSpanSpecified ? node.Name.ColSpan : 1;
                    // A header that would overflow the row gets only the remaining width and is
                    // marked Cut, e.g. with totalCols 5 and widths 2, 2 and 3, the third header
                    // gets width 1.
                    if (currRowState.Width + cellWidth > totalCols)
                    {
                        state.Width = totalCols - currRowState.Width;
                        state.Cut = true;
                    }
                    else
                    {
                        state.Width = cellWidth;
                    }
                    currRowState.AddCol(state);
                                        
                    if (parent != null)
                    {
                        parent.Children.Insert(0, state);
                    }

                    //add as a "virtual column" to any rows below a row with a rowSpan value that descendes below that row
                    //because the values get pushed to the right
                    int rowSpan = node.Name.RowSpanSpecified ? node.Name.RowSpan : 1;
                    int nextR = r + rowSpan;
                    // The rows a header spans below r get a copy of it, so their widths already
                    // count the columns it occupies and later headers there are pushed along.
                    for (int i = 1; i < rowSpan; i++)
                    {
                        treeState.GetRow(r + i).AddCol(new ColumnState(state));
                    }
                    
                    //iterate
                    if (node.ContainedGroup != null && node.ContainedGroup.Count > 0)
                    {
                        // Children start on the first row below this header's span.
                        ProcessRowState(treeState, state, nextR, node.ContainedGroup, totalCols);
                    }
                }
            }
        }

        private Cell GetCell(Table table, int r, int c)
        {
            Cell cell = null;

            // Any failure to fetch the cell, such as a position covered by a merge, gives null
            // instead of an exception.
            try { cell = table.Cell(r, c); } catch {}

            return cell;
        }

        /// <summary>
        /// Merges the table cells that acell spans, starting at zero-based row r and column c.
        /// Non-zero height and width cap the spans; zero leaves them as the cell's own. Forwards
        /// runs right and down from (r+1, c+1), e.g. RowSpan 2 and ColSpan 3 at 0,0 merge (1,1) to
        /// (2,3); backwards makes c+1 the right end of the span. Returns the merged cell, or the
        /// unmerged start cell when no merge is needed.
        /// </summary>
        private Cell MergeCells(Table table, 
                                 CsCell acell, 
                                 int r, int c, 
                                 int height, int width, 
                                 bool backwards)
        {
            // Merging disabled, or no span given, means a span of 1.
            int rowSpan = m_disableMergeCells || !acell.RowSpanSpecified ? 1 : acell.RowSpan;
            int colSpan = m_disableMergeCells || !acell.ColSpanSpecified ? 1 : acell.ColSpan;
            if (width != 0)
            {
                colSpan = Math.Min(width, colSpan);
            }
            if (height != 0)
            {
                rowSpan = Math.Min(height, rowSpan);
            }
            Cell newCell = table.Cell(r + 1, c + 1);
            try
            {
                // A 1x1 span needs no merge and the start cell is returned as is.
                if (colSpan > 1 || rowSpan > 1)
                {
                    if (backwards)
                    {
                        newCell = table.Cell(r + 1, c + 2 - colSpan);
                        Cell lastCell = table.Cell(r + rowSpan, c + 1);

                        newCell.Merge(lastCell);
                    }
                    else
                    {
                        newCell = table.Cell(r + 1, c + 1);
                        Cell lastCell = table.Cell(r + rowSpan, c + colSpan);

                        newCell.Merge(lastCell);
                    }
                }
            }
            catch
            {
                //return cell to just augment the measure cell fields in case the refresh changes the span
                //to something outside the boundary of the table
                return table.Cell(r + 1, c + 1);
            }
            return newCell;
        }

        private void applyCellPartStylesIfPresent(Cell wdcell, CsCell reportDataCell,
                                                 string[] overallCellStyling, 
                                                 ref BorderState prevColHasBorder,
                                                 ref BorderState prevRowHasBorder)
        {
            // Without a separate style list, the cell's own style is used.
            if (overallCellStyling == null)
            {
                overallCellStyling = reportDataCell.Style;
            }
            // Cells whose parts differ in style get each part styled; all others get one style for
            // the whole cell. Either way both border states are updated from the borders the
            // renderer reports.
            if (reportDataCell != null && reportDataCell.CellPartStylesDifferFromCell())
            {
                applyStylesToEachCellPart(wdcell, reportDataCell,
                                            ref prevColHasBorder, ref prevRowHasBorder);
            }
            else
            {
                applyStyle(wdcell, overallCellStyling,
                            ref prevColHasBorder, ref prevRowHasBorder);
            }
            
            //Figure out if the left padding is set in the column header so we can set the autofit behaviour.
            if (overallCellStyling != null)
            {
                // The flag only ever moves from false to true.
                m_leftPaddingRequired = m_leftPaddingRequired || IsLeftPaddingRequired(overallCellStyling);
            }
        }

        private bool IsLeftPaddingRequired(string[] styles)
        {
            COCStyle cocStyle = m_renderer.GetCOCStyle(styles);
            // Only a left padding above 5 counts, so exactly 5 does not switch the table to
            // autofit.
            if (cocStyle != null
                && cocStyle.LeftPadding > 5)
            {
                return true;
            }
            return false;
        }

        private void applyStylesToEachCellPart(Cell wdcell, CsCell reportDataCell,
                                                 ref BorderState prevColHasBorder,
                                                 ref BorderState prevRowHasBorder)
        {
            // The neighbours' border widths are passed in, and the renderer returns the borders it
            // set, keyed by border type.
            IDictionary<WdBorderType, float> borders =
                m_renderer.ApplyStylesToEachCellPart(wdcell,
                                                        reportDataCell,
                                                        AReportRenderer.CellBorderType.INNER,
                                                        AllowCellBasedBorders(),
                                                        prevColHasBorder.Width,
                                                        prevRowHasBorder.Width);
            applyBorderStyle(borders, ref prevColHasBorder, ref prevRowHasBorder);
        }

        private void applyStyle(Cell wdcell, String[] styles,
                                  ref BorderState prevColHasBorder,
                                  ref BorderState prevRowHasBorder)
        {
            IDictionary<WdBorderType, float> borders =
                m_renderer.ApplyStyle(wdcell,
                                        styles,
                                        AReportRenderer.CellBorderType.INNER,
                                        AllowCellBasedBorders(),
                                        prevColHasBorder.Width,
                                        prevRowHasBorder.Width);
            applyBorderStyle(borders, ref prevColHasBorder, ref prevRowHasBorder);
        }

        private void applyBorderStyle(
            IDictionary<WdBorderType, float> borders,
            ref BorderState prevColHasBorder, 
            ref BorderState prevRowHasBorder)
        {
            // The right border becomes the next cell's left-neighbour state, and the bottom border
            // becomes the state of the cell below. A border that is not returned is recorded as
            // off with width 0.
            if (borders.ContainsKey(WdBorderType.wdBorderRight))
            {
                // The objects passed in are changed in place, so every holder of the same instance
                // sees the new values.
                prevColHasBorder.Width = borders[WdBorderType.wdBorderRight];
                prevColHasBorder.On = true;
            }
            else
            {
                prevColHasBorder.Width = 0;
                prevColHasBorder.On = false;
            }
            if (borders.ContainsKey(WdBorderType.wdBorderBottom))
            {
                prevRowHasBorder.Width = borders[WdBorderType.wdBorderBottom];
                prevRowHasBorder.On = true;
            }
            else
            {
                prevRowHasBorder.Width = 0;
                prevRowHasBorder.On = false;
            }
        }

        /// <summary>
        /// Returns len separate states, all off with width 0; len 0 gives an empty array.
        /// </summary>
        private BorderState[] InitBorderStates(int len)
        {
            BorderState[] borders = new BorderState[len];
            for (int i = 0; i < len; i++)
            {
                borders[i] = new BorderState();
            }
            return borders;
        }

        /// <summary>
        /// True when merging is enabled and the measure cell or any row or column header anywhere
        /// in the trees spans more than one row or column. Render, Refresh and DrawTable use it to
        /// choose between rebuilding, equal column widths and autofit.
        /// </summary>
        private bool mergedCellsFound(Crosstab crossTab)
        {
            if (m_disableMergeCells)
            {
                return false;
            }

            if (crossTab.MeasureCell != null)
            {
                if ((crossTab.MeasureCell.RowSpanSpecified
                     && crossTab.MeasureCell.RowSpan > 1)
                    || (crossTab.MeasureCell.ColSpanSpecified
                     && crossTab.MeasureCell.ColSpan > 1))
                    return true;
            }

            if (MergedCellsFound(m_crosstab.ColumnsMetaData)
                || MergedCellsFound(m_crosstab.RowsMetaData))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Searches a header tree depth-first and returns on the first node with a row or column
        /// span above 1; spans of exactly 1 do not count.
        /// </summary>
        private bool MergedCellsFound(ArrayList rowcols)
        {
            IEnumerator e = rowcols.GetEnumerator();
            while (e.MoveNext())
            {
                RCMetaData node = (RCMetaData) e.Current;
                CsCell acell = node.Name;
                if (acell.RowSpanSpecified && acell.RowSpan > 1)
                {
                    return true;
                }
                if (acell.ColSpanSpecified && acell.ColSpan > 1)
                {
                    return true;
                }
                if (node.ContainedGroup != null && node.ContainedGroup.Count > 0
                    && MergedCellsFound(node.ContainedGroup))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Number of levels in a header tree: an empty list gives 0, a list of leaves 1, and a
        /// header with a child that has its own child gives 3.
        /// </summary>
        private int MetadataDepth(ArrayList rowcols)
        {            
            int maxDepth = 0;            
            IEnumerator e = rowcols.GetEnumerator();
            while (e.MoveNext())
            {
                RCMetaData node = (RCMetaData)e.Current;
                maxDepth = Math.Max(maxDepth, MetadataDepth(node.ContainedGroup) + 1);

            }
            return maxDepth;
        }
        
        /// <summary>
        /// Setting that lets cells draw their own borders; it is also passed to the renderer with
        /// each cell style call.
        /// </summary>
        private static string ConfigKey = "AllowCellLevelBorders";

        private bool AllowCellBasedBorders()
        {
            // Cached lookup, defaulting to false when the setting is absent.
            return ConfigHelper.ConfigBoolCachedLookup(ConfigKey, false);
        }
    }
}
