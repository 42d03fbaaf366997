/*
 * Turns the report server's responses (the rds types) into the engine's report model, and turns
 * the model's prompts back into rds prompt values. ParseReportMetaData builds a Report, with its
 * pages and typed elements, from a meta response. ParseReportData and ParseReportElementData then
 * look those elements up by ID and fill them from a data response, so the meta parse must come
 * first. Along the way, ParseReportData copies a page for each repeat of a filter value,
 * NormalizeURL rewrites chart and image links against the data source URL, and ParseReportStyles
 * merges styles into a table. The prompt methods convert prompts in both directions, and
 * UpdateReportPrompts reuses the existing value objects. The only shared state is a set of static
 * string constants and one configuration flag, BlankEqualsNoValue, which decides whether an empty
 * string or the "<no_value>" marker means "no value".
 */
using System;
using System.Collections;
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework;
using C = Prirevia.DALBENOR.Utility;
using System.Collections.Generic;
using ReportData = Prirevia.DALBENOR.DataSource.ReportData;
using System.Reflection;
using rds = GalnoVex.Communications.rdsv85;
using Prirevia.DALBENOR.DataSource;
using System.Text;


namespace Prirevia.DALBENOR.DataSource
{
    /// <summary>
    ///This is the class that parses command meta/data specific to Prirevia servers. 
    /// </summary>
    static class CMSParser
    {

        /// <summary>
        /// Parse the report element data from the prirevia server.
        /// </summary>
        /// <param name="results">The prirevia server response to the rds command</param>
        /// <param name="reportElement">the report element to append the results to.</param>
        /// <returns></returns>
        public static Engine.ReportData.BaseReportElement ParseReportElementData(rds.LDXOutputType results,
                                                                    Engine.ReportData.BaseReportElement reportElement)
        {
            // The null-element path below calls Exit before it returns, and so does the
            // null-results path.
            ILogEntry logEntry = Log.LogEntry(MethodBase.GetCurrentMethod());
            // A null element yields null at once, so nothing is stamped or changed.
            if (reportElement == null)
            {
                logEntry.Exit(); return null;
            }
            // The timestamp is set before the response is checked, so even a call with no response
            // marks the element as refreshed.
            reportElement.LastUpdated = DateTime.Now;

            // Counts, across all filter results, the server entries of the element's kind whose id
            // equals the element's ID. Only the entry whose count equals reportElement.Instance is
            // applied. For example, with Instance 1 and three matching chart entries, the second
            // entry (count 1) sets the data and the count ends at 3.
            int instCount = 0;

            // With no response, the element comes back stamped but with NoData left as it was.
            if (results == null)
            {
                logEntry.Exit();
                return reportElement;
            }

            // Becomes true on any entry whose ID matches, whatever its instance. With Instance 5
            // and only two matches, NoData ends false although no data was applied.
            bool found = false;

            // Only a FilterResultSet carries element data. Any other item type skips the loop,
            // leaves found false, and so marks the element NoData.
            if (results.Item is rds.FilterResultSet)
            {
                rds.FilterResultSet fileResultSet = results.Item as rds.FilterResultSet;
                // The version base goes to NormalizeURL and into each URLInfo. NormalizeURL uses
                // it only for "graphic[" links.
                string versionID = fileResultSet.versionBase;
                rds.StyleGroup[] rdsStyles = fileResultSet.styleGroup;

                // When the element has no Report reference, the report is resolved through the UI
                // manager, because its UniqueName and Styles table are needed for the style merge.
                Engine.ReportData.Report report = reportElement.Report ?? Engine.Service.UIManager.GetElemReport(reportElement);

                // Styles are merged before the filter results are checked, so they land in the
                // report even when the throw below follows.
                ParseReportStyles(rdsStyles, report.UniqueName, report.Styles);

                // A FilterResultSet with no filter results is treated as a failed import, not as
                // "no data".
                if (fileResultSet.filterResult == null)
                {
                    throw new System.Exception(C.Resource.getMessage("ERR_REPORT_ELEM_IMPORT_FAIL"));
                }
                // Each filter result can hold many element entries. The instance count runs across
                // all of them, not per filter result.
                foreach (rds.FilterResult filterResult in fileResultSet.filterResult)
                {
                    foreach (rds.ReportElement reportElementMetaData in filterResult.reportElement)
                    {
                        // The chart, crosstab, text frame, image and list branches check both the
                        // server item type and the local element type. The branches from the
                        // repeater onward check only the server item type.
                        if (reportElementMetaData.Item is rds.Chart && reportElement is ReportData.Chart)
                        {
                            rds.Chart chart = reportElementMetaData.Item as rds.Chart;
                            // IDs are compared as exact strings.
                            if (chart.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    ReportData.Chart c = reportElement as ReportData.Chart;
                                    // The URL is rewritten on the server object itself before the
                                    // chart receives it, so setChartData sees an absolute or
                                    // data-source-based link.
                                    chart.url = NormalizeURL(chart.url, reportElement.DataSourceURL, versionID);
                                    c.setChartData(chart);
                                }
                                // The count advances for every matching entry, applied or not,
                                // which keeps later entries lined up with their instance numbers.
                                ++instCount;
                                found = true;
                            }
                        }
                        else if (reportElementMetaData.Item is rds.CrossTab && reportElement is ReportData.Crosstab)
                        {
                            rds.CrossTab cTab = reportElementMetaData.Item as rds.CrossTab;
                            if (cTab.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    ReportData.Crosstab c = reportElement as ReportData.Crosstab;
                                    // Crosstabs, lists, repeaters and repeater tables get the data
                                    // source URL and version as a URLInfo instead of a rewritten
                                    // URL.
                                    URLInfo uri = new URLInfo();
                                    uri.dsURL = reportElement.DataSourceURL;
                                    uri.versionID = versionID;

                                    c.setCrosstabData(cTab, uri);
                                }//if
                                ++instCount;
                                found = true;
                            }//if
                        }
                        else if (reportElementMetaData.Item is rds.TextFrame && reportElement is ReportData.TextFrame)
                        {
                            rds.TextFrame tFrame = reportElementMetaData.Item as rds.TextFrame;
                            if (tFrame.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    (reportElement as ReportData.TextFrame).setTextFrameData(tFrame);
                                }
                                ++instCount;
                                found = true;
                            }
                        }
                        else if (reportElementMetaData.Item is rds.Image && reportElement is ReportData.Image)
                        {
                            rds.Image image = reportElementMetaData.Item as rds.Image;
                            if (image.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    // Image links are normalized the same way as chart links
                                    // before the data is set.
                                    image.url = NormalizeURL(image.url, reportElement.DataSourceURL, versionID);
                                    (reportElement as ReportData.Image).setImageData(image);
                                }
                                ++instCount;
                                found = true;
                            }
                        }
                        else if (reportElementMetaData.Item is rds.ListFrame && reportElement is ReportData.List)
                        {
                            rds.ListFrame lFrame = reportElementMetaData.Item as rds.ListFrame;
                            if (lFrame.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    ReportData.List l = reportElement as ReportData.List;
                                    URLInfo uri = new URLInfo();
                                    uri.dsURL = reportElement.DataSourceURL;
                                    uri.versionID = versionID;

                                    l.setListData(lFrame, uri);
                                }
                                ++instCount;
                                found = true;
                            }

                        }
                        else if (reportElementMetaData.Item is rds.Repeater)
                        {
                            rds.Repeater fRepeater = reportElementMetaData.Item as rds.Repeater;
                            if (fRepeater.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    ReportData.Repeater r = reportElement as ReportData.Repeater;
                                    URLInfo uri = new URLInfo();
                                    uri.dsURL = reportElement.DataSourceURL;
                                    uri.versionID = versionID;

                                    r.SetData(fRepeater, uri);
                                }
                                ++instCount;
                                found = true;
                            }

                        }
                        else if (reportElementMetaData.Item is rds.RepeaterTable)
                        {
                            rds.RepeaterTable fRepeaterTable = reportElementMetaData.Item as rds.RepeaterTable;
                            if (fRepeaterTable.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    ReportData.RepeaterTable r = reportElement as ReportData.RepeaterTable;
                                    URLInfo uri = new URLInfo();
                                    uri.dsURL = reportElement.DataSourceURL;
                                    uri.versionID = versionID;

                                    r.SetData(fRepeaterTable, uri);
                                }
                                ++instCount;
                                found = true;
                            }
                        }
                        else if (reportElementMetaData.Item is rds.HyperLink)
                        {
                            rds.HyperLink hLink = reportElementMetaData.Item as rds.HyperLink;
                            if (hLink.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    (reportElement as ReportData.HyperLink).SetData(hLink);
                                }
                                ++instCount;
                                found = true;
                            }
                        }
                        else if (reportElementMetaData.Item is rds.RichText)
                        {
                            rds.RichText rText = reportElementMetaData.Item as rds.RichText;
                            if (rText.id.Equals(reportElement.ID))
                            {
                                if (instCount == reportElement.Instance)
                                {
                                    (reportElement as ReportData.RichText).SetData(rText);
                                }
                                ++instCount;
                                found = true;
                            }
                        }//if

                    }//foreach

                }//foreach

            }//if

            // NoData reflects only whether a matching ID was seen; it does not reflect whether the
            // selected instance existed.
            reportElement.NoData = !found;

            return reportElement;

        }

        /// <summary>
        /// Parse the report meta data from prirevia server meta response.
        /// </summary>
        /// <param name="metaData">the prirevia response to a meta command</param>
        /// <param name="request">IDataRequest</param>
        /// <returns></returns>
        public static Engine.ReportData.Report ParseReportMetaData(rds.ReportInfoOutputType metaData, IDataRequest request)
        {
            // Builds a fresh report from a meta response. The request supplies where the report
            // came from, and metaData.document must be non-null because it is read without a
            // check.
            ILogEntry logEntry = Log.LogEntry(MethodBase.GetCurrentMethod());

            Engine.ReportData.Report report = new Engine.ReportData.Report();

            // These request fields are copied before any element is parsed, because
            // parseReportElementArray copies them from the report onto every element.
            report.DataSourceURL = request.DataSourceURL;
            report.PortalProviderID = request.PortalProviderID;
            report.PortalProvider = request.PortalProvider;

            // A PortalNode request supplies a search path formatted for the server and a store ID.
            // Other requests supply only their plain SearchPath, and StoreID stays unset.
            if (request is PortalNode)
            {
                report.SearchPath = ((PortalNode)request).SearchPathForRDS;
                report.StoreID = ((PortalNode)request).StoreID;
            }
            else
            {
                report.SearchPath = request.SearchPath;
            }
            report.DefaultName = request.DefaultName;
            // The layout is built only when the document has one; otherwise ReportLayout keeps its
            // default.
            if (metaData.document.layout != null)
            {
                report.ReportLayout = new Prirevia.DALBENOR.DataSource.ReportData.Layout(metaData.document.layout, report);
            }


            // Collects pages by id so that a page appearing both at the top level and inside a
            // page group is built once. The first occurrence wins, and top-level pages are read
            // first.
            Dictionary<string, rds.MPage> uniquePages = new Dictionary<string, rds.MPage>();

            if (metaData.document.page != null)
            {
                foreach (rds.MPage page in metaData.document.page)
                {
                    if (!uniquePages.ContainsKey(page.id))
                    {
                        uniquePages.Add(page.id, page);
                    }
                }
            }

            if (metaData.document.pageGroup != null)
            {
                foreach (rds.MPageGroup pageGrp in metaData.document.pageGroup)
                {
                    // Each page group's page array is iterated without a null check.
                    foreach (rds.MPage page in pageGrp.page)
                    {
                        if (!uniquePages.ContainsKey(page.id))
                        {
                            uniquePages.Add(page.id, page);
                        }
                    }
                }
            }

            // Pages are added to the report in the order the dictionary enumerates its values.
            foreach (rds.MPage page in uniquePages.Values)
            {

                // The page's Name is set to its id as well, since the meta page offers no separate
                // name here.
                Engine.ReportData.Page p = new Engine.ReportData.Page();
                p.ID = page.id;
                p.Name = page.id;

                if (page.header != null)
                {
                    // Header, body and footer items are converted separately. Items of a kind
                    // ParseReportElement does not recognize are dropped, so a section can end up
                    // shorter than its meta array.
                    List<Engine.ReportData.BaseReportElement> retblist = parseReportElementArray(page.header.item, report);
                    for (int i = 0; i < retblist.Count; i++)
                        p.addHeader(retblist[i]);
                }

                if (page.body != null)
                {
                    List<Engine.ReportData.BaseReportElement> retblist = parseReportElementArray(page.body.item, report);
                    for (int i = 0; i < retblist.Count; i++)
                        p.addBody(retblist[i]);
                }

                if (page.footer != null)
                {
                    List<Engine.ReportData.BaseReportElement> retblist = parseReportElementArray(page.footer.item, report);
                    for (int i = 0; i < retblist.Count; i++)
                        p.addFooter(retblist[i]);
                }

                // The page is added after all three sections are filled.
                report.addPage(p);
            }

            logEntry.Exit();
            return report;
        }


        /// <summary>
        /// Converts one section's meta items into elements and stamps each with the report's
        /// context. UniqueName and GUID are copied as they are on the report at this moment.
        /// </summary>
        private static List<Engine.ReportData.BaseReportElement> parseReportElementArray(rds.MReportElement[] elements, Engine.ReportData.Report report)
        {
            ILogEntry logEntry = Log.LogEntry(MethodBase.GetCurrentMethod());
            List<Engine.ReportData.BaseReportElement> ret = new List<Engine.ReportData.BaseReportElement>();


            // A null or empty array yields an empty list. Both return paths give back the same
            // non-null list.
            if (elements == null || elements.Length == 0)
            {
                logEntry.Exit(); return ret;
            }


            foreach (rds.MReportElement element in elements)
            {
                Engine.ReportData.BaseReportElement rElement = ParseReportElement(element);
                // A null result means the meta item kind was not recognized, and that item is
                // skipped.
                if (rElement != null)
                {
                    rElement.SearchPath = report.SearchPath;
                    rElement.PortalProviderID = report.PortalProviderID;
                    rElement.PortalProvider = report.PortalProvider;
                    // ObjectId is set to the element's own ID, so both carry the server element
                    // id.
                    rElement.ObjectId = rElement.ID;
                    rElement.DataSourceURL = report.DataSourceURL;
                    rElement.UniqueName = report.UniqueName;
                    rElement.GUID = report.GUID;
                    // The conditional flag comes from the meta wrapper, not from the typed item.
                    rElement.Conditional = element.conditional;
                    ret.Add(rElement);
                }
            }

            logEntry.Exit(); return ret;
        }

        /// <summary>
        /// parse the incoming prirevia report element meta response.
        /// </summary>
        /// <param name="metaData">prirevia meta node</param>
        /// <returns></returns>
        private static Engine.ReportData.BaseReportElement ParseReportElement(rds.MReportElement metaData)
        {
            // Maps the meta item's runtime type to a model class. Each class is built from the
            // whole meta element, and the first matching test wins.
            ILogEntry logEntry = Log.LogEntry(MethodBase.GetCurrentMethod());
            Engine.ReportData.BaseReportElement elemRet = null;

            //ugdly but for now an 'if' cascade will do.
            if (metaData.Item is rds.MCrossTab)
            {
                elemRet = new ReportData.Crosstab(metaData);
            }
            else if (metaData.Item is rds.MListFrame)
            {
                elemRet = new ReportData.List(metaData);
            }

            else if (metaData.Item is rds.MTextFrame)
            {
                elemRet = new ReportData.TextFrame(metaData);
            }

            else if (metaData.Item is rds.MChart)
            {
                elemRet = new ReportData.Chart(metaData);
            }

            else if (metaData.Item is rds.MImage)
            {
                elemRet = new ReportData.Image(metaData);
            }
            else if (metaData.Item is rds.MRichText)
            {
                elemRet = new ReportData.RichText(metaData);
            }
            else if (metaData.Item is rds.MHyperlink)
            {
                elemRet = new ReportData.HyperLink(metaData);
            }
            else if (metaData.Item is rds.MRepeater)
            {
                elemRet = new ReportData.Repeater(metaData);
            }
            else if (metaData.Item is rds.MRepeaterTable)
            {
                elemRet = new ReportData.RepeaterTable(metaData);
            }
            else if (metaData.Item is rds.MWidget)
            {
                // Widgets are created here, but neither data parser in this file has a widget
                // branch, so a widget's NoData is set only by the reset in ParseReportData.
                elemRet = new ReportData.Widget(metaData);
            }

            // An unrecognized item kind falls through with elemRet still null, which callers treat
            // as "skip".
            logEntry.Exit();
            return elemRet;
        }

        /// <summary>
        /// parse the prirevia date.
        /// </summary>
        /// <param name="output">prirevia response</param>
        /// <param name="report">report to parse the prirevia data into</param>
        /// <returns>the parsed report.</returns>
        public static Engine.ReportData.Report ParseReportData(object output, Engine.ReportData.Report report)
        {
            // Refreshes a whole report from a data response. Before reading the response, it
            // resets every element to NoData and then clears NoData only on elements that receive
            // data.
            ILogEntry logEntry = Log.LogEntry(MethodBase.GetCurrentMethod());
            // In CSV mode the output must be a string. It goes straight to the CSV list element,
            // and the method returns without the timestamp, version update or NoData reset that
            // follow.
            if (report != null && report.CSVFormat)
            {
                report.getCSVListElement().setListData(output as string);
                return report;
            }


            // Anything other than an LDXOutputType becomes null here, and after the reset below
            // that leads to a report whose elements are all NoData.
            rds.LDXOutputType cReport = output as rds.LDXOutputType;

            if (report == null)
            {
                // A new report has no pages, so the reset loop does nothing and any data lookups
                // later need pages that do not exist.
                report = new Engine.ReportData.Report();
            }

            report.LastUpdated = DateTime.Now;
            // The current version is updated before elements are reset.
            VersionsProp.UpdateCurrentVersion(report);
            foreach (Engine.ReportData.Page p in report.Pages)
            {
                foreach (Engine.ReportData.BaseReportElement e in p.RenderableElements)
                {
                    // Every renderable element starts as NoData. Only elements matched in the
                    // response are set back to false. Imported elements get a fresh timestamp
                    // either way.
                    e.NoData = true;
                    if (e.Imported)
                    {
                        e.LastUpdated = DateTime.Now;
                    }
                }
            }

            if (cReport == null)
            {
                logEntry.Exit(); return report;
            }

            if (cReport.Item is rds.FilterResultSet)
            {
                // Maps each filter value to how many times it has been seen, so repeated values
                // get page instances 0, 1, 2 and so on. For example, filter values A, B, A give
                // page instances 0, 0 and 1.
                Hashtable instanceTable = new Hashtable();
                // Styles are cleared first, so the response's styles replace the report's styles
                // instead of adding to them.
                report.Styles.Clear();
                rds.FilterResultSet fileResultSet = cReport.Item as rds.FilterResultSet;

                ParseReportStyles(fileResultSet.styleGroup, report.UniqueName, report.Styles);

                string versionID = fileResultSet.versionBase;

                if (fileResultSet.filterResult != null)
                {
                    foreach (rds.FilterResult filterResult in fileResultSet.filterResult)
                    {
                        int pageInstCount = 0;
                        // The first time a filter value is seen, it is stored with 0. Each later
                        // time, the stored count is incremented and used.
                        if (instanceTable.Contains(filterResult.filterValue))
                        {
                            pageInstCount = (int)instanceTable[filterResult.filterValue];
                            pageInstCount++;
                            instanceTable[filterResult.filterValue] = pageInstCount;
                        }
                        else
                        {
                            instanceTable.Add(filterResult.filterValue, pageInstCount);
                        }
                        // The filter value is an element id; the page holding that element is the
                        // template for this filter result.
                        Engine.ReportData.Page prototypePage = report.getPageByElementId(filterResult.filterValue);
                        // Looks for an existing copy of the template page with this instance
                        // number, so refreshing a report reuses pages made by an earlier refresh.
                        Engine.ReportData.Page page = report.getPageByInstanceId(prototypePage.ID, pageInstCount);
                        if (page == null)
                        {
                            // A missing instance page is copied from the template, numbered, and
                            // added to the report, so a later lookup with the same instance finds
                            // it.
                            page = ReportParser.CopyPage(prototypePage);
                            page.Instance = pageInstCount;
                            report.addPage(page, true);
                        }
                        foreach (rds.ReportElement reportElementMetaData in filterResult.reportElement)
                        {
                            // Each data entry is matched to an element on the instance page by id
                            // and cast to the expected class. Each one gets the page instance
                            // number, the report's soft page break setting and NoData false.
                            if (reportElementMetaData.Item is rds.Chart)
                            {
                                rds.Chart chart = reportElementMetaData.Item as rds.Chart;
                                // The URL is rewritten on the server object before the chart
                                // receives it.
                                chart.url = NormalizeURL(chart.url, report.DataSourceURL, versionID);
                                ReportData.Chart c = page.getElementById(chart.id) as ReportData.Chart;
                                c.setChartData(chart);
                                c.Instance = pageInstCount;
                                c.NoData = false;
                                c.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                            }
                            else if (reportElementMetaData.Item is rds.CrossTab)
                            {
                                rds.CrossTab cTab = reportElementMetaData.Item as rds.CrossTab;
                                Engine.ReportData.BaseReportElement bElement = page.getElementById(cTab.id);
                                bElement.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                // A crosstab's data can arrive for an element that the meta parse
                                // built as a List. That list is then replaced by a new Crosstab
                                // built from it, with the list's identity, position and data
                                // source fields copied across.
                                if (bElement is ReportData.List)
                                {
                                    ReportData.Crosstab c = new ReportData.Crosstab(bElement as ReportData.List);
                                    URLInfo uri = new URLInfo();
                                    uri.dsURL = report.DataSourceURL;
                                    uri.versionID = versionID;
                                    c.setCrosstabData(cTab, uri);
                                    c.Imported = bElement.Imported;
                                    c.SearchPath = bElement.SearchPath;
                                    c.ShowItem = bElement.ShowItem;
                                    c.GUID = bElement.GUID;
                                    c.DataSourceID = bElement.DataSourceID;
                                    c.DataSourceURL = bElement.DataSourceURL;
                                    c.RenderTop = bElement.RenderTop;
                                    c.RenderLeft = bElement.RenderLeft;
                                    c.Name = bElement.Name;
                                    c.NoData = false;
                                    // The replacement goes into whichever section held the list.
                                    // It is removed and added again, so it moves to the end of
                                    // that section's list.
                                    if (page.Headers.Contains(bElement))
                                    {
                                        page.Headers.Remove(bElement);
                                        page.Headers.Add(c);
                                    }
                                    else if (page.Bodies.Contains(bElement))
                                    {
                                        page.Bodies.Remove(bElement);
                                        page.Bodies.Add(c);
                                    }
                                    else if (page.Footers.Contains(bElement))
                                    {
                                        page.Footers.Remove(bElement);
                                        page.Footers.Add(c);
                                    }
                                }
                                else if (bElement is ReportData.Crosstab)
                                {
                                    // An element that is already a Crosstab is filled in place and
                                    // numbered with the page instance.
                                    ReportData.Crosstab c = bElement as ReportData.Crosstab;
                                    URLInfo uri = new URLInfo();
                                    uri.dsURL = report.DataSourceURL;
                                    uri.versionID = versionID;
                                    c.setCrosstabData(cTab, uri);
                                    c.Instance = pageInstCount;
                                    c.NoData = false;
                                }//if
                            }
                            else if (reportElementMetaData.Item is rds.TextFrame)
                            {
                                rds.TextFrame tFrame = reportElementMetaData.Item as rds.TextFrame;
                                ReportData.TextFrame t = page.getElementById(tFrame.id) as ReportData.TextFrame;
                                t.SupportSoftPageBreaks = report.SupportSoftPageBreaks;

                                t.setTextFrameData(tFrame);
                                t.Instance = pageInstCount;
                                t.NoData = false;
                            }
                            else if (reportElementMetaData.Item is rds.Image)
                            {
                                rds.Image image = reportElementMetaData.Item as rds.Image;
                                // Image links are normalized the same way as chart links before
                                // lookup and update.
                                image.url = NormalizeURL(image.url, report.DataSourceURL, versionID);
                                ReportData.Image i = page.getElementById(image.id) as ReportData.Image;
                                i.SupportSoftPageBreaks = report.SupportSoftPageBreaks;

                                i.setImageData(image);

                                i.Instance = pageInstCount;
                                i.NoData = false;
                            }
                            else if (reportElementMetaData.Item is rds.ListFrame)
                            {
                                rds.ListFrame lFrame = reportElementMetaData.Item as rds.ListFrame;
                                ReportData.List l = page.getElementById(lFrame.id) as ReportData.List;
                                l.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                URLInfo uri = new URLInfo();
                                uri.dsURL = report.DataSourceURL;
                                uri.versionID = versionID;
                                l.setListData(lFrame, uri);
                                l.Instance = pageInstCount;
                                l.NoData = false;
                            }
                            else if (reportElementMetaData.Item is rds.Repeater)
                            {
                                rds.Repeater fRepeater = reportElementMetaData.Item as rds.Repeater;
                                ReportData.Repeater r = page.getElementById(fRepeater.id) as ReportData.Repeater;
                                r.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                URLInfo uri = new URLInfo();
                                uri.dsURL = report.DataSourceURL;
                                uri.versionID = versionID;
                                r.SetData(fRepeater, uri);
                                r.Instance = pageInstCount;
                                r.NoData = false;
                            }
                            else if (reportElementMetaData.Item is rds.RepeaterTable)
                            {
                                rds.RepeaterTable fRepeaterTable = reportElementMetaData.Item as rds.RepeaterTable;
                                ReportData.RepeaterTable rt = page.getElementById(fRepeaterTable.id) as ReportData.RepeaterTable;
                                rt.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                URLInfo uri = new URLInfo();
                                uri.dsURL = report.DataSourceURL;
                                uri.versionID = versionID;
                                rt.SetData(fRepeaterTable, uri);
                                rt.Instance = pageInstCount;
                                rt.NoData = false;
                            }
                            else if (reportElementMetaData.Item is rds.HyperLink)
                            {
                                rds.HyperLink hLink = reportElementMetaData.Item as rds.HyperLink;
                                ReportData.HyperLink h = page.getElementById(hLink.id) as ReportData.HyperLink;
                                h.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                h.SetData(hLink);
                                h.Instance = pageInstCount;
                                h.NoData = false;
                            }
                            else if (reportElementMetaData.Item is rds.RichText)
                            {
                                rds.RichText rText = reportElementMetaData.Item as rds.RichText;
                                ReportData.RichText r = page.getElementById(rText.id) as ReportData.RichText;
                                r.SupportSoftPageBreaks = report.SupportSoftPageBreaks;
                                r.SetData(rText);
                                r.Instance = pageInstCount;
                                r.NoData = false;
                            }//if
                        }//foreach
                    }//foreach
                }
            }//if

            // Elements that got no entry in the response keep NoData true from the reset above.
            logEntry.Exit(); return report;
        }

        /// <summary>
        /// Normalizes the image url so that it will be a valid http url for the flex side.
        /// the only reason to ave this as a public static method is for testing without unit tests.
        /// </summary>
        /// <param name="url">the Prirevia url for the image to convert to flex ready</param>
        /// <param name="dsURL">the current dss path to append the flex friendly url path to</param>
        /// <param name="versionID"></param>
        public static string NormalizeURL(string url, string dsURL, string versionID)
        {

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
                // A query-only link is appended to the data source URL as it stands. For example,
                // "?id=1" becomes dsURL + "?id=1".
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
            else if (url.StartsWith(RELATIVE_PRE))
            {
                Uri ref_uri = new Uri(dsURL);
                StringBuilder sb = new StringBuilder();
                sb.Append(ref_uri.GetLeftPart(UriPartial.Authority));
                sb.Append(url);
                return sb.ToString();
            }

            // Links matching no prefix, such as ones that are already absolute, are returned
            // untouched.
            return url;
        }

        /// <summary>
        /// Extracts the Prirevia Prompt parameters from a report
        /// </summary>
        /// <param name="report">the report to extract the prompt parameters from</param>
        /// <returns>Array of Prirevia Prompt Parameters</returns>
        public static rds.PromptValue[] ReportPromptValues(Engine.ReportData.Report report)
        {
            // A report with no prompt collection yields null, not an empty array.
            if (report.Prompts != null)
                return ExtractPValues(report.Prompts);
            else
                return null;
        }

        /// <summary>
        /// Extracts the Prirevia Prompt parameters from a report element
        /// </summary>
        /// <param name="reportElement">the report element to extract the prompt parameters from</param>
        /// <returns>Array of Prirevia Prompt Parameters</returns>
        public static rds.PromptValue[] ReportPromptValues(Engine.ReportData.BaseReportElement reportElement)
        {
            // Works the same as the report overload, but reads the element's own prompt
            // collection.
            if (reportElement.Prompts != null)
                return ExtractPValues(reportElement.Prompts);
            else
                return null;
        }

        /// <summary>
        /// Builds one rds prompt per key in the collection, in enumeration order. A null value
        /// gives a prompt with an empty item array. Otherwise the value must be an ArrayList of
        /// PromptValue and PromptValueRange objects, and any other object in it is ignored.
        /// </summary>
        public static rds.PromptValue[] ExtractPValues(Engine.ReportData.PromptsCollection pc)
        {

            if (pc == null)
            {
                return null;
            }

            IDictionaryEnumerator enumerator = pc.GetEnumerator();

            // The array is sized from Count and i advances once per key in both branches, so every
            // slot gets filled.
            rds.PromptValue[] finalPrompts = new rds.PromptValue[pc.Count];

            int i = 0;
            while (enumerator.MoveNext())
            {
                finalPrompts[i] = new rds.PromptValue();
                string pName = enumerator.Key as string;
                if (enumerator.Value == null) //unspecified prompt...
                {
                    finalPrompts[i].name = pName;
                    finalPrompts[i].values = new rds.PValueArray();
                    finalPrompts[i].values.item = new rds.PValueArrayItem[0];
                    i++;
                }
                else//specified prompt...
                {
                    ArrayList pValue = enumerator.Value as ArrayList;
                    finalPrompts[i].name = pName;
                    finalPrompts[i].values = new rds.PValueArray();

                    List<rds.PValueArrayItem> f = new List<rds.PValueArrayItem>();

                    for (int j = 0; j < pValue.Count; j++)
                    {
                        if (pValue[j] is Engine.ReportData.PromptValue)
                        {
                            Engine.ReportData.PromptValue p = pValue[j] as Engine.ReportData.PromptValue;
                            // The & binds tighter than ||, so a value is dropped when it is empty
                            // and BlankEqualsNoValue is on, or when it equals the "<no_value>"
                            // marker. A dropped value also has its DisplayValue cleared in the
                            // caller's collection.
                            if (string.IsNullOrEmpty(p.UseValue) & BlankEqualsNoValue || p.UseValue.Equals(NO_VALUE))
                            {
                                (pValue[j] as Engine.ReportData.PromptValue).DisplayValue = string.Empty;
                            }
                            else if (p.UseValue.IndexOf('|') >= 0 &&
                                     (p.Type == Engine.ReportData.PromptValueType.Custom || 
                                      p.Type == Engine.ReportData.PromptValueType.Cell))
                            {
                                // A Custom or Cell value that contains '|' becomes one simple
                                // value per non-empty segment, each with no display value. For
                                // example, "a||b" gives "a" and "b".
                                string[] cellvalues = p.UseValue.Split('|');
                                foreach (string cellv in cellvalues)
                                {
                                    if (!string.IsNullOrEmpty(cellv))
                                    {
                                        rds.SimplePValue simple = new rds.SimplePValue();
                                        simple.useValue = cellv;
                                        simple.inclusive = p.Inclusive;
                                        rds.PValueArrayItem arrItem = new rds.PValueArrayItem();
                                        arrItem.Item = simple;
                                        f.Add(arrItem);
                                    }
                                }
                            }
                            else
                            {
                                // Any other simple value is sent as one item carrying its use
                                // value, display value and inclusive flag.
                                rds.SimplePValue simple = new rds.SimplePValue();
                                simple.useValue = p.UseValue;
                                simple.inclusive = p.Inclusive;
                                simple.displayValue = p.DisplayValue;
                                rds.PValueArrayItem arrItem = new rds.PValueArrayItem();
                                arrItem.Item = simple;
                                f.Add(arrItem);
                            }
                        }
                        else if (pValue[j] is Engine.ReportData.PromptValueRange)
                        {
                            Engine.ReportData.PromptValueRange p = pValue[j] as Engine.ReportData.PromptValueRange;
                            
                            // The range's own inclusive flag is copied even when neither end is
                            // sent.
                            rds.RangePValue range = new rds.RangePValue();
                            range.inclusive = p.Inclusive;
                            // An end is sent only when it exists, is not the "<no_value>" marker,
                            // and is non-empty unless BlankEqualsNoValue is off. For example, with
                            // the flag on, start "" and end "10", only the end is set.
                            if (p.Start != null && (!String.IsNullOrEmpty(p.Start.UseValue) || ! BlankEqualsNoValue) && !p.Start.UseValue.Equals(NO_VALUE))
                            {
                                rds.SimplePValue simple = new rds.SimplePValue();
                                simple.useValue = p.Start.UseValue;
                                simple.displayValue = p.Start.DisplayValue;
                                simple.inclusive = p.Start.Inclusive;
                                range.start = simple;
                            }
                            if (p.End != null && (!String.IsNullOrEmpty(p.End.UseValue) || ! BlankEqualsNoValue) && !p.End.UseValue.Equals(NO_VALUE))
                            {
                                rds.SimplePValue simple = new rds.SimplePValue();
                                simple.useValue = p.End.UseValue;
                                simple.displayValue = p.End.DisplayValue;
                                simple.inclusive = p.End.Inclusive;
                                range.end = simple;
                            }
                            // A range with neither end is dropped when BlankEqualsNoValue is on,
                            // and sent empty when it is off.
                            if (range.start != null || range.end != null || ! BlankEqualsNoValue) {
                              rds.PValueArrayItem arrItem = new rds.PValueArrayItem();
                              arrItem.Item = range;
                              f.Add(arrItem);
                            }
                        }
                    }
                    // The collected items are copied into an exact-size array. A prompt whose
                    // values were all dropped is still sent, with zero items.
                    finalPrompts[i].values.item = new rds.PValueArrayItem[f.Count];
                    for (int j = 0; j < f.Count; j++)
                    {
                        finalPrompts[i].values.item[j] = f[j];
                    }
                    i++;
                }

            }

            return finalPrompts;

        }

        /// <summary>
        /// Merges incoming server prompts into a collection. With no existing collection it builds
        /// a new one, and prompts must be non-null because its length is read. Otherwise it builds
        /// a new collection that keeps only the names in prompts, reusing and updating the existing
        /// value objects where they match.
        /// </summary>
        public static Engine.ReportData.PromptsCollection UpdateReportPrompts(Engine.ReportData.PromptsCollection pc, rds.PromptValue[] prompts)
        {

            if (pc == null)
            {
                pc = new Engine.ReportData.PromptsCollection(prompts.Length);
                foreach (rds.PromptValue pv in prompts)
                {
                    AddNewPromptValue(pc, pv);
                }
            }
            else
            {
                // The prompt ID, URL and update method are carried over. Names that exist only in
                // the old collection are not copied, so they are gone from the result.
                Engine.ReportData.PromptsCollection tpc = new Engine.ReportData.PromptsCollection();
                tpc.PromptID = pc.PromptID;
                tpc.PromptURL = pc.PromptURL;
                tpc.UpdateMethod = pc.UpdateMethod;
                
                // When the old collection holds an always-prompt, every newly created value below
                // is also typed AlwaysPrompt.
                bool exists = pc.HasAlwaysPrompt();

                foreach (rds.PromptValue pv in prompts)
                {
                    if (pc.Contains(pv.name))
                    {
                        // The old values are searched by the match helpers. Matched old objects
                        // are updated in place and placed in the new list, so the old and new
                        // collections share them.
                        ArrayList pcValues = pc[pv.name] as ArrayList;
                        ArrayList pcUpdateValues = new ArrayList();
                        rds.PValueArrayItem[] pVals = pv.values.item;
                        if (pVals != null)
                        {
                            foreach (rds.PValueArrayItem pr in pVals)
                            {
                                if (pr.Item is rds.SimplePValue)
                                {
                                    rds.SimplePValue simple = pr.Item as rds.SimplePValue;
                                    if (!FindSimplePromptMatch(pcValues, pcUpdateValues, simple))
                                    {
                                        Engine.ReportData.PromptValue val = ParseSimplePrompt(simple);
                                        if (exists) { val.Type = Engine.ReportData.PromptValueType.AlwaysPrompt; }
                                        pcUpdateValues.Add(val);
                                    }
                                }
                                else if (pr.Item is rds.RangePValue)
                                {
                                    rds.RangePValue range = pr.Item as rds.RangePValue;
                                    if (!FindRangePromptMatch(pcValues, pcUpdateValues, range))
                                    {
                                        Engine.ReportData.PromptValueRange r = ParseRangePrompt(range);
                                        if (exists)
                                        {
                                            // Both ends can be set safely, because
                                            // ParseRangePrompt always fills Start and End with
                                            // non-null values.
                                            r.Start.Type = Engine.ReportData.PromptValueType.AlwaysPrompt;
                                            r.End.Type = Engine.ReportData.PromptValueType.AlwaysPrompt;
                                        }
                                        pcUpdateValues.Add(r);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A prompt with no items is matched against an old "<no_value>" entry.
                            // If there is none, a blank or "<no_value>" placeholder is created.
                            if (!FindNoValuePromptMatch(pcValues, pcUpdateValues))
                            {
                                Engine.ReportData.PromptValue val = ParseSimplePrompt(null);
                                if (exists) { val.Type = Engine.ReportData.PromptValueType.AlwaysPrompt; }
                                pcUpdateValues.Add(val);
                            }
                        }
                        // Each name gets the rebuilt list, which can be empty, for example when
                        // FindNoValuePromptMatch reports a match but adds nothing.
                        tpc.Add(pv.name, pcUpdateValues);
                    }
                    else
                    {
                        // Names not seen before are converted fresh, with Normal-typed values.
                        AddNewPromptValue(tpc, pv);
                    }
                }
                // The caller gets the new collection back; the collection passed in is not
                // restructured.
                pc = tpc;
            }
            return pc;
        }

        /// <summary>
        /// Loops over the old values and reuses at most one PromptValue for this incoming simple
        /// value. That is the first one with the same use value, or else the first Custom
        /// always-prompt that is flagged special. For example, with old values "A" and "B" and
        /// incoming "B", the "B" object is updated and added, and the method returns true.
        /// </summary>
        private static bool FindSimplePromptMatch(ArrayList pcValues, ArrayList pcUpdateValues, rds.SimplePValue simplePValue)
        {
            bool found = false;
            foreach (Engine.ReportData.APromptValue pr in pcValues)
            {
                if (pr is Engine.ReportData.PromptValue)
                {
                    Engine.ReportData.PromptValue pData = pr as Engine.ReportData.PromptValue;
                    //If the user hit apply we will get simplePValue from the prompt.
                    //if they don't hit apply and enter will cause a reporticket then we may not and cannot
                    //find a match, so fall through to the below code.
                    if (!found && pData.UseValue.Equals(simplePValue.useValue))
                    {
                        found = true;
                        pData = UpdateSimplePrompt(simplePValue, pData);
                        pcUpdateValues.Add(pData);
                    }
                    else if (!found && pData.Type == Engine.ReportData.PromptValueType.Custom && pData.IsSpecialCustomAlwaysPrompt)
                    {
                        found = true;
                        pData = UpdateSimplePrompt(simplePValue, pData);
                        pcUpdateValues.Add(pData);
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// The first existing range not yet in the update list is updated from this incoming range
        /// and added. At most one old range is used per incoming range.
        /// </summary>
        private static bool FindRangePromptMatch(ArrayList pcValues, ArrayList pcUpdateValues, rds.RangePValue rangePValue)
        {
            // Once found is set, later old values are skipped, but the loop still runs to the end.
            bool found = false;
            foreach (Engine.ReportData.APromptValue pr in pcValues)
            {
                // Skipping ranges already placed lets several incoming ranges pair in order with
                // different old ranges. With old R1 and R2 and incoming X, Y and Z, X updates R1,
                // Y updates R2, and Z makes a new range.
                if (!found && pr is Engine.ReportData.PromptValueRange && !pcUpdateValues.Contains(pr))
                {
                    Engine.ReportData.PromptValueRange pData = pr as Engine.ReportData.PromptValueRange;
                    pData = UpdateRangePrompt(rangePValue, pData);
                    pcUpdateValues.Add(pData);
                    found = true;
                }
            }
            return found;
        }

        /// <summary>
        /// Handles an incoming prompt with no items. It looks for the first old value that holds
        /// the "&lt;no_value&gt;" marker, or else the first special Custom always-prompt. With
        /// BlankEqualsNoValue on, no-value entries hold "" and so match only through the
        /// always-prompt test.
        /// </summary>
        private static bool FindNoValuePromptMatch(ArrayList pcValues, ArrayList pcUpdateValues)
        {
            bool found = false;
            foreach (Engine.ReportData.APromptValue pr in pcValues)
            {
                if (pr is Engine.ReportData.PromptValue)
                {
                    Engine.ReportData.PromptValue pData = pr as Engine.ReportData.PromptValue;
                    if (!found && pData.UseValue.Equals(NO_VALUE))
                    {
                        found = true;
                        // The marker entry is reused only when it is the name's sole value. Beside
                        // other values, it still counts as a match but nothing is added, so the
                        // name ends with an empty list.
                        if (pcValues.Count == 1)
                        {
                            // Passing null resets the value to the blank or "<no_value>" form and
                            // leaves its Type and Inclusive as they were.
                            pData = UpdateSimplePrompt(null, pData); // we want no value here...
                            pcUpdateValues.Add(pData);
                        }
                    }
                    else if (!found && pData.Type == Engine.ReportData.PromptValueType.Custom && pData.IsSpecialCustomAlwaysPrompt)
                    {
                        found = true;
                        pData = UpdateSimplePrompt(null, pData);
                        pcUpdateValues.Add(pData);
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Converts one incoming prompt into a list of Normal-typed values and adds it under the
        /// prompt's name. A null item array becomes a single blank or "&lt;no_value&gt;"
        /// placeholder.
        /// </summary>
        private static void AddNewPromptValue(Engine.ReportData.PromptsCollection pc, rds.PromptValue pv)
        {
            ArrayList ret = new ArrayList();

            rds.PValueArrayItem[] pVals = pv.values.item;

            if (pVals != null)
            {
                // Items that are neither simple nor range values are skipped.
                foreach (rds.PValueArrayItem pr in pVals)
                {
                    if (pr.Item is rds.SimplePValue)
                    {
                        Engine.ReportData.PromptValue p = ParseSimplePrompt(pr.Item as rds.SimplePValue);
                        ret.Add(p);
                    }
                    else if (pr.Item is rds.RangePValue)
                    {
                        Engine.ReportData.PromptValueRange r = ParseRangePrompt(pr.Item as rds.RangePValue);
                        ret.Add(r);
                    }
                }//foreach
            }
            else
            {
                Engine.ReportData.PromptValue p = ParseSimplePrompt(null);
                ret.Add(p);
            }
            pc.Add(pv.name, ret);
        }

        /// <summary>
        /// Parses the incoming Prirevia array of prompt values to Flex model values
        /// </summary>
        /// <param name="prompts">array of Prirevia PromptValues</param>
        /// <returns> array of ReportData.PromptsCollection</returns>
        public static Engine.ReportData.PromptsCollection ParseReportPrompts(rds.PromptValue[] prompts)
        {
            // Gives the same result as a merge into no existing collection, so every value is new
            // and Normal-typed.
            return UpdateReportPrompts(null, prompts);
        }


        /// <summary>
        /// Updates a value in place, or creates one when ps is null. Null incoming data resets the
        /// value to the no-value form but keeps its Type and Inclusive.
        /// </summary>
        private static Engine.ReportData.PromptValue UpdateSimplePrompt(rds.SimplePValue simple, Engine.ReportData.PromptValue ps)
        {
            if (ps == null)
            {
                ps = new Engine.ReportData.PromptValue();
            }
            if (simple != null)
            {
                ps.DisplayValue = simple.displayValue;
                ps.UseValue = simple.useValue;
                ps.Inclusive = simple.inclusive;
            }
            else
            {
                // The empty string or the "<no_value>" marker stands for "no value", depending on
                // the configuration flag.
                if (BlankEqualsNoValue)
                    ps.UseValue = "";
                else
                    ps.UseValue = NO_VALUE;
                ps.DisplayValue = "";
            }
            return ps;
        }

        /// <summary>
        /// Returns a new Normal-typed value in every case and never returns null. Null input gives
        /// an inclusive blank or "&lt;no_value&gt;" placeholder.
        /// </summary>
        private static Engine.ReportData.PromptValue ParseSimplePrompt(rds.SimplePValue simple)
        {
            Engine.ReportData.PromptValue ps = null;
            if (simple != null)
            {
                ps = new Engine.ReportData.PromptValue();
                ps.DisplayValue = simple.displayValue;
                ps.UseValue = simple.useValue;
                ps.Type = Engine.ReportData.PromptValueType.Normal;
                ps.Inclusive = simple.inclusive;
            }
            else
            {
                ps = new Engine.ReportData.PromptValue();
                ps.Type = Engine.ReportData.PromptValueType.Normal;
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
        /// Updates the passed Flex model prompt with new use/display values from the incoming Prirevia range values.
        /// </summary>
        /// <param name="range">incoming Prirevia PromptRange with valid prompt values</param>
        /// <param name="r">prompt range to update</param>
        private static Engine.ReportData.PromptValueRange UpdateRangePrompt(rds.RangePValue range, Engine.ReportData.PromptValueRange r)
        {
            // A missing end or start on the incoming range resets that side to the no-value form
            // instead of leaving the old value. An old side that is null is created.
            r.End = UpdateSimplePrompt(range.end, r.End);
            r.Start = UpdateSimplePrompt(range.start, r.Start);
            r.Inclusive = range.inclusive;
            return r;
        }

        /// <summary>
        /// Parses the incoming Prirevia range values to a Flex model prompt.
        /// </summary>
        /// <param name="range">incoming Prirevia PromptRange with valid prompt values</param>
        /// <returns>the parsed prompt range</returns>
        private static Engine.ReportData.PromptValueRange ParseRangePrompt(rds.RangePValue range)
        {
            // Missing ends become no-value placeholders, not nulls. ExtractPValues then drops them
            // again when converting back, so a range with one end comes back out with one end.
            return new Engine.ReportData.PromptValueRange()
            {
                End = ParseSimplePrompt(range.end),
                Start = ParseSimplePrompt(range.start),
                Inclusive = range.inclusive
            };
        }

        /// <summary>
        /// Adds each server style under a name prefixed with the report's unique name, so styles
        /// from different reports cannot clash in a shared table. For example, "title" in report
        /// "R1" becomes "R1_title". A null style array does nothing.
        /// </summary>
        public static void ParseReportStyles(rds.StyleGroup[] rdsStyles,string uniquename, Hashtable styleTable)
        {
            if (rdsStyles != null)
            {
                for (int i = 0; i < rdsStyles.Length; i++)
                {
                    Prirevia.DALBENOR.Engine.ReportData.Style s = new ReportData.Style(rdsStyles[i]);
                    s.Name = uniquename + "_" + s.Name;
                    if (!styleTable.ContainsKey(s.Name))
                    {
                        styleTable.Add(s.Name, s);
                    }
                    else
                    {
                        // A repeated name is logged, and the later style replaces the earlier one.
                        Log.LogParam("Duplicate Style Name found:", s.Name + ". Updating report styles list...");
                        styleTable[s.Name] = s;
                    }
                }
            }
        }
        /// <summary>
        /// NormalizeURL checks these link prefixes in the order ".." then "?" then "graphic[" then
        /// "/".
        /// </summary>
        private static string OLD_RELATIVE_PREFIX = "..";
        private static string RELATIVE_PRE = "/";
        /// <summary>
        /// Inserted between the data source URL and a ".."-prefixed link, which adds one extra
        /// parent step.
        /// </summary>
        private static string RELATIVE_CORRECTION = "/../";
        private static string QUERY_PATH = "?";
        private static string VERS_OBJ = "graphic[";
        private static string BACKSLASH = "/";
        /// <summary>
        /// The marker that stands for an unspecified prompt value when BlankEqualsNoValue is off.
        /// ExtractPValues drops values that hold it.
        /// </summary>
        private static string NO_VALUE = "<no_value>";
        /// <summary>
        /// Read once, when the class is first used, from the "BlankEqualsNoValue" setting, which
        /// defaults to false. When it is true, empty strings stand for "no value" in place of the
        /// marker, and empty values are left out of outgoing prompts.
        /// </summary>
        private static bool BlankEqualsNoValue = C.Configuration.ConfigHelper.ConfigBoolLookup("BlankEqualsNoValue", false);
    }
}//namespace
