/*
 * Draws a report repeater, or a table of repeater cells, onto a PowerPoint slide, and later
 * clears, refreshes or deletes the result by the name stored in its COC_NAME tag. Render follows
 * the table or repeater path chosen by the constructor's flag. A table lays its cells out in a
 * grid, and each cell goes through RenderCell. RenderCell either follows the owner's layout block,
 * drawing content elements one at a time from a shared enumerator through RenderTable, RenderBlock
 * and RenderReference, or stacks the cell's contents vertically when no layout is found. Grouping
 * selects the shapes (the first replacing the selection, the rest adding to it) and groups the
 * active window's selection, so nothing may change the selection between those steps.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework.PowerPoint;
using Prirevia.Office.Framework.Core;

using Prirevia.DALBENOR.Engine.ReportData;
using Shape = Prirevia.Office.Framework.PowerPoint.Shape;
using TextFrame = Prirevia.DALBENOR.Engine.ReportData.TextFrame;

namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
	/// <summary>
	/// Class for drawing tables and repeaters
	/// </summary>
	public class DrawRepeater : ADraw
	{
		/// <summary>
		/// Gives access to the slides, the active window's selection used for grouping, and the
		/// slide size used to clamp tables.
		/// </summary>
		Prirevia.Office.Framework.PowerPoint.Application m_App = null;
		
		RepeaterTable m_Table = null;
		ReportRenderer m_Renderer = null;
		/// <summary>
		/// Decides which of m_Table or m_Repeater the constructor sets; the other stays null, so
		/// every method branches on this flag before using either.
		/// </summary>
		bool m_IsTable = false;
		Repeater m_Repeater;

		public DrawRepeater(AReportRenderer renderer, object app, 
			BaseReportElement elem, bool isTable)
		{
			// The as casts give null when an argument is of another type.
			m_Renderer = renderer as ReportRenderer;
			m_App = app as Prirevia.Office.Framework.PowerPoint.Application;
			
			if (isTable)
			{
				m_IsTable = true;
				m_Table = elem as RepeaterTable;
			}
			else
			{
				m_IsTable = false;
				m_Repeater = elem as Repeater;
			}
		}

		/// <summary>
		/// Renders an object with data
		/// </summary>
		public override void Render()
		{
			RenderObject();
		}

		/// <summary>
		/// Renders object
		/// </summary>
		/// <returns></returns>
		Shape RenderObject()
		{
			if (m_IsTable)
			{
				return RenderTable();
			}
			else
			{
				return RenderRepeater();
			}
		}

		Shape RenderRepeater()
		{
			Slide slide = m_App.ActivePresentation.Slides[m_Repeater.Location];
			slide.Select();

			float currTop = m_Repeater.RenderTop;
			float currLeft = m_Repeater.RenderLeft;

			// With no data, an empty 50 by 50 textbox tagged with the repeater's name takes its
			// place, so Clear and Refresh can still find it by tag.
			if (m_Repeater.NoData)
			{
				Shape placeholder = slide.Shapes.AddTextbox(Prirevia.Office.Framework.Core.MsoTextOrientation.msoTextOrientationHorizontal, 
					m_Repeater.RenderLeft, m_Repeater.RenderTop, 50, 50);
				placeholder.TextFrame.TextRange.Text = string.Empty;
				placeholder.Tags.Add("COC_NAME", m_Repeater.Name);
				return placeholder;
			}

			// The whole repeater is drawn as a single cell at its render position.
			Shape groupObject = RenderCell(m_Repeater, slide, currTop, currLeft);
			if (groupObject == null)
				return null;

			groupObject.Tags.Add("COC_NAME", m_Repeater.Name);

			return groupObject;
		}

		/// <summary>
		/// Renders table
		/// </summary>
		/// <returns></returns>
		Shape RenderTable()
		{
			Slide slide = m_App.ActivePresentation.Slides[m_Table.Location];
			// Shows the table's slide in the active window; the cell shapes drawn later are
			// selected and grouped through ActiveWindow.Selection.
			m_App.ActiveWindow.View.GotoSlide(slide.SlideIndex);
			if (m_Table.NoData)
			{
				Shape placeholder = slide.Shapes.AddTextbox(Prirevia.Office.Framework.Core.MsoTextOrientation.msoTextOrientationHorizontal, 
					m_Table.RenderLeft, m_Table.RenderTop, 50, 50);
				placeholder.TextFrame.TextRange.Text = string.Empty;
				placeholder.Tags.Add("COC_NAME", m_Table.Name);
				return placeholder;
			}

			float currTop = m_Table.RenderTop;
			float currLeft = m_Table.RenderLeft;

			float leftStart = currLeft;
			float topStart = currTop;

			ArrayList shapes = new ArrayList();
			int numRows = m_Table.Rows;
			int numCols = m_Table.Columns;

			// A limit of zero or less means no limit. Example: Rows 12 with LimitRows 5 gives 5
			// rows, which is then capped again by COC_TABLE_MAXSIZE.
			if (m_Table.LimitCols > 0)
				numCols = Math.Min(numCols, m_Table.LimitCols);
			if (m_Table.LimitRows > 0)
                numRows = Math.Min(numRows, m_Table.LimitRows);

			numRows = Math.Min(numRows, Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.COC_TABLE_MAXSIZE);
			numCols = Math.Min(numCols, Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.COC_TABLE_MAXSIZE);

			// Each drawn cell moves currLeft right by its width plus a 10 point gap, and topStart
			// keeps the lowest bottom plus 10 seen in the row. Example: cells 30 and 45 high at
			// top 100 start the next row at 155. A null cell takes no space.
			for (int i = 0; i < numRows; i++)
			{
				for (int j = 0; j < numCols; j++)
				{
					Repeater tmpCell = m_Table.GetCell(i, j);
					Shape tmpShape = RenderCell(tmpCell, slide, currTop, currLeft);
					if (tmpShape != null)
					{
						shapes.Add(tmpShape);
						topStart = Math.Max(topStart, currTop + tmpShape.Height + 10);
						currLeft += tmpShape.Width + 10;
					}
				}
				
				currTop = topStart;
				currLeft = leftStart;
			}

			// Two or more cell shapes are grouped into one shape that carries the name,
			// AlternativeText and MAXROWS tags, and it is then shrunk to fit the slide's width and
			// height.
			if (shapes.Count > 1)
			{
				for (int i = 0; i < shapes.Count; i++)
				{
					if (i == 0)
					{
						(shapes[i] as Shape).Select(Prirevia.Office.Framework.Core.MsoTriState.msoTrue);
					}
					else
					{
						(shapes[i] as Shape).Select(Prirevia.Office.Framework.Core.MsoTriState.msoFalse);
					}
				}
				Shape shape = m_App.ActiveWindow.Selection.ShapeRange.Group();
				shape.AlternativeText = m_Table.Name;
				shape.Tags.Add("COC_NAME", m_Table.Name);
				shape.Tags.Add("MAXROWS", numRows.ToString());

				// force table within slide
				shape.Width = Math.Min(shape.Width, m_App.ActivePresentation.PageSetup.SlideWidth);
				shape.Height = Math.Min(shape.Height, m_App.ActivePresentation.PageSetup.SlideHeight);

				return shape;
			}
			// When no cell drew anything, an empty placeholder is used as in the no-data case;
			// exactly one shape is tagged and returned without grouping.
			if (shapes.Count == 0)
			{
				Shape placeholder = slide.Shapes.AddTextbox(Prirevia.Office.Framework.Core.MsoTextOrientation.msoTextOrientationHorizontal, 
					m_Table.RenderLeft, m_Table.RenderTop, 50, 50);
				placeholder.TextFrame.TextRange.Text = string.Empty;
				placeholder.Tags.Add("COC_NAME", m_Table.Name);
				return placeholder;
			}
			(shapes[0] as Shape).Tags.Add("COC_NAME", m_Table.Name);
			(shapes[0] as Shape).Tags.Add("MAXROWS", numRows.ToString());

			return shapes[0] as Shape;
		}

		/// <summary>
		/// Renders a cell
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="slide"></param>
		/// <param name="top"></param>
		/// <param name="left"></param>
		/// <returns></returns>
		Shape RenderCell(Repeater cell, Slide slide, 
			float top, float left)
		{
			// A missing cell gives null, and callers then leave no space for it.
			if (null == cell)
				return null;

			LayoutBlock block=null;
			// The layout is looked up by the ID of the owning table or repeater, not by the cell,
			// so every cell of a table uses the same layout. Any exception during the lookup
			// leaves block null and selects the stacking fallback.
			try
			{
				if(m_IsTable)
					block = m_Renderer.CurrentReport.ReportLayout.ItemLayouts[m_Table.ID];
				else
					block = m_Renderer.CurrentReport.ReportLayout.ItemLayouts[m_Repeater.ID];
                
			}
			catch
			{
			}

			if(null != block)
			{
				// This single enumerator is passed into every nested call; each LayoutReference
				// takes the next element from it, so the cell's contents are used up in layout
				// order across repeated passes.
				System.Collections.Generic.IEnumerator<Prirevia.DALBENOR.Engine.ReportData.BaseReportElement> repItr = cell.Contents.GetEnumerator();

				ArrayList shapes = new ArrayList();

				float topStart = top;
				float leftStart = left;

				bool rendering = true;
				int drawnBefore = -1;
				// The layout is repeated until a reference finds the enumerator exhausted, or a
				// whole pass draws nothing.
				while(rendering)
				{
					if(shapes.Count == drawnBefore)
						break;
					drawnBefore = shapes.Count;
					foreach(LayoutItem item in block.Contents)
					{
						// Tables and blocks restart at the pass's left edge, below the lowest
						// shape drawn so far. Example: a 40 high shape at top 100 moves topStart
						// to 140. Drawing stops when a part reports that the elements have run
						// out.
						if(item is LayoutTable)
						{
							top = topStart;
							left = leftStart;
							RepeaterPart part = RenderTable(item as LayoutTable, slide, top, left, repItr);
							if(null != part.shape)
								shapes.Add(part.shape);
							if(false == part.continueRendering)
							{
								rendering = false;
								break;
							}
							else if(null != part.shape)
								topStart = Math.Max(topStart, top + part.shape.Height);
						}
						else if(item is LayoutBlock)
						{
							top = topStart;
							left = leftStart;
							RepeaterPart part = RenderBlock(item as LayoutBlock, slide, top, left, repItr);
							if(null != part.shape)
								shapes.Add(part.shape);
							if(false == part.continueRendering)
							{
								rendering = false;
								break;
							}
							else if(null != part.shape)
								topStart = Math.Max(topStart, top + part.shape.Height);
						}
						else if(item is LayoutReference)
						{
							// References use the current top and left without resetting them, and
							// left moves right by each shape's width, so consecutive references
							// sit side by side. A null shape means the enumerator is exhausted.
							Shape shape = RenderReference(slide, top, left, repItr);
							
							if(null == shape)
							{
								rendering = false;
								break;
							}
							else
							{
								shapes.Add(shape);
								left = left + shape.Width;
								topStart = Math.Max(topStart, top + shape.Height);
							}
						}
					}
				}
				
				// Several shapes become one group, a single shape is returned as it is, and no
				// shape gives null.
				if(shapes.Count > 1)
				{
					for (int i = 0; i < shapes.Count; i++)
					{
						Shape sh = shapes[i] as Shape;
						if (i == 0)
						{
							sh.Select(Prirevia.Office.Framework.Core.MsoTriState.msoTrue);
						}
						else
						{
							sh.Select(Prirevia.Office.Framework.Core.MsoTriState.msoFalse);
						}
					}
					return m_App.ActiveWindow.Selection.ShapeRange.Group();
				}
				else if(shapes.Count > 0)
				{
					return shapes[0] as Shape;
				}
				return null;
			}
			else
			{
				// Without a layout, each content element is drawn below the previous one, starting
				// at the given top. Types that are not TextFrame or Image get a 250 by 50 text
				// placeholder. The selection used for grouping is built up as shapes are drawn.
				bool first = true;
				Shape single = null;
				int drawn = 0;
				foreach(BaseReportElement be in cell.Contents)
				{
					Shape shape = null;
					if( be is TextFrame)
					{
						shape = DrawTextFrame.RenderInlineText(be as TextFrame, m_Renderer, 
							slide, top, left);
					}
					else if(be is Image)
					{
						shape = DrawImage.RenderInline(be as Image, m_Renderer, 
							slide, top, left);
					}
					else
					{
						shape = slide.Shapes.AddPlaceholder(
							Prirevia.Office.Framework.PowerPoint.PpPlaceholderType.ppPlaceholderText,
							left, top, 250, 50);
					}

					// The next top comes from the shape's actual Top and Height, so auto-sized
					// text pushes the following element down by its real height.
					top = shape.Top +  shape.Height;
					single = shape;
					drawn++;
					if(first)
					{
						shape.Select(Prirevia.Office.Framework.Core.MsoTriState.msoTrue);
						first = false;
					}
					else
					{
						shape.Select(Prirevia.Office.Framework.Core.MsoTriState.msoFalse);
					}
				}
				
				// Groups the selected shapes of this cell; a single shape is returned as is and no
				// content gives null.
				if(drawn == 0)
					return null;
				if(drawn == 1)
					return single;
				return m_App.ActiveWindow.Selection.ShapeRange.Group();
			}
		}

		/// <summary>
		/// Draws a layout table as a grid of blocks that all pull from the shared enumerator. Left
		/// moves right by each shape's width with no gap, and each row starts below the tallest
		/// shape above it. The first cell that reports exhausted contents ends the table, and the
		/// shapes drawn so far are kept. The result pairs that flag with a group, a single shape or
		/// null.
		/// </summary>
		RepeaterPart RenderTable(LayoutTable tbl, Slide slide, 
			float top, float left,
			System.Collections.Generic.IEnumerator<BaseReportElement> itr)
		{
			float leftStart = left;
			float topStart = top;

			bool cont = true;
			System.Collections.Generic.List<RepeaterPart> parts = new System.Collections.Generic.List<RepeaterPart>();

			// Checking cont in the outer condition lets the inner break end both loops.
			for (int i = 0; cont && i < tbl.Rows; i++)
			{
				for (int j = 0; j < tbl.Cols; j++)
				{
					RepeaterPart part = RenderBlock(tbl.getCell(i, j),
						 slide, top, left, itr);

					if (null != part.shape)
					{
						left = left + part.shape.Width;
						topStart = Math.Max(topStart, top + part.shape.Height);
						parts.Add(part);
					}
                    
					if (part.continueRendering == false)
					{
						cont = false;
						break;
					}
				}

				top = topStart;
				left = leftStart;
			}

			// Two or more parts are grouped through the selection, one part is returned as it is,
			// and none gives a null shape that still carries the flag.
			if (parts.Count > 1)
			{
				for (int i = 0; i < parts.Count; i++)
				{
					RepeaterPart part = parts[i];
					if (i == 0)
					{
						part.shape.Select(Prirevia.Office.Framework.Core.MsoTriState.msoTrue);
					}
					else
					{
						part.shape.Select(Prirevia.Office.Framework.Core.MsoTriState.msoFalse);
					}
				}

				Shape shape = m_App.ActiveWindow.Selection.ShapeRange.Group();

				return new RepeaterPart(cont, shape);
			}
			else if (parts.Count == 1)
			{
				return new RepeaterPart(cont, parts[0].shape);
			}

			return new RepeaterPart(cont, null);
		}

		/// <summary>
		/// A null block gives a null shape with continuation true, so no element is consumed and
		/// drawing carries on. Nested tables and blocks stack downward at the block's left edge,
		/// while references flow to the right.
		/// </summary>
		RepeaterPart RenderBlock(LayoutBlock block, Slide slide, 
			float top, float left, 
			System.Collections.Generic.IEnumerator<BaseReportElement> itr)
		{
			if(null == block)
				return new RepeaterPart(true, null);

			float leftStart = left;
			bool cont = true;
			System.Collections.Generic.List<Shape> shapes = new System.Collections.Generic.List<Shape>();

			if(null != block.Contents)
			{
				foreach(LayoutItem item in block.Contents)
				{
					if(item is LayoutTable)
					{
						left = leftStart;
						RepeaterPart part= RenderTable(item as LayoutTable, slide, top, left, itr);
						// A nested table or block that draws nothing counts as exhausted here,
						// even if it reported that drawing could continue.
						if(null == part.shape)
						{
							cont = false;
							break;
						}
						shapes.Add(part.shape);
						top = top + part.shape.Height ;

						if(false == part.continueRendering)
						{
							cont = false;
							break;
						}
					}
					else if(item is LayoutReference)
					{
						Shape shape = RenderReference(slide, top, left, 
							itr);
						if(null == shape)
						{
							cont = false;
							break;
						}

						shapes.Add(shape);
						left = left + shape.Width;
					}
					else if(item is LayoutBlock)
					{
						left = leftStart;
						RepeaterPart part = RenderBlock(item as LayoutBlock, slide, top, left, itr);
						if(null == part.shape)
						{
							cont = false;
							break;
						}

						shapes.Add(part.shape);
						top = top + part.shape.Height;

						if(false == part.continueRendering)
						{
							cont = false;
							break;
						}
					}
				}

				// The block's styles go onto the group or the single shape; when nothing was
				// drawn, no style is applied.
				if(shapes.Count > 1)
				{
					for (int i = 0; i < shapes.Count; i++) 
					{
						Shape shape = shapes[i];
						if (i == 0) 
						{
							shape.Select(Prirevia.Office.Framework.Core.MsoTriState.msoTrue);
						} 
						else 
						{
							shape.Select(Prirevia.Office.Framework.Core.MsoTriState.msoFalse);
						}
					}

					Shape gshape = m_App.ActiveWindow.Selection.ShapeRange.Group();

					m_Renderer.ApplyBlockStyle(gshape, block.Styles);
					return new RepeaterPart(cont, gshape);
				}
				else if(shapes.Count == 1)
				{
					m_Renderer.ApplyBlockStyle(shapes[0], block.Styles);
					return new RepeaterPart(cont, shapes[0]);
				}
			}
			return new RepeaterPart(cont, null);
		}

		/// <summary>
		/// Moves the shared enumerator forward one element and returns null once none are left.
		/// Each element type goes to its inline renderer. An unknown type gets a 250 by 50
		/// rectangle, so it still uses up an element and takes a slot.
		/// </summary>
		Shape RenderReference(Slide slide, float top, float left,
			System.Collections.Generic.IEnumerator<BaseReportElement> itr)
		{
			if(false == itr.MoveNext()) // no elements left
				return null;

			BaseReportElement item = itr.Current;

			if(item is TextFrame)
			{
				return DrawTextFrame.RenderInlineText(item as TextFrame, m_Renderer, 
					slide, top, left);
			}
			else if(item is Image)
			{
				return DrawImage.RenderInline(item as Image, m_Renderer, 
					slide, top, left);
			}
			else if(item is Chart)
			{
				return DrawChart.RenderInline(item as Chart, m_Renderer, 
					slide, top, left);
			}
			else if(item is HyperLink)
			{
				return DrawHyperlink.RenderInline(item as HyperLink, m_Renderer,
					slide, top, left);
			}
			else if(item is List)
			{
				return DrawList.RenderInlineTable(item as List, m_Renderer,
					slide, top, left);
			}
			else
			{
				return slide.Shapes.AddShape(
					Prirevia.Office.Framework.Core.MsoAutoShapeType.msoShapeRectangle, 
					left, top, 250, 50);				
			}
		}

		/// <summary>
		/// Removes value from object
		/// </summary>
		public override void Clear()
		{
			// FindShapes fills myShapes and mySlides in parallel, and the loop pairs them by
			// index. Each found shape is replaced on its slide by an empty textbox with the same
			// bounds, tagged with the name so a later Refresh can find it again.
			System.Collections.ArrayList myShapes = new ArrayList();
			System.Collections.ArrayList mySlides = new ArrayList();
			string myName;

			if (m_IsTable)
			{
				Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.FindShapes(
				m_App,
				m_Table.Name,
				myShapes,
				mySlides);
				myName = m_Table.Name;
			}
			else
			{
				Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.FindShapes(
				m_App,
				m_Repeater.Name,
				myShapes,
				mySlides);
				myName = m_Repeater.Name;
			}

			for (int i = 0; i < myShapes.Count; i++)
			{
				Shape oOldShape = myShapes[i] as Shape;
				Shape shape = (mySlides[i] as Slide).Shapes.AddTextbox(
					Prirevia.Office.Framework.Core.MsoTextOrientation.msoTextOrientationHorizontal,
					oOldShape.Left,
					oOldShape.Top,
					oOldShape.Width,
					oOldShape.Height);
				shape.TextFrame.TextRange.Text = string.Empty;
				// The old shape is deleted only after its bounds have been copied into the new
				// textbox.
				oOldShape.Delete();
				shape.Tags.Add("COC_NAME", myName); 
			}
		}

		/// <summary>
		/// Updates object with refreshed data
		/// </summary>
		/// <param name="format">Whether to format that object</param>
		public override void Refresh(bool format)
		{
			// With no data, the drawn shapes are reset to empty placeholders through Clear instead
			// of being rendered again.
			bool noData;
			if (m_IsTable)
			{
				noData = m_Table.NoData;
			}
			else
			{
				noData = m_Repeater.NoData;
			}

			if (noData)
			{
				Clear();
				return;
			}


			System.Collections.ArrayList myShapes = new ArrayList();
			System.Collections.ArrayList mySlides = new ArrayList();
			string myName;

			if (m_IsTable)
			{
				Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.FindShapes(
				m_App,
				m_Table.Name,
				myShapes,
				mySlides);
				myName = m_Table.Name;
			}
			else
			{
				Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.FindShapes(
				m_App,
				m_Repeater.Name,
				myShapes,
				mySlides);
				myName = m_Repeater.Name;
			}

			for (int i = 0; i < myShapes.Count; i++)
			{
				Shape oOldShape = myShapes[i] as Shape;

				// Each found shape is replaced by a fresh render on the element's Location slide,
				// moved to the old shape's left and top. The old size is not carried over.
				Shape shape = RenderObject();
				shape.Left = oOldShape.Left;
				shape.Top = oOldShape.Top;

				oOldShape.Delete();

				shape.Tags.Add("COC_NAME", myName); 
			}
		}

		/// <summary>
		/// Deletes associated report object(s)
		/// </summary>
		public override void Remove()
		{
			// Deletes the drawn shapes by the element's name.
			if (m_IsTable)
				Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.DeleteShape(m_App, m_Table.Name);
			else
				Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.DeleteShape(m_App, m_Repeater.Name);
		}


		/// <summary>
		/// Returned by RenderTable and RenderBlock: the shape drawn, which may be null, and whether
		/// elements may remain. False means the shared enumerator ran out partway through.
		/// </summary>
		public struct RepeaterPart
		{
			public bool continueRendering;
			public Shape shape;
			public RepeaterPart(bool cont, Shape shp)
			{
				this.continueRendering = cont;
				this.shape = shp;
			}
		}
	}
}
