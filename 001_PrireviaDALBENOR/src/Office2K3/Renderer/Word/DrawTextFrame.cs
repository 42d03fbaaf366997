using System;
using System.Reflection;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using TextFrame = Prirevia.DALBENOR.Engine.ReportData.TextFrame;
using Shape = Prirevia.Office.Framework.Word.Shape;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    /// <summary>
    /// Class is used to draw text elements in Word 2003.
    /// </summary>
    public class DrawTextFrame : ADraw
    {
        /// <summary>
        /// Member to store a reference to ReportRenderer.
        /// </summary>
        private ReportRenderer m_renderer;

        /// <summary>
        /// Member to store a reference to Word Application.
        /// </summary>
        private Application m_app;

        /// <summary>
        /// Member to store a reference to Text Element.
        /// </summary>
        private TextFrame m_textFrame;

       /// <summary>
        /// Member to store Default Text width.
        /// </summary>
        private const float TXT_WIDTH = 250.0F;

        /// <summary>
        /// Member to store Default Text height.
        /// </summary>
        private const float TXT_HEIGHT = 40.0F;

        /// <summary>
        /// Word variables cannot hold an empty value, so an empty text is stored as this single
        /// space.
        /// </summary>
        private readonly string SPACE = " ";
        /// <summary>
        /// Public Constructor for the class.
        /// </summary>
        /// <param name="renderer">Current AReportRenderer being used to render document.</param>
        /// <param name="app">Microsoft Word Application that is being used.</param>
        /// <param name="textframe">Text element to be rendered.</param>
        public DrawTextFrame(AReportRenderer renderer, object app, BaseReportElement textframe)
        {
            ILogEntry iLog = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            m_renderer = renderer as ReportRenderer;
            m_app = app as Application;
            m_textFrame = textframe as TextFrame;
            iLog.Exit();
        }

        /// <summary>
        /// Returns the display name, with quotes, for use in field strings.
        /// </summary>
        private string QuotedName
        {
            // Quotes the name so that a name with spaces still works as one DOCVARIABLE argument.
            get
            {
                return String.Format("\"{0}\"", m_textFrame.Name);
            }
        }

        #region Overridden methods

        /// <summary>
        /// Renders the Word Document.
        /// </summary>
        public override void Render()
        {
            ILogEntry iLog = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

            // Inline frames go in as a DOCVARIABLE field backed by a document variable of the same
            // name, so the value can be changed without finding the text. Other frames go in as
            // floating text boxes.
            if (m_textFrame.ImportInline)
            {
                object s;
                if (m_textFrame.NoData)
                {
                    s = string.Empty;
                }
                else
                {
                    s = m_textFrame.FormattedValue;
                }
    
                object fieldType = WdFieldType.wdFieldEmpty;
                object field = "DOCVARIABLE  " + this.QuotedName;
                object missing = true;
                if (s.ToString() == string.Empty)
                {
                    s = SPACE;
                }
                m_app.ActiveDocument.Variables.Add(m_textFrame.Name, ref s);
                // The new field is selected so the style that follows applies to the field result.
                m_app.Selection.Fields.Add(m_app.Selection.Range, ref fieldType, ref field, ref missing).Select();

                if (!m_textFrame.IgnoreFormatting && !m_textFrame.NoData)
                {
                    m_renderer.ApplyStyle(m_app.Selection.Range, m_textFrame.Style);
                }
                // Collapses the selection past the field so that the next text is not typed over
                // it.
                object pos = m_app.Selection.End;
                m_app.ActiveDocument.Range(ref pos, ref pos).Select();
            }
            else //Add a  text box to Office document.
            {
                // Text boxes are placed in print view with pagination on, and the normal view is
                // restored afterwards.
                m_app.ActiveWindow.View.Type = WdViewType.wdPrintView;
                m_app.Options.Pagination = true;
                object missing = System.Type.Missing;

                //Create a Text Frame.
                float rTop = m_textFrame.RenderTop;
                float rLeft = m_textFrame.RenderLeft;
                Shape textObject =
                    m_app.ActiveDocument.Shapes.AddTextbox(
                        MsoTextOrientation.msoTextOrientationHorizontal,
                        rLeft, rTop, DrawTextFrame.TXT_WIDTH, DrawTextFrame.TXT_HEIGHT,
                        ref missing);
                // The frame name is kept as the shape's alternative text so the box can be found
                // again, since no bookmark is set here.
                textObject.AlternativeText = m_textFrame.Name;
                // -1 is true for Office automation, so the box grows to fit its text rather than
                // keeping the 250x40 default size.
                textObject.TextFrame.AutoSize = -1;
                textObject.TextFrame.TextRange.Text = m_textFrame.FormattedValue;

                if (!m_textFrame.IgnoreFormatting)
                {
                    m_renderer.ApplyStyle(textObject, m_textFrame.Style);
                }

                m_app.ActiveWindow.View.Type = WdViewType.wdNormalView;
                m_app.Options.Pagination = false;
            }         

            iLog.Exit();
        }

        /// <summary>
        /// Inline frames get the new value into their document variable and fields; text boxes
        /// get the new text. With format set the style is applied again.
        /// </summary>
        public override void Refresh(bool format)
        {
            ILogEntry iLog = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            if (m_textFrame.ImportInline)
            {
                OfficeUtils.SetVariable(m_app, m_textFrame.Name, m_textFrame.NoData ? string.Empty : m_textFrame.FormattedValue);
                foreach (Field field in OfficeUtils.FindAllFields(m_app, this.QuotedName))
                {
                    field.Update();
                    if (format && !m_textFrame.IgnoreFormatting && !m_textFrame.NoData)
                    {
                        m_renderer.ApplyStyle(field.Result, m_textFrame.Style);
                    }
                }
            }
            else
            {
                foreach (Shape shape in OfficeUtils.FindAbsoluteShapes(m_app, m_textFrame.Name))
                {
                    shape.TextFrame.TextRange.Text = m_textFrame.NoData ? string.Empty : m_textFrame.FormattedValue;
                    if (format && !m_textFrame.IgnoreFormatting)
                    {
                        m_renderer.ApplyStyle(shape, m_textFrame.Style);
                    }
                }
            }
            iLog.Exit();
        }

        /// <summary>
        /// Empties the text; the field or text box stays in place.
        /// </summary>
        public override void Clear()
        {
            ILogEntry iLog = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            if (m_textFrame.ImportInline)
            {
                OfficeUtils.SetVariable(m_app, m_textFrame.Name, SPACE);
                foreach (Field field in OfficeUtils.FindAllFields(m_app, this.QuotedName))
                {
                    field.Update();
                }
            }
            else
            {
                foreach (Shape shape in OfficeUtils.FindAbsoluteShapes(m_app, m_textFrame.Name))
                {
                    shape.TextFrame.TextRange.Text = string.Empty;
                }
            }
            iLog.Exit();
        }

        /// <summary>
        /// Deletes the fields and their document variable, or the text boxes.
        /// </summary>
        public override void Remove()
        {
            ILogEntry iLog = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            if (m_textFrame.ImportInline)
            {
                foreach (Field field in OfficeUtils.FindAllFields(m_app, this.QuotedName))
                {
                    field.Delete();
                }
                OfficeUtils.RemoveVariable(m_app, m_textFrame.Name);
            }
            else
            {
                foreach (Shape shape in OfficeUtils.FindAbsoluteShapes(m_app, m_textFrame.Name))
                {
                    shape.Delete();
                }
            }
            iLog.Exit();
        }
        #endregion


		/// <summary>
		/// A function to render a COCTextFrame inline into the current Word document
		/// </summary>
		/// <param name="app">The current Word application</param>
		/// <param name="frame">The current COCTextFrame</param>
		/// <param name="renderer">The current COCRenderer</param>
		/// <param name="format">If the text should be formatted.</param>
		public static void RenderInline(Application app, TextFrame frame, ReportRenderer renderer,
			bool format)
		{
			if (frame.NoData)
			{
				return;
			}

			// The typed text is selected so that styling touches only this run, and then the
			// selection is collapsed to its end.
			object start = app.Selection.Start;
			app.Selection.TypeText(frame.FormattedValue);
			object end = app.Selection.End;
			app.ActiveDocument.Range(ref start, ref end).Select();

			if (format)
			{
				renderer.ApplyStyle(app.Selection.Range, frame.Style);
			}

			app.ActiveDocument.Range(ref end, ref end).Select();
		}
    }
}
