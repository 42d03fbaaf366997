/*
 * Draws one report text frame as an auto-sizing textbox on its slide, then clears, refreshes or
 * deletes every textbox tagged with the frame's name. Render creates and tags the box. Clear and
 * Refresh find the boxes by that tag and rewrite their text, with Refresh clearing first. The
 * static RenderInlineText draws an untagged box that repeater cells place and group themselves.
 * Each instance method wraps its work in a log entry that is exited at the end.
 */
using System.Reflection;

using Prirevia.Office.Framework.PowerPoint;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework;

using Prirevia.DALBENOR.Engine.ReportData;
using Shape = Prirevia.Office.Framework.PowerPoint.Shape;
using TextFrame = Prirevia.DALBENOR.Engine.ReportData.TextFrame;



namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
	/// <summary>
	/// DrawTextFrame Class for PowerPoint
	/// </summary>
	public class DrawTextFrame : ADraw
	{
		private ReportRenderer m_renderer = null;
		private Application m_app = null;
		private TextFrame m_textFrame = null;

		/// <summary>
		/// These are the starting size of every box; auto-size then fits the box to its text.
		/// </summary>
		private const float TXT_WIDTH = 250;
		private const float TXT_HEIGHT = 40;

		/// <summary>
		/// TextFrame drawing constructor
		/// </summary>
		/// <param name="renderer"></param>
		/// <param name="app"></param>
		/// <param name="textframe"></param>
		public DrawTextFrame(AReportRenderer renderer, object app, 
			BaseReportElement textframe)
		{
			ILogEntry entry = Log.LogEntry(this,
				MethodBase.GetCurrentMethod());
			
			m_renderer = renderer as ReportRenderer;
			m_app = app as Application;
			m_textFrame = textframe as TextFrame;

			entry.Exit();
		}

		/// <summary>
		/// Renders object
		/// </summary>
		public override void Render()
		{
			ILogEntry entry = Log.LogEntry(this,
				System.Reflection.MethodBase.GetCurrentMethod());

			// The slide is picked by the frame's Location, and the box starts at the frame's
			// render position.
			Shape oShape = m_app.ActivePresentation.Slides[m_textFrame.Location].Shapes.AddTextbox(
				Prirevia.Office.Framework.Core.MsoTextOrientation.msoTextOrientationHorizontal,
				m_textFrame.RenderLeft, m_textFrame.RenderTop, TXT_WIDTH, TXT_HEIGHT);

			// The tag is added before the text is set, so an empty no-data box can still be found
			// by name.
			oShape.Tags.Add("COC_NAME", m_textFrame.Name); 
			oShape.TextFrame.AutoSize = Prirevia.Office.Framework.PowerPoint.PpAutoSize.ppAutoSizeShapeToFitText;

			if (m_textFrame.NoData)
			{
				oShape.TextFrame.TextRange.Text = string.Empty;
			}
			else
			{
				oShape.TextFrame.TextRange.Text = m_textFrame.FormattedValue;
				if (!m_textFrame.IgnoreFormatting)
				{
					// In Render, IgnoreFormatting decides whether the style is applied; in
					// Refresh, the format argument decides instead.
					m_renderer.ApplyStyle(oShape, m_textFrame.Style);
				}
			}

			entry.Exit();
		}

		/// <summary>
		/// Refresh an object
		/// </summary>
		/// <param name="format"></param>
		public override void Refresh(bool format)
		{
			ILogEntry entry = Log.LogEntry(this,
				System.Reflection.MethodBase.GetCurrentMethod());

			// Every tagged box is emptied first, so with no data the boxes are left blank rather
			// than keeping old text.
			Clear();
			if (!m_textFrame.NoData)
			{
				System.Collections.ArrayList shapes = Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.FindShapes(
					m_app, m_textFrame.Name);

				for (int i = 0; i < shapes.Count; i++)
				{
					Shape oShape = shapes[i] as Shape;
					oShape.TextFrame.TextRange.Text = m_textFrame.FormattedValue;
					if (format)
					{
						m_renderer.ApplyStyle(oShape, m_textFrame.Style);
					}
				}
			}
			entry.Exit();
		}

		/// <summary>
		/// Clear an object
		/// </summary>
		public override void Clear()
		{
			ILogEntry entry = Log.LogEntry(this,
				System.Reflection.MethodBase.GetCurrentMethod());

			System.Collections.ArrayList shapes = Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.FindShapes(
				m_app, m_textFrame.Name);

			for (int i = 0; i < shapes.Count; i++)
			{
				Shape oShape = shapes[i] as Shape;
				oShape.TextFrame.TextRange.Text = string.Empty;
			}
			entry.Exit();
		}

		/// <summary>
		/// Remove an object
		/// </summary>
		public override void Remove()
		{
			ILogEntry entry = Log.LogEntry(this,
				System.Reflection.MethodBase.GetCurrentMethod());

			Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint.OfficeUtils.DeleteShape(m_app, m_textFrame.Name);

			entry.Exit();
		}


		/// <summary>
		/// Helper method to Render inline text frames from tables
		/// </summary>
		/// <param name="frame"></param>
		/// <param name="renderer"></param>
		/// <param name="slide"></param>
		/// <param name="top"></param>
		/// <param name="left"></param>
		/// <returns></returns>
		public static Shape RenderInlineText(TextFrame frame,
			ReportRenderer renderer, Slide slide,
			float top, float left)
		{
			// No COC_NAME tag is added here. Callers use the returned shape's Height and Width to
			// place the next shape.
			Shape myShape = slide.Shapes.AddTextbox(
				Prirevia.Office.Framework.Core.MsoTextOrientation.msoTextOrientationHorizontal,
				left, top, TXT_WIDTH, TXT_HEIGHT);

			myShape.TextFrame.AutoSize = Prirevia.Office.Framework.PowerPoint.PpAutoSize.ppAutoSizeShapeToFitText;

			if (frame.NoData)
			{
				myShape.TextFrame.TextRange.Text = string.Empty;
			}
			else
			{
				myShape.TextFrame.TextRange.Text = frame.FormattedValue;
				if (!frame.IgnoreFormatting)
				{
					renderer.ApplyStyle(myShape, frame.Style);
				}
			}
			return myShape;
		}
	}
}
