using System;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Office2K3.OfficeManager.Word;

using Core = Prirevia.Office.Framework.Core;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
	/// <summary>
	/// Hyperlink Rendering class
	/// </summary>
    public class DrawHyperlink : ADraw
    {
        #region Private Member Variables

        private Application m_App;
        private HyperLink m_Hyperlink;
        private ReportRenderer m_Renderer;
        #endregion

        #region Constants

        private const float TXT_WIDTH = 250F;
        private const float TXT_HEIGHT = 40F;
        private const string TXT_SPACE = " ";

        #endregion

        #region Constructor
        /// <summary>
        /// Hyperlink Rendering Constructor
        /// </summary>
        /// <param name="renderer">Report renderer object</param>
        /// <param name="app">Word application object</param>
        /// <param name="element">Hyperlink object to render</param>
        public DrawHyperlink(AReportRenderer renderer, object app,
            BaseReportElement element):base()
        {
            m_App = app as Application;
            m_Hyperlink = element as HyperLink;
            m_Renderer = renderer as ReportRenderer;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Renders the hyperlink
        /// </summary>
        public override void Render()
        {
            ///The second paramter indicates if the hyperlink
            ///is to be formatted or not
            RenderHyperlink(!m_Hyperlink.IgnoreFormatting);
        }

        /// <summary>
        /// Inline links get the new label into their document variable and fields, and the link
        /// is set again on each field; text boxes get the label and link again. With format set
        /// the style is applied again.
        /// </summary>
        public override void Refresh(bool format)
        {
            object address = m_Hyperlink.Link;
            object nothing = System.Type.Missing;
            if (m_Hyperlink.ImportInline)
            {
                OfficeUtils.SetVariable(m_App, m_Hyperlink.Name, m_Hyperlink.NoData ? string.Empty : m_Hyperlink.Item.FormattedValue);
                foreach (Field field in OfficeUtils.FindAllFields(m_App, QuotedName))
                {
                    field.Update();
                    if (!m_Hyperlink.NoData)
                    {
                        field.Result.Hyperlinks.Add(field.Result, ref address, ref nothing, ref nothing, ref nothing, ref nothing);
                        if (format && !m_Hyperlink.IgnoreFormatting)
                        {
                            m_Renderer.ApplyStyle(field.Result, m_Hyperlink.Style);
                        }
                    }
                }
            }
            else
            {
                foreach (Shape shape in OfficeUtils.FindAbsoluteShapes(m_App, m_Hyperlink.Name))
                {
                    shape.TextFrame.TextRange.Text = string.Empty;
                    if (!m_Hyperlink.NoData)
                    {
                        object linkrange = shape.TextFrame.TextRange;
                        object linktext = m_Hyperlink.Item.FormattedValue;
                        shape.TextFrame.TextRange.Hyperlinks.Add(linkrange, ref address, ref nothing, ref nothing, ref linktext, ref nothing);
                        if (format && !m_Hyperlink.IgnoreFormatting)
                        {
                            m_Renderer.ApplyStyle(shape, m_Hyperlink.Style);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties the label; the field or text box stays in place.
        /// </summary>
        public override void Clear()
        {
            if (m_Hyperlink.ImportInline)
            {
                OfficeUtils.SetVariable(m_App, m_Hyperlink.Name, TXT_SPACE);
                foreach (Field field in OfficeUtils.FindAllFields(m_App, QuotedName))
                {
                    field.Update();
                }
            }
            else
            {
                foreach (Shape shape in OfficeUtils.FindAbsoluteShapes(m_App, m_Hyperlink.Name))
                {
                    shape.TextFrame.TextRange.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Deletes the fields and their document variable, or the text boxes.
        /// </summary>
        public override void Remove()
        {
            if (m_Hyperlink.ImportInline)
            {
                foreach (Field field in OfficeUtils.FindAllFields(m_App, QuotedName))
                {
                    field.Delete();
                }
                OfficeUtils.RemoveVariable(m_App, m_Hyperlink.Name);
            }
            else
            {
                foreach (Shape shape in OfficeUtils.FindAbsoluteShapes(m_App, m_Hyperlink.Name))
                {
                    shape.Delete();
                }
            }
        }
        #endregion

        #region Private Methods

        private String QuotedName
        {
            get
            {
                return string.Format("\"{0}\"", m_Hyperlink.Name);
            }
        }


        /// <summary>
        /// Renderes the hyperlink .
        /// </summary>
        /// <param name="format">A boolean indicating if the 
        /// hyperlink has to be formatted</param>
        /// <remarks>If the hyperlink is an inline one then
        /// a link is added to the currect selection else a textbox is added on the
        /// docuement</remarks>
        public void RenderHyperlink(bool format)
        {
            Range range = m_App.Selection.Range;
            // Inline mode stores the value in a document variable and shows it through a
            // DOCVARIABLE field, so a later refresh can change the variable instead of retyping
            // text; floating mode puts the link in a text box.
            if (m_Hyperlink.ImportInline)
            {
                object replaceText = null;
                if (m_Hyperlink.NoData)
                {
                    replaceText = string.Empty;
                }
                else
                {
                    replaceText = m_Hyperlink.Item.FormattedValue;
                }
                object type = WdFieldType.wdFieldEmpty; 
                // The field code quotes the variable name, so names containing spaces still
                // resolve to the variable added below.
                object varText = "DOCVARIABLE  " + QuotedName;
                object bl = true;

                // An empty document variable value is replaced by a single space so the variable
                // and its field still have content to show.
                if (replaceText.ToString() == string.Empty)
                {
                    replaceText = TXT_SPACE;
                }

                object address = m_Hyperlink.Link;
                object nothing = System.Type.Missing;

                // Create a Document Variable to store the value of the hyperlink data item

                m_App.ActiveDocument.Variables.Add(m_Hyperlink.Name, ref replaceText);

                // Insert the Document Variable Field
                m_App.Selection.Fields.Add(	m_App.Selection.Range, ref type, ref varText, ref bl).Select();
                // With no data the field stays plain, with no link and no style applied.
                if (!m_Hyperlink.NoData)
                {
                    m_App.Selection.Hyperlinks.Add(m_App.Selection.Range, ref address, ref nothing, ref nothing, ref nothing, ref nothing);
                }
                
                // Apply style to document hyperlink
                if (!m_Hyperlink.NoData)
                {
                    if (!m_Hyperlink.IgnoreFormatting)
                    {
                        m_Renderer.ApplyStyle(m_App.Selection.Range, m_Hyperlink.Style);
                    }

                }
                //FIX: [027354] Move cursor to end of document (do not put it into cell)
                object vEnd = m_App.Selection.End;
                m_App.ActiveDocument.Range( ref vEnd, ref vEnd).Select( );
            }
            else
            {
                object nothing = System.Type.Missing;

                // Create text box on the document
                Shape shape = m_App.ActiveDocument.Shapes.AddTextbox(
                    Core.MsoTextOrientation.msoTextOrientationHorizontal, 
                    m_Hyperlink.RenderLeft, 
                    m_Hyperlink.RenderTop, 
                    Convert.ToSingle(TXT_WIDTH), 
                    Convert.ToSingle(TXT_HEIGHT), 
                    ref nothing);
                // The alternative text carries the element name, which is how this shape can be
                // found again later.
                shape.AlternativeText = m_Hyperlink.Name;
                // Autosize lets the box grow past the 250 x 40 point default when the link text is
                // longer.
                shape.TextFrame.AutoSize = (int)Core.MsoTriState.msoTrue;
                if (!m_Hyperlink.NoData)
                {

                    // Add Hyperlink to the text in the text box
                    object linkrange = shape.TextFrame.TextRange;
                    object linkaddress = m_Hyperlink.Link;
                    object linktext = m_Hyperlink.Item.FormattedValue;

                    shape.TextFrame.TextRange.Hyperlinks.Add(
                        linkrange,
                        ref linkaddress,
                        ref nothing,
                        ref nothing,
                        ref linktext,
                        ref nothing);	
                }

                // Apply the style to the hyperlink
                if (!m_Hyperlink.NoData)
                {
                    if (!m_Hyperlink.IgnoreFormatting)
                    {
                        m_Renderer.ApplyStyle(shape, m_Hyperlink.Style);
                    }

                }
            }
        }
        #endregion

        #region public static methods

        /// <summary>
        /// Renders an inline hyperlink
        /// </summary>
        /// <param name="link">hyperlink to render</param>
        /// <param name="renderer">Report renderer</param>
        /// <param name="app">Word application object</param>
        public static void RenderInline(HyperLink link, 
            ReportRenderer renderer,
            Application app)
        {
            if (!link.NoData)
            {
                object address = link.Link;
                object linktext = link.Item.FormattedValue;
                object nothing = Type.Missing;

                // The start is recorded before the insert because Hyperlinks.Add changes the
                // selection; start and the new end bound the inserted text that gets styled.
                object start = app.Selection.Start;

                app.Selection.Hyperlinks.Add(
                    app.Selection.Range,
                    ref address,
                    ref nothing,
                    ref nothing,
                    ref linktext,
                    ref nothing);

                object end = app.Selection.End;

                Range range = app.ActiveDocument.Range(ref start, ref end);
                renderer.ApplyStyle(range, link.Style);
            }
        }
        #endregion
    }
}
