using System;
using Prirevia.Office.Framework;
using GalnoVex.Communications;
using PXFT = GalnoVex.Communications.rdsv85;
using Prirevia.DALBENOR.Engine.ReportData;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	/// <summary>
	/// Lays a report list frame out as a grid of cells; nested list frames and crosstabs are
	/// written into the same matrix at offsets, which grows by inserting rows and columns on
	/// demand.
	/// </summary>
	[Serializable]
    public class CMSCellContainer : Prirevia.DALBENOR.Engine.ReportData.CellContainer
	{
        /// <summary>
        /// Only needed while the grid is built, to rewrite image and chart links, so it is left out
        /// of serialization.
        /// </summary>
        [NonSerialized]
        private URLInfo m_URLInfo;
		private Matrix<Cell> m_Cells;
       
        #region Constructor/Destructor

        public override int Rows
        {
            get
            {
                return m_Cells.Rows;
            }
        }

        public override int Columns
        {
            get
            {
                return m_Cells.Columns;
            }
        }

        public override Prirevia.DALBENOR.Engine.ReportData.Cell getCell(int row, int col)
        {
            return m_Cells[row, col];
        }

        public override void clearData()
        {
            // After this, Rows, Columns and getCell no longer work until a new container is built.
            m_Cells = null;
        }

        public CMSCellContainer(GalnoVex.Communications.rdsv85.ListFrame data, URLInfo info)
        {

            // If any step throws, the grid is set to null and the exception is only logged, so the
            // caller gets a container with no cells.
            ILogEntry log = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            m_URLInfo = info;
			
			try
			{
				int row = 0;

                // need to make the intial matrix size big enough to hold the column header, otherwise if a table greater than 
                // 1 x 1 is returned we get an exception when processTable() tries to insert the column header row into a
                // row that only has one column.
                if (data.colTitle == null)
                {
                    m_Cells = new Matrix<Cell>(1, 1);
                }
                else
                {
                    m_Cells = new Matrix<Cell>(1, data.colTitle.Length);
                }
                
				// Process the table we have
				this.processTable(row, 0, data); 
			}
			catch(Exception e)
			{
				Log.LogException(e);
				m_Cells = null;
			}

			log.Exit();
        }

        /// <summary>
        /// Returns the row just past the last row written and the widest column reached; callers
        /// use the row as the next free row.
        /// </summary>
        private Index processTable(int row, int col, GalnoVex.Communications.rdsv85.ListFrame data)
        {	
		    Index retIndex = new Index();
            int cols = col;

			try
			{	
				if ( data.colTitle != null )
				{
					// Rows are added only when the cursor sits exactly one past the end, so each
					// header, title or data row adds at most one row.
					if (row == m_Cells.Rows)
					{
						this.m_Cells.InsertRows(row, 1);
					}
					
					retIndex = processCells(row, col, data.colTitle);
					// A nested table inside a cell may have pushed the row further down, so the
					// cursor moves to the lowest row reached before stepping on.
					row = Math.Max(row, retIndex.row);
					cols = Math.Max(cols, retIndex.col);
					row++;
				}

				if ( data.header != null )
				{
					for (int i = 0; i < data.header.Length ; i ++)
					{
						if (row == m_Cells.Rows)
						{
							this.m_Cells.InsertRows(row, 1);
						}
						retIndex = processCells(row, col, data.header[i].cell);

						row = Math.Max(row, retIndex.row);
						row ++;
					}
				}

				if ( data.group != null )
				{
					retIndex = processGroupSection(row, col, data.group);
				}
                
				// When there is no group, retIndex is still its default of zeros, so these Max
				// calls leave row and cols unchanged.
				row = Math.Max(row, retIndex.row);
				cols = Math.Max(cols, retIndex.col);
			}	
			catch(Exception e)
			{
			   Log.LogException(e);
			}

            return new Index(row, cols);
        }
		#endregion

		#region Data From CMS
		/// <summary>
		/// Writes one row of cells starting at startCol and moves the column cursor by each cell's
		/// column span, or by 1. The result's colOffset is the column after the first cell, which
		/// row-spanned group rows use as their start.
		/// </summary>
		private Index processCells(int row, int startCol, GalnoVex.Communications.rdsv85.Cell [] cells)
		{
			Index index;

			int myRow = row;
			// save this 
			int startCol2 = startCol;
			bool firstTime = true;
			// Keeps track of the first column with the data
			int firstDataColumn = startCol;

			foreach(GalnoVex.Communications.rdsv85.Cell cell in cells)
			{
                // Grows the grid so startCol is a valid column before any cell is written there; a
                // span larger than one can move the cursor several columns past the end.
                if (m_Cells.Columns <= startCol)
                {
                    m_Cells.InsertColumns(m_Cells.Columns, startCol - m_Cells.Columns + 1);
                }

				if (cell.item != null)
				{
					if (cell.item.Length == 1)
					{
						if (cell.item[0].Item is GalnoVex.Communications.rdsv85.ListFrame)
						{
							GalnoVex.Communications.rdsv85.ListFrame frame = cell.item[0].Item as GalnoVex.Communications.rdsv85.ListFrame;
							if (frame.colTitle != null)
							{
								// Need to expand ONLY IF the length of the colTitle is BOTh.. other wise there are LOADs of extra columns that get included
								if (this.m_Cells.Columns == startCol && frame.colTitle.Length > 1)
								{
									this.m_Cells.InsertColumns(startCol, frame.colTitle.Length);
								}
								else if ((frame.colTitle.Length - 1) + (cells.Length - 1) + startCol2 >= this.m_Cells.Columns)
								{
									this.m_Cells.InsertColumns(startCol + 1, frame.colTitle.Length - 1);
								}
							}
							index = processTable(row, startCol, frame );
							// processTable returns the row after its last row, so 1 is taken off
							// to keep myRow pointing at the last row this cell used.
							myRow = Math.Max(myRow, (index.row - 1));
							startCol = Math.Max(startCol, index.col);
						}
						else if (cell.item[0].Item is GalnoVex.Communications.rdsv85.CrossTab)
						{
							GalnoVex.Communications.rdsv85.CrossTab cTab = cell.item[0].Item as GalnoVex.Communications.rdsv85.CrossTab;
							index = ProcessCrossTab(cTab, startCol, row);
							myRow = Math.Max(myRow, (index.row-1));
							startCol = Math.Max(startCol, index.col);
						}
						else
						{
							NormalizeItemURL(cell.item[0].Item);
							this.m_Cells[row, startCol] = new Cell(cell);
                            if (cell.cspanSpecified)
								startCol += cell.cspan;
							else
								startCol++;
						}
					}
					else if (cell.item.Length > 1)
					{
						// When every item is text, rich text, image or a repeater that starts with
						// text, the whole cell goes into one grid cell and is not split up.
						bool allTextAndImage = true;
						for(int i = 0; i < cell.item.Length; i ++)
						{
							NormalizeItemURL(cell.item[i].Item);
							allTextAndImage = allTextAndImage && isTextOrImage(cell.item[i].Item);
						}
						if (allTextAndImage)
						{
							this.m_Cells[row, startCol] = new Cell(cell);
							if (cell.cspanSpecified)
								startCol += cell.cspan;
							else
								startCol++;
						}
						else
						{
							// Kept so that, if no item wrote anything, the whole cell is still
							// placed in one grid cell.
							int actStartCol = startCol;
							foreach (GalnoVex.Communications.rdsv85.ReportElement item in cell.item)
							{
								if (item.Item is GalnoVex.Communications.rdsv85.ListFrame)
								{
									GalnoVex.Communications.rdsv85.ListFrame frame = item.Item as GalnoVex.Communications.rdsv85.ListFrame;
									if (frame.colTitle != null)
									{
										// Need to expand ONLY IF the length of the colTitle is BOTh.. other wise there are LOADs of extra columns that get included
										if (this.m_Cells.Columns == startCol && frame.colTitle.Length > 1)
										{
											this.m_Cells.InsertColumns(startCol, frame.colTitle.Length);
										}
										else if ((frame.colTitle.Length - 1) + (cells.Length - 1) + startCol2 >= this.m_Cells.Columns)
										{
											this.m_Cells.InsertColumns(startCol + 1, frame.colTitle.Length - 1);
										}
									}
									index = processTable(row, startCol, frame );
									myRow = Math.Max(myRow, (index.row-1));
									startCol = Math.Max(startCol, index.col);
								}
								else if (item.Item is GalnoVex.Communications.rdsv85.CrossTab)
								{
									GalnoVex.Communications.rdsv85.CrossTab cTab = item.Item as GalnoVex.Communications.rdsv85.CrossTab;
									index = ProcessCrossTab(cTab, startCol, row);
									myRow = Math.Max(myRow, (index.row-1));
									startCol = Math.Max(startCol, index.col);
								}
								else
								{
									// If two or more UIElements are present in a single Cell
									// and if those are not type Text or Image follow the following
									// condition
									if (startCol >= this.m_Cells.Columns)
									{
										this.m_Cells.InsertColumns(this.m_Cells.Columns, startCol - this.m_Cells.Columns + 1);
									}
									this.m_Cells[row, startCol] = new Cell(item);
									
									if (startCol == this.m_Cells.Columns)
									{
										this.m_Cells.InsertColumns(startCol, 1);
									}

								    if (cell.cspanSpecified)
									    startCol += cell.cspan;
								    else
									    startCol++;
								}
							}
							
							if (startCol == actStartCol)
							{
								this.m_Cells[row, startCol] = new Cell(cell);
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
					//create a matrix of Cells containing the whole table.
					this.m_Cells[row, startCol] = new Cell(cell);
					if (cell.cspanSpecified)
						startCol += cell.cspan;
					else
						startCol++;
				}
				// Records the cursor after the first cell, for example 1 when a one-column first
				// cell starts at column 0.
				if (firstTime == true) 
				{
					// save it
					firstDataColumn = startCol;
					firstTime = false;
				}
			}
		    return new Index(myRow, startCol, firstDataColumn);
		}

		/**
         * Indicates if given item is type text or one of its subclasses.
         */
		private bool isTextOrImage(object item)
		{
			if (item is GalnoVex.Communications.rdsv85.TextFrame || item is GalnoVex.Communications.rdsv85.RichText || item is GalnoVex.Communications.rdsv85.Image)
				return true;

			if (item is GalnoVex.Communications.rdsv85.Repeater) {
				return isRepeaterSimpleText(item as GalnoVex.Communications.rdsv85.Repeater);
			}

			return false;
		}

		/**
		 * if we have a repeater cell with multiple items, we will add that repeater itself 
		 * into one single cell if it contains a text cell.
		 */
		private bool isRepeaterSimpleText(GalnoVex.Communications.rdsv85.Repeater repeater)
		{
			// Repeater items are not checked for null here; only a null repeater or an empty item
			// list returns false.
			if(repeater == null || repeater.item.Length == 0)
				return false;
			GalnoVex.Communications.rdsv85.ReportElement relem = repeater.item[0];
			if(relem.Item is GalnoVex.Communications.rdsv85.TextFrame)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Lays out a group section in this order: headers, column titles, then nested groups and
		/// data rows in order, then footers. Returns the next free row and the widest column offset
		/// reached.
		/// </summary>
		private Index processGroupSection(int row, int col, GalnoVex.Communications.rdsv85.GroupSection group)
		{
            Index index;
            int retCol = col;
			if ( group.header != null )
			{
				for (int i = 0; i < group.header.Length; i ++)
				{
					//create a matrix of cells containing the header.
					if (row == m_Cells.Rows)
					{
						this.m_Cells.InsertRows(row, 1);
					}
					
					index = processCells(row, col, group.header[i].cell);

					row = Math.Max(row, index.row);

					// increment for next row only at the last Cell of last UI element in 1st item. if group.item[0] contains table; its colTitle itself will increment in case it has matrix report.
					row ++;
				}
			}

			if ( group.colTitle != null && group.colTitle.Length > 0 )
			{
				if (row == m_Cells.Rows)
				{
					this.m_Cells.InsertRows(row, 1);
				}
				
				index = processCells(row, col, group.colTitle);

				row = Math.Max(row, index.row);

				row ++;
			}				

			bool first = true;
			int col1 = col;
			if ( group.Items != null )
			{
				foreach (object nextPXFT in group.Items)
				{
					if (nextPXFT is GalnoVex.Communications.rdsv85.GroupSection)
					{
						index = processGroupSection(row, col, nextPXFT as GalnoVex.Communications.rdsv85.GroupSection );
						row = Math.Max(row, index.row);
					}
					else if (nextPXFT is GalnoVex.Communications.rdsv85.Row)
					{
						if (row == m_Cells.Rows)
						{
							this.m_Cells.InsertRows(row, 1);
						}

						GalnoVex.Communications.rdsv85.Row rowElement = (GalnoVex.Communications.rdsv85.Row) nextPXFT;
						
						index = processCells(row, col1, rowElement.cell);
						row = Math.Max(row, index.row);

						// Only the first data row is checked. If its first cell spans several
						// rows, the following rows start after that cell, so they line up under
						// its neighbours.
						if (first)
						{
							// if cell(0) has rowspan; 
							if(rowElement.cell[0] != null)
							{
								if(rowElement.cell[0].rspan > 1)
								{
									// first data column will be the start for next row
									col1 = index.colOffset;
								}
							}
							first = false;
						}
						row ++;

						if (index.col > retCol)
							retCol = index.col;						
					}
				}
			}
				
			if ( group.footer != null )
			{
				for (int k = 0; k < group.footer.Length; k ++)
				{
					// let's create a matrix of cells containing the footer.
					if (row == m_Cells.Rows)
					{
						this.m_Cells.InsertRows(row, 1);
					}
					index = processCells(row, col, group.footer[k].cell);
					
					row = Math.Max(row, index.row);

					row ++;

					if (index.col > retCol)
						retCol = index.col;
				}
			}
			return new Index(row, retCol); 	
		}
		#endregion

		#region Deprecated
		/// <summary>
		/// Adds up the array; an empty array gives 0.
		/// </summary>
		private int plus_compress(int[] arr)
		{
			int temp = 0;
			for (int i = 0; i < arr.Length; i ++)
			{
				temp += arr[i];
			}
			return temp;
		}
		//The urls in an rdf are absolute and unresolvable on the client side...converting them to Normal
		//urls and resolving them to the default dispatcher path which is reset during connection
		private void NormalizeItemURL(object item)
		{

			if (item is GalnoVex.Communications.rdsv85.Image)
			{
				(item as GalnoVex.Communications.rdsv85.Image).url = RDSParser.NormalizeURL(((GalnoVex.Communications.rdsv85.Image) item).url, m_URLInfo.dsURL, m_URLInfo.versionID);
			}
			else if ( item is GalnoVex.Communications.rdsv85.Chart )
			{
				(item as GalnoVex.Communications.rdsv85.Chart).url = RDSParser.NormalizeURL(((GalnoVex.Communications.rdsv85.Chart) item).url, m_URLInfo.dsURL, m_URLInfo.versionID);
			}
		}


        #region CrossTab Processing

        /// <summary>
        /// Processes the CrossTab.
        /// </summary>
        /// <param name="ctab">The cross-tab element.</param>
        /// <param name="iStartCol">The column offset.</param>
        /// <param name="iStartRow">The row offset.</param>
        /// <returns>The new row and column offset.</returns>
        private Index ProcessCrossTab(GalnoVex.Communications.rdsv85.CrossTab ctab, int iStartCol, int iStartRow)
        {
            int tempRow = iStartRow;
            int tempCol = iStartCol;
            int lastCol = iStartCol;

            // The corner cell fills the top-left position; row headers go below it and column
            // headers to its right.
            if (ctab.corner != null)
            {
                if (m_Cells.Columns == iStartCol)
                    m_Cells.InsertColumns(iStartCol, 1);
                if (m_Cells.Rows == iStartRow)
                    m_Cells.InsertRows(iStartRow, 1);

                if (ctab.corner.item != null)
                {
                    Cell nextCell = new Cell(ctab.corner.item[0]);
                    this.m_Cells[iStartRow, iStartCol] = nextCell;
                }
            }

            int startColForTable = tempCol;
            int startRowForTable = tempRow;

            ///Process Row Dimensions
            tempCol = startColForTable;
            // Row dimension labels begin one row below the corner row.
            tempRow = startRowForTable + 1;
            if (ctab.row != null)
            {
                foreach (PXFT::DimensionRowOrColumn rowdim in ctab.row)
                {
                    Index rowIndex = ProcessRowDim(rowdim, tempRow, iStartCol, false);
                    tempRow = rowIndex.row;
                    tempCol = Math.Max(rowIndex.col, tempCol);
                }
            }
            tempRow = startRowForTable;

            ///Process COL DIMS
            tempCol = tempCol + 1;
            iStartCol = tempCol;
            if (ctab.column != null)
            {
                bool firsttime = true;
                foreach (PXFT::DimensionRowOrColumn coldim in ctab.column)
                {
                    Index colIndex = ProcessColDim(coldim, tempRow, iStartCol, firsttime);
                    startRowForTable = Math.Max(colIndex.row, startRowForTable);
                    firsttime = false;
                    iStartCol = colIndex.col;
                }
            }
            
            //Make sure we are not missing any spaces between the row/column headers and the tables
            tempRow = startRowForTable + 1;
            iStartCol = tempCol;

            // The table is read without a null check, so a crosstab with no table array throws
            // here.
            for (int k = 0; k < ctab.table.Length; k++)
            {
                tempCol = iStartCol;
                if (m_Cells.Rows == tempRow)
                    m_Cells.InsertRows(tempRow, 1);
                for (int j = 0; j < ctab.table[k].cell.Length; j++)
                {
                    if (m_Cells.Columns == tempCol)
                        m_Cells.InsertColumns(tempCol, 1);

                    PXFT::Cell cell = ctab.table[k].cell[j];
                    this.m_Cells[tempRow, tempCol] = new Cell(cell);
                    tempCol++;
                    lastCol = Math.Max(tempCol, lastCol);
                }
                tempRow++;
            }
            return new Index(tempRow, lastCol);
        }

        /// <summary>
        /// Processes the row dimension.
        /// </summary>
        /// <param name="rowdim">The row dimension.</param>
        /// <param name="iStartRow">The row offset.</param>
        /// <param name="iStartCol">The column offset.</param>
        /// <param name="isFirst">Whether this is the first row dimension or not.</param>
        /// <returns>New row and column offsets.</returns>
        private Index ProcessRowDim(PXFT::DimensionRowOrColumn rowdim, int iStartRow, int iStartCol, bool isFirst)
        {
            if (m_Cells.Columns == iStartCol)
                m_Cells.InsertColumns(iStartCol, 1);

            if (m_Cells.Rows == iStartRow)
                m_Cells.InsertRows(iStartRow, 1);

            m_Cells[iStartRow, iStartCol] = new Cell(rowdim.name);
            int lastcol = iStartCol;

            if (rowdim.nestedDimension != null)
            {
                foreach (PXFT::DimensionRowOrColumn nested in rowdim.nestedDimension)
                {
                    Index colIndex = ProcessRowDim(nested, iStartRow, iStartCol + 1, isFirst);
                    iStartRow = colIndex.row;
                    lastcol = Math.Max(lastcol, colIndex.col);
                }
            }
            else
            {
                // A leaf label takes one row; nested labels move the row cursor themselves through
                // the recursion.
                iStartRow++; //Need to increment since we did not the previous recursive call
            }

            return new Index(iStartRow, lastcol);
        }

        /// <summary>
        /// Processes the column dimension.
        /// </summary>
        /// <param name="coldim">The column dimension.</param>
        /// <param name="iStartRow">The row offset.</param>
        /// <param name="iStartCol">The column offset.</param>
        /// <param name="isFirst">Whether this is the first column dimension or not.</param>
        /// <returns>New row and column offsets.</returns>
        private Index ProcessColDim(PXFT::DimensionRowOrColumn coldim, int iStartRow, int iStartCol, bool isFirst)
        {
            if (m_Cells.Columns == iStartCol)
                m_Cells.InsertColumns(iStartCol, 1);

            m_Cells[iStartRow, iStartCol] = new Cell(coldim.name);

            int tempRow = iStartRow;
            // Only the first column header at a level adds rows for its row span, so rows are not
            // inserted twice for siblings.
            if (isFirst && coldim.name.rspan > 1)
            {
                int r = coldim.name.rspan - 1;
                m_Cells.InsertRows(iStartRow + r, r);
            }
            if (coldim.nestedDimension != null)
            {
                //This is not the last column so we need to insert a new row for the next column
                if (isFirst)
                {
                    m_Cells.InsertRows(iStartRow + 1, 1);
                }
                for (int i = 0; i < coldim.nestedDimension.Length; i++)
                {
                    Index colIndex = ProcessColDim(coldim.nestedDimension[i], iStartRow + 1, iStartCol, isFirst);
                    // Only the first nested child may insert rows; later siblings share the rows
                    // it made.
                    isFirst = false; //Even though the caller is still the first column
                    //the nested are no longer the first
                    iStartCol = colIndex.col;
                    tempRow = Math.Max(tempRow, colIndex.row);
                }
            }
            else
            {
                iStartCol++; //Need to increment since we did not the previous recursive call
            }

            return new Index(tempRow, iStartCol);
        }
        #endregion CrossTab Processing
        #endregion Deprecated

        /// <summary>
        /// Grid position: row and col are usually the next free row and column; colOffset is col +
        /// 1 unless set directly.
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
