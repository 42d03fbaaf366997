/*
 * Turns a report description into a two-dimensional grid of cells (Matrix<Cell>). It reads one of
 * two formats: an RDS ListFrame tree or a CCS DTable. Each constructor seeds a small matrix and
 * calls a recursive walker that writes cells at running row and column cursors, inserting rows and
 * columns whenever a write would land on the current edge. Walkers return an Index, and callers
 * fold it into their own cursors with Math.Max, so nested lists, group sections, crosstabs and
 * nested tables widen and lengthen the grid around themselves. If construction throws, the
 * exception is logged and the matrix is left null, the same state clearData produces.
 */
using System;
using Prirevia.Office.Framework;
using System.Reflection;
using Prirevia.DALBENOR.Engine.ReportData;
using RDS = GalnoVex.Communications.rdsv821;
using CCS = GalnoVex.Communications.CCSv1;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
    [Serializable]
    public class CellContainer : Prirevia.DALBENOR.Engine.ReportData.CellContainer
    {
        /// <summary>
        /// Marked non-serialized, so it is null after deserialization. Only NormalizeItemURL reads
        /// it, and only while the RDS constructor is building the grid.
        /// </summary>
        [NonSerialized]
        private URLInfo m_URLInfo;
        /// <summary>
        /// The grid itself. It only grows, through InsertRows, InsertColumns and Insert. It is null
        /// after clearData or after a failed constructor, and then Rows, Columns and getCell cannot
        /// be used.
        /// </summary>
        private Matrix<Cell> m_Cells;
        public override int Rows
        {
            get { return m_Cells.Rows; }
        }
        public override int Columns
        {
            get { return m_Cells.Columns; }
        }
        /// <summary>
        /// Returns the stored cell directly; the row and column must lie inside the current matrix
        /// bounds.
        /// </summary>
        public override Prirevia.DALBENOR.Engine.ReportData.Cell getCell(int row, int col)
        {
            return m_Cells[row, col];
        }
        public override void clearData()
        {
            m_Cells = null;
        }

        /// <summary>
        /// The matrix starts with one row and as many columns as the top-level column titles, or
        /// 1x1 when there are none; processTable then grows it in place.
        /// </summary>
        public CellContainer(RDS.ListFrame data, URLInfo info)
        {
            var entry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            m_URLInfo = info;
            try
            {
                int iRow = 0;
                if (data.colTitle == null)
                {
                    m_Cells = new Matrix<Cell>(1, 1);
                }
                else
                {
                    m_Cells = new Matrix<Cell>(1, data.colTitle.Length);
                }

                // Layout starts at the top-left corner; the returned extent is not needed here
                // because the matrix already holds everything.
                processTable(iRow, 0, data);
            }
            catch (Exception exc)
            {
                Log.LogException(exc);
                // A partly built grid is thrown away, so callers see either a complete grid or
                // null.
                m_Cells = null;
            }
            entry.Exit();
        }

        /// <summary>
        /// Lays out an RDS list as an optional title row followed by its group section, and returns
        /// Index(next free row, widest column reached). Example: three plain titles at row 0 take
        /// columns 0 to 2, processCells returns column 3, the row cursor moves to 1, and the group
        /// section begins on row 1.
        /// </summary>
        private Index processTable(int row, int col, RDS.ListFrame data)
        {
            Index idxReturn = new Index();
            int iMaxCol = col;
            try
            {

                if (data.colTitle != null)
                {
                    // A row is added only when the cursor sits exactly one past the last row, so
                    // rows are appended one at a time as the cursor moves down.
                    if (row == m_Cells.Rows)
                        m_Cells.InsertRows(row, 1);
                    idxReturn = processCells(row, col, data.colTitle);

                    // processCells reports the lowest row used by any nested content on the title
                    // row, so the group starts beneath it rather than overlapping it.
                    row = Math.Max(row, idxReturn.row);
                    iMaxCol = Math.Max(iMaxCol, idxReturn.col);
                    row++;
                }

                if (data.group != null)
                    idxReturn = processGroupSection(row, col, data.group);

                // When there are no titles and no group, idxReturn is the all-zero default, so
                // these maxima leave row and column unchanged.
                row = Math.Max(row, idxReturn.row);
                iMaxCol = Math.Max(iMaxCol, idxReturn.col);




            }
            catch (Exception exc)
            {
                // The exception is swallowed here; whatever was already written stays in the grid,
                // and the returned index reflects progress up to the failure.
                Log.LogException(exc);
            }
            return new Index(row, iMaxCol);
        }

        /// <summary>
        /// Writes one horizontal run of RDS cells from (row, startCol). Each cell moves the column
        /// cursor right by its cspan, or by one when no span is given. Nested ListFrames and
        /// CrossTabs are laid out in place by recursion and push the cursor to their widest column.
        /// Returns the lowest row used, the next free column, and the column just after the first
        /// cell.
        /// </summary>
        private Index processCells(int row, int startCol, RDS.Cell[] cells)
        {
            Index idxReturn;

            // Tracks the deepest row used by nested content; nested walkers return the next free
            // row, so one is subtracted from their result before it is compared here.
            int startRow = row;
            // Keeps the run's original starting column for the width checks below, because
            // startCol itself moves.
            int _startCol = startCol;
            bool bFirst = true;
            // Replaced after the first cell with the column just past it; processGroupSection uses
            // this to indent later data rows when the first cell spans rows.
            int iStartColOffset = startCol;

            foreach (RDS.Cell cell in cells)
            {
                // Adds a single column when the cursor has reached the right edge, so the write
                // below stays in bounds.
                if (m_Cells.Columns == startCol)
                    m_Cells.InsertColumns(startCol, 1);

                if (cell.item != null)
                {
                    if (cell.item.Length == 1)
                    {
                        if (cell.item[0].Item is RDS.ListFrame)
                        {
                            RDS.ListFrame nestedList = cell.item[0].Item as RDS.ListFrame;
                            if (nestedList.colTitle != null)
                            {
                                // For a nested list with several titles, the grid is widened by
                                // the title count minus one after the cursor when the nested width
                                // plus the remaining siblings reaches the edge. Example: 3 nested
                                // titles, 2 cells in this run, starting column 0 and 3 columns: 2
                                // + 1 + 0 = 3 >= 3, so 2 columns are inserted at startCol + 1.
                                if (m_Cells.Columns == startCol && nestedList.colTitle.Length > 1)
                                {
                                    m_Cells.InsertColumns(startCol, nestedList.colTitle.Length);
                                }
                                else
                                    if (nestedList.colTitle.Length - 1 + (cells.Length - 1) + _startCol >= m_Cells.Columns)
                                        m_Cells.InsertColumns(startCol + 1, nestedList.colTitle.Length - 1);
                            }
                            // The nested list starts on this same row at the current column; any
                            // rows it adds below feed into startRow.
                            idxReturn = processTable(row, startCol, nestedList);
                            // idxReturn.row is the nested list's next free row, so subtracting one
                            // gives its last occupied row.
                            startRow = Math.Max(startRow, idxReturn.row-1);
                            startCol = Math.Max(startCol, idxReturn.col);
                        }
                        else if (cell.item[0].Item is RDS.CrossTab)
                        {
                            RDS.CrossTab ctab = cell.item[0].Item as RDS.CrossTab;
                            // ProcessCrossTab takes the column before the row, the reverse of the
                            // other walkers.
                            idxReturn = ProcessCrossTab(ctab, startCol, row);
                            startRow = Math.Max(startRow, idxReturn.row-1);
                            startCol = Math.Max(startCol, idxReturn.col);
                        }
                        else
                        {
                            // Rewrites the image or chart URL on the RDS object itself before Cell
                            // is built from it.
                            NormalizeItemURL(cell.item[0].Item);
                            m_Cells[row, startCol] = new Cell(cell);
                            if (cell.cspanSpecified)
                                startCol += cell.cspan;
                            else
                                startCol++;
                        }
                    }
                    else
                        if (cell.item.Length > 1)
                        {
                            // When every item is text, rich text or an image, all items share one
                            // grid cell; any other item type makes each item take its own position
                            // below.
                            bool bAllTextSoFar = true;
                            for (int x = 0; x < cell.item.Length; x++)
                            {
                                // URLs are normalized for all items before the mix is known, so
                                // images are rewritten in both branches.
                                NormalizeItemURL(cell.item[x].Item);
                                bAllTextSoFar &= ((cell.item[x].Item is RDS.TextFrame) || (cell.item[x].Item is RDS.RichText) || (cell.item[x].Item is RDS.Image));
                            }
                            if (bAllTextSoFar)
                            {
                                m_Cells[row, startCol] = new Cell(cell);
                                if (cell.cspanSpecified)
                                    startCol += cell.cspan;
                                else
                                    startCol++;
                            }
                            else
                            {
                                // Remembers where this cell began so an element list that placed
                                // nothing can still be given a cell below.
                                int curCol = startCol;
                                foreach (RDS.ReportElement repElement in cell.item)
                                {
                                    if (repElement.Item is RDS.ListFrame)
                                    {
                                        RDS.ListFrame nestedList = repElement.Item as RDS.ListFrame;
                                        if (nestedList.colTitle != null)
                                        {
                                            if (m_Cells.Columns == startCol && nestedList.colTitle.Length > 1)
                                                m_Cells.InsertColumns(startCol, nestedList.colTitle.Length);

                                            else if (nestedList.colTitle.Length - 1 + (cells.Length - 1) + _startCol >= m_Cells.Columns)
                                                m_Cells.InsertColumns(startCol + 1, nestedList.colTitle.Length - 1);
                                        }
                                        idxReturn = processTable(row, startCol, nestedList);
                                        startRow = Math.Max(startRow, idxReturn.row-1);
                                        startCol = Math.Max(startCol, idxReturn.col);
                                    }
                                    else if (repElement.Item is RDS.CrossTab)
                                    {
                                        RDS.CrossTab ctab = repElement.Item as RDS.CrossTab;
                                        idxReturn = ProcessCrossTab(ctab, startCol, row);
                                        startRow = Math.Max(startRow, idxReturn.row-1);
                                        startCol = Math.Max(startCol, idxReturn.col);
                                    }
                                    else
                                    {
                                        if (startCol == m_Cells.Columns)
                                            m_Cells.InsertColumns(startCol, 1);
                                        // Each plain element gets its own column, and the
                                        // enclosing cell's cspan is applied to every one of them,
                                        // not once per cell.
                                        m_Cells[row, startCol] = new Cell(repElement);

                                        // If it is a single cell, add
                                        if (cell.cspanSpecified)
                                            startCol += cell.cspan;
                                        else
                                            startCol++;
                                    }
                                }
                                // If it is an empty cell, insert it
                                if (startCol == curCol)
                                {
                                    // No element moved the cursor, so the whole cell is written
                                    // once to keep the following cells in their columns.
                                    m_Cells[row, startCol] = new Cell(cell);

                                    // If it is a single cell, add
                                    if (cell.cspanSpecified)
                                        startCol += cell.cspan;
                                    else
                                        startCol++;
                                }
                            }
                        }
                }
                else
                {
                    // A cell with no items still occupies its span, so later cells in the run stay
                    // aligned with the titles.
                    m_Cells[row, startCol] = new Cell(cell);
                    if (cell.cspanSpecified)
                        startCol += cell.cspan;
                    else
                        startCol++;
                }
                // Captured only once, right after the first cell, whatever kind of content it
                // held.
                if (bFirst)
                {
                    iStartColOffset = startCol;
                    bFirst = false;
                }
            }
            // Uses the three-argument Index so colOffset carries iStartColOffset instead of the
            // default col + 1.
            return new Index(startRow, startCol, iStartColOffset);
        }

        /// <summary>
        /// Lays out a group in this order: header rows, one column-title row, nested groups and
        /// data rows, then footer rows, each starting on a fresh row. Returns Index(next free row,
        /// widest column reached by data and footer rows). Headers, titles and nested groups
        /// advance the row but do not widen iMaxCol.
        /// </summary>
        private Index processGroupSection(int row, int col, RDS.GroupSection group)
        {
            Index idxReturn;

            int iMaxCol = col;


            if (group.header != null)
            {
                for (int x = 0; x < group.header.Length; x++)
                {
                    if (row == m_Cells.Rows)
                        m_Cells.InsertRows(row, 1);
                    idxReturn = processCells(row, col, group.header[x].cell);
                    // The row after a header is chosen below any nested content that header
                    // produced.
                    row = Math.Max(row, idxReturn.row);
                    row++;
                }
            }


            // An empty title array is skipped here, whereas processTable only checks titles for
            // null.
            if (group.colTitle != null && group.colTitle.Length != 0)
            {
                if (row == m_Cells.Rows)
                    m_Cells.InsertRows(row, 1);
                idxReturn = processCells(row, col, group.colTitle);
                row = Math.Max(row, idxReturn.row);
                row++;
            }

            bool first = true;
            // Starting column for data rows. Example: the group starts at column 0 and the first
            // data row's first cell has rspan 3 and no cspan; colOffset is then 1, so later rows
            // start at column 1 and leave the spanning cell's column free.
            int ifCol = col;
            if (group.Items != null)
            {
                foreach (object item in group.Items)
                {
                    if (item is RDS.GroupSection)
                    {
                        // Nested groups start at the group's own column, not at the indented data
                        // column.
                        idxReturn = processGroupSection(row, col, item as RDS.GroupSection);
                        row = Math.Max(row, idxReturn.row);
                    }
                    else
                        if (item is RDS.Row)
                        {
                            if (row == m_Cells.Rows)
                                m_Cells.InsertRows(row, 1);
                            RDS.Row dataRow = item as RDS.Row;
                            idxReturn = processCells(row, ifCol, dataRow.cell);
                            row = Math.Max(row, idxReturn.row);
                            if (first)
                            {
                                if (dataRow.cell[0] != null && dataRow.cell[0].rspan > 1)
                                {
                                    // Only the first data row can set the indent; it stays fixed
                                    // for the rest of this group.
                                    ifCol = idxReturn.colOffset;
                                }
                                first = false;
                            }
                            row++;
                            // Only data rows and footers widen the reported width.
                            if (idxReturn.col > iMaxCol)
                                iMaxCol = idxReturn.col;
                        }
                }
            }
            if (group.footer != null)
            {
                for (int x = 0; x < group.footer.Length; x++)
                {
                    if (row == m_Cells.Rows)
                        m_Cells.InsertRows(row, 1);
                    idxReturn = processCells(row, col, group.footer[x].cell);
                    row = Math.Max(row, idxReturn.row);
                    row++;
                    if (idxReturn.col > iMaxCol)
                        iMaxCol = idxReturn.col;
                }
            }
            // Row is already one past the last written row, so it can be used directly as the next
            // starting row.
            return new Index(row, iMaxCol);
        }

        /// <summary>
        /// for cashed DTable
        /// </summary>
        /// <param name="rows">not used</param>
        /// <param name="columns">not used</param>
        /// <param name="table">dtable</param>
        public CellContainer(int rows, int columns, CCS.DTable table)
        {
            // The note below explains the 1x1 seed; table.row[0] throws on a null or empty row
            // array, and the catch then leaves m_Cells null.
            var entry = Log.LogEntry(this, MethodBase.GetCurrentMethod());
            try
            {
                // Note: Here, I typically use one for the number of rows and columns as a starting point. This allows me to grow while criss-crossing
                // the report spec using the pos attribute.
                m_Cells = new Matrix<Cell>(1, 1);
                // if the whole table has one column, need to set single cell flag
                bool is1Cell = (1 == table.row[0].cells.Length);
                // Offsets of 1 make the insert counts in processTable exclude one row and one
                // column, which the 1x1 seed already supplies.
                processTable(0, 0, 1, 1, table, is1Cell, false);
            }
            catch (Exception exc)
            {
                Log.LogException(exc);
                m_Cells = null;
            }
            entry.Exit();
        }

        /// <summary>
        /// internal call to process table
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="colIndex"></param>
        /// <param name="rowOffset"></param>
        /// <param name="colOffset"></param>
        /// <param name="table"></param>
        /// <param name="parentIsSingleCellTable"></param>
        /// <param name="isNested"></param>
        /// <returns></returns>
        private Index processTable(int rowIndex, int colIndex, int rowOffset, int colOffset, CCS.DTable table, bool parentIsSingleCellTable, bool isNested)
        {
            // Returns the size of what the table occupied, not an end position: the sum of per-row
            // heights and per-cell widths. A null or row-less table inserts one row at the target
            // and reports a size of 0x0.
            Index idxReturn = new Index(0, 0);
            if (table == null || table.row == null || table.row.Length == 0)
            {
                m_Cells.InsertRows(rowIndex + rowOffset, 1);
                return idxReturn;
            }
            int iRowIndex = rowIndex;
            int iColIndex = colIndex;

            // Insert any additional rows or columns required
            int iRows = table.row.Length - rowOffset;
            // Clamped at zero so an offset wider than the table never asks for a negative column
            // count.
            int iColumns = Math.Max(table.row[0].cells.Length - colOffset, 0);

            // The logic to deal with an inner single cell tables sub tables requires the
            // existing table to be extended not fit within.
            if (!parentIsSingleCellTable)
            {
                // Usual case: a block of rows and columns is inserted at the cursor plus offsets,
                // leaving room for this table inside the existing grid.
                m_Cells.Insert(rowIndex + rowOffset, colIndex + colOffset, iRows, iColumns);
            }
            else
            {
                // Under a one-cell parent row, the grid is extended to the right of its current
                // edge by the difference in width. A nested table inserts one row fewer, because
                // the parent's row already exists.
                iColumns = table.row[0].cells.Length;

                if (isNested)
                {
                    m_Cells.Insert(rowIndex + rowOffset, m_Cells.Columns, iRows - 1, iColumns - m_Cells.Columns);
                }
                else
                {
                    m_Cells.Insert(rowIndex + rowOffset, m_Cells.Columns, iRows, iColumns - m_Cells.Columns);
                }
            }

            // cols[i] is the widest grid width used by cell position i across all rows, and
            // rows[r] is the height of row r; their sums form the returned size.
            int[] cols = new int[table.row[0].cells.Length];
            int[] rows = new int[table.row.Length];

            for (int iRow = 0; iRow < table.row.Length; iRow++)
            {
                // Each table row restarts at the table's left column and advances by each cell's
                // recorded width.
                iColIndex = colIndex; // Start again on every new row at the first column for the colIndex offset
                if (table.row[iRow].cells != null)
                {
                    // Need to adjust for the fact than in some cases each row may not have the same number of cells! 
                    // With the addition fo the titles, the number of cells can now vary when groups are present
                    // So we need to keep track of the largest number of cells to process.
                    if (cols.Length < table.row[iRow].cells.Length)
                    {
                        // Columns are added only when the wider row exceeds the offset already
                        // covered, which stops repeated one-cell tables from growing the grid each
                        // time.
                        if (colOffset < table.row[iRow].cells.Length)
                        {
                            // Only insert columns if more will be added, othersie a table will all single cell tables will keep growing
                            // Need to deal with multiple rows slightly different from a single cell
                            m_Cells.InsertColumns(m_Cells.Columns, table.row[iRow].cells.Length - cols.Length);
                        }
                        // Widths recorded for earlier rows are kept when the array grows.
                        int[] temp = new int[table.row[iRow].cells.Length];
                        cols.CopyTo(temp, 0);
                        cols = temp;
                    }
                    for (int iCell = 0; iCell < table.row[iRow].cells.Length; iCell++)
                    {
                        // Computed per row and passed to a nested table so a one-cell row extends
                        // the grid instead of inserting a block inside it.
                        bool is1Cell = (1 == table.row[iRow].cells.Length);
                        CCS.DCell cell = table.row[iRow].cells[iCell];
                        if (cell.parts == null)
                        {
                            Cell newCell = new Cell(cell);
                            if (newCell != null)
                            {
                                m_Cells[iRowIndex, iColIndex] = newCell;
                                rows[iRow] = Math.Max(rows[iRow], 1);
                                cols[iCell] = Math.Max(cols[iCell], 1);
                            }
                        }
                        else
                        {
                            if (cell.parts.Length > 1)
                            {
                                // There are multiple parts so we need to add additional columns 
                                // However, we add the columns relative to where the next cell would be so as to keep
                                // the positon preserved
                                int iNewCols = 0;
                                int iColExtra = 0;
                                // Taken from the first part's colspan when given, otherwise the
                                // number of parts; it is decremented once per non-table part.
                                int iColSpan = (cell.parts[0].colspanSpecified ? cell.parts[0].colspan : cell.parts.Length);

                                {
                                    bool bTextOnly = true;
                                    for (int iPart = 0; bTextOnly && (iPart < cell.parts.Length); iPart++)
                                    {
                                        // The loop stops at the first part that is neither text
                                        // nor image.
                                        bTextOnly = (cell.parts[iPart].type == CCS.RepElType.Text) || (cell.parts[iPart].type == CCS.RepElType.Image);
                                    }
                                    if (bTextOnly)
                                    {
                                        Cell c = new Cell(cell);
                                        if (c != null)
                                        {
                                            m_Cells[iRowIndex, iColIndex] = c;
                                            rows[iRow] = Math.Max(rows[iRow], 1);
                                            cols[iCell] = Math.Max(cols[iCell], 1);
                                        }
                                    }
                                    else
                                    {
                                        for (int iPart = 0; iPart < cell.parts.Length; iPart++)
                                        {
                                            if (cell.parts[iPart].type == CCS.RepElType.Table)
                                            {
                                                // Offsets equal to the space this row and cell have
                                                // already used place the nested table after that
                                                // content.
                                                idxReturn = processTable(iRowIndex, iColIndex, rows[iRow], cols[iCell], cell.parts[iPart].content.table, false, true);
                                                rows[iRow] = Math.Max(rows[iRow], idxReturn.row);
                                                cols[iCell] = Math.Max(cols[iCell], idxReturn.col);
                                            }
                                            else
                                            {

                                                Cell textCell = new Cell(cell.parts[iPart]);
                                                if (iPart == cell.parts.Length)
                                                    textCell.setColSpan(iColSpan);
                                                else
                                                    textCell.setColSpan(1);
                                                iColSpan--;
                                                // Parts whose value is empty take no column.
                                                // Example: a table part returning width 1, then two
                                                // non-empty text parts: the first fits in width 1,
                                                // the second exceeds it, so one column is inserted
                                                // at iColIndex + 2 and the cell's width becomes 2.
                                                if (string.Empty != textCell.Value)
                                                {
                                                    iNewCols++;
                                                    if (iNewCols > cols[iCell])
                                                    {
                                                        m_Cells.InsertColumns(iColIndex + iPart, 1);
                                                        iColExtra++;
                                                    }
                                                    // The target column is the part's index within the
                                                    // cell, not the count of non-empty parts.
                                                    m_Cells[iRowIndex, iColIndex + iPart] = textCell;
                                                }
                                            }
                                        }
                                        cols[iCell] = cols[iCell] + iColExtra;
                                        rows[iRow] = Math.Max(rows[iRow], 1);
                                    }
                                }
                            }
                            else if (cell.parts.Length == 1)
                            {
                                // Part types other than these four write nothing and leave the
                                // widths at zero, so the next cell is written into the same
                                // column.
                                switch (cell.parts[0].type)
                                {
                                    case CCS.RepElType.Text:
                                    case CCS.RepElType.Image:
                                    case CCS.RepElType.Chart:
                                        Cell newCell = new Cell(cell);
                                        if (newCell != null)
                                        {
                                            m_Cells[iRowIndex, iColIndex] = newCell;
                                            rows[iRow] = Math.Max(rows[iRow], 1);
                                            cols[iCell] = Math.Max(cols[iCell], 1);
                                        }
                                        break;
                                    case CCS.RepElType.Table:
                                        // is1Cell is passed as the parent flag, so a table nested
                                        // in a one-cell row grows the grid rightward instead of
                                        // inserting a block.
                                        idxReturn = processTable(iRowIndex, iColIndex, rows[iRow], cols[iCell], cell.parts[0].content.table, is1Cell, true);
                                        rows[iRow] = Math.Max(rows[iRow], idxReturn.row);
                                        cols[iCell] = Math.Max(cols[iCell], idxReturn.col);
                                        break;
                                }

                            }
                        }
                        // Advances by the widest content this cell position has held in any row so
                        // far, keeping columns aligned across rows.
                        iColIndex += cols[iCell];
                    }
                    iRowIndex += rows[iRow];
                }

            }

            // Need to use the larges nested calculaion, regardless of the size to insert into the next available row and column position
            idxReturn.col = plus_compress(cols);
            idxReturn.row = plus_compress(rows);
            return idxReturn;
        }

        /// <summary>
        /// Sums the array; an empty array yields 0.
        /// </summary>
        private int plus_compress(int[] arr)
        {
            int iReturn = 0;
            for (int i = 0; i < arr.Length; i++)
                iReturn += arr[i];

            return iReturn;
        }


        /// <summary>
        /// Rewrites the url of an RDS Image or Chart in place through RDSParser.NormalizeURL using
        /// the stored dsURL and versionID; any other item type is left untouched.
        /// </summary>
        private void NormalizeItemURL(object item)
        {
            if (item is RDS.Image)
            {
                RDS.Image rdsImage = item as RDS.Image;
                RDS.Image cellImage = (item as RDS.Image);
                cellImage.url = RDSParser.NormalizeURL(rdsImage.url, m_URLInfo.dsURL, m_URLInfo.versionID);
                return;
            }
            if (item is RDS.Chart)
            {
                (item as RDS.Chart).url = RDSParser.NormalizeURL((item as RDS.Chart).url, m_URLInfo.dsURL, m_URLInfo.versionID);
            }
        }

        ////////////////////////////////////////////////////////////////////////////////////////////////////
        //CrossTab code

        private Index ProcessCrossTab(RDS.CrossTab ctab, int iStartCol, int iStartRow)
        {
            // Lays out a crosstab: the corner at the start position, row-dimension labels stacked
            // down from the next row, column-dimension labels to the right of the widest
            // row-dimension column, and the body below the deepest column header. Returns
            // Index(next free row, next free column).
            int iRow = iStartRow;
            int iCol = iStartCol;
            int iReturnCol = iStartCol;
            //Handle the corner - doesn't matter here
            if (ctab.corner != null)
            {
                if (m_Cells.Columns == iStartCol)
                {
                    m_Cells.InsertColumns(iStartCol, 1);
                }
                if (m_Cells.Rows == iStartRow)
                {
                    m_Cells.InsertRows(iStartRow, 1);
                }
                if (ctab.corner.item != null)
                {
                    Cell tempCell = new Cell(ctab.corner.item[0]);
                    m_Cells[iStartRow, iStartCol] = tempCell;
                }
            }
            int maxCol = iCol;
            int maxRow = iRow;
            // Row-dimension labels begin one row below the corner.
            iRow++;
            if (ctab.row != null)
            {
                foreach (RDS.DimensionRowOrColumn rowdim in ctab.row)
                {
                    Index idxRowDim = ProcessRowDim(rowdim, iRow, iStartCol, false);
                    iRow = idxRowDim.row;
                    maxCol = Math.Max(idxRowDim.col, maxCol);
                }
            }

            // Column-dimension labels share the corner's row.
            iRow = maxRow;
            // ProcessRowDim returns the last column it wrote, so one is added. Example: a
            // dimension with one nested level starting at column 2 writes columns 2 and 3, and
            // column headers then start at column 4.
            maxCol += 1;
            iCol = maxCol;

            if (ctab.column != null)
            {
                bool isFirst = true;
                foreach (RDS.DimensionRowOrColumn coldim in ctab.column)
                {
                    Index idxColDim = ProcessColDim(coldim, iRow, iCol, isFirst);
                    maxRow = Math.Max(idxColDim.row, maxRow);
                    isFirst = false;
                    iCol = idxColDim.col;
                }
            }
            // ProcessColDim returns the deepest row it wrote, so the body starts on the row after
            // it.
            iRow = maxRow + 1;
            iCol = maxCol;

            //Process Body of the crosstab
            for (int i = 0; i < ctab.table.row.Length; i++)
            {
                // Each body row restarts at the first data column, aligned under the column
                // headers.
                iCol = maxCol;
                if (m_Cells.Rows == iRow)
                {
                    m_Cells.InsertRows(iRow, 1);
                }
                for (int j = 0; j < ctab.table.row[i].cell.Length; j++)
                {
                    if (m_Cells.Columns == iCol)
                        m_Cells.InsertColumns(iCol, 1);
                    RDS.Cell dataCell = ctab.table.row[i].cell[j];

                    // Body cells fill consecutive columns and ignore any span on the RDS cell.
                    m_Cells[iRow, iCol] = new Cell(dataCell);
                    iCol++;
                    iReturnCol = Math.Max(iCol, iReturnCol);
                }
                iRow++;
            }
            // iRow is already one past the last body row.
            return new Index(iRow, iReturnCol);
        }

        /// <summary>
        /// Writes a row-dimension label; nested labels go one column to the right, starting on the
        /// same row, and each leaf consumes one row. Example: a dimension at (5, 0) with two leaf
        /// children writes (5,0), (5,1) and (6,1), and returns (7, 1): the next free row and the
        /// last column used.
        /// </summary>
        private Index ProcessRowDim(RDS.DimensionRowOrColumn rowdim, int iStartRow, int iStartCol, bool isFirst)
        {
            if (m_Cells.Columns == iStartCol)
            {
                m_Cells.InsertColumns(iStartCol, 1);
            }

            if (m_Cells.Rows == iStartRow)
            {
                m_Cells.InsertRows(iStartRow, 1);
            }
            // The label always goes at the start position, even when nested labels follow beside
            // it.
            m_Cells[iStartRow, iStartCol] = new Cell(rowdim.name);
            int iMaxCol = iStartCol;
            if (rowdim.nestedDimension != null)
            {
                foreach (RDS.DimensionRowOrColumn nestedrowdim in rowdim.nestedDimension)
                {
                    Index idxNested = ProcessRowDim(nestedrowdim, iStartRow, iStartCol + 1, isFirst);
                    iStartRow = idxNested.row;
                    iMaxCol = Math.Max(iMaxCol, idxNested.col);
                }
            }
            else
            {
                iStartRow++;
            }
            return new Index(iStartRow, iMaxCol);
        }

        /// <summary>
        /// Writes a column-dimension label; nested labels go one row lower, side by side, and each
        /// leaf consumes one column. Example: a dimension at (0, 3) with two leaf children writes
        /// (0,3), (1,3) and (1,4), and returns (1, 5): the deepest row used and the next free
        /// column.
        /// </summary>
        private Index ProcessColDim(RDS.DimensionRowOrColumn coldim, int iStartRow, int iStartCol, bool isFirst)
        {
            if (m_Cells.Columns == iStartCol)
            {
                m_Cells.InsertColumns(iStartCol, 1);
            }
            m_Cells[iStartRow, iStartCol] = new Cell(coldim.name);
            int iMaxRow = iStartRow;
            if (isFirst)
            {
                if (coldim.name.rspan > 1)
                {
                    // Example: rspan 3 gives two rows, inserted starting two rows below the label.
                    int rowsToAdd = coldim.name.rspan - 1;
                    m_Cells.InsertRows(iStartRow + rowsToAdd, rowsToAdd);
                }
            }
            if (coldim.nestedDimension != null)
            {
                if (isFirst)
                {
                    // Only the first chain inserts the row for the next header level; later
                    // siblings reuse it.
                    m_Cells.InsertRows(iStartRow + 1, 1);
                }
                for (int i = 0; i < coldim.nestedDimension.Length; i++)
                {
                    Index idxColDim = ProcessColDim(coldim.nestedDimension[i], iStartRow + 1, iStartCol, isFirst);
                    // Only the first nested child passes the flag down, so each header level gains
                    // rows once.
                    isFirst = false;
                    iStartCol = idxColDim.col;
                    iMaxRow = Math.Max(iMaxRow, idxColDim.row);
                }
            }
            else
            {
                iStartCol++;
            }
            return new Index(iMaxRow, iStartCol);
        }

        /// <summary>
        /// Pairs a row and column used either as the next free position or, in the DTable walker,
        /// as a size. colOffset is read only by processGroupSection.
        /// </summary>
        private struct Index
        {
            public int row;
            public int col;
            public int colOffset;

            public Index(int r, int c)
            {
                row = r;
                col = c;
                // The two-argument form defaults colOffset to one past the column.
                colOffset = c + 1;
            }

            public Index(int r, int c, int co)
            {
                row = r;
                col = c;
                colOffset = co;
            }
        }
    }
}
