/*
 * Two drawers for rich text. DrawRTList wraps a list element in a new rich-text element and passes
 * every call to a DrawRichText, logging entry and exit around each call. DrawExtRichText draws
 * each part of a rich-text element through the report renderer, stacking the parts top to bottom,
 * and binds the element's name to the position reached. getDrawer maps each part kind to the
 * drawer that handles it.
 */
namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    using System;
    using Prirevia.DALBENOR.CommonUI;
    using Prirevia.DALBENOR.Engine;
    using Prirevia.DALBENOR.Engine.DataSource;
    using Prirevia.DALBENOR.Engine.ReportData;
    using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;

    public class DrawRTList : ADraw
    {
        protected DrawRichText m_drawer;
        
        protected Application m_App;
        
        protected ReportRenderer m_Renderer;

        public DrawRTList(AReportRenderer renderer, object app, BaseReportElement elem)
        {
            // The wrapper takes the list's unique name. After that, the DrawRichText built from it
            // holds all state, so its Render must run before Clear, Refresh or Remove can find the
            // named range.
            Prirevia.DALBENOR.DataSource.ReportData.RichText rt = new Prirevia.DALBENOR.DataSource.ReportData.RichText();
            rt.SetData(elem as RTList);
            rt.UniqueName = elem.UniqueName;

            m_App = app as Application;
            m_Renderer = renderer as ReportRenderer;

            m_drawer = new DrawRichText(m_Renderer, m_App, rt);
        }

        public override void Render()
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            m_drawer.Render();

            logEntry.Exit();
        }

        public override void Clear()
        {
            ILogEntry logEntry = Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            m_drawer.Clear();

            logEntry.Exit();
        }

        public override void Refresh(Boolean format)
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

    public class DrawExtRichText : ADrawExtRichText
    {
        #region instance fields

        private ReportRenderer m_Renderer;
        
        private Application m_App;
        
        #endregion instance fields
        
        #region constructors

        public DrawExtRichText(AReportRenderer renderer, object app, BaseReportElement elem)
        {
            m_Text = elem as Prirevia.DALBENOR.Engine.ReportData.RichText;

            m_App = app as Application;

            m_Renderer = renderer as ReportRenderer;
        }

        #endregion constructors

        #region public methods

        public override void Render()
        {
            // ypos starts at the element's Location. Each part is placed at ypos, and ypos is then
            // advanced through UpdateYPos with the part's next row. A part that returns no
            // position leaves ypos unchanged, so the next part lands on the same cell.
            string ypos = this.m_Text.Location;

            foreach (BaseReportElement element in this.m_Text.GetAllElements())
            {
                element.Location = ypos;

                IResult pos = this.m_Renderer.RenderReport(element);

                if (pos.ResultObject != null)
                {
                    RangePos next = (RangePos)pos.ResultObject;
                    ypos = this.m_Renderer.UpdateYPos(ypos, next.nextY);
                }
            }
            // The name is bound to ypos, the position after the last part, not to a range spanning
            // all the parts.
            OfficeUtils.AddNamedRange(m_App.ActiveWorkbook, this.m_Text.Name, ypos);
        }

        #endregion public methods

        #region protected methods

        /// <summary>
        /// Parts of any kind not listed here get null.
        /// </summary>
        override protected ADraw getDrawer(BaseReportElement element)
        {
            if (element is RTText)
            {
                return new DrawTextFrame(this.m_Renderer, this.m_App, element);
            }
            else if (element is RTList)
            {
                return new DrawRTList(this.m_Renderer, this.m_App, element);
            }
            else if (element is RTTable)
            {
                return new DrawList(this.m_Renderer, this.m_App, element);
            }
            else if (element is RTImage)
            {
                return new DrawChart(this.m_Renderer, this.m_App, element);
            }

            return null;
        }

        #endregion protected methods
    }
}
