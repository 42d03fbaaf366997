/*
 * Converts service metadata and result sets into the report model of Report, Page and
 * BaseReportElement subclasses, and converts prompt answers in both directions.
 * ParseReportMetaData builds the page and element tree from top-report metadata through
 * ParseReportElement. UpdateReportMetaData reconciles an existing tree with fresh metadata by
 * matching page and element ids. The ParseReportData overloads then fill elements with data from
 * cbit result sets, cloning pages with CopyPage and CopyElement for repeated instances, and update
 * prompts or styles afterwards. All members are static and hold no state of their own; only the
 * objects passed in are changed.
 */
namespace Prirevia.DALBENOR.DataSource
{
    using System;

    using System.Collections;


    using System.Reflection;

    using System.Runtime.Serialization;


    using Prirevia.Office.Framework;
    using Prirevia.Office.Framework.DataSource;
    using Prirevia.DALBENOR.Engine.ReportData;
    using Prirevia.DALBENOR.DataSource.ReportData;

    using CCS = GalnoVex.Communications.CCSv1;
    using Chart = Prirevia.DALBENOR.DataSource.ReportData.Chart;
    using Crosstab = Prirevia.DALBENOR.DataSource.ReportData.Crosstab;
    using HyperLink = Prirevia.DALBENOR.DataSource.ReportData.HyperLink;
    using Image = Prirevia.DALBENOR.DataSource.ReportData.Image;
    using List = Prirevia.DALBENOR.DataSource.ReportData.List;
    using Repeater = Prirevia.DALBENOR.DataSource.ReportData.Repeater;
    using RepeaterTable = Prirevia.DALBENOR.DataSource.ReportData.RepeaterTable;
    using RichText = Prirevia.DALBENOR.DataSource.ReportData.RichText;
    using TextFrame = Prirevia.DALBENOR.DataSource.ReportData.TextFrame;
    using Widget = Prirevia.DALBENOR.DataSource.ReportData.Widget;

    /// <summary>
    /// Stateless helper class: every member is static and works only on its arguments.
    /// </summary>
    public static class ReportParser
    {

        /// <summary>
        /// Chooses the model class from metaData.type. An element becomes a Crosstab when
        /// content.table.isCrossTab is true, and a List otherwise. Text, chart and image map to
        /// TextFrame, Chart and Image. Page, report and topReport have no case that builds
        /// anything, and the switch has no default, so those and any other type return null.
        /// parseReportElementArray relies on that null to skip such entries. For the element type,
        /// metaData.content.table must be non-null.
        /// </summary>
        public static BaseReportElement ParseReportElement(CCS.MetaReportElement metaData)
        {

            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            BaseReportElement model = null;

            switch (metaData.type)
            {

                case CCS.RepElType.element:
                    {
                        if (metaData.content.table.isCrossTab)
                        {

                            model = new Crosstab(metaData);

                            // Measure is copied only for crosstabs; a List built from the same
                            // kind of metadata never gets it.
                            model.Measure = metaData.content.table.measure;

                        }
                        else
                        {

                            model = new List(metaData);

                        }

                        break;
                    }
                case CCS.RepElType.text:
                    {

                        model = new TextFrame(metaData);

                        break;
                    }

                case CCS.RepElType.chart:
                    {

                        model = new Chart(metaData);

                        break;
                    }

                case CCS.RepElType.image:
                    {

                        model = new Image(metaData);

                        break;
                    }
                // Pages and reports are containers that ParseReportMetaData walks itself, so no
                // element model is produced for them here.
                case CCS.RepElType.page:
                    {
                        break;
                    }

                case CCS.RepElType.report:
                    {
                        break;
                    }

                case CCS.RepElType.topReport:
                    {
                        break;
                    }
            }

            le.Exit();

            return model;

        }



        /// <summary>
        /// Refreshes metadata on an existing model only when its Type matches the incoming kind.
        /// For example, crosstab metadata is applied only to an element whose Type is Crosstab. On
        /// a mismatch the element is left untouched rather than replaced. The same reference that
        /// was passed in is returned, never a new object. reportElement must be non-null for the
        /// element, text, chart and image cases, because its Type is read.
        /// </summary>
        public static BaseReportElement UpdateReportElement(BaseReportElement reportElement, CCS.MetaReportElement metaData)
        {
            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            switch (metaData.type)
            {

                case CCS.RepElType.element:
                    {
                        if (metaData.content.table.isCrossTab)
                        {
                            if (reportElement.Type == ReportElementType.Crosstab)
                            {

                                ((Crosstab)reportElement).updateCrosstabMetaData(metaData);

                            }
                        }
                        else
                        {
                            if (reportElement.Type == ReportElementType.List)
                            {

                                ((List)reportElement).updateListMetaData(metaData);

                            }

                        }

                        break;
                    }
                case CCS.RepElType.text:
                    {
                        if (reportElement.Type == ReportElementType.TextFrame)
                        {

                            ((TextFrame)reportElement).updateTextFrameMetaData(metaData);

                        }

                        break;
                    }

                case CCS.RepElType.chart:
                    {
                        if (reportElement.Type == ReportElementType.Chart)
                        {

                            ((Chart)reportElement).updateChartMetaData(metaData);

                        }
                        break;
                    }

                case CCS.RepElType.image:
                    {
                        if (reportElement.Type == ReportElementType.Image)
                        {

                            ((Image)reportElement).updateImageMetaData(metaData);

                        }

                        break;
                    }

                case CCS.RepElType.page:
                    {

                        break;
                    }

                case CCS.RepElType.report:
                    {

                        break;
                    }

                case CCS.RepElType.topReport:
                    {

                        break;
                    }
            }

            le.Exit();

            return reportElement;
        }



        /// <summary>
        /// Builds a Hashtable keyed by uniquename + "_" + style name. For example, uniquename "R1"
        /// and style "Header" give the key "R1_Header". The first style with a given key wins;
        /// later ones are logged and dropped. A null array yields an empty table, not null.
        /// </summary>
        public static Hashtable ParseReportStyles(CCS.StyleStruct[] ccsstyles, string uniquename)
        {
            Hashtable ht = new Hashtable();

            if (ccsstyles != null)
            {
                Engine.ReportData.Style reportStyle;

                for (int i = 0; i < ccsstyles.Length; i++)
                {
                    reportStyle = new ReportData.Style(ccsstyles[i]);

                    // The Name on the style object itself is rewritten, so the stored style
                    // carries the prefixed name as well as the key.
                    reportStyle.Name = uniquename + "_" + reportStyle.Name;

                    if (!ht.ContainsKey(reportStyle.Name))
                    {
                        ht.Add(reportStyle.Name, reportStyle);

                    }
                    else
                    {
                        Log.LogParam("Duplicate Style:", reportStyle.Name);
                    }
                }
            }

            return ht;

        }


        #region ReportPrompts

        // CCS.PromptAnswer[] -> PromptsCollection

        public static PromptsCollection ParseReportPrompts(CCS.PromptAnswer[] promptsAnswers)
        {
            // Returns null, not an empty collection, when there are no answers; callers must
            // handle a null collection.
            PromptsCollection promptAnswers = null;

            if (promptsAnswers == null || promptsAnswers.Length == 0)
            {
                return promptAnswers;
            }

            // new PromptsCollection
            promptAnswers = new PromptsCollection(promptsAnswers.Length);

            // Prompt Answers per Prompt
            string promptName = string.Empty;

            CCS.AbstractPromptValue[] abPValue = null;

            ArrayList arraylist = null;

            for (int i = 0; i < promptsAnswers.Length; i++)
            {

                promptName = promptsAnswers[i].promptName;

                abPValue = promptsAnswers[i].value;

                // A prompt without values still gets a one-entry list: a Normal PromptValue with
                // an empty UseValue. This keeps every parsed prompt name mapped to a non-empty
                // list.
                if (abPValue == null)
                {
                    arraylist = new ArrayList(1);

                    PromptValue prompt = new PromptValue();
                    prompt.UseValue = string.Empty;
                    prompt.Type = PromptValueType.Normal;

                    arraylist.Add(prompt);

                }
                else
                {
                    arraylist = new ArrayList(abPValue.Length);

                    // Values that are neither simple nor range are skipped, so the list can be
                    // shorter than the incoming array. UpdateReportPrompts later rejects an update
                    // whose count differs from this list.
                    foreach (CCS.AbstractPromptValue singlePrompt in abPValue)
                    {
                        if (singlePrompt is CCS.SimplePromptValue)
                        {
                            PromptValue pv = ParseSimplePrompt((CCS.SimplePromptValue)singlePrompt);
                            arraylist.Add(pv);

                        }
                        else if (singlePrompt is CCS.RangePromptValue)
                        {
                            PromptValueRange pvr = ParseRangePrompt(singlePrompt as CCS.RangePromptValue);
                            arraylist.Add(pvr);
                        }
                    }
                }

                promptAnswers.Add(promptName, arraylist);
            }

            return promptAnswers;
        }


        /// <summary>
        /// A null input gives null. Type is not set here, so the value keeps whatever default
        /// PromptValue gives it.
        /// </summary>
        private static PromptValue ParseSimplePrompt(CCS.SimplePromptValue simple)
        {

            PromptValue pv = null;

            if (simple != null)
            {

                pv = new PromptValue();
                pv.DisplayValue = simple.displayValue;
                pv.UseValue = simple.useValue;
                pv.Inclusive = simple.inclusive;

            }

            return pv;


        }

        /// <summary>
        /// range must be non-null. A null start or end becomes a null bound through
        /// ParseSimplePrompt.
        /// </summary>
        private static PromptValueRange ParseRangePrompt(CCS.RangePromptValue range)
        {
            PromptValueRange pvr = new PromptValueRange();
            pvr.End = ParseSimplePrompt(range.end);
            pvr.Start = ParseSimplePrompt(range.start);
            pvr.Inclusive = range.inclusive;
            return pvr;

        }

        // UPDATE PromptsCollection
        public static PromptsCollection UpdateReportPrompts(PromptsCollection prompts, CCS.PromptAnswer[] promptsAnswers)
        {
            // Works on the collection passed in: promptsAnswer and prompts are the same reference.
            // The ArrayLists inside it are changed in place and that same collection is returned.
            PromptsCollection promptsAnswer = prompts;

            // No prompts 
            if (promptsAnswers == null || promptsAnswers.Length == 0)
            {
                return promptsAnswer;
            }

            // Prompt Answers per Prompt
            string promptName = string.Empty;

            CCS.AbstractPromptValue[] abPValue = null;

            ArrayList arraylist = null;

            APromptValue singlePrompt = null;

            // Update values
            for (int i = 0; i < promptsAnswers.Length; i++)
            {

                promptName = promptsAnswers[i].promptName;

                // Requires the prompt name to already exist in the collection and map to an
                // ArrayList. Prompts unknown to the collection cannot be added by this method.
                arraylist = promptsAnswer[promptName] as ArrayList;

                abPValue = promptsAnswers[i].value;

                // A null value set resets the list to the single empty Normal placeholder,
                // matching what ParseReportPrompts stores for the same case.
                if (abPValue == null)
                {

                    PromptValue nullPrompt = new PromptValue();
                    nullPrompt.UseValue = string.Empty;
                    nullPrompt.Type = PromptValueType.Normal;
                    arraylist.Clear();
                    arraylist.Add(nullPrompt);
                }

                else
                {
                    // Number of values has to be the same
                    if (abPValue.Length != arraylist.Count)
                    {
                        // Aborts the whole update on a count mismatch. Prompts handled earlier in
                        // this loop have already been changed; later ones are not touched.
                        return prompts;
                    }

                    for (int a = 0; a < arraylist.Count; a++)
                    {
                        singlePrompt = arraylist[a] as APromptValue;

                        // Pairs old and new values by position. Simple-to-simple and
                        // range-to-range update the existing object in place. Simple-to-range
                        // replaces the slot with a new range. Any other pairing, such as an
                        // existing range meeting a simple value, leaves the old value in the slot.
                        if (singlePrompt is PromptValue && abPValue[a] is CCS.SimplePromptValue)
                        {

                            // UpdateSimplePrompt returns null when the incoming simple value is
                            // null, so that slot then holds null.
                            singlePrompt = UpdateSimplePrompt(singlePrompt as PromptValue, abPValue[a] as CCS.SimplePromptValue);

                        }
                        else if (singlePrompt is PromptValueRange && abPValue[a] is CCS.RangePromptValue)
                        {

                            singlePrompt = UpdateRangePrompt(singlePrompt as PromptValueRange, abPValue[a] as CCS.RangePromptValue);

                        }
                        else if (singlePrompt is PromptValue && abPValue[a] is CCS.RangePromptValue)
                        {

                            PromptValueRange range = ParseRangePrompt(abPValue[a] as CCS.RangePromptValue);
                            // Releated sigle prompt needs to inherit the Type
                            PromptValue single = singlePrompt as PromptValue;
                            // The incoming range needs a start bound, since range.Start is written
                            // here. AlwaysPrompt carries only the Type over. Cell carries both
                            // Type and UseValue, so the start keeps the cell value the single
                            // prompt had.
                            if (single.Type == PromptValueType.AlwaysPrompt)
                            {
                                range.Start.Type = single.Type;

                            }
                            else if (single.Type == PromptValueType.Cell)
                            {
                                range.Start.Type = single.Type;
                                range.Start.UseValue = single.UseValue;
                            }
                            singlePrompt = range;
                        }

                        arraylist[a] = singlePrompt;
                    }
                }

                // Writes back the same list instance that was modified above.
                promptsAnswer[promptName] = arraylist;
            }

            return promptsAnswer;
        }

        /// <summary>
        /// Overwrites DisplayValue, UseValue and Inclusive but keeps the existing Type, so markers
        /// such as AlwaysPrompt or Cell survive an update. A missing ps is created. A null incoming
        /// value returns null, which clears the caller's slot or bound.
        /// </summary>
        private static PromptValue UpdateSimplePrompt(PromptValue ps, CCS.SimplePromptValue simple)
        {

            if (simple == null)
            {
                return null;
            }

            if (ps == null)
            {
                ps = new PromptValue();
            }

            ps.DisplayValue = simple.displayValue;
            ps.UseValue = simple.useValue;
            ps.Inclusive = simple.inclusive;

            return ps;

        }

        /// <summary>
        /// Both arguments must be non-null. A missing incoming bound clears the matching bound on
        /// r, because UpdateSimplePrompt returns null for it.
        /// </summary>
        private static PromptValueRange UpdateRangePrompt(PromptValueRange r, CCS.RangePromptValue range)
        {

            r.End = UpdateSimplePrompt(r.End, range.end);
            r.Start = UpdateSimplePrompt(r.Start, range.start);
            r.Inclusive = range.inclusive;
            return r;

        }

        /// <summary>
        /// Produces one PromptAnswer per collection entry, in enumeration order. Simple values
        /// typed AlwaysPrompt are left out. Ranges are left out when either bound is null or either
        /// bound is AlwaysPrompt. A prompt whose values are all filtered is still sent, with an
        /// empty value array. Example: a list holding a Normal value "A" and an AlwaysPrompt value
        /// yields an answer carrying one SimplePromptValue "A".
        /// </summary>
        public static CCS.PromptAnswer[] ReportPromptAnswers(PromptsCollection prompts)
        {
            // Sized from prompts.Count, so the enumerator must yield exactly that many entries to
            // fill the array.
            CCS.PromptAnswer[] answers = new CCS.PromptAnswer[prompts.Count];

            IDictionaryEnumerator enumerator = prompts.GetEnumerator();

            int counter = 0;

            ArrayList origin = null;

            ArrayList vals = null;

            CCS.PromptAnswer answer = null;

            CCS.AbstractPromptValue[] ccsAp = null;

            APromptValue prompt = null;

            while (enumerator.MoveNext())
            {
                string promptName = enumerator.Key as string;
                // Each collection value must be an ArrayList, as ParseReportPrompts stores;
                // origin.Count is read next.
                origin = enumerator.Value as ArrayList;
                answer = new CCS.PromptAnswer();
                answer.promptName = promptName;

                vals = new ArrayList(origin.Count);

                // parse prompt
                for (int i = 0; i < origin.Count; i++)
                {
                    prompt = origin[i] as APromptValue;

                    if (prompt is PromptValue)
                    {
                        PromptValue val = origin[i] as PromptValue;

                        if (val != null && val.Type != PromptValueType.AlwaysPrompt)

                            vals.Add(ParsePromptValue(val));
                    }

                    else if (prompt is PromptValueRange)
                    {
                        PromptValueRange val = origin[i] as PromptValueRange;

                        if (val != null && val.Start != null && val.End != null)
                        {
                            if (val.Start.Type != PromptValueType.AlwaysPrompt &&
                                val.End.Type != PromptValueType.AlwaysPrompt)

                                vals.Add(ParsePromptValue(val));
                        }
                    }
                }

                // Copies into a typed array because the answer's value field is
                // AbstractPromptValue[]; vals holds only results of ParsePromptValue.
                ccsAp = new CCS.AbstractPromptValue[vals.Count];

                vals.CopyTo(ccsAp);

                answer.value = ccsAp;
                answers[counter++] = answer;
            }

            return answers;
        }


        /// <summary>
        /// Only DisplayValue, UseValue and Inclusive are sent; Type stays on the client side. A
        /// null prompt gives null.
        /// </summary>
        private static CCS.AbstractPromptValue ParsePromptValue(PromptValue prompt)
        {
            CCS.SimplePromptValue p = null;

            if (prompt != null)
            {

                p = new CCS.SimplePromptValue();
                p.displayValue = prompt.DisplayValue;
                p.useValue = prompt.UseValue;
                p.inclusive = prompt.Inclusive;
            }

            return p;
        }

        /// <summary>
        /// prompt must be non-null. ReportPromptAnswers calls this only after checking that both
        /// bounds exist.
        /// </summary>
        private static CCS.AbstractPromptValue ParsePromptValue(PromptValueRange prompt)
        {

            CCS.RangePromptValue p = new CCS.RangePromptValue();
            p.start = ParsePromptValue(prompt.Start) as CCS.SimplePromptValue;

            p.end = ParsePromptValue(prompt.End) as CCS.SimplePromptValue;

            p.inclusive = prompt.Inclusive;

            return p;
        }



        #endregion

        #region ParseReportMetaData
        // Report MetaData
        public static Report ParseReportMetaData(CCS.ContentData response, string providerId, string provider, string reportId, string reportName, string dsId)
        {
            // Uses only the first cbit's metadata; response.cbits must have at least one entry.
            return ParseReportMetaData(response.cbits[0].metaData, providerId, provider, reportId, reportName, dsId);
        }


        public static Report ParseReportMetaData(CCS.PromptsAndContentData response, string providerId, string provider, string reportId, string reportName, string dsId)
        {
            // Same as the overload above, for the combined prompts-and-content response.
            return ParseReportMetaData(response.cbits[0].metaData, providerId, provider, reportId, reportName, dsId);
        }

        /// <summary>
        /// Builds a new Report from top-report metadata, or returns null when metaData is null.
        /// Identity fields come from the arguments, and ID and Type come from the metadata. Name
        /// and DefaultName are both set to reportName. One Page is created for each entry of
        /// content.topReport.pages, which must be non-null. Each page's header, body and footer
        /// sections are parsed by parseReportElementArray.
        /// </summary>
        private static Report ParseReportMetaData(CCS.MetaReportElement metaData, string providerId, string provider, string reportId, string reportName, string dsId)
        {

            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            Report report = null;

            if (metaData != null)
            {

                report = new Report();
                report.DataSourceURL = dsId;

                // DataSourceVersion is set to 3 here and again in the Report overload of
                // UpdateReportMetaData.
                report.DataSourceVersion = 3;

                report.PortalProviderID = providerId;

                report.PortalProvider = provider;

                report.SearchPath = reportId;

                report.DefaultName = reportName;

                report.ID = metaData.id;
                report.Name = reportName;

                report.Type = metaData.type.ToString();

                Page page;

                CCS.MetaReportElement pageMetaData;

                for (int i = 0; i < metaData.content.topReport.pages.Length; i++)
                {

                    pageMetaData = metaData.content.topReport.pages[i];

                    page = new Page();

                    page.ID = pageMetaData.id;

                    page.Name = pageMetaData.name;

                    if (pageMetaData.content.page.headerElements != null)
                    {
                        // The report's SearchPath, provider and DataSourceURL are assigned above
                        // before this call, because parseReportElementArray copies them from
                        // report onto every element.
                        ArrayList headers = parseReportElementArray(pageMetaData.content.page.headerElements, report);
                        for (int j = 0; j < headers.Count; j++)
                        {
                            page.addHeader(headers[j] as BaseReportElement);

                        }
                    }

                    if (pageMetaData.content.page.bodyElements != null)
                    {
                        ArrayList bodies = parseReportElementArray(pageMetaData.content.page.bodyElements, report);
                        for (int j = 0; j < bodies.Count; j++)
                        {
                            page.addBody(bodies[j] as BaseReportElement);

                        }

                    }

                    if (pageMetaData.content.page.footerElements != null)
                    {

                        ArrayList footers = parseReportElementArray(pageMetaData.content.page.footerElements, report);
                        for (int j = 0; j < footers.Count; j++)
                        {
                            page.addFooter(footers[j] as BaseReportElement);

                        }
                    }

                    report.addPage(page);

                }
            }

            le.Exit();

            return report;

        }

        /// <summary>
        /// Builds models for one page section and skips entries for which ParseReportElement
        /// returns null, such as nested pages. Each kept model receives the report's current
        /// SearchPath, provider fields, DataSourceURL, UniqueName and GUID. A null or empty array
        /// gives an empty list.
        /// </summary>
        private static ArrayList parseReportElementArray(CCS.MetaReportElement[] elements, Report report)
        {

            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            ArrayList list = new ArrayList();

            if (elements != null && elements.Length != 0)
            {
                foreach (CCS.MetaReportElement element in elements)
                {
                    BaseReportElement model = ParseReportElement(element);

                    if (model != null)
                    {

                        model.SearchPath = report.SearchPath;

                        model.PortalProviderID = report.PortalProviderID;

                        model.PortalProvider = report.PortalProvider;

                        // ObjectId is the key getBaseReportElementById later uses to match this
                        // element when metadata is refreshed.
                        model.ObjectId = element.id;

                        model.DataSourceURL = report.DataSourceURL;

                        model.UniqueName = report.UniqueName;

                        model.GUID = report.GUID;

                        list.Add(model);
                    }
                }
            }

            le.Exit();

            return list;

        }


        #endregion

        #region UpdateMetaData

        // Content Metadata Response 
        public static BaseReportElement UpdateReportMetaData(CCS.CbitStruct cbit, string providerId, string provider, string reportId, string reportName, string dsId, BaseReportElement reportElement)
        {
            // Applies fresh metadata to one existing element and then restamps its identity fields
            // from the arguments. Unlike parseReportElementArray, it does not touch UniqueName or
            // GUID. Without metadata in the cbit, the element is returned unchanged.
            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());
            CCS.MetaReportElement metaData = cbit.metaData;
            if (metaData != null)
            {
                reportElement = UpdateReportElement(reportElement, metaData);

                if (reportElement != null)
                {

                    reportElement.SearchPath = reportId;

                    reportElement.PortalProviderID = providerId;

                    reportElement.PortalProvider = provider;

                    reportElement.ObjectId = metaData.id;

                    reportElement.DataSourceURL = dsId;

                }


            }
            le.Exit();

            return reportElement;
        }



        public static Report UpdateReportMetaData(CCS.CbitStruct[] cbits, string providerId, string provider, string reportId, string reportName, string dsId, Report report)
        {

            // Reconciles an existing report with new metadata instead of rebuilding it. Pages are
            // matched by id and reused, so their element objects keep their identity. Unmatched
            // pages are created. Name is reset from DefaultName rather than from reportName.
            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            // cbits must be non-empty and report non-null; both are dereferenced without checks.
            CCS.MetaReportElement metaData = cbits[0].metaData;

            if (metaData != null)
            {

                report.DataSourceURL = dsId;

                report.DataSourceVersion = 3;

                report.PortalProviderID = providerId;

                report.PortalProvider = provider;

                report.SearchPath = reportId;

                report.ID = metaData.id;

                report.Name = report.DefaultName;

                report.Type = metaData.type.ToString();

                Page page;

                CCS.MetaReportElement pageMetaData;

                // Captured before any page is added in the loop below. removePageRange(0,
                // pagesCount) then drops the entries that were present before this update and
                // keeps those added in the loop. This relies on addPage placing pages after the
                // existing ones. Pages no longer listed in the metadata disappear this way.
                int pagesCount = report.getPagesCount();

                for (int i = 0; i < metaData.content.topReport.pages.Length; i++)
                {

                    pageMetaData = metaData.content.topReport.pages[i];

                    // Reusing the page object keeps its Headers, Bodies and Footers lists, which
                    // updateReportElementArray then reconciles element by element.
                    page = report.getPageById(pageMetaData.id);
                    if (page == null)
                    {
                        page = new Page();
                    }

                    page.ID = pageMetaData.id;

                    page.Name = pageMetaData.name;

                    if (pageMetaData.content.page.headerElements != null)
                    {
                        updateReportElementArray(page.Headers, pageMetaData.content.page.headerElements, report);


                    }

                    if (pageMetaData.content.page.bodyElements != null)
                    {
                        updateReportElementArray(page.Bodies, pageMetaData.content.page.bodyElements, report);

                    }

                    if (pageMetaData.content.page.footerElements != null)
                    {
                        updateReportElementArray(page.Footers, pageMetaData.content.page.footerElements, report);
                    }

                    report.addPage(page);
                }

                report.removePageRange(0, pagesCount);

            }

            le.Exit();

            return report;
        }

        #region Update Utility
        /// <summary>
        /// Linear search by ObjectId that returns the first match, or null when there is none.
        /// String == in C# compares values, not references.
        /// </summary>
        private static BaseReportElement getBaseReportElementById(ArrayList list, string id)
        {

            foreach (BaseReportElement model in list)
            {
                if (model.ObjectId == id)
                {
                    return model;
                }
            }

            return null;
        }

        /// <summary>
        /// Reconciles one section list in place with append-then-trim. prevCount is taken first.
        /// Matched elements are updated and appended again, and unknown ids are parsed and
        /// appended. The first prevCount entries are then removed. Example: list [A,B] with
        /// metadata [B,C] becomes [A,B,B,C], then [B,C]. An empty array empties the section.
        /// ObjectId and UniqueName are not reassigned here.
        /// </summary>
        private static ArrayList updateReportElementArray(ArrayList list, CCS.MetaReportElement[] elements, Report report)
        {

            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            int prevCount = list.Count;

            if (elements != null && elements.Length != 0)
            {

                foreach (CCS.MetaReportElement element in elements)
                {
                    // The search covers the whole list, including entries appended earlier in this
                    // loop, so an id repeated in the metadata finds the element just appended.
                    BaseReportElement model = getBaseReportElementById(list, element.id);

                    if (model == null)
                    {
                        model = ParseReportElement(element);
                    }
                    else
                    {
                        model = UpdateReportElement(model, element);
                    }

                    if (model != null)
                    {

                        model.SearchPath = report.SearchPath;

                        model.PortalProviderID = report.PortalProviderID;

                        model.PortalProvider = report.PortalProvider;

                        model.DataSourceURL = report.DataSourceURL;

                        model.GUID = report.GUID;

                        list.Add(model);
                    }
                }
            }

            // Removes the entries from before this call, leaving only the elements listed in the
            // new metadata, in its order.
            list.RemoveRange(0, prevCount);

            le.Exit();

            return list;
        }


        #endregion
        #endregion


        #region Instancing

        /// <summary>
        /// Creates a page with the same Name and ID and clones every header, body and footer
        /// element through CopyElement. Instance is not copied; the instance loop in
        /// ParseReportData sets it on the new page.
        /// </summary>
        internal static Page CopyPage(Page source)
        {
            Page page = new Page();
            page.Name = source.Name;
            page.ID = source.ID;

            foreach (BaseReportElement element in source.Headers)
            {
                page.addHeader(CopyElement(element));
            }

            foreach (BaseReportElement element in source.Bodies)
            {
                page.addBody(CopyElement(element));
            }

            foreach (BaseReportElement element in source.Footers)
            {
                page.addFooter(CopyElement(element));
            }

            return page;
        }

        /// <summary>
        /// Clones an element through its ISerializable members. GetObjectData writes the source's
        /// state into a SerializationInfo under a Clone context, and the type's serialization
        /// constructor builds the copy from it. Chart, Image, List and TextFrame then hand the copy
        /// to an update method on the source. Location is cleared on every copy except
        /// RepeaterTable. Unhandled types are logged and give null.
        /// </summary>
        public static BaseReportElement CopyElement(BaseReportElement source)
        {

            BaseReportElement model = null;

            // A fresh SerializationInfo per call, so values from different elements are never
            // mixed in one info.
            SerializationInfo info = new SerializationInfo(typeof(BaseReportElement), new FormatterConverter());

            StreamingContext context = new StreamingContext(StreamingContextStates.Clone);

            switch (source.Type)
            {

                // Chart

                case ReportElementType.Chart:

                    ((Chart)source).GetObjectData(info, context);

                    Chart chart = source as Chart;

                    model = new Chart(info, context);

                    chart.updateChart(model as Chart);

                    model.Location = string.Empty;

                    break;

                case ReportElementType.Image:

                    ((Image)source).GetObjectData(info, context);

                    Image img = source as Image;

                    model = new Image(info, context);

                    img.updateImage(model as Image);

                    model.Location = string.Empty;

                    break;

                case ReportElementType.List:

                    // Checked with is because the Type value alone does not prove the runtime
                    // class; on a mismatch no copy is made and null is returned.
                    if (source is List)
                    {
                        ((List)source).GetObjectData(info, context);

                        List list = source as List;

                        model = new List(info, context);

                        list.UpdateList(model as List);

                        model.Location = string.Empty;
                    }

                    break;

                case ReportElementType.TextFrame:

                    ((TextFrame)source).GetObjectData(info, context);

                    TextFrame tf = source as TextFrame;

                    model = new TextFrame(info, context);

                    tf.updateTextFrame(model as TextFrame);

                    model.Location = string.Empty;

                    break;

                case ReportElementType.RepeaterTable:

                    ((RepeaterTable)source).GetObjectData(info, context);

                    // The only branch that keeps the source's Location on the copy.
                    model = new RepeaterTable(info, context);

                    break;

                case ReportElementType.Repeater:

                    ((Repeater)source).GetObjectData(info, context);

                    model = new Repeater(info, context);

                    model.Location = string.Empty;

                    break;

                case ReportElementType.Hyperlink:

                    ((HyperLink)source).GetObjectData(info, context);

                    model = new HyperLink(info, context);

                    model.Location = string.Empty;

                    break;

                case ReportElementType.Crosstab:

                    // Same runtime-class check as for List; a non-Crosstab object with this Type
                    // yields null.
                    if (source is Crosstab)
                    {
                        ((Crosstab)source).GetObjectData(info, context);

                        model = new Crosstab(info, context);

                        model.Location = string.Empty;
                    }
                    
                    break;

                case ReportElementType.RichText:

                    ((RichText)source).GetObjectData(info, context);

                    model = new RichText(info, context);

                    model.Location = string.Empty;

                    break;

                case ReportElementType.Widget:

                    ((Widget)source).GetObjectData(info, context);

                    model = new Widget(info, context);

                    model.Location = string.Empty;

                    break;

                default:
                    {
                        // Reached for Page, TopReport and any other type without a branch here;
                        // the caller receives null.
                        Log.LogParam("Unexpected Type in CopyElement: ", source.Type);

                        break;

                    }

            }

            return model;

        }

        #endregion

        #region New Pipeline (Prompts & Content)

        public static Report ParseReportData(CCS.PromptsAndContentData response, IDataRequest request, Report report)
        {

            // Fills data from every result set first, then refreshes prompts from the returned
            // prompt values. UpdateReportPrompts leaves Prompts as they are when promptValues is
            // null or empty.
            report = ParseReportData(response.cbitResultSet, request.PortalProviderID, request.PortalProvider, request.SearchPath, request.DefaultName, request.DataSourceURL, report);

            report.Prompts = UpdateReportPrompts(report.Prompts, response.promptValues);

            return report;

        }

        public static BaseReportElement ParseReportData(CCS.PromptsAndContentData response, IDataRequest request, BaseReportElement reportElement)
        {

            // Reads cbitResultSet[0] without the emptiness check that the content-only element
            // overload makes.
            reportElement = ParseReportData(response.cbitResultSet[0], request.PortalProviderID, request.PortalProvider, request.SearchPath, request.DefaultName, request.DataSourceURL, reportElement);

            reportElement.Prompts = UpdateReportPrompts(reportElement.Prompts, response.promptValues);

            return reportElement;

        }

        #endregion

        #region Old Pipeline (Content Only)

        // Report
        public static Report ParseReportData(CCS.ContentData response, IDataRequest request, Report report)
        {

            // Replaces Styles on each call, keyed with the report's UniqueName as the prefix.
            report = ParseReportData(response.cbitResultSet, request.PortalProviderID, request.PortalProvider, request.SearchPath, request.DefaultName, request.DataSourceURL, report);

            report.Styles = ParseReportStyles(response.styles, report.UniqueName);

            return report;
        }

        // Element
        public static BaseReportElement ParseReportData(CCS.ContentData response, IDataRequest request, BaseReportElement reportElement)
        {

            // Without a usable result set the element is returned as it came, with its data
            // untouched.
            if (response != null && response.cbitResultSet != null && response.cbitResultSet.Length != 0)
            {
                return ParseReportData(response.cbitResultSet[0], request.PortalProviderID, request.PortalProvider, request.SearchPath, request.DefaultName, request.DataSourceURL, reportElement);

            }
            return reportElement;
        }

        // Report Loop
        private static Report ParseReportData(CCS.CbitResultSet[] results, string providerId, string provider, string reportId, string reportName, string dsId, Report report)
        {
            // Creates the report if needed and marks every renderable element NoData first.
            // Elements absent from the results therefore stay flagged; fillElement clears the flag
            // only when it applies data. Each result set addresses an element by filterValue.
            // Within a set, the cbit's position is the page instance. Example: cbits
            // [metadata+data, data, data] refresh and fill the original element, then fill
            // instances 1 and 2, copying the page when an instance page does not exist yet.
            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            if (report == null)
            {
                report = new Report();
            }

            report.LastUpdated = DateTime.Now;

            foreach (Page page in report.Pages)
            {
                foreach (BaseReportElement model in page.RenderableElements)
                {
                    model.NoData = true;
                }
            }

            // no data

            if (results == null)
            {
                le.Exit();
                return report;
            }

            foreach (CCS.CbitResultSet result in results)
            {
                if (result != null && result.cbit != null && result.cbit.Length != 0)
                {
                    BaseReportElement reportElement = report.getReportElementById(result.filterValue);

                    // Looked up before the cbit loop because reportElement is reassigned to
                    // instance copies inside it, while page stays the original page.
                    Page page = report.getPageByElementId(result.filterValue);

                    if (reportElement == null)
                    {

                        Log.LogParam("ReportElement not found:", result.filterValue);
                    }
                    else
                    {
                        int instanceCount = 0;

                        // data
                        foreach (CCS.CbitStruct cbit in result.cbit)
                        {

                            // we got meta data
                            if (cbit.metaData != null && cbit.metaData.content != null)
                            {

                                // Refreshes metadata on the original element before its data is
                                // filled, then stores it back in the report.
                                UpdateReportMetaData(cbit, providerId, provider, reportId, reportName, dsId, reportElement);


                                fillElement(cbit.data, reportElement);

                                report.setReportElement(reportElement);

                            }
                            else
                            {

                                // Looks for a page that is already an instance of the original
                                // page. Only when none exists is a copy made, tagged with
                                // instanceCount and added with the extra true argument.
                                Page newPage = report.getPageByInstanceId(page.ID, instanceCount);

                                if (newPage == null)
                                {

                                    newPage = CopyPage(page);
                                    newPage.Instance = instanceCount;
                                    report.addPage(newPage, true);

                                }

                                // Matches by ID on the instance page. Later iterations in this
                                // loop look up this copy's ID rather than the original's.
                                reportElement = newPage.getElementById(reportElement.ID);

                                if (reportElement != null)
                                {
                                    fillElement(cbit.data, reportElement);
                                    reportElement.Instance = newPage.Instance;
                                    newPage.updateReportElement(reportElement);

                                }
                            }

                            // Counts every cbit, metadata-bearing ones included, so the index of a
                            // cbit in the array is its instance number.
                            instanceCount++;
                        }
                    }
                }
            }

            le.Exit();
            return report;

        }

        /// <summary>
        /// A null data block returns at once, leaving LastUpdated and NoData untouched. Data is
        /// applied only when data.type matches the target's kind, for example text for a TextFrame;
        /// on a mismatch NoData keeps the value set earlier. Page, TopReport and other types only
        /// get LastUpdated refreshed.
        /// </summary>
        private static void fillElement(CCS.ReportElement data, BaseReportElement target)
        {

            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            if (data == null)
            {

                le.Exit();
                return;
            }

            target.LastUpdated = DateTime.Now;

            switch (target.Type)
            {

                case ReportElementType.Crosstab:

                    if (data.type == CCS.RepElType.element)
                    {

                        ((Crosstab)target).setCrosstabData(data);

                        ((Crosstab)target).NoData = false;
                    }

                    break;
                case ReportElementType.List:
                    if (data.type == CCS.RepElType.element)
                    {

                        ((List)target).setListData(data);

                        ((List)target).NoData = false;

                    }


                    break;
                case ReportElementType.TextFrame:

                    if (data.type == CCS.RepElType.text)
                    {

                        ((TextFrame)target).setTextFrameData(data);

                        ((TextFrame)target).NoData = false;
                    }

                    break;
                case ReportElementType.Chart:


                    if (data.type == CCS.RepElType.chart)
                    {

                        ((Chart)target).setChartData(data);

                        ((Chart)target).NoData = false;
                    }

                    break;

                case ReportElementType.Image:
                    if (data.type == CCS.RepElType.image)
                    {

                        ((Image)target).setImageData(data);

                        ((Image)target).NoData = false;

                    }

                    break;

                case ReportElementType.Page:

                    break;

                case ReportElementType.TopReport:


                    break;

            }

            le.Exit();

        }

        // Element Response
        private static BaseReportElement ParseReportData(CCS.CbitResultSet result, string providerId, string provider, string reportId, string reportName, string dsId, BaseReportElement reportElement)
        {

            // reportElement must be non-null, since its Instance is read after the metadata
            // update. Metadata always comes from the first cbit. Data comes from the element's own
            // Instance when that is above zero and within range, and from cbit[0] otherwise.
            // Example: Instance 2 with three cbits reads cbit[2]; Instance 3 with three cbits
            // falls back to cbit[0].
            ILogEntry le = Log.LogEntry(MethodInfo.GetCurrentMethod());

            if (result == null || result.cbit == null || result.cbit.Length == 0)
            {

                return reportElement;
            }

            reportElement = UpdateReportMetaData(result.cbit[0], providerId, provider, reportId, reportName, dsId, reportElement);

            if (reportElement.Instance > 0 && result.cbit.Length > reportElement.Instance)
            {

                fillElement(result.cbit[reportElement.Instance].data, reportElement);
            }
            else
            {
                fillElement(result.cbit[0].data, reportElement);
            }

            // Set after filling, so it is stamped even when fillElement returned early on null
            // data.
            reportElement.LastUpdated = DateTime.Now;

            le.Exit();

            return reportElement;

        }

        #endregion

    }
}
