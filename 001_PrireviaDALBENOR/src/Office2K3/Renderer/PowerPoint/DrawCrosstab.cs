/*
 * Renders a crosstab element either as a PowerPoint table or, when ImportAsChart is set, as an
 * embedded MSGraph chart whose datasheet is filled cell by cell. Render creates the shape on the
 * Location slide, tags it with the element name and calls DrawTable. Refresh clears every shape
 * with that name, optionally resizes the tables to the current data, and draws them again.
 * DrawTable writes the measure cell, then the column headers across the top, then the row headers
 * down the left side, both through the recursive RenderMetadata. It then writes the data body
 * after those header offsets. Cells holding images are collected as MultiImage entries and drawn
 * after the text.
 */
namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
    using System.Collections.Generic;
	using System.Diagnostics;

	using Prirevia.DALBENOR.Utility.Configuration;
	using Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint;

	using Prirevia.Office.Framework;
	using MsPowerPoint = Prirevia.Office.Framework.PowerPoint;
	using Prirevia.Office.Framework.Core;
    using Prirevia.DALBENOR.Engine.ReportData;

    /// <summary>
    /// Drawer for one Crosstab element. Grid positions in this class are 0-based and are converted
    /// to the 1-based PowerPoint cell indexes when cells are accessed.
    /// </summary>
    public class DrawCrosstab : ADraw
    {

        private ReportRenderer m_renderer;
        private MsPowerPoint.Application m_app;
        private Crosstab m_crosstab;

        private Boolean m_renderBorder;

		public override void Render()
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            MsPowerPoint.Slide slide = m_app.ActivePresentation.Slides[m_crosstab.Location];
			MsPowerPoint.Shape shape = null;

            // An empty crosstab is treated as no data, so the table path draws a single empty 1x1
            // table.
            if ( m_crosstab.Rows == 0 && m_crosstab.Cols == 0 )
                m_crosstab.NoData = true;

            if (m_crosstab.ImportAsChart)
            {
                // The chart is an embedded MSGraph object at its default size. It is created
                // without a file and without a link.
                shape = slide.Shapes.AddOLEObject(m_crosstab.RenderLeft, m_crosstab.RenderTop, -1f, -1f, "MSGraph.Chart",
                                            String.Empty, MsoTriState.msoFalse, String.Empty, 0,
                                            String.Empty, MsoTriState.msoFalse);
            }
            else
            {
                if ( m_crosstab.NoData )
                    shape = slide.Shapes.AddTable(1, 1, m_crosstab.RenderLeft, m_crosstab.RenderTop, -1f, -1f);
                else
                {
                    // The grid holds the data plus the header rows and columns. For example, Rows
                    // 10 with a row offset of 2 and LimitRows 8 gives min(12, 8) = 8. That result
                    // is then capped at COC_TABLE_MAXSIZE.
                    int rows = m_crosstab.Rows+m_crosstab.getRowOffset();
                    int cols = m_crosstab.Cols+m_crosstab.getColOffset();
                    if (m_crosstab.LimitRows > 0)
                        rows = Math.Min(rows, m_crosstab.LimitRows);
                    if (m_crosstab.LimitCols > 0)
                        cols = Math.Min(cols, m_crosstab.LimitCols);
                    rows = Math.Min(rows, OfficeUtils.COC_TABLE_MAXSIZE);
                    cols = Math.Min(cols, OfficeUtils.COC_TABLE_MAXSIZE);
                    shape = slide.Shapes.AddTable(rows, cols, m_crosstab.RenderLeft, m_crosstab.RenderTop,-1f, -1f);
                }
                //Clear the table of its grid stylle:
                if (Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office2007))
                {
                    // A failure to set the white fill is only logged, so the table is still tagged
                    // and filled.
                    try
                    {
                        shape.Fill.ForeColor.RGB = ReportRenderer.RGB_WHITE;
                    }
                    catch (Exception ex)
                    {
                        logEntry.LogException(ex);
                    }
                }
            }

			shape.Tags.Add(OfficeUtils.COC_SHAPE_NAME, m_crosstab.Name);

            // The freshly added graph is run through Clear(false) before DrawTable fills it. This
            // also deletes shapes named by GenerateShapeName.
            if (m_crosstab.ImportAsChart)
                Clear(false);

			OfficeUtils.SetTableFontSize(shape);

			// Formatting is applied unless IgnoreFormatting is set, and refresh is false because
			// the shape is new.
			if (!m_crosstab.NoData)
				DrawTable(shape, !m_crosstab.IgnoreFormatting, false);

            shape.AlternativeText = m_crosstab.Name;

			logEntry.Exit();
		}

		public override void Refresh(Boolean format)
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

			// Clearing first means cells can be filled by appending text, which DrawTable and
			// RenderMetadata do.
			Clear(false);

            if ( m_crosstab.Rows == 0 && m_crosstab.Cols == 0 )
                m_crosstab.NoData = true;

            if (!m_crosstab.NoData)
            {
                // These counts are data plus header offsets, without the LimitRows, LimitCols or
                // maximum size caps that Render applies.
                int rows = m_crosstab.Rows + m_crosstab.getRowOffset();
                int cols = m_crosstab.Cols + m_crosstab.getColOffset();
                ArrayList shapeList = OfficeUtils.FindShapes(m_app, m_crosstab.Name);
                for (int i = 0; i < shapeList.Count; i++)
                {
                    MsPowerPoint.Shape curShape = shapeList[i] as MsPowerPoint.Shape;
                    // Only real tables are resized, and only when AutoSize is set. Chart shapes
                    // are redrawn at their current size.
                    if (m_crosstab.AutoSize && curShape.HasTable == MsoTriState.msoTrue)
                    {
                        OfficeUtils.ResizeShapeRows(curShape, rows);
                        OfficeUtils.ResizeShapeColumns(curShape, cols);
                    }
                    DrawTable(curShape, format, true);
                }
            }
			logEntry.Exit();
		}

        public override void Clear()
        {
            Clear(true);
        }

        /// <summary>
        /// The flag is passed on to OfficeUtils.ClearShape. The public Clear passes true, while
        /// Render and Refresh pass false before refilling.
        /// </summary>
        private void Clear(Boolean updateAndQuitMSGraph)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            OfficeUtils.ClearShape(m_app, m_crosstab.Name, updateAndQuitMSGraph);

            // Delete any previously imported charts.
            OfficeUtils.DeleteShape(m_app, GenerateShapeName());

            logEntry.Exit();
        }

		public override void Remove()
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

			// Delete the main element.
			OfficeUtils.DeleteShape(m_app, m_crosstab.Name);
			// Delete any previously imported charts.
            OfficeUtils.DeleteShape(m_app, GenerateShapeName());

			logEntry.Exit();
		}

        /// <summary>
        /// For UniqueName u and Name n this gives "u_n". Clear and Remove delete shapes with that
        /// name as well as the main one.
        /// </summary>
        private String GenerateShapeName()
        {
            return m_crosstab.UniqueName + "_" + m_crosstab.Name;
        }

		/// <summary>
		/// Fills an existing table or graph shape from the crosstab. The format flag controls
		/// styling, and the refresh flag is passed through to image drawing.
		/// </summary>
		private void DrawTable(MsPowerPoint.Shape shape, Boolean format, Boolean refresh)
		{
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            List<MultiImage> imageList = new List<MultiImage>();

            int rows = m_crosstab.Rows + m_crosstab.getRowOffset();
            int cols = m_crosstab.Cols + m_crosstab.getColOffset();

            if (shape.HasTable == MsoTriState.msoTrue)
            {
                // For a table, the real grid size replaces the computed one, so a limited or
                // capped table is never written past its edge.
                rows = shape.Table.Rows.Count;
                cols = shape.Table.Columns.Count;
            }

            int xOffset = m_crosstab.getRowOffset();
            int yOffset = m_crosstab.getColOffset();
            Debug.Assert(xOffset <= rows && yOffset <= cols);
            // If a header offset is larger than the grid, drawing stops. The exception is not
            // caught in this method and goes to the caller.
            if ( xOffset > rows || yOffset > cols )
                throw new Exception(); //throw an exception so we can ignore this when filling the table

            //Render the measure cell if present:
            if (m_crosstab.MeasureCell != null)
            {
                if (shape.HasTable == MsoTriState.msoTrue)
                {
                    // The measure cell always sits in the top-left cell, where the row and column
                    // headers meet.
                    MsPowerPoint.Cell cell = shape.Table.Cell(1, 1);
                    cell.Shape.TextFrame.TextRange.Text = m_crosstab.MeasureCell.FormattedValue;
                    // Word has a bug where it can't render the double-line cell ending so for now Office shall do without it too.
                    if (format)
                    {
                        m_renderer.ApplyStyle(cell, m_crosstab.MeasureCell.Style, AReportRenderer.CellBorderType.OUTSIDE_TOPL_CORNER);
                        //Format the table borders.
                        if (!Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office2007))
                            m_renderer.ApplyTableBorder(shape, m_crosstab.MeasureCell.Style);
                    }
                }
            }
            else if (!Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.Office2007))
            {
                // Before Office 2007, a table without a measure cell gets a solid, single grey
                // outline.
                if (format)
                {
                    shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
                    shape.Line.Style = MsoLineStyle.msoLineSingle;
                    shape.Line.ForeColor.RGB = AReportRenderer.GREY; // very light grey to match default
                }
            }

            // Column headers start on row 0 at column yOffset and are bounded by cols. Row headers
            // start on row xOffset at column 0 and are bounded by rows.
            RenderMetadata(shape, m_crosstab.ColumnsMetaData, 0, yOffset, cols, false, format, refresh);
            RenderMetadata(shape, m_crosstab.RowsMetaData, xOffset, 0, rows, true, format, refresh);

            // The body is cut to what fits after the headers. For example, 10 data rows in an
            // 8-row table with xOffset 2 gives min(10, 6) = 6 rows.
            int trows = Math.Min(m_crosstab.Rows, rows - xOffset);
            int tcols = Math.Min(m_crosstab.Cols, cols - yOffset);

            
            // Without row headers the body starts in the first column, even when a column offset
            // was used for the column headers.
            if (m_crosstab.RowsMetaData.Count == 0)
                yOffset = 0;

            for (int i = 0; i < trows; i++)
            {
                for (int j = 0; j < tcols; j++)
                {
                    Cell curCell = m_crosstab.getCell(i, j);
                    // A null data cell leaves its table cell as Clear left it.
                    if (curCell != null)
                    {
                        if (shape.HasTable == MsoTriState.msoTrue)
                        {
                            MsPowerPoint.Cell cell = shape.Table.Cell(xOffset + i + 1, yOffset + j + 1);
                            // An image-only cell is only queued for DrawImages, and no text is
                            // written for it.
                            if (curCell.ValueType == CellValueType.Image)
                            {
                                MultiImage img = new MultiImage(xOffset + i + 1, yOffset + j + 1);
                                img.AddImage(new Imagedata(xOffset + i + 1, yOffset + j + 1, curCell.Value));
                                imageList.Add(img);
                            }
                            else if (curCell.HasImage)
                            {
                                MultiImage img = new MultiImage(xOffset + i + 1, yOffset + j + 1);
                                bool hasNewLine = false;
                                foreach (CellPart curPart in curCell.RawValue)
                                {
                                    if (curPart.ValueType == CellValueType.Image)
                                        img.AddImage(new Imagedata(xOffset + i + 1, yOffset + j + 1, curPart.Value));
                                    else
                                    {
                                        if (!hasNewLine)
                                        {
                                            cell.Shape.TextFrame.TextRange.Text += "\n";
                                            hasNewLine = true;
                                        }
                                    }
                                }
                                imageList.Add(img);
                            }
                            // Text is appended, not assigned, so the line break added above is
                            // kept.
                            if (curCell.ValueType != CellValueType.Image)
                                cell.Shape.TextFrame.TextRange.Text += curCell.FormattedValue;
                            if (format)
                            {
                                // Word has a bug where it can't render the double-line cell ending so for now Office shall do without it either.
                                Style genStyle = m_renderer.GenerateStyle(curCell.Style, null);
                                // When all four generated borders have this same color value, the
                                // cell is styled without borders (IGNORE). Otherwise it gets the
                                // OUTSIDE_TOPL_CORNER border template.
                                if (genStyle.BottomBorder.color == 15724527
                                    && genStyle.TopBorder.color == 15724527
                                    && genStyle.LeftBorder.color == 15724527
                                    && genStyle.RightBorder.color == 15724527)
                                {
                                    m_renderer.ApplyStyle(cell, curCell.Style, AReportRenderer.CellBorderType.IGNORE);
                                }
                                else
                                    m_renderer.ApplyStyle(cell, curCell.Style, AReportRenderer.CellBorderType.OUTSIDE_TOPL_CORNER);
                            }
                        }
                        else
                        {
                            // In chart mode the raw value goes into the graph datasheet at the
                            // same 1-based position.
                            OfficeUtils.SetGraphCell(shape, xOffset + i + 1, yOffset + j + 1, curCell.Value);
                        }
                    }
                }
            }
            // Images are placed only after every cell's text is set.
            DrawImages(imageList, shape, m_crosstab.Location, refresh);

            if (m_crosstab.ImportAsChart && shape.Type == MsoShapeType.msoEmbeddedOLEObject)
            {
                // An imported chart must be updated after its datasheet cells are written.
                OfficeUtils.UpdateGraph(shape);
            }
			logEntry.Exit();
		}

        private void DrawImages(List<MultiImage> Images,
            MsPowerPoint.Shape shape, String location, bool refresh )
        {
            // With nothing queued, the slide is not looked up at all.
            if (Images == null || Images.Count <= 0)
                return;
            MsPowerPoint.Slide slide = m_app.ActivePresentation.Slides[location];
            OfficeUtils.DrawImages(Images, shape, slide, m_crosstab, m_renderer, refresh );
        }

        /// <summary>
        /// Walks a tree of header entries depth first, starting at 0-based position (r, c). It
        /// returns the next free position along its axis, which is rows when isRows is true and
        /// columns otherwise. For example, column headers starting at c = 1 with two top entries,
        /// each holding three leaves, put the top entries at columns 1 and 4 and the leaves at 1 to
        /// 6 on row 1, then return 7.
        /// </summary>
        private int RenderMetadata(MsPowerPoint.Shape shape, ArrayList rowcols, int r, int c, int max, Boolean isRows, Boolean format, Boolean refresh)
        {
            List<MultiImage> imageList = new List<MultiImage>();
            int index = 0;
            foreach (RCMetaData curRC in rowcols)
            {
                index++;
                if (isRows)
                {
                    // When the position reaches max, the call returns at once with the current
                    // position, and the remaining entries are skipped.
                    if (r >= max)
                        return r;
                }
                else
                {
                    if (c >= max)
                        return c;
                }

                if (shape.HasTable == MsoTriState.msoTrue)
                {
                    MsPowerPoint.Cell cell = shape.Table.Cell(r + 1, c + 1);
                    if (curRC.Name.ValueType == CellValueType.Image)
                    {
                        MultiImage img = new MultiImage(r + 1, c + 1);
                        img.AddImage(new Imagedata(r + 1, c + 1, curRC.Name.Value));
                        imageList.Add(img);
                    }
                    else if (curRC.Name.HasImage)
                    {
                        MultiImage img = new MultiImage(r + 1, c + 1);
                        bool hasNewLine = false;
                        foreach (CellPart curPart in curRC.Name.RawValue)
                        {
                            if (curPart.ValueType == CellValueType.Image)
                                img.AddImage(new Imagedata(r + 1, c + 1, curPart.Value));
                            else
                            {
                                if (!hasNewLine)
                                {
                                    cell.Shape.TextFrame.TextRange.Text += "\n";
                                    hasNewLine = true;
                                }
                            }
                        }
                        imageList.Add(img);
                    }
                    if (curRC.Name.ValueType != CellValueType.Image)
                        cell.Shape.TextFrame.TextRange.Text += curRC.Name.FormattedValue;
                    if (format)
                    {
                        // Row headers use INNER for the first entry at each level and OUTSIDE_LEFT
                        // for later ones. Column headers pick a template from their position: the
                        // corner, the top row, the left column, or INNER.
                        AReportRenderer.CellBorderType template = AReportRenderer.CellBorderType.INNER;
                        if (isRows)
                        {
                            if (index == 1)
                                template = AReportRenderer.CellBorderType.INNER;
                            else
                                template = AReportRenderer.CellBorderType.OUTSIDE_LEFT;
                        }
                        else
                        {
                            if (r == 0 && c == 0)
                                template = AReportRenderer.CellBorderType.OUTSIDE_TOPL_CORNER;
                            else if (r == 0)
                                template = AReportRenderer.CellBorderType.OUTSIDE_TOP;
                            else if (c == 0)
                                template = AReportRenderer.CellBorderType.OUTSIDE_LEFT;
                        }
                        m_renderer.ApplyStyle(cell, curRC.Style, template);

                        // apply style to extra rows and col spans;
                        if (isRows && curRC.Name.RowSpanSpecified && curRC.Name.RowSpan > 1)
                        {
                            int value = curRC.Name.RowSpan;
                            if (r + curRC.Name.RowSpan > max)
                                value = max - r - 1;
                            for (int k = 1; k < value; k++)
                            {
                                MsPowerPoint.Cell curRow = shape.Table.Cell(r + 1 + k, c + 1);
                                m_renderer.ApplyStyle(curRow, curRC.Style, template); 
                            }
                        }
                        else if (!isRows && curRC.Name.ColSpanSpecified && curRC.Name.ColSpan > 1)
                        {
                            int value = curRC.Name.ColSpan;
                            if (c + curRC.Name.ColSpan > max)
                                value = max - c - 1;
                            for (int k = 1; k < value; k++)
                            {
                                MsPowerPoint.Cell curCol = shape.Table.Cell(r + 1, c + 1 + k);
                                m_renderer.ApplyStyle(curCol, curRC.Style, template); 
                            }
                        }
                    }
                    // An Indent of -1 or less leaves the cell's left margin unchanged.
                    if (curRC.Indent > -1)
                    {
                        cell.Shape.TextFrame.MarginLeft = curRC.Indent;
                    }

                }
                else
                {
                    OfficeUtils.SetGraphCell(shape, r + 1, c + 1, curRC.Name.Value);
                }

                // The children of a row header go in the next column, starting on the same row.
                // The children of a column header go in the next row, starting in the same column.
                // A leaf moves the position on by one.
                if (curRC.ContainedGroup != null && curRC.ContainedGroup.Count > 0)
                {
                    if (isRows)
                        r = RenderMetadata(shape, curRC.ContainedGroup, r, c + 1, max, isRows, format, refresh);
                    else
                        c = RenderMetadata(shape, curRC.ContainedGroup, r + 1, c, max, isRows, format, refresh);
                }
                else if (isRows)
                    r++;
                else
                    c++;
            }
            DrawImages(imageList, shape, m_crosstab.Location, refresh);
            //if we finished all the rows, return the number of rows (r) otherwise we return the # of cols
            return (!isRows ? c : r);
        }

        #region Getters and Setters

        /// <summary>
        /// The "as" casts leave a field null when an argument has the wrong type.
        /// </summary>
        public DrawCrosstab( AReportRenderer renderer, object app, BaseReportElement crosstab )
		{
			ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
			m_renderer = renderer as ReportRenderer;
			m_app = app as MsPowerPoint.Application;
            m_crosstab = crosstab as Crosstab;

            m_renderBorder = ConfigHelper.ConfigBoolLookup("RenderPowerPointBorderStyle", false);
		
			logEntry.Exit();
		}

        #endregion
    }
}
