/*
 * Places one report hyperlink in an Excel cell and binds a workbook name to that cell. Refresh,
 * Clear and Remove find the cell through that name, so Render must run before them. RenderInline
 * is for callers that lay out several elements themselves: it draws the link at a given address
 * and always applies the style.
 */
namespace Prirevia.DALBENOR.Office2K3.Renderer.Excel
{
    using System;
    using Prirevia.DALBENOR.CommonUI;
    using Prirevia.DALBENOR.Engine;
    using Prirevia.DALBENOR.Engine.ReportData;
    using Prirevia.DALBENOR.Office2K3.OfficeManager.Excel;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.Excel;
    using Prirevia.DALBENOR.Engine.DataSource;

    public class DrawHyperlink : ADraw
    {
        #region instance fields

        private HyperLink m_Hyperlink;
        
        private Application m_App;

        private ReportRenderer m_Renderer;

        #endregion instance fields
        
        #region constructors

        public DrawHyperlink(AReportRenderer renderer, object app, BaseReportElement element)
        {
            m_Renderer = renderer as ReportRenderer;
            m_App = app as Application;
            m_Hyperlink = element as HyperLink;
        }

        #endregion constructors
        
        #region public methods

        public override void Render()
        {
            Range location = OfficeUtils.GetLocation(m_App, m_Hyperlink.Location);
            String address = OfficeUtils.GetAddress(location);

            if (!m_Hyperlink.NoData)
            {
                address = RenderHyperlink(!m_Hyperlink.IgnoreFormatting, location);
            }

            // The name is registered even when there is no data, so Refresh, Clear and Remove can
            // still resolve the empty cell.
            OfficeUtils.AddNamedRange(m_App.ActiveWorkbook, m_Hyperlink.Name, address);
        }

        #endregion public methods
        
        #region private methods

        private String RenderHyperlink(Boolean format, Range range)
        {
            // Link becomes the target and the item's formatted value becomes the cell text. The
            // two Type.Missing arguments leave the sub-address and screen tip unset.
            range.Hyperlinks.Add(range, m_Hyperlink.Link, Type.Missing, Type.Missing, m_Hyperlink.Item.FormattedValue);
            if (format)
            {
                m_Renderer.ApplyStyle(range, m_Hyperlink.Style, m_Hyperlink.UniqueName);
            }
            return OfficeUtils.GetAddress(range);
        }

        #endregion private methods
        
        #region public methods

        /// <summary>
        /// The cell is found by the registered name, not by Location, so the link is redrawn where
        /// Render put it. Formatting here follows the caller's flag, not IgnoreFormatting.
        /// </summary>
        public override void Refresh(Boolean format)
        {
            Range location = OfficeUtils.GetLocation(m_App, m_Hyperlink.Name);
            Clear();

            if (!m_Hyperlink.NoData)
            {
                RenderHyperlink(format, location);
            }
        }

        public override void Clear()
        {
            OfficeUtils.ClearContents(OfficeUtils.GetLocation(m_App, m_Hyperlink.Name));
        }

        public override void Remove()
        {
            Clear();
            OfficeUtils.RemoveNamedRange(m_App, this.m_Hyperlink.Name);
        }

        #endregion public methods
        
        #region create inline hyperlink

        static public Range RenderInline(HyperLink link, ReportRenderer renderer, Application app, String location)
        {
            Range cell = OfficeUtils.GetLocation(app, location);
            cell.Hyperlinks.Add(cell, link.Link, Type.Missing, Type.Missing, link.Item.FormattedValue);
            renderer.ApplyStyle(cell, link.Style, link.UniqueName);
            // The range is resolved again from the address, and callers read its extent to place
            // the next element.
            return OfficeUtils.GetLocation(app, location);
        }

        #endregion create inline hyperlink
    }
}
