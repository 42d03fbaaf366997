using System;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.PowerPoint;
using Prirevia.Office.Framework.Core;

using Prirevia.DALBENOR.Engine.ReportData;
using Shape = Prirevia.Office.Framework.PowerPoint.Shape;

namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
	/// <summary>
	/// Rich Text Drawing Class for PowerPoint
	/// </summary>
	public class DrawRichText : ADraw
	{
		/// <summary>
		/// Rich Text item
		/// </summary>
		protected RichText m_Text	= null;

		/// <summary>
		/// Application
		/// </summary>
		protected Prirevia.Office.Framework.PowerPoint.Application m_App = null;

		/// <summary>
		/// Report renderer
		/// </summary>
		protected ReportRenderer m_Renderer = null;

		protected const string TXT_SPACE = " ";
		protected const int TXT_WIDTH = 250;
		protected const int TXT_HEIGHT = 50;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="renderer"></param>
		/// <param name="app"></param>
		/// <param name="elem"></param>
		public DrawRichText(AReportRenderer renderer, object app, BaseReportElement elem)
		{
			m_Text = elem as RichText;
			m_App = app as Prirevia.Office.Framework.PowerPoint.Application;
			m_Renderer = renderer as ReportRenderer;
		}

		/// <summary>
		/// Renders object
		/// </summary>
		public override void Render()
		{
			Slide oSlide = m_App.ActivePresentation.Slides[m_Text.Location];
			float InTop = m_Text.RenderTop;
			float iLeft = m_Text.RenderLeft;
			Shape oShape = oSlide.Shapes.AddTextbox(Prirevia.Office.Framework.Core.MsoTextOrientation.msoTextOrientationHorizontal, 
				iLeft, InTop, TXT_WIDTH, TXT_HEIGHT);

			// The textbox is created before the no-data check, so an empty item still takes space,
			// and it is tagged with COC_NAME so later lookups by name can find it.
			if (m_Text.NoData)
			{
				oShape.TextFrame.TextRange.Text = string.Empty;
				oShape.Tags.Add("COC_NAME", m_Text.Name);
				return;
			}
			RenderArray(m_Text.Contents, oShape.TextFrame.TextRange, !m_Text.IgnoreFormatting);
			oShape.Tags.Add("COC_NAME", m_Text.Name);
			// Auto-size comes after the text is filled so the box fits the final content rather
			// than the 250 x 50 start size.
			oShape.TextFrame.AutoSize = Prirevia.Office.Framework.PowerPoint.PpAutoSize.ppAutoSizeShapeToFitText;
		}

		/// <summary>
		/// Renders an array of RTItems
		/// </summary>
		/// <param name="items"></param>
		/// <param name="range"></param>
		/// <param name="format"></param>
		void RenderArray(RTItem[] items, TextRange range, bool format)
		{
			foreach (RTItem itm in items)
			{
				if (itm is RTDiv)
				{
					RenderDiv(itm as RTDiv, range, format);
				}
				else if (itm is RTText)
				{
					RenderText(itm as RTText, range, format);
				}
				else if (itm is RTList)
				{
					RenderList(itm as RTList, range, format);
				}
			}
		}

		/// <summary>
		/// Renders a div object
		/// </summary>
		/// <param name="div"></param>
		/// <param name="range"></param>
		/// <param name="format"></param>
		void RenderDiv(RTDiv div, TextRange range, bool format)
		{
			RenderArray(div.Contents, range, format);
		}

		/// <summary>
		///  Renders a text item
		/// </summary>
		/// <param name="text"></param>
		/// <param name="range"></param>
		/// <param name="format"></param>
		void RenderText(RTText text, TextRange range, bool format)
		{
			// A lone newline item becomes a platform line break instead of literal text.
			if (text.Text.FormattedValue.Equals(System.Convert.ToString('\n')))
			{
				range.InsertAfter(System.Environment.NewLine);
				return;
			}

			// Only the text just inserted is styled, so earlier runs keep their own formatting.
			TextRange last = range.InsertAfter(text.Text.FormattedValue);
			
			if (format)
			{
				m_Renderer.ApplyStyle(last, text.Text.Style);
			}
		}

		/// <summary>
		/// Renders a list element
		/// </summary>
		/// <param name="list"></param>
		/// <param name="range"></param>
		/// <param name="format"></param>
		void RenderList(RTList list, TextRange range, bool format)
		{
			TextRange startRange = range;

			// A list that follows existing text starts on a new line, so its bullets do not merge
			// into the paragraph before it.
			if (!range.Text.Trim().Equals(string.Empty))
			{
				startRange = range.InsertAfter(System.Environment.NewLine);
			}

			foreach (RTListItem itm in list.Items)
			{
				RenderArray(itm.items, startRange, format);
				// Each item ends with a line break so it becomes its own bulleted paragraph.
				startRange.Text += System.Environment.NewLine;
			}

			if (list.IsOrderList)
			{
				startRange.ParagraphFormat.Bullet.Type = Prirevia.Office.Framework.PowerPoint.PpBulletType.ppBulletNumbered;
			}
			else
			{
				startRange.ParagraphFormat.Bullet.Type = Prirevia.Office.Framework.PowerPoint.PpBulletType.ppBulletUnnumbered;
			}

			startRange.ParagraphFormat.Bullet.Visible = Prirevia.Office.Framework.Core.MsoTriState.msoTrue;

		}

		/// <summary>
		/// Clears an object
		/// </summary>
		public override void Clear()
		{
			System.Collections.ArrayList shapes = Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.FindShapes(
				m_App, m_Text.Name);

			for (int i = 0; i < shapes.Count; i++)
			{
				Shape shape = shapes[i] as Shape;
				shape.TextFrame.TextRange.Text = string.Empty;
			}
		}

		/// <summary>
		/// Updates an object with new data
		/// </summary>
		/// <param name="format"></param>
		public override void Refresh(bool format)
		{
			
			ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this, 
				System.Reflection.MethodBase.GetCurrentMethod());
			
			// Existing text is cleared first so new content is appended to empty ranges and does
			// not pile up over earlier data.
			Clear();

			if (!m_Text.NoData)
			{
				System.Collections.ArrayList shapes = Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.FindShapes(
					m_App, m_Text.Name);

				for (int i = 0; i < shapes.Count; i++)
				{
					Shape shape = shapes[i] as Shape;
					// Here the format argument decides styling, whereas Render uses the item's
					// IgnoreFormatting flag instead.
					RenderArray(m_Text.Contents, shape.TextFrame.TextRange, format);
				}
			}
			entry.Exit();
		}

		/// <summary>
		/// Removes an object
		/// </summary>
		public override void Remove()
		{
			ILogEntry entry = Prirevia.Office.Framework.Log.LogEntry(this,
				System.Reflection.MethodBase.GetCurrentMethod());

			Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.DeleteShape(m_App, m_Text.Name);
		
			entry.Exit();
		}
	}
}
