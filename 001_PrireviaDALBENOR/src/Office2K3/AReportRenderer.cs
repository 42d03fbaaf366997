using System;
using System.Collections;
using System.Reflection;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.CommonUI;
using Prirevia.DALBENOR.Engine.DataSource;
using static Prirevia.DALBENOR.Engine.Service;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Utility;
using BrinoVo.Datasource;
using OExcel = Prirevia.Office.Framework.Excel;
using OPowerPoint=Prirevia.Office.Framework.PowerPoint;
using OWord=Prirevia.Office.Framework.Word;
using OfficeManagerExcel = Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
using OfficeManagerPowerPoint = Prirevia.DALBENOR.Office2K3.OfficeManager.PowerPoint;
using OfficeManagerWord = Prirevia.DALBENOR.Office2K3.OfficeManager.Word;
using RendererExcel = Prirevia.DALBENOR.Office2K3.Renderer.Excel;
using RendererWord = Prirevia.DALBENOR.Office2K3.Renderer.Word;

namespace Prirevia.DALBENOR.Office2K3
{
    /// <summary>
    /// Base class for renderers.
    /// </summary>
    public abstract class AReportRenderer : IReportRenderer
    {
        /// <summary>
        /// Default grey color.
        /// </summary>
        public static int GREY = 12632256; //#C0C0C0
        /// <summary>
        /// Marker text for a failed value; nothing in this class writes it, so its use lies with
        /// the subclasses.
        /// </summary>
        public static string ERROR = "#ERROR";

        protected Report m_CurrentReport;
        /// <summary>
        /// Starts at zero and is never changed here; subclasses that place content slide by slide
        /// keep the running position in it.
        /// </summary>
        protected int LastSlideLocation = 0;
        protected object m_missing = System.Type.Missing;

        /// <summary>
        /// Tells how a cell's border sits in a grid: inside, on the top edge, at the top-left
        /// corner, on the left edge, or not taken into account.
        /// </summary>
        public enum CellBorderType{ INNER, OUTSIDE_TOP, OUTSIDE_TOPL_CORNER, OUTSIDE_LEFT, IGNORE };
 
        public AReportRenderer()
        {
        }

		/// <summary>
		/// Get the drawer of the report element.
		/// </summary>
		/// <param name="elem"></param>
		/// <returns></returns>
        public abstract ADraw GetDrawer(BaseReportElement elem);

       /// <summary>
        /// Property for current report.
        /// </summary>
        public Report CurrentReport
        {
            get
            {
                return m_CurrentReport;
            }
            set
            {
                m_CurrentReport = value; 
            }
        }

		/// <summary>
		/// Download an image that resides on CM/PSP/CR.
		/// </summary>
		public System.Drawing.Bitmap GetBitmap(string ds, string url)
		{   
		    ILogEntry logEntry;
			// Every public method here opens a log entry and calls Exit before it returns, so
			// nested calls show up in the log.
			logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());

			System.Drawing.Bitmap img = null;
            // Throws UriFormatException for a relative or malformed url, so callers must pass an
            // absolute URI.
            Uri uri = new Uri(url);
            if (uri.IsFile)
            {
                // the URI is a local file; we can just load it straight.
                img = new System.Drawing.Bitmap(uri.LocalPath);
            }
            else
            {
                // For a remote image the named datasource is looked up on every call; nothing is
                // cached.
                Prirevia.Office.Framework.DataSource.IDataSource conDs = Service.Instance.CommManager.GetDatasource(null, ds);
                IReportStore store = ReportStore.Create(conDs);
			img = store.GetBitmap(url);
            }
            logEntry.Exit();
			return img;
		}

		/// <summary>
		/// Render a report element.  Mostly used for printing.
		/// </summary>
		public abstract IResult RenderReport(BaseReportElement repElem);

		/// <summary>
		/// Render a page.
		/// </summary>
		public virtual IResult RenderPage(Page repPage, string OffsetRange)
		{
			ILogEntry logEntry;
			logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			// Each element is stamped with the current report's name before it is drawn, so
			// m_CurrentReport must be set before this is called.
			foreach (BaseReportElement repElem in repPage.RenderableElements)
			{
				repElem.UniqueName = m_CurrentReport.UniqueName;
				RenderReport(repElem);
			}
			logEntry.Exit();
			UIResult uiObjects = new UIResult();
			// The result holds only true; the results of the single renders are ignored.
			uiObjects.SetObject(true);
			return uiObjects;
		}

		/// <summary>
		/// Render the report.
		/// </summary>
		public abstract IResult RenderReport(Report mReport, bool first, bool last);
        
		/// <summary>
		/// Refresh the report.  It assumes that this report has been rendered before,
		/// as it only updates report elements in each page.
		/// </summary>
		/// <returns></returns>
        public virtual IResult RefreshReport(Report mReport, bool format)
        {
            ILogEntry logEntry;
            logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            try
            {
				// Set before anything else so the drawers and style code reached below work
				// against this report.
				m_CurrentReport = mReport;
				if (format)
				{
					// Styles are cleared and rebuilt only when formatting is asked for; a plain
					// data refresh leaves the styles already applied untouched.
					ClearStyles();
					if (mReport.Styles != null)
					{
						IResult result = RenderStyles(mReport.Styles);
						if (result.ResultCode != ResultCodeEnum.SUCCESS)
						{
							// A failed style render stops the refresh before any page is touched,
							// and the result goes back as it came.
							return result;
						}
					}
				}
                foreach (Page pg in mReport.Pages)
                {
                    RefreshPage(pg, format);
                }
            }
            catch (Exception e)
            {
                // An exception is recorded on the report, not thrown, and the caller still gets
                // the report back; pages after the failing one are not refreshed.
                mReport.SetFailure(e.Message);
            }
            UIResult uiObjects = new UIResult();
            uiObjects.SetObject(mReport);
            logEntry.Exit();
            return uiObjects;
        }

        /// <summary>
        /// Refresh a page.
        /// </summary>
        /// <param name="repPage"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public virtual IResult RefreshPage(Page repPage, bool format)
        {
            ILogEntry logEntry;
            logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            //Need to make a array list of all elements that need to be added inline,
			//if their text has not been changed
			ArrayList lrdElements = new ArrayList();
			// The inline TextFrames are collected before the refresh, because refreshing can
			// remove their shapes from the document.
			foreach(BaseReportElement e in repPage.ImportedElements){
				if(e.Type == ReportElementType.TextFrame && !((TextFrame) e).ImportInline)
				{
					lrdElements.Add(e);
				}
			}

            foreach (BaseReportElement e in repPage.ImportedElements)
            {
                RefreshReportElement(e, format);
            }

			//we have some top-level frames that are lrd and not have been changed in this refresh
			//we need to add them again
            object app = Service.Instance.OfficeManager.Application;	    
			// After the refresh, any such frame whose shape by its name can no longer be found is
			// drawn again. The lookup always goes through the Word helpers, whatever the host
			// application.
			foreach (TextFrame tf in lrdElements)
			{
				if (OfficeManagerWord.OfficeUtils.FindAbsoluteShapes(app, tf.Name).Count == 0)
					RenderReport(tf);
			}

            UIResult uiObjects = new UIResult();
            uiObjects.SetObject(repPage);
            logEntry.Exit();
            return uiObjects;
        }

        /// <summary>
        /// Refresh a report element. It assumes that this report element has been rendered before,
		/// as it only updates that report element.
        /// </summary>
        /// <param name="repElem"></param>
        /// <param name="format"></param>
        /// <returns></returns>
		public virtual IResult RefreshReport(BaseReportElement repElem, bool format)
		{
			ILogEntry logEntry;
			logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			RefreshReportElement(repElem, format);
			UIResult uiObjects = new UIResult();
			uiObjects.SetObject(true);
			logEntry.Exit();
			return uiObjects;
		}

        /// <summary>
        /// Refresh an report element.
        /// </summary>
        /// <param name="elem"></param>
        /// <param name="format"></param>
        public virtual IResult RefreshReportElement(BaseReportElement elem, bool format)
        {
            ILogEntry logEntry;
			logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			UIResult uiObjects = new UIResult();
			try
			{
				// Elements that were never imported have no drawing to update, so they count as
				// success.
				if (elem.Imported)
				{
					ADraw drawer = GetDrawer(elem);
				    drawer.Refresh(format);
				}
				uiObjects.SetObject(string.Empty);
			}
			catch (Exception x)
			{	
				// Failures are logged and stored on both the element and the result, so one bad
				// element does not stop its page. On this path logEntry.Exit is skipped.
				Log.LogException(x);
                elem.SetFailure(x.Message);
                uiObjects.SetFailure(x.Message);
                return uiObjects;
			}
            logEntry.Exit();
			return uiObjects;
        }

        /// <summary>
		/// Clear the report by removing data from all report elements.
        /// </summary>
        /// <param name="report"></param>
        /// <param name="refreshWillFollow"></param>
        /// <returns></returns>
        public virtual IResult ClearReport(Report report, bool refreshWillFollow)
        {
            ILogEntry logEntry;
            logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			UIResult uiObjects = new UIResult();
			try
			{
				m_CurrentReport = report;
                // Widgets are skipped, so they keep their content when the rest of the report is
                // cleared.
                foreach (object objPage in report.Pages)
                {
                    Page pg = (Page)objPage;
                    foreach (BaseReportElement elem in pg.AllElements)
                    {
                        if (!(elem is Widget))
                        {
                            this.ClearReport(elem, refreshWillFollow);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // As in RefreshReport, an exception is stored on the report, and the result still
                // holds true.
                report.SetFailure(e.Message);
            }
			uiObjects.SetObject(true);
			logEntry.Exit();
			return uiObjects;
        }
        
        /// <summary>
        /// Remove the report.
        /// </summary>
        public virtual IResult RemoveReport(Report report)
        {
            ILogEntry logEntry;
			UIResult uiObjects = new UIResult();
			logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			try
			{
				m_CurrentReport = report;
				//clear the styles beforehand just in case none of the report elements use styles
				ClearStyles();
				foreach (Page pg in report.Pages)
				{
					// Headers, bodies and footers are removed in that order. Elements outside
					// these three lists are not removed here.
					foreach (BaseReportElement element in pg.Headers)
					{
						this.RemoveReport(element);
					}
					foreach (BaseReportElement element in pg.Bodies)
					{
						this.RemoveReport(element);
					}
					foreach (BaseReportElement element in pg.Footers)
					{
						this.RemoveReport(element);
					}
				}
			}
			catch (Exception e)
			{
				report.SetFailure(e.Message);
			}
			uiObjects.SetObject(true);
			logEntry.Exit();
            return uiObjects;
        }

        /// <summary>
        /// Remove the report.
        /// </summary>
        public virtual IResult RemoveReport(Report report, Page pg)
        {
            ILogEntry logEntry;
			UIResult uiObjects = new UIResult();
			logEntry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
			try
			{
				m_CurrentReport = report;
				//clear the styles beforehand just in case none of the report elements use styles
				ClearStyles();
				// Same as the whole-report removal, but only for one page; the styles of the whole
				// report are still cleared.
				foreach (BaseReportElement element in pg.Headers)
				{
					this.RemoveReport(element);
				}
				foreach (BaseReportElement element in pg.Bodies)
				{
					this.RemoveReport(element);
				}
				foreach (BaseReportElement element in pg.Footers)
				{
					this.RemoveReport(element);
				}
			}
			catch (Exception e)
			{
				report.SetFailure(e.Message);
			}
			uiObjects.SetObject(true);
			logEntry.Exit();
            return uiObjects;
        }

        /// <summary>
        /// Remove the report element.
        /// </summary>
        public abstract IResult RemoveReport(BaseReportElement element);

        /// <summary>
        /// Select the report.
        /// </summary>
        public abstract IResult SelectReport(BaseReportElement element);

		/// <summary>
        /// Select the report.
		/// </summary>
		public abstract IResult SelectReport(Report report);

		/// <summary>
        /// Select the report.
		/// </summary>
		public abstract IResult SelectReport(System.Collections.ArrayList objectList);

		/// <summary>
        /// Clear the report element of its data.
		/// </summary>
		public abstract IResult ClearReport(BaseReportElement element, bool refreshWillFollow);

        /// <summary>
        /// Render the style elements necessary.  This should only applied to sub-elements.
        /// </summary>
		public virtual IResult RenderStyles(Hashtable styles)
		{
			// Default: nothing to render, so success with an empty string. Subclasses that keep
			// styles override this together with ClearStyles.
			UIResult uiObjects = new UIResult();
			uiObjects.SetObject(string.Empty);
			return uiObjects;
		}
		
		/// <summary>
        /// Clear all style related info.
        /// </summary>
        public virtual void ClearStyles() {}
    }
}
