/*
 * Converts responses from the rdsv821 report data service into the engine's report model, and
 * converts prompt values back into the service's form. ParseReportMetaData builds a Report
 * skeleton of pages and elements from metadata. ParseReportData and ParseReportElementData later
 * fill those elements with content by matching element ids and per-id occurrence counts, so the
 * metadata must be parsed first. Chart and image URLs are rewritten against the data source URL by
 * NormalizeURL. ExtractPValues flattens a PromptsCollection into service PromptValue arrays, and
 * UpdateReportPrompts merges returned values back, reusing existing value objects where they
 * match. The BlankEqualsNoValue flag is read once and decides whether an empty string or the
 * NO_VALUE marker stands for an absent prompt value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Prirevia.DALBENOR.Engine.ReportData;
using GalnoVex.Communications.rdsv821;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.DataSource;
using Prirevia.DALBENOR.Utility;
using Crosstab = Prirevia.DALBENOR.Engine.ReportData.Crosstab;
using PromptValue = Prirevia.DALBENOR.Engine.ReportData.PromptValue;
using Latest = GalnoVex.Communications.rdsv821;
using Prirevia.DALBENOR.DataSource.ReportData;
using System.Reflection;
using Prirevia.DALBENOR.Utility.Configuration;

namespace Prirevia.DALBENOR.DataSource
{
    /// <summary>
    /// All members are static. The only state they share is the constants and the configuration
    /// flag below, so no instance setup is needed before any call.
    /// </summary>
    static class RDSParser
    {
        #region Constants
        static String OLD_RELATIVE_PREFIX = "..";
        /// <summary>
        /// Prefix of a host-relative path. NormalizeURL keeps only the scheme, host and port of
        /// dsURL in front of such a path.
        /// </summary>
        static String RELATIVE_PRE = "/";
        static String RELATIVE_CORRECTION = "/../";
        /// <summary>
        /// Prefix of a query-only URL, which is appended straight onto dsURL with nothing inserted
        /// between them.
        /// </summary>
        static String QUERY_PATH = "?";
        /// <summary>
        /// Prefix that makes NormalizeURL insert the version base between dsURL and the url. This
        /// is done only when a version id is supplied; otherwise the url falls through to the later
        /// prefix checks.
        /// </summary>
        static String VERS_OBJ = "graphic[";
        static String BACKSLASH = "/";
        /// <summary>
        /// Marker stored as UseValue for a prompt without a value when BlankEqualsNoValue is false.
        /// ExtractPValues, FindNoValuePromptMatch and the simple-prompt helpers compare against it
        /// literally.
        /// </summary>
        static String NO_VALUE = "<no_value>";
        /// <summary>
        /// Read from configuration once, when the class is first used, and defaults to false. When
        /// true, an empty string replaces NO_VALUE as the no-value marker, and empty use values are
        /// treated as absent when prompts are sent to the service.
        /// </summary>
        static bool BlankEqualsNoValue = Utility.Configuration.ConfigHelper.ConfigBoolLookup("BlankEqualsNoValue", false);
        #endregion

        #region Public Functions
        /// <summary>
        /// Builds a new Report from service metadata. Identity fields come from the request, the
        /// layout is optional, and each service page becomes one Page with its header, body and
        /// footer elements in service order. No element content is filled here; that is left to
        /// ParseReportData or ParseReportElementData.
        /// </summary>
        public static Prirevia.DALBENOR.Engine.ReportData.Report ParseReportMetaData(Latest.ReportInfoOutput metaData, IDataRequest request)
        {
            ILogEntry SLog = Log.LogEntry(MethodInfo.GetCurrentMethod());
            Report r = new Report();
            r.DataSourceURL = request.DataSourceURL;
            r.PortalProviderID = request.PortalProviderID;
            r.PortalProvider = request.PortalProvider;
            // A PortalNode request supplies its own search path for the service and a store id.
            // Any other request supplies only SearchPath, and StoreID is left at the Report
            // default.
            if (request is PortalNode)
            {
                r.SearchPath = (request as PortalNode).SearchPathForRDS;
                r.StoreID = (request as PortalNode).StoreID;
            }
            else
                r.SearchPath = request.SearchPath;
            r.DefaultName = request.DefaultName;

            // Layout is optional in the metadata. When it is missing, ReportLayout is left
            // untouched; when present, the new report is passed to the layout constructor.
            if (metaData.document.layout != null)
            {
                r.ReportLayout = new Prirevia.DALBENOR.DataSource.ReportData.Layout(metaData.document.layout, r);
            }

            foreach (MPage rds_page in metaData.document.page)
            {
                // The service page id serves as both the ID and the Name of the model page.
                Page p = new Page();
                p.ID = rds_page.id;
                p.Name = rds_page.id;

                // Each section is optional, and an absent section leaves that part of the Page
                // empty. Elements of unrecognised kinds have already been dropped by
                // parseReportElementArray, so the loop adds only converted elements.
                if (rds_page.header != null)
                {
                    List<BaseReportElement> headers = parseReportElementArray(rds_page.header.item, r);
                    for (int i = 0; i < headers.Count; i++)
                        p.addHeader(headers[i]);
                }

                if (rds_page.body != null)
                {
                    List<BaseReportElement> bodies = parseReportElementArray(rds_page.body.item, r);
                    for (int i = 0; i < bodies.Count; i++)
                        p.addBody(bodies[i]);
                }

                if (rds_page.footer != null)
                {
                    List<BaseReportElement> footers = parseReportElementArray(rds_page.footer.item, r);
                    for (int i = 0; i < footers.Count; i++)
                        p.addFooter(footers[i]);
                }

                r.addPage(p);
            }

            SLog.Exit();
            return r;
        }

        /// <summary>
        /// Fills content first, then merges the returned prompt values into the report's existing
        /// prompts. Through UpdateReportPrompts, previously held prompt objects and their types
        /// survive wherever a match is found.
        /// </summary>
        public static Report ParseReportData(PromptAndContentOutput results, Report report)
        {
            ILogEntry SLog = Log.LogEntry(MethodInfo.GetCurrentMethod());
            report = ParseReportData(results.ContentOutput, report);
            PromptsCollection pc = UpdateReportPrompts(report.Prompts, results.promptValues);
            report.Prompts = pc;
            SLog.Exit();
            return report;
        }

        /// <summary>
        /// Element-level counterpart of the report overload. Here prompts are rebuilt from scratch
        /// with ParseReportPrompts rather than merged, so any prompts the element held before are
        /// replaced outright.
        /// </summary>
        public static BaseReportElement ParseReportElementData(PromptAndContentOutput results, BaseReportElement reportElement)
        {
            ILogEntry SLog = Log.LogEntry(MethodInfo.GetCurrentMethod());
            reportElement = ParseReportElementData(results.ContentOutput, reportElement);
            PromptsCollection pc = ParseReportPrompts(results.promptValues);
            reportElement.Prompts = pc;
            SLog.Exit();
            return reportElement;
        }

        /// <summary>
        /// Fills one element from a content response. A match needs the same service kind, the same
        /// id, and the right occurrence: tracker counts occurrences of the id across all filter
        /// results, and only the one whose index equals reportElement.Instance is applied. For
        /// example, with Instance 1 and two charts sharing the id, the first is skipped at tracker
        /// 0 and the second is applied at tracker 1.
        /// </summary>
        public static BaseReportElement ParseReportElementData(ContentOutput results, BaseReportElement reportElement)
        {
            ILogEntry SLog = Log.LogEntry(MethodInfo.GetCurrentMethod());
            if (reportElement == null)
            {
                SLog.Exit();
                return null;
            }
            // LastUpdated is stamped before the null-results check, so an empty response still
            // counts as an update of the element.
            reportElement.LastUpdated = DateTime.Now;

            int tracker = 0;
            if (results == null)
            {
                SLog.Exit();
                return reportElement;
            }
            // found turns true for any occurrence of the id, even one at another instance. NoData
            // therefore reflects only whether the id appeared at all.
            bool found = false;
            // Only a FilterResultSet carries element content. Any other Item type leaves found
            // false, and the element ends marked NoData.
            if (results.Item is FilterResultSet)
            {
                FilterResultSet resultSet = results.Item as FilterResultSet;
                string versionBase = resultSet.versionBase;

                // A result set without filter results is treated as a failed import rather than as
                // empty data, and the resource message is raised as an exception.
                if (resultSet.filterResult == null)
                    throw new Exception(Utility.Resource.getMessage("ERR_REPORT_ELEM_IMPORT_FAIL"));

                foreach (FilterResult fr in resultSet.filterResult)
                {
                    foreach (GalnoVex.Communications.rdsv821.ReportElement re in fr.reportElement)
                    {
                        // The Chart, CrossTab, TextFrame, Image and ListFrame branches also
                        // require reportElement to be the matching model type. When it is not, the
                        // item falls through to the later branches.
                        if (re.Item is Latest.Chart && reportElement is Prirevia.DALBENOR.DataSource.ReportData.Chart)
                        {
                            Latest.Chart chart = re.Item as Latest.Chart;
                            if (chart.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.Chart eb = reportElement as Prirevia.DALBENOR.DataSource.ReportData.Chart;
                                    // The chart URL is made absolute in the service object before
                                    // setChartData stores it. The element's own DataSourceURL is
                                    // used as the base.
                                    chart.url = NormalizeURL(chart.url, reportElement.DataSourceURL, versionBase);
                                    eb.setChartData(chart);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                        else if (re.Item is Latest.CrossTab && reportElement is Prirevia.DALBENOR.DataSource.ReportData.Crosstab)
                        {
                            Latest.CrossTab crosstab = re.Item as Latest.CrossTab;
                            if (crosstab.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.Crosstab cta = reportElement as Prirevia.DALBENOR.DataSource.ReportData.Crosstab;
                                    // Crosstab, List, Repeater and RepeaterTable receive the data
                                    // source URL and version base bundled in a URLInfo, rather
                                    // than having URLs normalised here.
                                    URLInfo urlInfo = new URLInfo();
                                    urlInfo.dsURL = reportElement.DataSourceURL;
                                    urlInfo.versionID = versionBase;
                                    cta.setCrosstabData(crosstab, urlInfo);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                        else if (re.Item is Latest.TextFrame && reportElement is Prirevia.DALBENOR.DataSource.ReportData.TextFrame)
                        {
                            Latest.TextFrame textFrame = re.Item as Latest.TextFrame;
                            if (textFrame.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.TextFrame tfa = reportElement as Prirevia.DALBENOR.DataSource.ReportData.TextFrame;
                                    tfa.setTextFrameData(textFrame);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                        else if (re.Item is Latest.Image && reportElement is Prirevia.DALBENOR.DataSource.ReportData.Image)
                        {
                            Latest.Image image = re.Item as Latest.Image;
                            if (image.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    // As with charts, the image URL is normalised against the
                                    // element's data source URL before the image data is stored.
                                    image.url = NormalizeURL(image.url, reportElement.DataSourceURL, versionBase);
                                    Prirevia.DALBENOR.DataSource.ReportData.Image ci = reportElement as Prirevia.DALBENOR.DataSource.ReportData.Image;
                                    ci.setImageData(image);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                        else if (re.Item is Latest.ListFrame && reportElement is Prirevia.DALBENOR.DataSource.ReportData.List)
                        {
                            Latest.ListFrame list = re.Item as Latest.ListFrame;
                            if (list.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.List cl = reportElement as Prirevia.DALBENOR.DataSource.ReportData.List;
                                    URLInfo urlInfo = new URLInfo();
                                    urlInfo.dsURL = reportElement.DataSourceURL;
                                    urlInfo.versionID = versionBase;
                                    cl.setListData(list, urlInfo);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                        else if (re.Item is Latest.Repeater)
                        {
                            Latest.Repeater rep = re.Item as Latest.Repeater;
                            if (rep.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.Repeater cr = reportElement as Prirevia.DALBENOR.DataSource.ReportData.Repeater;
                                    URLInfo urlInfo = new URLInfo();
                                    urlInfo.dsURL = reportElement.DataSourceURL;
                                    urlInfo.versionID = versionBase;
                                    cr.SetData(rep, urlInfo);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                        else if (re.Item is Latest.RepeaterTable)
                        {
                            Latest.RepeaterTable rta = re.Item as Latest.RepeaterTable;
                            if (rta.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.RepeaterTable crt = reportElement as Prirevia.DALBENOR.DataSource.ReportData.RepeaterTable;
                                    URLInfo urlInfo = new URLInfo();
                                    urlInfo.dsURL = reportElement.DataSourceURL;
                                    urlInfo.versionID = versionBase;
                                    crt.SetData(rta, urlInfo);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                        else if (re.Item is Latest.HyperLink)
                        {
                            Latest.HyperLink hyperLink = re.Item as Latest.HyperLink;
                            if (hyperLink.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.HyperLink chl = reportElement as Prirevia.DALBENOR.DataSource.ReportData.HyperLink;
                                    chl.SetData(hyperLink);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                        else if (re.Item is Latest.RichText)
                        {
                            Latest.RichText richText = re.Item as Latest.RichText;
                            if (richText.id.Equals(reportElement.ID))
                            {
                                if (tracker == reportElement.Instance)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.RichText cr = reportElement as Prirevia.DALBENOR.DataSource.ReportData.RichText;
                                    cr.SetData(richText);
                                }
                                tracker++;
                                found = true;
                            }
                        }
                    }
                }
            }
            // NoData is the inverse of found. The same element instance that was passed in is
            // returned.
            reportElement.NoData = !found;
            return reportElement;
        }

        /// <summary>
        /// Fills every page of a report from a content response, creating an empty report when none
        /// is given. All renderable elements are reset to NoData first. Only elements that receive
        /// content below are cleared again, so elements absent from the response keep NoData true.
        /// </summary>
        public static Report ParseReportData(ContentOutput results, Report report)
        {
            ILogEntry SLog = Log.LogEntry(MethodInfo.GetCurrentMethod());
            if (report == null)
            {
                report = new Report();
            }
            report.LastUpdated = DateTime.Now;
            VersionsProp.UpdateCurrentVersion(report);

            foreach (Page p in report.Pages)
            {
                foreach (BaseReportElement bre in p.RenderableElements)
                {
                    bre.NoData = true;
                    // Imported elements get a fresh LastUpdated stamp even if they end up without
                    // data in this response.
                    if (bre.Imported)
                        bre.LastUpdated = DateTime.Now;
                }

            }
            // With no results, the report is returned after the reset, so every element reads as
            // NoData.
            if (results == null)
            {
                SLog.Exit();
                return report;
            }

            if (results.Item is FilterResultSet)
            {
                // Maps each filterValue to a zero-based count of how often it has been seen so
                // far. That count becomes the Instance of the page and of its elements.
                Hashtable tracker = new Hashtable();
                // Styles are cleared and rebuilt from the response on every parse. Names are
                // prefixed with report.UniqueName by ParseReportStyles.
                report.Styles.Clear();
                FilterResultSet resultSet = results.Item as FilterResultSet;
                ParseReportStyles(resultSet.styleGroup, report.UniqueName, report.Styles);
                string versionBase = resultSet.versionBase;
                if (resultSet.filterResult != null)
                {
                    foreach (FilterResult fr in resultSet.filterResult)
                    {
                        //very nice little algorithm where a query report can get duplicate results
                        if (!tracker.Contains(fr.filterValue))
                        {
                            // The first sighting of a filterValue gets instance 0 and each later
                            // one increments it. Values A, A, B therefore give instances 0, 1 and
                            // 0.
                            tracker.Add(fr.filterValue, 0);
                        }
                        else
                        {
                            int tv = (int)tracker[fr.filterValue];
                            tv++;
                            tracker[fr.filterValue] = tv;
                        }
                        // The template is the page holding the element whose id is the
                        // filterValue. The page for this instance is then looked up by template
                        // id; when absent, a copy of the template is added with the new Instance,
                        // so repeated results produce extra pages.
                        Page template = report.getPageByElementId(fr.filterValue);
                        Page current = report.getPageByInstanceId(template.ID, (int)tracker[fr.filterValue]);
                        if (current == null)
                        {
                            current = ReportParser.CopyPage(template);
                            current.Instance = (int)tracker[fr.filterValue];
                            report.addPage(current, true);
                        }

                        // Each service element is looked up by id on the instance page, filled,
                        // given the page instance, marked as having data, and given the report's
                        // SupportSoftPageBreaks setting.
                        foreach (GalnoVex.Communications.rdsv821.ReportElement re in fr.reportElement)
                        {
                            if (re.Item is Latest.Chart)
                            {
                                Latest.Chart chart = re.Item as Latest.Chart;
                                // Chart URLs are normalised against the report's data source URL
                                // here, whereas the single-element path uses the element's own.
                                chart.url = NormalizeURL(chart.url, report.DataSourceURL, versionBase);
                                Prirevia.DALBENOR.DataSource.ReportData.Chart ch = current.getElementById(chart.id) as Prirevia.DALBENOR.DataSource.ReportData.Chart;
                                ch.setChartData(chart);
                                ch.Instance = (int)tracker[fr.filterValue];
                                ch.NoData = false;
                                ch.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                            }
                            else if (re.Item is Latest.CrossTab)
                            {
                                Latest.CrossTab ct = re.Item as Latest.CrossTab;
                                BaseReportElement re2 = current.getElementById(ct.id);
                                re2.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                // A CrossTab result can land on an element parsed as a List. In
                                // that case a new Crosstab is built from the List and its identity
                                // and position fields are copied over. It then replaces the List
                                // in whichever section holds it, checking headers, then bodies,
                                // then footers.
                                if (re2 is Prirevia.DALBENOR.DataSource.ReportData.List)
                                {
                                    Prirevia.DALBENOR.DataSource.ReportData.Crosstab ct2 = new Prirevia.DALBENOR.DataSource.ReportData.Crosstab(re2 as Prirevia.DALBENOR.DataSource.ReportData.List);
                                    URLInfo urlInfo = new URLInfo();
                                    urlInfo.dsURL = report.DataSourceURL;
                                    urlInfo.versionID = versionBase;
                                    ct2.setCrosstabData(ct, urlInfo);
                                    ct2.Imported = re2.Imported;
                                    ct2.SearchPath = re2.SearchPath;
                                    ct2.ShowItem = re2.ShowItem;
                                    ct2.GUID = re2.GUID;
                                    ct2.DataSourceID = re2.DataSourceID;
                                    ct2.DataSourceURL = re2.DataSourceURL;
                                    ct2.RenderTop = re2.RenderTop;
                                    ct2.RenderLeft = re2.RenderLeft;
                                    ct2.Name = re2.Name;
                                    ct2.NoData = false;
                                    // The replacement is appended at the end of its section rather
                                    // than at the List's old position, and no Instance is set on
                                    // it in this branch.
                                    if (current.Headers.Contains(re2))
                                    {
                                        current.Headers.Remove(re2);
                                        current.Headers.Add(ct2);
                                    }
                                    else if (current.Bodies.Contains(re2))
                                    {
                                        current.Bodies.Remove(re2);
                                        current.Bodies.Add(ct2);
                                    }
                                    else if (current.Footers.Contains(re2))
                                    {
                                        current.Footers.Remove(re2);
                                        current.Footers.Add(ct2);
                                    }
                                }
                                else if (re2 is Prirevia.DALBENOR.DataSource.ReportData.Crosstab)
                                {
                                    // An element already of Crosstab type is filled in place and
                                    // given the page instance.
                                    Prirevia.DALBENOR.DataSource.ReportData.Crosstab ct2 = re2 as Prirevia.DALBENOR.DataSource.ReportData.Crosstab;
                                    URLInfo urlInfo = new URLInfo();
                                    urlInfo.dsURL = report.DataSourceURL;
                                    urlInfo.versionID = versionBase;
                                    ct2.setCrosstabData(ct, urlInfo);
                                    ct2.Instance = (int)tracker[fr.filterValue];
                                    ct2.NoData = false;
                                }
                            }
                            else if (re.Item is Latest.TextFrame)
                            {
                                Latest.TextFrame tf = re.Item as Latest.TextFrame;
                                Prirevia.DALBENOR.DataSource.ReportData.TextFrame ctf = current.getElementById(tf.id) as Prirevia.DALBENOR.DataSource.ReportData.TextFrame;
                                ctf.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                ctf.setTextFrameData(tf);
                                ctf.Instance = (int)tracker[fr.filterValue];
                                ctf.NoData = false;
                            }
                            else if (re.Item is Latest.Image)
                            {
                                Latest.Image img = re.Item as Latest.Image;
                                // Image URLs are rewritten before the element stores the image
                                // data, using the report's data source URL as the base.
                                img.url = NormalizeURL(img.url, report.DataSourceURL, versionBase);

                                Prirevia.DALBENOR.DataSource.ReportData.Image ci = current.getElementById(img.id) as Prirevia.DALBENOR.DataSource.ReportData.Image;
                                ci.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                ci.setImageData(img);
                                ci.Instance = (int)tracker[fr.filterValue];
                                ci.NoData = false;
                            }
                            else if (re.Item is Latest.ListFrame)
                            {
                                Latest.ListFrame lf = re.Item as Latest.ListFrame;
                                // Lists, repeaters and repeater tables get the report-level URL
                                // and version base in a URLInfo, as crosstabs do.
                                Prirevia.DALBENOR.DataSource.ReportData.List cl = current.getElementById(lf.id) as Prirevia.DALBENOR.DataSource.ReportData.List;
                                cl.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                URLInfo urlInfo = new URLInfo();
                                urlInfo.dsURL = report.DataSourceURL;
                                urlInfo.versionID = versionBase;
                                cl.setListData(lf, urlInfo);
                                cl.Instance = (int)tracker[fr.filterValue];
                                cl.NoData = false;
                            }
                            else if (re.Item is Latest.Repeater)
                            {
                                Latest.Repeater rp = re.Item as Latest.Repeater;
                                Prirevia.DALBENOR.DataSource.ReportData.Repeater cr = current.getElementById(rp.id) as Prirevia.DALBENOR.DataSource.ReportData.Repeater;
                                cr.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                URLInfo urlInfo = new URLInfo();
                                urlInfo.dsURL = report.DataSourceURL;
                                urlInfo.versionID = versionBase;
                                cr.SetData(rp, urlInfo);
                                cr.Instance = (int)tracker[fr.filterValue];
                                cr.NoData = false;
                            }
                            else if (re.Item is Latest.RepeaterTable)
                            {
                                Latest.RepeaterTable rtb = re.Item as Latest.RepeaterTable;
                                Prirevia.DALBENOR.DataSource.ReportData.RepeaterTable crt = current.getElementById(rtb.id) as Prirevia.DALBENOR.DataSource.ReportData.RepeaterTable;
                                crt.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                URLInfo urlInfo = new URLInfo();
                                urlInfo.dsURL = report.DataSourceURL;
                                urlInfo.versionID = versionBase;
                                crt.SetData(rtb, urlInfo);
                                crt.Instance = (int)tracker[fr.filterValue];
                                crt.NoData = false;
                            }
                            else if (re.Item is Latest.HyperLink)
                            {
                                Latest.HyperLink hl = re.Item as Latest.HyperLink;
                                Prirevia.DALBENOR.DataSource.ReportData.HyperLink chl = current.getElementById(hl.id) as Prirevia.DALBENOR.DataSource.ReportData.HyperLink;
                                chl.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                chl.SetData(hl);
                                chl.Instance = (int)tracker[fr.filterValue];
                                chl.NoData = false;
                            }
                            else if (re.Item is Latest.RichText)
                            {
                                Latest.RichText rt = re.Item as Latest.RichText;
                                Prirevia.DALBENOR.DataSource.ReportData.RichText crt = current.getElementById(rt.id) as Prirevia.DALBENOR.DataSource.ReportData.RichText;
                                crt.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                crt.SetData(rt);
                                crt.Instance = (int)tracker[fr.filterValue];
                                crt.NoData = false;
                            }
                        }
                    }
                }
            }
            SLog.Exit();
            return report;
        }

        /// <summary>
        /// Converts one section's metadata elements and skips kinds that ParseReportElement does
        /// not recognise. Each kept element is stamped with the report's search path, portal
        /// provider, data source URL, unique name and GUID. A null or empty array yields an empty
        /// list.
        /// </summary>
        static List<BaseReportElement> parseReportElementArray(MReportElement[] elements, Report report)
        {
            ILogEntry SLog = Log.LogEntry(MethodInfo.GetCurrentMethod());
            List<BaseReportElement> parsedElements = new List<BaseReportElement>();

            if (elements != null && elements.Length > 0)
            {
                foreach (MReportElement me in elements)
                {
                    BaseReportElement re = ParseReportElement(me);
                    if (re != null)
                    {
                        re.SearchPath = report.SearchPath;
                        re.PortalProviderID = report.PortalProviderID;
                        re.PortalProvider = report.PortalProvider;

                        // ObjectId starts out equal to the element ID parsed from the metadata.
                        re.ObjectId = re.ID;
                        re.DataSourceURL = report.DataSourceURL;
                        re.UniqueName = report.UniqueName;
                        re.GUID = report.GUID;

                        // The conditional flag is copied from the metadata wrapper, not from the
                        // inner item.
                        re.Conditional = me.conditional;
                        parsedElements.Add(re);
                    }
                }
            }

            SLog.Exit();
            return parsedElements;
        }

        /// <summary>
        /// Maps the metadata item type to a model class, and the first matching branch wins. An
        /// unrecognised item type returns null, which parseReportElementArray drops.
        /// </summary>
        static BaseReportElement ParseReportElement(MReportElement metaData)
        {
            ILogEntry SLog = Log.LogEntry(MethodInfo.GetCurrentMethod());

            BaseReportElement re = null;
            if (metaData.Item is MCrossTab)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.Crosstab(metaData);
            }
            else if (metaData.Item is MListFrame)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.List(metaData);
            }
            else if (metaData.Item is MTextFrame)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.TextFrame(metaData);
            }
            else if (metaData.Item is MChart)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.Chart(metaData);
            }
            else if (metaData.Item is MImage)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.Image(metaData);
            }
            else if (metaData.Item is MRichText)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.RichText(metaData);
            }
            else if (metaData.Item is MHyperlink)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.HyperLink(metaData);
            }
            else if (metaData.Item is MRepeater)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.Repeater(metaData);
            }
            else if (metaData.Item is MRepeaterTable)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.RepeaterTable(metaData);
            }
            else if (metaData.Item is MWidget)
            {
                re = new Prirevia.DALBENOR.DataSource.ReportData.Widget(metaData);
            }
            SLog.Exit();
            return re;
        }

        /// <summary>
        /// Turns a service URL into one usable outside the service, choosing by prefix in a fixed
        /// order: '..', then '?', then VERS_OBJ when a version id is present, then '/'. Anything
        /// else, including absolute URLs, is returned unchanged. url must be non-null, since
        /// StartsWith is called on it.
        /// </summary>
        public static String NormalizeURL(String url, String dsURL, String versionID)
        {
            //Now we can assume we have the DataSourceURL
            if (url.StartsWith(OLD_RELATIVE_PREFIX))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(dsURL);
                sb.Append(RELATIVE_CORRECTION);
                sb.Append(url);
                return sb.ToString();
            }
            else if (url.StartsWith(QUERY_PATH))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(dsURL);
                sb.Append(url);
                return sb.ToString();
            }
            else if (url.StartsWith(VERS_OBJ) && versionID != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(dsURL);
                sb.Append(versionID);
                sb.Append(BACKSLASH);
                sb.Append(url);
                return sb.ToString();
            }
            //Do not insert Version ID, could be BI or something else within this version
            //InfoView can always handle naked URLS
            else if (url.StartsWith(RELATIVE_PRE))
            {
                Uri baseUri = new Uri(dsURL);
                StringBuilder sb = new StringBuilder();
                sb.Append(baseUri.GetLeftPart(UriPartial.Authority));
                sb.Append(url);
                return sb.ToString();
            }
            else
                return url;
        }
        #endregion

        #region Prompt RDS Conversion

        /// <summary>
        /// Returns null when the element has no prompts; otherwise returns the service form built
        /// by ExtractPValues.
        /// </summary>
        public static Latest.PromptValue[] ReportPromptValues(BaseReportElement reportElement)
        {
            if (reportElement.Prompts != null)
            {
                return ExtractPValues(reportElement.Prompts);
            }
            return null;
        }

        /// <summary>
        /// Report-level twin of the element overload above.
        /// </summary>
        public static Latest.PromptValue[] ReportPromptValues(Report report)
        {
            if (report.Prompts != null)
            {
                return ExtractPValues(report.Prompts);
            }
            return null;
        }

        /// <summary>
        /// Flattens a PromptsCollection into one service PromptValue per key, in enumeration order.
        /// A key with a null value becomes a prompt with an empty item array. Otherwise each
        /// PromptValue becomes a SimplePValue and each PromptValueRange a RangePValue. Values that
        /// stand for no value are left out, so a prompt can be sent with fewer items than it holds.
        /// </summary>
        public static Latest.PromptValue[] ExtractPValues(PromptsCollection pc)
        {
            if (pc == null)
                return null;

            IDictionaryEnumerator ide = pc.GetEnumerator();
            // The array is sized to pc.Count, and j advances once per key on both branches, so
            // every slot is filled exactly once.
            Latest.PromptValue[] prompts = new Latest.PromptValue[pc.Count];
            int j = 0;
            while (ide.MoveNext())
            {
                prompts[j] = new Latest.PromptValue();

                string key = ide.Key as string;
                if (ide.Value == null)
                {
                    prompts[j].name = key;
                    prompts[j].values = new PValueArray();
                    prompts[j].values.item = new PValueArrayItem[0];
                    j++;
                }
                else
                {
                    ArrayList values = ide.Value as ArrayList;
                    prompts[j].name = key;
                    prompts[j].values = new PValueArray();

                    List<PValueArrayItem> items = new List<PValueArrayItem>();

                    for (int i = 0; i < values.Count; i++)
                    {
                        if (values[i] is PromptValue)
                        {
                            PromptValue pv = values[i] as PromptValue;

                            // A value counts as no value when it equals NO_VALUE, or when it is
                            // empty and BlankEqualsNoValue is set. Such a value adds no item, and
                            // as a side effect its DisplayValue in the collection is blanked.
                            if ((string.IsNullOrEmpty(pv.UseValue) && BlankEqualsNoValue) || pv.UseValue.Equals(NO_VALUE))
                            {
                                (values[i] as PromptValue).DisplayValue = string.Empty;//indicates to client this was blank
                                //We only do the Empty shortcut if otherwise getting RDS errors.
                                //- Doing this globaly causes Prirevia 10 RS to replace SearchValue with MemberIndex (because UseValue is Empty)
                            }
                            else
                            {
                                // A '|' inside UseValue splits it only for the Custom and Cell
                                // types. For example, 'a||b' yields two items, 'a' and 'b', each
                                // with the prompt's Inclusive flag but no display value, since
                                // empty pieces are skipped. Other types send the whole string as
                                // one value.
                                if (pv.UseValue.IndexOf('|') >= 0)
                                {
                                    if (pv.Type == PromptValueType.Custom || pv.Type == PromptValueType.Cell)
                                    {
                                        //used by "member() or cell()" and the "Get Active Rows values) command 
                                        string[] parts = pv.UseValue.Split('|');
                                        foreach (string oneVal in parts)
                                        {
                                            if (string.IsNullOrEmpty(oneVal))
                                                continue;
                                            SimplePValue spv = new SimplePValue();
                                            spv.useValue = oneVal;
                                            spv.inclusive = pv.Inclusive;

                                            PValueArrayItem item = new PValueArrayItem();
                                            item.Item = spv;
                                            items.Add(item);
                                        }
                                        continue;
                                        //items are already added - don't add last PromptValue prompt as well - ugly...
                                    }
                                }
                                // An ordinary value carries its use value, display value and
                                // inclusive flag across unchanged.
                                SimplePValue spv2 = new SimplePValue();
                                spv2.useValue = pv.UseValue;
                                spv2.inclusive = pv.Inclusive;
                                spv2.displayValue = pv.DisplayValue;

                                PValueArrayItem item2 = new PValueArrayItem();
                                item2.Item = spv2;
                                items.Add(item2);
                            }
                        }
                        else if (values[i] is PromptValueRange)
                        {
                            // A range keeps each end only if the end is present and is not a
                            // no-value marker. The range itself is sent only when at least one end
                            // survives or BlankEqualsNoValue is false. For example, with the flag
                            // on and both ends blank, nothing is sent for that range.
                            PromptValueRange pv = values[i] as PromptValueRange;
                            RangePValue rpv = new RangePValue();
                            rpv.inclusive = pv.Inclusive;

                            if (pv.Start != null)
                            {
                                if ((!string.IsNullOrEmpty(pv.Start.UseValue) || !BlankEqualsNoValue) && !pv.Start.UseValue.Equals(NO_VALUE))
                                {
                                    SimplePValue spv = new SimplePValue();
                                    spv.useValue = pv.Start.UseValue;
                                    spv.displayValue = pv.Start.DisplayValue;
                                    spv.inclusive = pv.Start.Inclusive;
                                    rpv.start = spv;
                                }
                            }
                            if (pv.End != null)
                            {
                                if ((!string.IsNullOrEmpty(pv.End.UseValue) || !BlankEqualsNoValue) && !pv.End.UseValue.Equals(NO_VALUE))
                                {
                                    SimplePValue spv = new SimplePValue();
                                    spv.useValue = pv.End.UseValue;
                                    spv.displayValue = pv.End.DisplayValue;
                                    spv.inclusive = pv.End.Inclusive;
                                    rpv.end = spv;
                                }
                            }
                            if (rpv.start != null || rpv.end != null || !BlankEqualsNoValue)
                            {
                                PValueArrayItem item = new PValueArrayItem();
                                item.Item = rpv;
                                items.Add(item);
                            }
                        }
                    }
                    // Copies the list into the fixed-size service array. An empty list gives a
                    // zero-length array rather than null.
                    prompts[j].values.item = new PValueArrayItem[items.Count];
                    for (int a = 0; a < items.Count; a++)
                    {
                        prompts[j].values.item[a] = items[a];
                    }
                    j++;
                }
            }
            return prompts;
        }

        /// <summary>
        /// Merges service prompt values into a collection. With no collection, a new one is built
        /// from the service values alone. Otherwise a fresh collection keeps the old PromptID,
        /// PromptURL and UpdateMethod and takes only the prompt names the service returned, so
        /// names missing from the response are dropped. For known names, matched old value objects
        /// are updated in place and reused, and unmatched service values are added as new ones.
        /// </summary>
        public static PromptsCollection UpdateReportPrompts(PromptsCollection pc, Latest.PromptValue[] prompts)
        {
            if (pc == null)
            {
                // prompts must be non-null on this path, since its Length sizes the new
                // collection.
                pc = new PromptsCollection(prompts.Length);
                foreach (Latest.PromptValue value in prompts)
                {
                    AddNewPromptValue(pc, value);
                }
            }
            else
            {
                PromptsCollection pc2 = new PromptsCollection();
                pc2.PromptID = pc.PromptID;
                pc2.PromptURL = pc.PromptURL;
                pc2.UpdateMethod = pc.UpdateMethod;
                // Computed once from the old collection. When it had an always-prompt, every newly
                // created value and range end is marked AlwaysPrompt, so the marking carries over
                // into the merged collection.
                bool hasAlways = pc.HasAlwaysPrompt();
                foreach (Latest.PromptValue value in prompts)
                {
                    if (pc.Contains(value.name))
                    {
                        ArrayList targetValues = pc[value.name] as ArrayList;
                        ArrayList updateValues = new ArrayList();
                        PValueArrayItem[] pvalues = value.values.item;
                        // A null item array from the service means the prompt has no value. The
                        // old no-value marker or a special custom always-prompt is reused if
                        // present; otherwise a new no-value PromptValue is created.
                        if (pvalues != null)
                        {
                            foreach (PValueArrayItem pap in pvalues)
                            {
                                if (pap.Item is SimplePValue)
                                {
                                    SimplePValue spv = pap.Item as SimplePValue;
                                    // Matching is by UseValue. A match moves the old object,
                                    // updated from the service value, into updateValues; an
                                    // unmatched value becomes a new Normal PromptValue.
                                    if (!FindSimplePromptMatch(targetValues, updateValues, spv))
                                    {
                                        PromptValue spvP = ParseSimplePrompt(spv);
                                        if (hasAlways)
                                            spvP.Type = PromptValueType.AlwaysPrompt;
                                        updateValues.Add(spvP);
                                    }
                                }
                                else if (pap.Item is RangePValue)
                                {
                                    RangePValue rpv = pap.Item as RangePValue;
                                    if (!FindRangePromptMatch(targetValues, updateValues, rpv))
                                    {
                                        // An unmatched range becomes a new PromptValueRange.
                                        // ParseRangePrompt always creates both ends, so both can
                                        // be marked AlwaysPrompt.
                                        PromptValueRange pvrange = ParseRangePrompt(rpv);
                                        if (hasAlways)
                                        {
                                            pvrange.Start.Type = PromptValueType.AlwaysPrompt;
                                            pvrange.End.Type = PromptValueType.AlwaysPrompt;
                                        }
                                        updateValues.Add(pvrange);
                                    }
                                }
                            }
                        }
                        else if (!FindNoValuePromptMatch(targetValues, updateValues))
                        {
                            PromptValue spvP = ParseSimplePrompt(null);
                            if (hasAlways)
                                spvP.Type = PromptValueType.AlwaysPrompt;
                            updateValues.Add(spvP);
                        }
                        // The merged list replaces the old values for this name, even when it is
                        // empty.
                        pc2.Add(value.name, updateValues);
                    }
                    else
                    {
                        // A name absent from the old collection gets entirely new values, built as
                        // ParseReportPrompts would build them.
                        AddNewPromptValue(pc2, value);
                    }
                }
                pc = pc2;
            }
            return pc;
        }

        /// <summary>
        /// Takes the first old PromptValue, in list order, that either has the same UseValue as the
        /// service value or is a Custom special always-prompt; only one is taken. Ranges are
        /// ignored. The chosen object is updated in place from the service value and appended to
        /// the update list.
        /// </summary>
        static bool FindSimplePromptMatch(ArrayList pcValues, ArrayList pcUpdateValues, SimplePValue simplePValue)
        {
            bool matched = false;
            foreach (APromptValue aPV in pcValues)
            {
                if (aPV is PromptValue)
                {
                    PromptValue pv = aPV as PromptValue;
                    if (!matched && pv.UseValue.Equals(simplePValue.useValue))
                    {
                        matched = true;
                        pv = UpdateSimplePrompt(simplePValue, pv);
                        pcUpdateValues.Add(pv);
                    }
                    else if (!matched && pv.Type == PromptValueType.Custom
                        && pv.IsSpecialCustomAlwaysPrompt)
                    {
                        matched = true;
                        pv = UpdateSimplePrompt(simplePValue, pv);
                        pcUpdateValues.Add(pv);
                    }
                }
            }
            return matched;
        }

        /// <summary>
        /// The first old range not yet in the update list is updated from this server range and
        /// added. At most one old range is used per server range.
        /// </summary>
        static bool FindRangePromptMatch(ArrayList pcValues, ArrayList pcUpdateValues, RangePValue rangePValue)
        {
            bool matched = false;
            foreach (APromptValue aPV in pcValues)
            {
                // pcUpdateValues.Contains makes each old range usable once, so two service ranges
                // pair with the first two old ranges in list order.
                if (!matched && aPV is PromptValueRange && !pcUpdateValues.Contains(aPV))
                {
                    PromptValueRange pvr = aPV as PromptValueRange;
                    pvr = UpdateRangePrompt(rangePValue, pvr);
                    pcUpdateValues.Add(pvr);
                    matched = true;
                }
            }
            return matched;
        }

        /// <summary>
        /// Looks for the first old PromptValue that is the NO_VALUE marker or a Custom special
        /// always-prompt. A no-value marker is carried over only when it is the sole old value.
        /// When other values are present it still counts as matched but nothing is added, so the
        /// prompt ends with an empty value list.
        /// </summary>
        static bool FindNoValuePromptMatch(ArrayList pcValues, ArrayList pcUpdateValues)
        {
            bool matched = false;
            foreach (APromptValue aPV in pcValues)
            {
                if (aPV is PromptValue)
                {
                    PromptValue pv = aPV as PromptValue;
                    if (!matched && pv.UseValue.Equals(NO_VALUE))
                    {
                        matched = true;
                        if (pcValues.Count == 1)
                        {
                            //its a tracker for us... not an actual prompt value
                            //easier than another class for a single diff property
                            pv = UpdateSimplePrompt(null, pv);
                            pcUpdateValues.Add(pv);
                        }
                    }
                    else if (!matched && pv.Type == PromptValueType.Custom
                        && pv.IsSpecialCustomAlwaysPrompt)
                    {
                        matched = true;
                        pv = UpdateSimplePrompt(null, pv);
                        pcUpdateValues.Add(pv);
                    }
                }
            }
            return matched;
        }

        /// <summary>
        /// Builds the value list for one service prompt. Simple items become PromptValues, ranges
        /// become PromptValueRanges, and other item kinds are skipped. A null item array gives a
        /// single no-value PromptValue. The list is stored under the prompt's name.
        /// </summary>
        static void AddNewPromptValue(PromptsCollection pc, Latest.PromptValue pv)
        {
            ArrayList values = new ArrayList();
            if (pv.values.item != null)
            {
                foreach (PValueArrayItem pap in pv.values.item)
                {
                    if (pap.Item is SimplePValue)
                    {
                        PromptValue spvP = ParseSimplePrompt(pap.Item as SimplePValue);
                        values.Add(spvP);
                    }
                    else if (pap.Item is RangePValue)
                    {
                        PromptValueRange pvrange = ParseRangePrompt(pap.Item as RangePValue);
                        values.Add(pvrange);
                    }
                }
            }
            else
            {
                PromptValue spvP = ParseSimplePrompt(null);
                values.Add(spvP);
            }
            pc.Add(pv.name, values);
        }

        /// <summary>
        /// Builds a new collection from the service values alone, through the null-collection path
        /// of UpdateReportPrompts.
        /// </summary>
        public static PromptsCollection ParseReportPrompts(Latest.PromptValue[] prompts)
        {
            return UpdateReportPrompts(null, prompts);
        }
        #endregion

        #region Simple Prompt RDS Conversion
        /// <summary>
        /// Overwrites an existing PromptValue from a service value, creating one if ps is null.
        /// Type is left as it was, unlike ParseSimplePrompt, which sets Normal. A null service
        /// value resets the value to the no-value marker chosen by BlankEqualsNoValue and leaves
        /// Inclusive unchanged.
        /// </summary>
        static PromptValue UpdateSimplePrompt(SimplePValue simple, PromptValue ps)
        {
            if (ps == null)
                ps = new PromptValue();
            if (simple != null)
            {
                ps.DisplayValue = simple.displayValue;
                ps.UseValue = simple.useValue;
                ps.Inclusive = simple.inclusive;
            }
            else
            {
                if (BlankEqualsNoValue)
                    ps.UseValue = "";
                else
                    ps.UseValue = NO_VALUE;
                ps.DisplayValue = "";
            }
            return ps;
        }

        /// <summary>
        /// Creates a Normal PromptValue. A null service value gives an inclusive no-value entry
        /// with an empty display value, using an empty string or NO_VALUE depending on
        /// BlankEqualsNoValue.
        /// </summary>
        static PromptValue ParseSimplePrompt(SimplePValue simple)
        {
            PromptValue ps = null;

            if (simple != null)
            {
                ps = new PromptValue();
                ps.DisplayValue = simple.displayValue;
                ps.UseValue = simple.useValue;
                ps.Type = PromptValueType.Normal;
                ps.Inclusive = simple.inclusive;
            }
            else
            {
                ps = new PromptValue();
                ps.Type = PromptValueType.Normal;
                ps.Inclusive = true;
                ps.DisplayValue = "";
                if (BlankEqualsNoValue)
                    ps.UseValue = "";
                else
                    ps.UseValue = NO_VALUE;
            }
            return ps;
        }

        /// <summary>
        /// Updates both ends in place. A missing end on the service range turns the old end into a
        /// no-value marker, and a null old end is replaced by a new PromptValue.
        /// </summary>
        static PromptValueRange UpdateRangePrompt(RangePValue range, PromptValueRange r)
        {
            r.End = UpdateSimplePrompt(range.end, r.End);
            r.Start = UpdateSimplePrompt(range.start, r.Start);
            r.Inclusive = range.inclusive;
            return r;
        }

        /// <summary>
        /// Both ends are non-null after this, because ParseSimplePrompt turns a missing end into a
        /// no-value PromptValue.
        /// </summary>
        static PromptValueRange ParseRangePrompt(RangePValue range)
        {
            PromptValueRange r = new PromptValueRange();

            r.End = ParseSimplePrompt(range.end);
            r.Start = ParseSimplePrompt(range.start);
            r.Inclusive = range.inclusive;

            return r;
        }

        #endregion

        #region Style RDS Conversion
        /// <summary>
        /// Adds service style groups to styleTable, keyed by the prefixed name; a null array adds
        /// nothing. For example, uniquename 'R1' and style 'title' give the key 'R1_title'. A later
        /// style with the same final name is logged and skipped, so the first one wins.
        /// </summary>
        public static void ParseReportStyles(StyleGroup[] rdsStyles, string uniquename, Hashtable styleTable)
        {
            if (rdsStyles != null)
            {
                Prirevia.DALBENOR.Engine.ReportData.Style s;
                for (int i = 0; i < rdsStyles.Length; i++)
                {
                    s = new Prirevia.DALBENOR.DataSource.ReportData.Style(rdsStyles[i]);
                    //unique name - rename styles per report so they dont overlap other reports
                    s.Name = uniquename + "_" + s.Name;
                    if (!styleTable.ContainsKey(s.Name))
                        styleTable.Add(s.Name, s);
                    else
                        Log.LogParam("Duplicate Style:", s.Name);
                }
            }
        }
        #endregion

        #region Update IDs
        /// <summary>
        /// Returns old-to-new id pairs only for mappings the service found with a non-empty new id.
        /// Dictionary.Add throws ArgumentException if the same old id appears twice among the kept
        /// mappings.
        /// </summary>
        public static Dictionary<string, string> ParseUpdateIDs(UpdateIDsOutput output)
        {
            Dictionary<string, string> idmap = new Dictionary<string, string>();
            foreach (IDmapping map in output.mappings)
            {
                if (map.found && !string.IsNullOrEmpty(map.@new))
                    idmap.Add(map.old, map.@new);
            }
            return idmap;
        }
        #endregion 
    }
}
