using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Configuration;
using Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.PowerPoint;

using System;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using Image = Prirevia.DALBENOR.Engine.ReportData.Image;
using Shape = Prirevia.Office.Framework.PowerPoint.Shape;
using Cell = Prirevia.DALBENOR.Engine.ReportData.Cell;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
	/// <summary>
	/// DrawList
	/// </summary>
	public class DrawList : ADraw
	{
		public DrawList(AReportRenderer renderer, object app, BaseReportElement list)
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

			m_renderer = renderer as ReportRenderer;
			m_app = app as Application;
			m_list = list as List;
			// The config switch defaults to false, and in that case cell borders are never styled
			// in DrawTable.
			m_renderBorder = ConfigHelper.ConfigBoolLookup("RenderPowerPointBorderStyle", false);

			pEntry.Exit();
		}

		public override void Render()
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

			// render the selected list report
			bool bTrivialList = false;
			// A list with no rows, no columns or no data still gets a 1x1 table, so the tagged
			// shape exists for a later Refresh.
			if (m_list.Columns == 0 || m_list.Rows == 0 || m_list.NoData)
				bTrivialList = true;

			Slide pSlide = m_app.ActivePresentation.Slides[m_list.Location];

			Shape pShape = null;
			if (m_list.ImportAsChart)
			{
				// A chart list becomes an MSGraph OLE object, and DrawTable writes into its data
				// sheet instead of table cells.
				pShape = pSlide.Shapes.AddOLEObject(m_list.RenderLeft, m_list.RenderTop, -1, -1, "MSGraph.Chart",
					String.Empty, MsoTriState.msoFalse, String.Empty, 0, String.Empty, MsoTriState.msoFalse);
			}
			else if (bTrivialList)
			{
				pShape = pSlide.Shapes.AddTable(1, 1, m_list.RenderLeft, m_list.RenderTop, -1, -1);
			}
			else
			{
				// table size limit
				int rows = m_list.Rows;
				int cols = m_list.Columns;
				if (m_list.LimitRows > 0)
					rows = Math.Min(m_list.Rows, m_list.LimitRows);
				if (m_list.LimitCols > 0)
					cols = Math.Min(m_list.Columns, m_list.LimitCols);

				// table size limit
				rows = Math.Min(rows, OfficeUtils.COC_TABLE_MAXSIZE);
				// The row and column limits apply first, then the hard COC_TABLE_MAXSIZE cap; for
				// example 500 rows with LimitRows 0 become Math.Min(500, COC_TABLE_MAXSIZE).
				cols = Math.Min(cols, OfficeUtils.COC_TABLE_MAXSIZE);

				pShape = pSlide.Shapes.AddTable(rows, cols, m_list.RenderLeft, m_list.RenderTop, -1, -1);
			}

			pShape.Tags.Add("COC_NAME", m_list.Name);

			OfficeUtils.SetTableFontSize(pShape);

			if (!bTrivialList)
				DrawTable(pShape, pSlide, !m_list.IgnoreFormatting, false);

			pEntry.Exit();
		}

		public override void Refresh(bool format)
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

			// Clear(false) only clears values, so an existing chart object stays in place and can
			// be refilled below.
			Clear(false);						// false means do not delete the MS graph, just clear xy values

			// draw table
			if (!m_list.NoData)
			{
				ArrayList arlShapes = new ArrayList();
				ArrayList arlSlides = new ArrayList();
				OfficeUtils.FindShapes(m_app, m_list.Name, arlShapes, arlSlides);


				for (int i = 0; i < arlShapes.Count; i++)
				{
					Shape pShape = arlShapes[i] as Shape;

					if (m_list.AutoSize)
					{
						if (pShape.HasTable == MsoTriState.msoTrue)
						{
							// With AutoSize, the table is resized to the current data before
							// filling, so DrawTable's loop bounds follow the new shape.
							OfficeUtils.ResizeShapeRows(pShape, m_list.Rows);
							OfficeUtils.ResizeShapeColumns(pShape, m_list.Columns);
						}
					}

					Slide pSlide = arlSlides[i] as Slide;

					if (!m_list.NoData)
					{
						DrawTable(pShape, pSlide, format, true);
					}
				}
			}

			pEntry.Exit();
		}

		public override void Clear()
		{
            Clear(true);
		}

		private void Clear(bool updateAndQuitMSGraph)
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

			// Pictures placed over table cells are tagged UniqueName_Name, so they are deleted
			// separately from the table, which carries Name.
			string strMultiSlideTag = this.m_list.UniqueName + "_" + this.m_list.Name;
            OfficeUtils.ClearShape(m_app, m_list.Name, updateAndQuitMSGraph);
            OfficeUtils.DeleteShape(m_app, strMultiSlideTag); //A backup tag for deleting the images explicitly added

			pEntry.Exit();
		}

		public override void Remove()
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

            string strMultiSlideTag = this.m_list.UniqueName + "_" + this.m_list.Name;
            OfficeUtils.DeleteShape(m_app, m_list.Name);
            OfficeUtils.DeleteShape(m_app, strMultiSlideTag); //A backup tag for deleting the images explicitly added

			pEntry.Exit();
		}

		private void DrawTable(Shape shape, Slide slide, bool format, bool refresh)
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			ILogEntry pEntry = Log.LogEntry(this, method);

			int nColumnIndex = 0;
			int nRowIndex = 0;
			int rowSpan, colSpan;
			string strOut = string.Empty;

			if (shape.HasTable == MsoTriState.msoTrue)
			{
				List<ADraw.MultiImage> multiImages = new List<ADraw.MultiImage>();
				// Loop bounds come from the table shape, not the list, so a list larger than the
				// table is cut off and a smaller one leaves cells empty.
				int totalRows = shape.Table.Rows.Count;
				int totalCols = shape.Table.Columns.Count;
				bool[,] bMultiCells = new bool[totalRows, totalCols];

				// Before PowerPoint 2007 the border comes from the style of cell (1, 0); if that
				// cell does not exist, a solid single grey line is used.
				if (format && !Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.PowerPoint2007))
				{
					// since the table shape does not support global border setting
					// we apply border setting by applying to a random cell only
					Cell cell = m_list.getCell(1, 0);
					if (cell != null)
						m_renderer.ApplyTableBorder(shape, cell.Style);
					else
					{
						shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
						shape.Line.Style = MsoLineStyle.msoLineSingle;
						shape.Line.ForeColor.RGB = AReportRenderer.GREY;
					}
				}

				for (int rows = 0; rows < totalRows; rows++)
				{
					for (int cols = 0; cols < totalCols; cols++)
					{
						try
						{
							Cell cell = m_list.getCell(rows, cols);
							if (cell == null)
							{
								continue;
							}

							// check marker
							nRowIndex = rows;
							nColumnIndex = cols;
							// Skip forward past cells already covered by an earlier span;
							// bMultiCells marks those positions.
							while (nColumnIndex < totalCols)
							{
								if (bMultiCells[nRowIndex, nColumnIndex] == false)
									break;

								nColumnIndex++;
							}

							// Spans below 1 count as 1, and spans running past the table edge are
							// clipped; for example rowSpan 5 at row 8 of 10 becomes 2.
							rowSpan = cell.RowSpanSpecified ? Math.Max(cell.RowSpan, 1) : 1;
							colSpan = cell.ColSpanSpecified ? Math.Max(cell.ColSpan, 1) : 1;

							// just in case
							if (rowSpan + nRowIndex - 1 >= totalRows)
							{
								rowSpan = totalRows - nRowIndex;
							}
							if (colSpan + nColumnIndex - 1 >= totalCols)
							{
								colSpan = totalCols - nColumnIndex;
							}

							// If every remaining column in this row is covered by spans, the cell
							// has nowhere to go and is skipped.
							if (nColumnIndex >= totalCols)
								continue;

							////////////////////////////////////////////////
							// deal with all cell parts for multi-covered cells
							if (cell.ValueType == CellValueType.Image)
							{
								// Table cells use 1-based indices, while the list and bMultiCells
								// use 0-based ones, hence the +1.
								ADraw.MultiImage multiImage = new ADraw.MultiImage(nRowIndex + 1, nColumnIndex + 1);
								multiImage.AddImage(new ADraw.Imagedata(nRowIndex + 1, nColumnIndex + 1, cell.Value));

								multiImages.Add(multiImage);
							}
							else if (cell.HasImage)
							{
								// For Image(s) in this Cell without any spannings:..
								ADraw.MultiImage multiImage = new ADraw.MultiImage(nRowIndex + 1, nColumnIndex + 1);
								bool bFirstText = true;

								foreach (CellPart sTextNode in cell.RawValue)
								{
									if (sTextNode.ValueType == CellValueType.Image)
									{
										multiImage.AddImage(new ADraw.Imagedata(nRowIndex + 1, nColumnIndex + 1, sTextNode.Value));
									}
									else
									{
										if (bFirstText)
										{
											// this is needed because we need some text to
											// be writing before we add images to the
											// cell
											shape.Table.Cell(nRowIndex + 1, nColumnIndex + 1).Shape.TextFrame.TextRange.Text += "\n";
											bFirstText = false;
										}
									}
								}

								// Save these cells for images insertion later
								multiImages.Add(multiImage);
							}

							////////////////////////////////////////////////
							// deal with mark attr. This is similar to cases where
							// image data is also present
							// Note that when you don't split the cells on a merge, PowerPoint doesn't
							// actually expand the cells that are MERGED, it only adds the text
							// to the top-left of the merged cell.
							if (cell.ValueType != CellValueType.Image)
							{
								////////////////////////////////////////////////
								// insert text is any text is present
								strOut = cell.FormattedValue;
								strOut = strOut.Replace("\n", "\r");
								// PowerPoint separates paragraphs with \r, so \n from the report
								// is converted.
								shape.Table.Cell(nRowIndex + 1, nColumnIndex + 1).Shape.TextFrame.TextRange.Text = strOut;
							}


							/////////////////////////////////////////////////
							if (format)
							{
								// The CellBorderType defines how to apply the border settings to the cell. The
								// border styes are set in the StyleGenerator.xml file in the web content/cbq
								// folder. If m_renderBorder (rendering the border style) is true, we apply the border
								// settings to each border based on the value in the StyleGenerator.xml. If 
								// m_renderBorder is false, then we don't apply any border styles at all
								// and use a default which is specified at the bottom of ApplyStyle. 
								// (Draw dahed lines around your cells)
								AReportRenderer.CellBorderType borderType = m_renderBorder ? AReportRenderer.CellBorderType.INNER : (AReportRenderer.CellBorderType.IGNORE);
								for (int spans = 0; spans < rowSpan; spans++)
								{
									for (int spanCols = 0; spanCols < colSpan; spanCols++)
									{
										// Style is applied to every cell the span covers, not just
										// the top-left one, so merged areas look uniform.
										m_renderer.ApplyStyle(shape.Table.Cell(nRowIndex + 1 + spans, nColumnIndex + 1 + spanCols),
											                  GetCellStyles(cell), m_list.Style, borderType);
									}
								}
							}

							////////////////////////////////////////////////////
							// the merged column(s) processing
							ADraw.SetBoolSpanned(ref bMultiCells, nRowIndex, nColumnIndex, rowSpan, colSpan);

						}
						catch (Exception Excp)
						{
							Log.LogException(Excp);
							// A failing cell shows the ERROR text, and the loop moves on to the
							// next cell.
							shape.Table.Cell(nRowIndex + 1, nColumnIndex + 1).Shape.TextFrame.TextRange.Text = AReportRenderer.ERROR;
						}
					}
				}

				// Images are placed only after all text and styling are done, because their
				// position depends on the final cell geometry.
				OfficeUtils.DrawImages(multiImages, shape, slide, m_list, m_renderer, refresh);

			}

			else if (shape.OLEFormat.ProgID.IndexOf("MSGraph.Chart") >= 0)
			{
				// for chart pictures, just use all_cells are trivial
				int totalRows = m_list.Rows;
				int totalCols = m_list.Columns;
				bool[,] bMultiCells = new bool[totalRows, totalCols];

				for (int rows = 0; rows < totalRows; rows++)
				{
					for (int cols = 0; cols < totalCols; cols++)
					{
						Cell cell = m_list.getCell(rows, cols);
						if (cell != null)
						{
							// check marker
							nRowIndex = rows;
							nColumnIndex = cols;
							while (nColumnIndex < totalCols)
							{
								if (bMultiCells[nRowIndex, nColumnIndex] == false)
									break;

								nColumnIndex++;
							}

							rowSpan = cell.RowSpanSpecified ? Math.Max(cell.RowSpan, 1) : 1;
							colSpan = cell.ColSpanSpecified ? Math.Max(cell.ColSpan, 1) : 1;

							// just in case
							if (rowSpan + nRowIndex - 1 >= totalRows)
							{
								rowSpan = totalRows - nRowIndex;
							}
							if (colSpan + nColumnIndex - 1 >= totalCols)
							{
								colSpan = totalCols - nColumnIndex;
							}

							if (nColumnIndex < totalCols)
							{
								if (cell.ValueType != CellValueType.Image)
								{
									OfficeUtils.SetGraphCell(shape, nRowIndex + 1, nColumnIndex + 1, cell.FormattedValue);
								}
								else
								{
									// set empty text
									OfficeUtils.SetGraphCell(shape, nRowIndex + 1, nColumnIndex + 1, String.Empty);
								}

								// the merged column(s) processing
								ADraw.SetBoolSpanned(ref bMultiCells, nRowIndex, nColumnIndex, rowSpan, colSpan);
							}
						}
					}
				}
			}

			shape.AlternativeText = m_list.Name;

			pEntry.Exit();
		}

		public static Shape RenderInlineTable(List list, ReportRenderer renderer, Slide slide, float top, float left)
		{
			MethodBase method = MethodInfo.GetCurrentMethod();
			Log.LogEntry(method);

			Shape shape = null;
			string strOut = string.Empty;

			if (list.NoData)
			{
				// With no data, a 1x1 table of 500x250 is returned, without the border setup or
				// grouping that follows.
				shape = slide.Shapes.AddTable(1, 1, left, top, 500, 250);
				return shape;
			}

			// table size limit
			int rows = list.Rows, cols = list.Columns;

			int totalRows = Math.Min(rows, OfficeUtils.COC_TABLE_MAXSIZE);
			int totalCols = Math.Min(cols, OfficeUtils.COC_TABLE_MAXSIZE);

			shape = slide.Shapes.AddTable(totalRows, totalCols, left, top, 500, 250);

			int nColumnIndex = 0;
			int nRowIndex = 0;
			int rowSpan, colSpan;
			bool[,] bMultiCells = new bool[totalRows, totalCols];

			ArrayList imagelist = new ArrayList();

			if (!Service.Instance.OfficeManager.IsAppVersionGreaterEqual(OfficeAppVersion.PowerPoint2007))
			{
				// since the table shape does not support global border setting
				// we apply border setting by applying to a random cell only
				Cell cell = list.getCell(1, 0);
				if (cell != null)
					renderer.ApplyTableBorder(shape, cell.Style);
				else
				{
					shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
					shape.Line.Style = MsoLineStyle.msoLineSingle;
					shape.Line.ForeColor.RGB = AReportRenderer.GREY;
				}
			}

			for (int r = 0; r < totalRows; r++)
			{
				for (int c = 0; c < totalCols; c++)
				{
					try
					{
						Cell cell = list.getCell(r, c);
						if (cell == null)
						{
							continue;
						}

						// check marker
						nRowIndex = r;
						nColumnIndex = c;
						while (nColumnIndex < totalCols)
						{
							if (bMultiCells[nRowIndex, nColumnIndex] == false)
								break;

							nColumnIndex++;
						}

						rowSpan = cell.RowSpanSpecified ? Math.Max(cell.RowSpan, 1) : 1;
						colSpan = cell.ColSpanSpecified ? Math.Max(cell.ColSpan, 1) : 1;

						// just in case
						if (rowSpan + nRowIndex - 1 >= totalRows)
						{
							rowSpan = totalRows - nRowIndex;
						}
						if (colSpan + nColumnIndex - 1 >= totalCols)
						{
							colSpan = totalCols - nColumnIndex;
						}

						if (nColumnIndex >= totalCols)
							continue;

						////////////////////////////////////////////////
						// remember image cell for inserting image later
						if (cell.ValueType == CellValueType.Image)
						{
							// An Image cell passes its Value as the picture source, while a mixed
							// cell passes only its ImageURL.
							imagelist.Add(new ADraw.Imagedata(nRowIndex + 1, nColumnIndex + 1, cell.Value));
						}
						else if (cell.HasImage)
						{
							imagelist.Add(new ADraw.Imagedata(nRowIndex + 1, nColumnIndex + 1, cell.ImageURL));
						}

						////////////////////////////////////////////////
						// deal with mark attr. This is similar to cases where
						// image data is also present
						if (cell.ValueType != CellValueType.Image)
						{
							// insert text if there is any
							strOut = cell.FormattedValue;
							strOut = strOut.Replace("\n", "\r");
							shape.Table.Cell(nRowIndex + 1, nColumnIndex + 1).Shape.TextFrame.TextRange.Text = strOut;
						}

						/////////////////////////////////////////////////
						for (int rSpan = 0; rSpan < rowSpan; rSpan++)
						{
							for (int cSpan = 0; cSpan < colSpan; cSpan++)
							{
								renderer.ApplyStyle(shape.Table.Cell(nRowIndex + 1 + rSpan, nColumnIndex + 1 + cSpan),
                                                     GetCellStyles(cell), list.Style, AReportRenderer.CellBorderType.IGNORE);
							}
						}

						////////////////////////////////////////////////////
						// the merged column(s) processing
                        ADraw.SetBoolSpanned(ref bMultiCells, nRowIndex, nColumnIndex, rowSpan, colSpan);
					}
					catch (Exception ex)
					{
						Log.LogException(ex);
						shape.Table.Cell(nRowIndex + 1, nColumnIndex + 1).Shape.TextFrame.TextRange.Text = AReportRenderer.ERROR;
					}
				}
			}

			// process images: insert them after the table is completely drawn
			if (imagelist.Count > 0)
			{
                string strMultiSlideTag = list.UniqueName + "_" + list.Name;
				foreach (ADraw.Imagedata node in imagelist)
				{
					// an image URL carrying &ccs_color is fetched without it and then recoloured
					Bitmap image1;
					string tempImageStreamStr = Path.GetTempFileName();
                    float nTop, nLeft;
                    Shape shapeNewPic;
                    float iWidth, iHeight;

					try
					{
						image1 = Image.GenerateImage(node.url);
						if (image1 == null)
						{
							// Split with RemoveEmptyEntries: the part before &ccs_color= is
							// fetched, the part after it is used for UpdateImage.
							if (node.url.Contains("&ccs_color"))
							{
								string[] imageURLArray = node.url.Split(new string[] { "&ccs_color=" }, StringSplitOptions.RemoveEmptyEntries);
								image1 = renderer.GetBitmap(list.DataSourceURL, imageURLArray[0]);
								image1 = Image.UpdateImage(image1, imageURLArray[1]);
							}
							else
							{
								image1 = renderer.GetBitmap(list.DataSourceURL, node.url);
							}
						}
						image1.Save(tempImageStreamStr);
					}
					catch {
						(Resource.getImage("BMP_ERROR_IMAGE") as Bitmap).Save(tempImageStreamStr);
					}

					nTop = shape.Table.Cell(node.rowindex, node.colindex).Shape.Top;
					nLeft = shape.Table.Cell(node.rowindex, node.colindex).Shape.Left;

					shapeNewPic = slide.Shapes.AddPicture(tempImageStreamStr, MsoTriState.msoFalse, MsoTriState.msoTrue, nLeft, nTop, -1, -1); //shape
					try { System.IO.File.Delete(tempImageStreamStr); } catch { }
					shapeNewPic.Tags.Add("COC_NAME", strMultiSlideTag);

					iWidth = shape.Table.Columns[node.colindex].Width;
					iHeight = shape.Table.Rows[node.rowindex].Height;

					// The column and row only grow to fit the picture and never shrink; for
					// example width 80 with a 120-wide picture becomes 120.
					shape.Table.Columns[node.colindex].Width = Math.Max(iWidth, shapeNewPic.Width);
					shape.Table.Rows[node.rowindex].Height = Math.Max(iHeight, shapeNewPic.Height);
				}
			}
			// Ungroup followed by Group returns a shape object replacing the one passed in, and
			// that is what the caller receives.
			shape = shape.Ungroup().Group();

			return shape;
		}

		/// <summary>
		/// The cell's own styles come first and the first part's styles after them, so later
		/// entries in the combined array come from the part.
		/// </summary>
		private static string[] GetCellStyles(Cell cell)
		{
			if (cell == null || cell.RawValue == null)
				return null;

			string[] unitStyle = null;
			if (cell.RawValue.Length > 0)
			{
				unitStyle = cell.RawValue[0].Style;
			}

			if (unitStyle != null)
			{
				string[] tempStyle = new string[unitStyle.Length + cell.Style.Length];
				cell.Style.CopyTo(tempStyle, 0);
				unitStyle.CopyTo(tempStyle, cell.Style.Length);
				return tempStyle;
			}
			else
			{
				return cell.Style;
			}
		}

		private ReportRenderer m_renderer = null;

		private Application m_app = null;

		private List m_list = null;
        private bool m_renderBorder;
    }
}
