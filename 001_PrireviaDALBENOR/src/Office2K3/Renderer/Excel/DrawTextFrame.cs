namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    using System;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.DALBENOR.Engine.ReportData;
    using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;

    /// <summary>
    /// Functions to draw and refresh the report data to a Text Frame
    /// </summary>
    public class DrawTextFrame : ADraw
    {
        /// <summary>
        /// The Report renderer
        /// </summary>
        private ReportRenderer m_renderer;
        /// <summary>
        /// The currently active excel session
        /// </summary>
        private Prirevia.Office.Framework.Excel.Application m_app;

        /// <summary>
        /// The Report Textframe object
        /// </summary>
        private Prirevia.DALBENOR.Engine.ReportData.TextFrame m_textFrame;
        /// <summary>
        /// Initializes a new instance of the <see cref="DrawTextFrame"/> class. 
        /// A new instance of the TextFrameItem rendering handler is created.
        /// </summary>
        /// <param name="renderer">
        /// The report renderer.
        /// </param>
        /// <param name="app">
        /// The active excel session
        /// </param>
        /// <param name="textframe">
        /// The text frame object to draw.
        /// </param>
        public DrawTextFrame(AReportRenderer renderer, object app, BaseReportElement textframe)
        {
            Prirevia.Office.Framework.ILogEntry logger = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            // The casts use 'as', so an argument of another type leaves the field null and the
            // failure surfaces only later, when Render, Refresh, Clear or Remove dereferences it.
            m_renderer = renderer as ReportRenderer;
            m_app = app as Prirevia.Office.Framework.Excel.Application;
            m_textFrame = textframe as Prirevia.DALBENOR.Engine.ReportData.TextFrame;

            logger.Exit();
        }

        #region ADraw functions implementations

        /// <summary>
        /// Draws the text frame to the currently active location in the Excel sheet.
        /// </summary>
        public override void Render()
        {
            Prirevia.Office.Framework.ILogEntry logger = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            // Render locates the cell by the report's Location. Every later operation locates it
            // by the frame's Name, so the named range added below is what ties them together.
            Prirevia.Office.Framework.Excel.Range range = OfficeUtils.GetLocation(m_app, m_textFrame.Location);
            string cellRange = OfficeUtils.GetAddress(range);
            if (!m_textFrame.NoData)
            {
                RenderTextFrame(!m_textFrame.IgnoreFormatting, range);
            }
            // The name is added even when NoData skips the write, so Refresh, Clear and Remove can
            // still find the cell afterwards.
            OfficeUtils.AddNamedRange(m_app.ActiveWorkbook, m_textFrame.Name, cellRange);

            logger.Exit();
        }

        /// <summary>
        /// Refreshes the report with new data from the server.
        /// Text in the text box are cleared and replaced with new values.
        /// </summary>
        /// <param name="format">
        /// The format Boolean value indicates whether or not
        /// to format the data according to the original report.
        /// True indicates the formatting will be retained; false ignores formatting.
        /// </param>
        public override void Refresh(bool format)
        {
            Prirevia.Office.Framework.ILogEntry logger = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());

            // Clearing comes first, so a frame that now reports NoData ends up empty rather than
            // keeping its old text.
            Clear();
            // Refreshed the text frame only if it contains data
            if (!m_textFrame.NoData)
            {
                // The cell is looked up by name, not Location, so Refresh follows the cell the
                // name now points to.
                Prirevia.Office.Framework.Excel.Range range = OfficeUtils.GetLocation(m_app, m_textFrame.Name);
                RenderTextFrame(format, range);
            }

            logger.Exit();
        }

        /// <summary>
        /// Clears the contents of the text (max of 1 cell).
        /// </summary>
        public override void Clear()
        {
            Prirevia.Office.Framework.ILogEntry logger = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            Prirevia.Office.Framework.Excel.Range range = OfficeUtils.GetLocation(m_app, m_textFrame.Name);
            // Only the contents are cleared. Style and number format stay on the cell for the next
            // render.
            range.ClearContents();

            logger.Exit();
        }

        /// <summary>
        /// Remove the TextFrame object from Excel (max of 1 cell).
        /// </summary>
        public override void Remove()
        {
            Prirevia.Office.Framework.ILogEntry logger = Prirevia.Office.Framework.Log.LogEntry(this, System.Reflection.MethodBase.GetCurrentMethod());
            Prirevia.Office.Framework.Excel.Range range = OfficeUtils.GetLocation(m_app, m_textFrame.Name);

            // The cell is cleared before its name is removed, because the range can only be found
            // through that name.
            OfficeUtils.Clear(range);
            OfficeUtils.ClearContents(range);
            // After this, Clear and Refresh can no longer locate the cell by name.
            OfficeUtils.RemoveNamedRange(m_app, m_textFrame.Name);

            logger.Exit();
        }
        #endregion

        /// <summary>
        /// Renders the textframe into Excel.  
        /// If the format is disabled, only data will be rendered, and no formatting will be applied.
        /// </summary>
        /// <param name="format">
        /// Indicates whether or not formatting will be applied.  
        /// False indicates formatting will be ignored.
        /// </param>
        /// <param name="range">
        /// The range or cell location to be rendered.
        /// </param>
        /// <returns>
        /// The address, or location, of cells (range) affected by rendering the text frame.
        /// Should effectively be only one cell if successful.
        /// </returns>
        private string RenderTextFrame(bool format, Prirevia.Office.Framework.Excel.Range range)
        {
            // Any failure puts the ERROR marker in the cell and then rethrows, so the caller still
            // sees the exception.
            try
            {
                // Obtains data from textframe object
                string renderData = m_textFrame.FormattedValue;

                // Applies the formatting needed an excel range before rendering data
                if (format)
                {
                    // Applies style
                    m_renderer.ApplyStyle(range, m_textFrame.Style, m_textFrame.UniqueName);

                    // Applies number format
                    if ((m_textFrame.DataFormat == string.Empty) && (CellValueType.Text == m_textFrame.ValueType))
                    {
                        // A Text value with an empty DataFormat gets the "@" text format. This
                        // keeps Excel from converting strings such as "007" into numbers or dates.
                        ReportRenderer.ApplyFormat(range, "@");
                    }
                    else
                    {
                        // Every other case passes DataFormat through unchanged, including an empty
                        // format on a non-Text value.
                        ReportRenderer.ApplyFormat(range, m_textFrame.DataFormat);
                    }
                }

                // Renders data
                ReportRenderer.RenderCell(range, renderData);

                // Returns range of cells affected
                return OfficeUtils.GetAddress(range);

            }
            catch (Exception exception)
            {
                Prirevia.Office.Framework.Log.LogException(exception);
                // If this write also throws, that new exception replaces the original one, which
                // has already been logged.
                OfficeUtils.SetValue2(range, ReportRenderer.ERROR);
                throw;
            }
        }

        /// <summary>
        /// Renders a text item in an inline textframe.
        /// </summary>
        /// <param name="txt">The text to render</param>
        /// <param name="renderer">Report renderer</param>
        /// <param name="app">Excel instance</param>
        /// <param name="location">Cell where the text will be rendered</param>
        /// <returns>The rendered excel range</returns>
        static public Prirevia.Office.Framework.Excel.Range RenderInline(Prirevia.DALBENOR.Engine.ReportData.TextFrame txt, ReportRenderer renderer, Prirevia.Office.Framework.Excel.Application app, string location)
        {
            Prirevia.Office.Framework.Excel.Range rng = OfficeUtils.GetLocation(app, location);
            // Inline rendering writes Value, while RenderTextFrame writes FormattedValue.
            string strVal = txt.Value;
            // The inline path reads IgnoreFormatting from the item itself and takes no format
            // flag.
            if (!txt.IgnoreFormatting)
            {
                renderer.ApplyStyle(rng, txt.Style, txt.UniqueName);

                if ((txt.DataFormat == string.Empty) && (CellValueType.Text == txt.ValueType))
                {
                    ReportRenderer.ApplyFormat(rng, "@");
                }
                else
                {
                    ReportRenderer.ApplyFormat(rng, txt.DataFormat);
                }
            }

            // Unlike RenderTextFrame, this path does not catch exceptions, write the ERROR marker
            // or add a named range. The caller owns the returned range.
            ReportRenderer.RenderCell(rng, strVal);
            return rng;
        }
    }
}
