/*
 * Holds drawers for compound rich-text content. DrawRTList copies an RTList into a DataSource
 * RichText and passes Render, Clear, Refresh and Remove on to a DrawRichText built from it, with
 * logging around each call. DrawExtRichText renders each element of a rich text through the
 * renderer at staggered positions on the parent's slide. Its getDrawer maps text to DrawTextFrame,
 * lists to DrawRTList, tables to DrawList and images to DrawChart, and returns null for anything
 * else.
 */
namespace Prirevia.DALBENOR.Office2K3.Renderer.PowerPoint
{
    using System;
	using System.Collections.Generic;

	using System.Diagnostics;
    using Prirevia.DALBENOR.DataSource.ReportData;

	using Prirevia.Office.Framework;
	using MsPowerPoint = Prirevia.Office.Framework.PowerPoint;
    using Prirevia.DALBENOR.Engine.ReportData;
    using RTList = Prirevia.DALBENOR.Engine.ReportData.RTList;
    using RTText = Prirevia.DALBENOR.Engine.ReportData.RTText;
    using RTTable = Prirevia.DALBENOR.Engine.ReportData.RTTable;
    using RTImage = Prirevia.DALBENOR.Engine.ReportData.RTImage;

    public class DrawRTList : ADraw
	{
		protected DrawRichText m_drawer;
        protected MsPowerPoint.Application m_App;
        protected ReportRenderer m_Renderer;

        /// <summary>
        /// The list's data is copied once, at construction, so a later change to elem is not seen
        /// by the wrapped drawer.
        /// </summary>
        public DrawRTList(AReportRenderer renderer, Object app, BaseReportElement elem)
		{
            Prirevia.DALBENOR.DataSource.ReportData.RichText txt = new Prirevia.DALBENOR.DataSource.ReportData.RichText();
            txt.SetData(elem as RTList);
            m_App = app as MsPowerPoint.Application;
            m_Renderer = renderer as ReportRenderer;
			m_drawer = new DrawRichText(m_Renderer, m_App, txt);
			Debug.Assert(m_App != null);
			Debug.Assert(m_Renderer != null);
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
		protected MsPowerPoint.Application m_App;
        protected ReportRenderer m_Renderer;

        public DrawExtRichText(AReportRenderer renderer, Object app, BaseReportElement elem)
			: base()
		{
            m_Text = elem as Prirevia.DALBENOR.Engine.ReportData.RichText;
			m_App = app as MsPowerPoint.Application;
            m_Renderer = renderer as ReportRenderer;
		}


        /// <summary>
        /// Each child is placed 20 points lower and 50 points further right than the previous one.
        /// For example, a start at left 460 puts the first child at 460. The next left would be
        /// 510, which is over 500, so the second child goes 120 points lower at left 20.
        /// </summary>
        public override void Render()
        {
            List<BaseReportElement> lstTxt = m_Text.GetAllElements();
            int top = m_Text.RenderTop, left = m_Text.RenderLeft;
            foreach (BaseReportElement element in lstTxt)
            {
                // Every child goes on the parent's slide, whatever Location it had before.
                element.Location = m_Text.Location;
                element.RenderTop = top;
                element.RenderLeft = left;
                m_Renderer.RenderReport(element);
                top += 20;
                left += 50;
                if (left > 500)
                {
                    top += 100;
                    left = 20;
                }
            }
        }
        /// <summary>
        /// Returns null for any element type not listed here.
        /// </summary>
        protected override ADraw getDrawer(BaseReportElement element)
        {
            if (element is RTText)
                return new DrawTextFrame(m_Renderer, m_App, element);
            else if (element is RTList)
                return new DrawRTList(m_Renderer, m_App, element);
            else if (element is RTTable)
                return new DrawList(m_Renderer, m_App, element);
            else if (element is RTImage)
                return new DrawChart(m_Renderer, m_App, element);
            else
                return null;
        }
    }
}
