/*
 * Draws a hyperlink element as an auto-sizing textbox whose mouse-click action opens the link
 * address. Render adds the textbox on the Location slide and tags it with the element name. Clear
 * blanks the text and address of every shape found by that name. Refresh clears those shapes, then
 * writes the text, address and, optionally, the style again. RenderInline builds the same textbox
 * on a given slide, without a tag, and always applies the style.
 */
namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
	using System;
	using System.Collections;

	using Prirevia.DALBENOR.Engine.ReportData;
	using Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint;

	using Prirevia.Office.Framework;
	using MsPowerPoint = Prirevia.Office.Framework.PowerPoint;

	using Prirevia.Office.Framework.Core;

	public class DrawHyperlink : ADraw
	{
		/// <summary>
		/// Starting size of the textbox. The shape-to-fit autosize then resizes it around the text.
		/// </summary>
		private const float TXT_WIDTH = 250f;
		private const float TXT_HEIGHT = 40f;

		protected MsPowerPoint.Application m_App;
        protected HyperLink m_Hyperlink;
        protected ReportRenderer m_Renderer;

        public DrawHyperlink(AReportRenderer renderer, Object app, BaseReportElement element)
        {
			m_App = app as MsPowerPoint.Application;
            m_Renderer = renderer as ReportRenderer;
            m_Hyperlink = element as HyperLink;
		}

		/// <summary>
		/// Styling here depends on IgnoreFormatting. With no data the box is still created, tagged
		/// and left empty, so Refresh can fill it later.
		/// </summary>
		private void RenderHyperlink(Boolean format)
		{
			MsPowerPoint.Slides range = m_App.ActivePresentation.Slides;
			MsPowerPoint.Shape shape = range[m_Hyperlink.Location].Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, m_Hyperlink.RenderLeft, m_Hyperlink.RenderTop, TXT_WIDTH, TXT_HEIGHT);

			shape.Tags.Add(OfficeUtils.COC_SHAPE_NAME, m_Hyperlink.Name);
			shape.TextFrame.AutoSize = MsPowerPoint.PpAutoSize.ppAutoSizeShapeToFitText;

			if ( !m_Hyperlink.NoData )
			{
				shape.TextFrame.TextRange.Text = m_Hyperlink.Item.FormattedValue;

				// A mouse click on the shape follows this address.
				shape.ActionSettings[MsPowerPoint.PpMouseActivation.ppMouseClick].Hyperlink.Address = m_Hyperlink.Link;

				if ( !m_Hyperlink.IgnoreFormatting )
					m_Renderer.ApplyStyle(shape, m_Hyperlink.Style);
			}
			else
				shape.TextFrame.TextRange.Text = String.Empty;
		}
		public override void Render()
		{
			RenderHyperlink(!m_Hyperlink.IgnoreFormatting);
		}

		public override void Clear()
		{
			ArrayList shapeList = OfficeUtils.FindShapes(m_App, m_Hyperlink.Name);
			for (int i = 0; i < shapeList.Count; i++)
			{
				MsPowerPoint.Shape curShape = shapeList[i] as MsPowerPoint.Shape;
				curShape.TextFrame.TextRange.Text = String.Empty;
				curShape.ActionSettings[MsPowerPoint.PpMouseActivation.ppMouseClick].Hyperlink.Address = String.Empty;
			}
		}

		public override void Refresh(Boolean format)
		{
			// Clearing first means that shapes stay blank, with no link, when there is no data.
			Clear();

			if ( !m_Hyperlink.NoData )
			{
				ArrayList shapeList = OfficeUtils.FindShapes(m_App, m_Hyperlink.Name);
				for (int i = 0; i < shapeList.Count; i++)
				{
					MsPowerPoint.Shape curShape = shapeList[i] as MsPowerPoint.Shape;
					curShape.TextFrame.TextRange.Text = m_Hyperlink.Item.FormattedValue;
					curShape.ActionSettings[MsPowerPoint.PpMouseActivation.ppMouseClick].Hyperlink.Address = m_Hyperlink.Link;
					// Here styling follows the caller's flag instead of IgnoreFormatting.
					if ( format )
						m_Renderer.ApplyStyle(curShape, m_Hyperlink.Style);
				}
			}
		}

        public override void Remove()
        {
            OfficeUtils.DeleteShape(m_App, m_Hyperlink.Name);
        }

        /// <summary>
        /// No name tag is set, so Clear, Refresh and Remove cannot find shapes created this way.
        /// </summary>
        public static MsPowerPoint.Shape RenderInline( HyperLink link, ReportRenderer renderer, 
            MsPowerPoint.Slide slide, float top, float left )
		{
			// create a textbox
            MsPowerPoint.Shape shape = slide.Shapes.AddTextbox(MsoTextOrientation.msoTextOrientationHorizontal, left, top, TXT_WIDTH, TXT_HEIGHT);
            shape.TextFrame.AutoSize = MsPowerPoint.PpAutoSize.ppAutoSizeShapeToFitText;

			if ( link.NoData )
				shape.TextFrame.TextRange.Text = String.Empty;
			else
			{
				shape.TextFrame.TextRange.Text = link.Item.FormattedValue;

				shape.ActionSettings[MsPowerPoint.PpMouseActivation.ppMouseClick].Hyperlink.Address = link.Link;

				renderer.ApplyStyle(shape, link.Style);
			}
            return shape;
		}
    }
}
