/*
 * Renders a rich text element into Word at the current selection. It draws each child element in
 * turn with a drawer picked by the child's type and types a paragraph mark after each one.
 */
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Framework.Core;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.Office.Framework;


namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    public class DrawExtRichText : ADrawExtRichText
    {
        private ReportRenderer m_Renderer;
        private Prirevia.Office.Framework.Word.Application m_App;

        public DrawExtRichText(AReportRenderer renderer, object app, BaseReportElement elem)
        {
            m_Renderer = renderer as ReportRenderer;
            m_App = app as Prirevia.Office.Framework.Word.Application;
            m_Text = elem as RichText;
        }

        public override void Render()
        {
            // Each child ends with its own paragraph mark, so consecutive children never share a
            // paragraph.
            foreach (BaseReportElement rtElem in m_Text.GetAllElements())
            {
                getDrawer(rtElem).Render();
                m_App.Selection.TypeParagraph();
            }
        }

        /// <summary>
        /// Text goes to a text frame drawer, lists to DrawRTList, tables to DrawList and images to
        /// DrawChart; any other element type gives null.
        /// </summary>
        protected override ADraw getDrawer(BaseReportElement element)
        {
            if (element is RTText)
            {
                return new DrawTextFrame(m_Renderer, m_App, element);
            }
            else if (element is RTList)
            {
                return new DrawRTList(m_Renderer, m_App, element);
            }
            else if (element is RTTable)
            {
                return new DrawList(m_Renderer, m_App, element);
            }
            else if (element is RTImage)
            {
                return new DrawChart(m_Renderer, m_App, element);
            }
            return null;
        }
    }
}// Prirevia.COC.Office2K3.Renderer.Word
