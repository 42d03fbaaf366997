using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Drawing;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using Prirevia.DALBENOR.Utility;
using Core = Prirevia.Office.Framework.Core;
using Cell = Prirevia.DALBENOR.Engine.ReportData.Cell;
using Resource = Prirevia.DALBENOR.Utility.Resource;
using List = Prirevia.DALBENOR.Engine.ReportData.List;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
	/// <summary>
	/// List Rendering class
	/// </summary>
    public class DrawList : ADraw
    {
        #region Private Member Variables

        private ReportRenderer m_renderer;
        private Application m_app;
        private List m_list;
        #endregion

        #region Constructor

		/// <summary>
		/// List Render Constructor
		/// </summary>
		/// <param name="renderer">Report Renderer</param>
		/// <param name="app">Word Application Object</param>
		/// <param name="list">List Object to render</param>
        public DrawList(AReportRenderer renderer,object app,
            BaseReportElement list):base()
        {
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());
            m_renderer = renderer as ReportRenderer;
            m_app = app as Application;
            m_list = list as List;
            log.Exit();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Renders the list
        /// </summary>
        public override void Render()
        {
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());
            // With no data the grid is at least 2 x 2, or the row and column limits if those are
            // larger. Positive limits then cap the size, and the final clamp to 32000 rows and 63
            // columns keeps it within the table size Word allows.
            int tablerows = m_list.Rows;
            int tablecols = m_list.Columns;

            if (m_list.NoData)
            {
                tablerows = Math.Max(2, m_list.LimitRows);
                tablecols = Math.Max(2, m_list.LimitCols);
            }

            if (m_list.LimitRows > 0)
            {
                tablerows = Math.Min(tablerows,m_list.LimitRows);
            }

            if (m_list.LimitCols > 0)
            {
                tablecols = Math.Min(tablecols, m_list.LimitCols);
            }

			// limit rows and cols to maximums
			tablerows = Math.Min( tablerows, 32000 );
			tablecols = Math.Min( tablecols, 63 );


            object trange = m_app.Selection.End;
            Range tablerng = m_app.ActiveDocument.Range(ref trange, ref trange);

            Table table = null;
            // Only lists with data are built from text through CreateTable; an empty list gets a
            // blank table of fixed width.
            if (!m_list.NoData)
            {
                table = this.CreateTable(tablerng, true, tablerows, tablecols);
            }
            else
            {
                object vBehavior = WdDefaultTableBehavior.wdWord9TableBehavior;
			    object vAutoFit = WdAutoFitBehavior.wdAutoFitFixed;
			    table = m_app.ActiveDocument.Tables.Add(m_app.Selection.Range,tablerows,tablecols,
				    ref vBehavior,ref vAutoFit);
            }
                                
            Range bkmrkrng = table.Range;
            // A bookmark named after the list spans the table, which is how Clear finds it again
            // through OfficeUtils.FindTable.
            m_app.ActiveDocument.Bookmarks.Add(m_list.Name, ref bkmrkrng);
            // Zero stops rows from breaking across pages.
            table.Rows.AllowBreakAcrossPages = 0;
            
            //FIX: [020243] Don't set the header for a list now that we
            //can set the header multiple rows
			// how many rows will be repeated???
            if (m_list.RepeatRows)
            {
                if (m_list.RowsMetaData.Count > 0)
                {
                    // With several header rows, only the last header row is marked; the value -1
                    // is Word's true.
                    table.Rows[m_list.RowsMetaData.Count].HeadingFormat = -1;
                }
                else
                {
                    table.Rows[1].HeadingFormat = -1;
                }                
            }            
            
            // Column widths are spread evenly only when there is more than one column.
            if (table.Columns.Count > 1)
            {
                table.Columns.DistributeWidth();
            }
                                        
            //Spurious blank lines may appear before tables (depending on where they have been previously)
            //This is a design decision for MS Word to decide whether the cursor can be put before a table or not.
            //The Fix is to place cursor at end of the table and insert a blank paragraph, so that even if the 
            //spurious blank paragraph does appear, the content should not be affected.
            trange = table.Range.End;
            m_app.ActiveDocument.Range( ref trange, ref trange).Select( );                                        
            m_app.Selection.TypeParagraph();       
            log.Exit();
            return;
        }

        /// <summary>
        /// Clears the list
        /// </summary>
        public override void Clear()
        {
            ILogEntry log =	Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());
            
            Table table = OfficeUtils.FindTable(
                m_app, m_list.Name) as Table;
            int trows = table.Rows.Count;

            for (int i = 1; i <= trows; i++)
            {
                int tcols = table.Rows[i].Cells.Count;
                for(int j = 1; j <= tcols; j++)
                {
                    // Only the cell text is cleared; the table, its formatting and the bookmark
                    // stay in place.
                    table.Cell(i, j).Range.Text = string.Empty;

                }
            }
            log.Exit();
            return;
        }


        /// <summary>
        /// Refreshes the list in its table: the cells are emptied, the table is sized to the new
        /// data within the same limits as Render, and the cells are filled again.
        /// </summary>
        public override void Refresh(bool format)
        {
            ILogEntry log = Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());

            Table table = OfficeUtils.FindTable(m_app, m_list.Name) as Table;
            Clear();
            if (!m_list.NoData)
            {
                int tablerows = m_list.Rows;
                int tablecols = m_list.Columns;
                if (m_list.LimitRows > 0)
                {
                    tablerows = Math.Min(tablerows, m_list.LimitRows);
                }
                if (m_list.LimitCols > 0)
                {
                    tablecols = Math.Min(tablecols, m_list.LimitCols);
                }
                OfficeUtils.ResizeShapeRows(table, tablerows);
                OfficeUtils.ResizeShapeColumns(table, tablecols);
                DrawTable(table);
            }
            log.Exit();
        }

        /// <summary>
        /// Deletes the list's table together with its bookmark.
        /// </summary>
        public override void Remove()
        {
            ILogEntry log = Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());

            Table table = OfficeUtils.FindTable(m_app, m_list.Name) as Table;
            if (table != null)
            {
                table.Delete();
            }
            OfficeUtils.RemoveBookmark(m_app, m_list.Name);
            log.Exit();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates a table in word for the list
        /// </summary>
        /// <param name="tablerng">Range object of the area to insert the 
        /// new table</param>
        /// <param name="format">A boolean value indicating wether or not
        /// the cells are to be formatted</param>
        /// <param name="totalRows">Total number of rows in the table</param>
        /// <param name="totalCols">Total number of columns in the table</param>
        /// <returns>The new table</returns>
        /// <remarks>Individually formats cells having style</remarks>
        private Table CreateTable(Range tablerng, bool format,
            int totalRows, int totalCols)
        {
			ILogEntry log = Log.LogEntry(this, System.Reflection.MethodInfo.GetCurrentMethod());			

			int r=1,c=1;
			// Marks grid positions already covered by an earlier cell's row or column span, so
			// later cells move right past them.
			bool [,]spanned = new bool [totalRows,totalCols];
			ArrayList images = new ArrayList();
			// The whole grid is written as text, with tabs between columns and a carriage return
			// after each row, then converted to a table in one call. This is far quicker than
			// setting cells one at a time through automation.
			object seperator = "\t";
			object nothing = System.Type.Missing;
			object vBehavior = WdDefaultTableBehavior.wdWord8TableBehavior;
			object vAutoFit = WdAutoFitBehavior.wdAutoFitFixed;

			// Create a temporyary StringBuilder to hold the contents of the blank cell part with all the tab separators
			StringBuilder tmpString = new StringBuilder();

			// Create a matrix for cell styles
			Matrix<string[]> cellStyles = new Matrix<string[]>(totalRows, totalCols, null);
			// The matrix holds one style array per grid position, and a null entry means the cell
			// has no style of its own.
			cellStyles.InsertColumns(0, totalCols, null);
			cellStyles.InsertRows(0, totalRows, null);

            for (int i = 0; i < totalRows; i++)
            {
				// Variables to hold the number of tabs in a row
				int tabCount = 0;
				bool isFirst = true;
				
                for (int j = 0; j < totalCols; j++)
                {
                    try
                    {
                        Cell cell = m_list.getCell(i,j);
                        
                        r = i;
                        c = j;

                        ///Get the next available cell
                        while (c < totalCols && spanned[r,c] == true)
                        {
                            c++;
                        }

                        ///If the cell is null then no data in the cell
						if (cell == null) 
						{ 
							// if the column descripion is at the beginning of the row (0) no empty cell needed
							// otherwise append a tab to line it up with the other headings and continue
							if (tabCount < c) 
							{ 
								tmpString.Append('\t'); 
								tabCount++;
							}
							continue;
						}
						
						int rowspan = cell.RowSpanSpecified ? 
							Math.Max(cell.RowSpan,1) : 1;
						int colspan = cell.ColSpanSpecified ? 
							Math.Max(cell.ColSpan,1) : 1;
                        
						// Spans are clipped to the grid: a 3-row span starting at r=8 in a 10-row
						// table becomes 2.
						if ((rowspan + r - 1) >= totalRows)
						{
							rowspan = totalRows - r;
						}

						if ((colspan + c - 1) >= totalCols )
						{
							colspan = totalCols - c;
						}

						// Pad the string builder section of the cell to line it up with a cell view that may
						// contain a multirow header ensuring the matching cell data is in the same column
						if (c >= totalCols)
						{
							continue;
						}

						// Tabs pad the row out to column c. For example, tabCount 1 and c 3 add
						// two tabs.
						int pad = c-tabCount;							
						for (int i2 = 0;i2 < pad;i2++)
						{
							tmpString.Append('\t');
							tabCount ++;
						}

                        if (cell.ValueType == CellValueType.Image)
                        {
                            // Picture positions are stored 1-based for table.Cell; the pictures
                            // are added after the conversion to a table.
                            images.Add(new Imagedata(r + 1, c + 1, cell.Value));

							// The first cell in a row gets no leading tab; each later cell adds
							// one as its separator.
							if (isFirst == false) 
							{ 
								tmpString.Append('\t'); 
							} 
							else 
							{
								isFirst = false;
							}
                        }
                        else
                        {
                            if (cell.HasImage)
                            {
                                foreach (CellPart part in cell.RawValue)
                                {
                                    if (part.ValueType == CellValueType.Image)
                                    {
                                        images.Add(new Imagedata(r + 1, c + 1, part.Value));
                                    }
                                }
                            }
							if (isFirst == false) 
							{ 
								tmpString.Append('\t'); 
							} 
							else 
							{
								isFirst = false;
							}
							tmpString.Append(cell.FormattedValue);
                        }

						tabCount ++;

						// Add tabs for each column the cell uses
						for (int i2 = 1; i2 < colspan; i2++)
						{
							tmpString.Append('\t');
							tabCount ++;
						}

						// set styles into the style matrix:
				        cellStyles[r, c] = cell.Style;
				        for (int r2 = 0; r2 < rowspan; r2++)
				        {
					        for (int c2 = 0; c2 < colspan; c2++)
					        {
						        cellStyles[r+r2, c+c2] = GetCellStyles(cell);
					        }
				        }

						
                        SetBoolSpanned(ref spanned, r, c, rowspan, colspan);
                      
                    }
                    catch (Exception ex)
                    {
                        Log.LogException(ex);
                    }
                }
				// Go to next line in cell
				tmpString.Append('\r');
            }

			// Add the entire text contents into the tablerng in one shot
			// ensures that the range text length is < 64K as there are 
			// certain Word API methods (not used here) which depend on
			// ranges < 64K
			tablerng.Text = tmpString.ToString();

			// Word 8 behavior with fixed autofit keeps the columns at fixed widths.
			Table table = tablerng.ConvertToTable(ref seperator, ref nothing, 
				ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, 
				ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, 
				ref nothing, ref nothing, ref vAutoFit, ref vBehavior);

			if (format) 
			{
				string[] lastStyle = null;
				bool styleSelected = false;
				Prirevia.Office.Framework.Word.Cell startCell = null;

				// Styles are applied column by column, in runs of vertically adjacent cells with
				// equal styles, so each run is selected and styled once.
				for (int c3 = 0; c3 < totalCols; c3++) 
				{
					int iSelectCount = 0;
					for (int r3 = 0; r3 < totalRows; r3++) 
					{
						string[] cellStyle = cellStyles[r3, c3];
						// The list style comes first, followed by the cell style, so settings from
						// the cell come after those from the list.
						if (m_list.Style != null && m_list.Style.Length > 0) 
						{ 
							if (cellStyle == null) 
							{ 
								string[] lastCellStyle = new string[m_list.Style.Length]; 
								m_list.Style.CopyTo(lastCellStyle, 0); 
								cellStyle = lastCellStyle; 
							} 
							else 
							{ 
								string[] lastCellStyle = new string[m_list.Style.Length + cellStyle.Length]; 
								cellStyle.CopyTo(lastCellStyle, m_list.Style.Length); 
								m_list.Style.CopyTo(lastCellStyle, 0); 
								cellStyle = lastCellStyle; 
							} 
						} 
						if (!CompareStyles(lastStyle, cellStyle)) 
						{ 
							if (lastStyle != null) 
							{
								AReportRenderer.CellBorderType cellType = AReportRenderer.CellBorderType.INNER;
								// r3 here is the row where the new run starts, so a run that
								// begins in row 1 counts as the top edge.
								if (r3 == 1) 
								{ 
									if (c3 == 0) // top left corner
									{ 
										cellType = AReportRenderer.CellBorderType.OUTSIDE_TOPL_CORNER; 
									} 
									else 
									{ 
										cellType = AReportRenderer.CellBorderType.OUTSIDE_TOP; 
									} 
								} 
								else if(c3 == 0) 
								{ 
									cellType = AReportRenderer.CellBorderType.OUTSIDE_LEFT; 
								} 
								this.ApplyStyleToBlock(startCell, table, iSelectCount, lastStyle, cellType);
							} 
							styleSelected = false; 
							// Extend mode is cleared so the next Select starts a new selection and
							// does not add to the current one.
							m_app.Selection.ExtendMode = false; 
							lastStyle = cellStyle; 
						} 
						if (styleSelected == false) 
						{ 
							startCell = table.Cell(r3 + 1, c3 + 1); 
							iSelectCount = 0; 
							styleSelected = true; 
						} 
						else 
						{ 
							iSelectCount++; 
						} 
					} 
					if (lastStyle != null) 
					{
						if (c3 == 0) 
						{
							this.ApplyStyleToBlock(startCell, table, iSelectCount, lastStyle, AReportRenderer.CellBorderType.OUTSIDE_LEFT);
						}
						else
						{
							this.ApplyStyleToBlock(startCell, table, iSelectCount, lastStyle, AReportRenderer.CellBorderType.INNER);
						}
					} 
					styleSelected = false; 
					m_app.Selection.ExtendMode = false; 
					lastStyle = null; 
				} 
			} 
            
            if (images.Count > 0)
            {
                // All pictures in the list share this alternative text, built from the list's
                // unique name and its name.
                String name = this.m_list.UniqueName + "_" + m_list.Name;
                foreach (Imagedata image in images)
                {
                    string tempfile = Path.GetTempFileName();
                    try
                    {

                        Bitmap img = Prirevia.DALBENOR.Engine.ReportData.Image.
                            GenerateImage(image.url);

                        if (img == null)
                        {
                            // A URL with an "&ccs_color=" part is split in two: the first part is
                            // fetched, and the second is passed to UpdateImage.
                            if (image.url.Contains("&ccs_color"))
                            {
                                string[] split = image.url.Split(new string[] { "&ccs_color=" },
                                    StringSplitOptions.RemoveEmptyEntries);
                                img = m_renderer.GetBitmap(m_list.DataSourceURL, split[0]);
                                img = Prirevia.DALBENOR.Engine.ReportData.Image.UpdateImage(img, split[1]);
                            }
                            else
                            {
                                img = m_renderer.GetBitmap(m_list.DataSourceURL, image.url);
                            }
                        }

                        img.Save(tempfile);
                    }
                    catch
                    {
                        (Resource.getImage("BMP_ERROR_IMAGE") as Bitmap).Save(tempfile);
                    }

                    Prirevia.Office.Framework.Word.Cell cell = table.Cell(image.rowindex, image.colindex);

					object trueVal = Core.MsoTriState.msoFalse;
					object falseVal = Core.MsoTriState.msoTrue;
					Range newrange = cell.Range;

					// The picture is embedded, not linked, through the same swapped
					// msoFalse/msoTrue arguments as in DrawImage.
					cell.Range.InlineShapes.AddPicture(
                        tempfile, ref trueVal, ref falseVal, ref newrange).AlternativeText = name;                    
                    try { System.IO.File.Delete(tempfile); } catch { }
                }
            }
                                   
            log.Exit();
            
            return table;
        }

        private string[] GetCellStyles(Cell cell) 
        { 
			string[] rawStyle = null; 

			if (cell.RawValue.Length > 0) 
			{ 
				rawStyle = cell.RawValue[0].Style; 
			}
			if (rawStyle != null) 
			{ 
				// The cell style comes first, then the style of the first raw part, when that part
				// has one.
				string[] result = new string[rawStyle.Length + cell.Style.Length]; 
				cell.Style.CopyTo(result, 0); 
				rawStyle.CopyTo(result, cell.Style.Length); 
				return result; 
			} 
			return cell.Style; 
        } 

		/// <summary>
		/// Apply the style to a group of selected cells
		/// </summary>
		private void ApplyStyleToBlock(Prirevia.Office.Framework.Word.Cell startCell, Table table, int iSelectCount, string[] lastStyle, AReportRenderer.CellBorderType type) 
		{
			// A count of zero selects the start cell alone; otherwise the selection runs down
			// iSelectCount more rows in the same column.
			if (iSelectCount <= 0) 
			{ 
				startCell.Select(); 
			} 
			else 
			{ 
				object xStart = startCell.Range.Start; 
				object xEnd = table.Cell(startCell.RowIndex + iSelectCount, startCell.ColumnIndex).Range.End; 
				m_app.ActiveDocument.Range(ref xStart, ref xEnd).Select(); 
			} 
			m_renderer.ApplyStyle(m_app.Selection, lastStyle);

			// The current selection range must be set to the entire cell range to ensure the style is applied correctly
			m_renderer.ApplyStyle(m_app.Selection.Cells, lastStyle, type);
		} 

        private static bool CompareStyles(string[] style1, string[] style2) 
        { 
			if (style1 == null) 
			{
				if (style2 == null) 
				{
					return true;
				}
				return false;						
			} 
			if (style2 == null) 
			{
				return false;
			}
			if (style1.Length != style2.Length) 
			{ 
				return false; 
			} 
			for (int index = 0;index < style1.Length;index++) 
			{
				// Compares by position and order; a null entry in style1 would throw here.
				if (!(style1[index].Equals(style2[index]))) 
				{ 
					return false; 
				} 
			} 
			return true; 
        }

        /// <summary>
        /// Draws the table when renderer reports are being executed
        /// </summary>
        /// <param name="table">The table to which the list is bound to</param>
        private void DrawTable(Table table)
        {
            ILogEntry log = Log.LogEntry(this,
                System.Reflection.MethodInfo.GetCurrentMethod());

            // Fills an existing table from the list data; the grid size comes from the table, not
            // from the list.
            int totalRows = table.Rows.Count;
            int totalCols = table.Columns.Count;

            int r=1,c=1;
            bool [,]spanned = new bool [totalRows,totalCols];
            ArrayList images = new ArrayList();

			// create a matrix for cell styles
			Matrix<string[]> cellStyles = new Matrix<string[]>(totalRows, totalCols, null);
			cellStyles.InsertColumns(0, totalCols, null);
			cellStyles.InsertRows(0, totalRows, null);

			for (int i = 0; i < totalRows; i++)
            {
                for (int j = 0; j < totalCols; j++)
                {
                    try
                    {

						// Get the current cell from the list's data
                        Cell cell = m_list.getCell(i,j);

						// If the cell is empty, we don't need to go any further
						// because the cell has already been DrawTable'd
                        if (cell == null)
                        {
                            continue;
                        }

						// Get the cell's row and column indices
                        r = i;
                        c = j;

                      ///Get the next available cell
                        while (c < totalCols && spanned[r,c] == true)
                        {
                            c++;
                        }

						// Get the row and column span for the cell in the list
                        int rowspan = cell.RowSpanSpecified ? 
                            Math.Max(cell.RowSpan,1) : 1;
                        int colspan = cell.ColSpanSpecified ? 
                            Math.Max(cell.ColSpan,1) : 1;

                        if ((rowspan + r - 1) >= totalRows)
                        {
                            rowspan = totalRows - r;
                        }

                        if ((colspan + c - 1) >= totalCols )
                        {
                            colspan = totalCols - c;
                        }

                        if (c >= totalCols)
                        {
                            continue;
                        }

						// Get the cell object for the current row and column indices
                        Prirevia.Office.Framework.Word.Cell wordcell = table.Cell(r + 1,c + 1);

						// If the type of cell is image,
						// place it in the images list
                        if (cell.ValueType == CellValueType.Image)
                        {
                            images.Add(new Imagedata(r + 1, c + 1, cell.Value));
                        }
						// otherwise put its formatted value into the cell
						else
						{
							if (cell.HasImage)
							{
								foreach (CellPart part in cell.RawValue)
								{
									if (part.ValueType == CellValueType.Image)
									{
										images.Add(new Imagedata(r + 1, c + 1, part.Value));
									}
								}
							}

							wordcell.Range.Text = cell.FormattedValue;
						}

						// Indicate that the cell has been successfully mergedc
                        SetBoolSpanned(ref spanned, r, c, rowspan, colspan);
                      
                    }
                    catch (Exception ex)
                    {
                        Log.LogException(ex);
                        // A cell that fails shows the error text instead of being left with stale
                        // content.
                        table.Cell(r + 1,c + 1).Range.Text = AReportRenderer.ERROR;
                    }
                }
            }

          //FIX: [029038] Do not do table formatting when cell style not available
          //DrawTable we will only insert the text to restore the data and leave the formatting untouched
          //because we don't have the style information to correctly format the table
            
            if (images.Count > 0)
            {
                String name = this.m_list.UniqueName + "_" + m_list.Name;
                foreach (Imagedata image in images)
                {
                    string tempfile = Path.GetTempFileName();
                    try
                    {

                        Bitmap img = Prirevia.DALBENOR.Engine.ReportData.Image.
                            GenerateImage(image.url);

                        if (img == null)
                        {
                            if (image.url.Contains("&ccs_color"))
                            {
                                string[] split = image.url.Split(new string[] { "&ccs_color=" },
                                    StringSplitOptions.RemoveEmptyEntries);
                                img = m_renderer.GetBitmap(m_list.DataSourceURL, split[0]);
                                img = Prirevia.DALBENOR.Engine.ReportData.Image.UpdateImage(img, split[1]);
                            }
                            else
                            {
                                img = m_renderer.GetBitmap(m_list.DataSourceURL, image.url);
                            }
                        }

                        img.Save(tempfile);
                    }
                    catch
                    {
                        (Resource.getImage("BMP_ERROR_IMAGE") as Bitmap).Save(tempfile);
                    }

                    Prirevia.Office.Framework.Word.Cell cell = table.Cell(image.rowindex, image.colindex);

                    object trueVal = Core.MsoTriState.msoFalse;
                    object falseVal = Core.MsoTriState.msoTrue;
                    Range newrange = cell.Range;


                    cell.Range.InlineShapes.AddPicture(
                        tempfile, ref trueVal, ref falseVal, ref newrange).AlternativeText = name;                   
                    try { System.IO.File.Delete(tempfile); } catch { }
                }
            }

            log.Exit();
        }

        #endregion
    }
}
