/*
 * Draws a rich text list element in Word by loading it into a data-source RichText and handing
 * rendering, clearing, refreshing and removal to a DrawRichText built around that object. Each
 * operation is wrapped in a log entry.
 */
using Prirevia.DALBENOR.DataSource.ReportData;
using Prirevia.DALBENOR.Engine.ReportData;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using RTList = Prirevia.DALBENOR.Engine.ReportData.RTList;

namespace Prirevia.DALBENOR.Office2K3.Renderer.Word
{
    public class DrawRTList : ADraw
    {
        protected Prirevia.Office.Framework.Word.Application m_App;
        protected ReportRenderer m_Renderer;

        protected DrawRichText m_drawer;

        public DrawRTList(AReportRenderer renderer, object app, BaseReportElement elem)
            : base()
        {
            // The list is loaded into a new RichText through SetData so that the DrawRichText
            // drawer can handle it like any other rich text.
            Prirevia.DALBENOR.DataSource.ReportData.RichText rtext = new Prirevia.DALBENOR.DataSource.ReportData.RichText();
            rtext.SetData(elem as RTList);

            m_App = app as Prirevia.Office.Framework.Word.Application;
            m_Renderer = renderer as ReportRenderer;
            m_drawer = new DrawRichText(m_Renderer, m_App, rtext);
        }

        public override void Render()
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            // A paragraph mark is typed before drawing, so the list starts in its own paragraph
            // after whatever comes before the selection.
            m_App.Selection.TypeParagraph();
            m_drawer.Render();
            logEntry.Exit();
        }

        public override void Clear()
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            m_drawer.Clear();
            logEntry.Exit();
        }

        public override void Refresh(bool format)
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            m_drawer.Refresh(format);
            logEntry.Exit();
        }

        public override void Remove()
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            m_drawer.Remove();
            logEntry.Exit();
        }
    }
}// Prirevia.COC.Office2K3.Renderer.Word
