// Stand-in of the report server for running the add-in on this machine (not a part of the product):
// the report data service. A report's data is its dataFile (CSV in the data folder); its layout is one
// page: the elements of its layout file (read on each request), else a text frame "Title" (the report's
// name), a list "List1" (the CSV) and a chart "Chart1" (a PNG drawn from the rows). A layout file may also
// hold crosstabs, images, repeaters, repeater tables, hyperlinks, rich text and widgets, computed from
// the same rows (see data/salesoverview.xml). Report data is
// computed from the request: queryName filters, version (run, latest, named), burst key (rows holding
// it), prompt values (rows whose column named by the prompt holds one of the values) and row limit.
// A report with a prompts attribute (its prompt names) asks for them: report info and data without
// prompt values fault with the prompt page's promptID and url.
// Replies are in the namespace of the request. Also the Atom feed of a report and its thumbnails.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml;
using System.Xml.Linq;

namespace BIServer
{
    public partial class ReportDataService
    {
        readonly ContentStore m_Store;
        readonly string m_DataFolder;
        /// <summary>Prompt pages asked for: prompt id to the prompt values (name, values).</summary>
        readonly Dictionary<string, List<KeyValuePair<string, string[]>>> m_Prompts = new Dictionary<string, List<KeyValuePair<string, string[]>>>();

        public ReportDataService(ContentStore store, string dataFolder)
        {
            m_Store = store;
            m_DataFolder = dataFolder;
        }

        /// <summary>The namespace of the report data service of API version 1 (servers before version 2).</summary>
        public const string Rds1 = "http://developer.prirevia.com/schemas/rds/contentmodel/1";

        public XElement Execute(XmlElement operation, Session session, string gateway)
        {
            XNamespace ns = operation.NamespaceURI;
            XName response = ns + operation.LocalName.Replace("Request", "Response");
            if (ns == Rds1)
            {
                try
                {
                    return ExecuteRds1(operation, session, gateway, ns);
                }
                catch (SoapFault fault) when (fault.Code == "rdsPromptRequired")
                {
                    // API version 1 asks for prompts in the response status, with the prompt page's url.
                    return new XElement(ns + (operation.LocalName == "wait" ? "getOutputResponse" : response.LocalName),
                        new XElement(ns + "responseStatus", new XElement(ns + "responseCode", "needsPrompt"), new XElement(ns + "responseMessage", fault.Message),
                            new XElement(ns + "promptURL", (string)fault.Detail[1])), new XElement(ns + "asyncStatus", "completed"));
                }
            }
            switch (operation.LocalName)
            {
                case "getReportInfoRequest":
                    NeedsPrompts(Report(operation, session), operation, gateway);
                    session.Output = ReportInfo(ns, Report(operation, session));
                    return Output(response, session);
                case "getReportDataRequest":
                    session.Output = new XElement(ns + "ldxOutput", ReportData(operation, session, ns, gateway, PromptValues(operation)));
                    return Output(response, session);
                case "getOutputRequest":
                    if (session.Output == null)
                    {
                        throw new SoapFault("rdsNoConversation", "There is no report output to get.");
                    }
                    return Output(response, session);
                case "releaseRequest":
                    session.Output = null;
                    return new XElement(response);
                case "getPromptPageRequest":
                    XmlElement report = Report(operation, session);
                    string id = PromptPage(report, PromptValues(operation));
                    return new XElement(response, new XElement(ns + "promptID", id), new XElement(ns + "url", PromptUrl(report, id, gateway)));
                case "getPromptAnswersRequest":
                    List<KeyValuePair<string, string[]>> answers;
                    if (!m_Prompts.TryGetValue(Child(operation, "promptID"), out answers))
                    {
                        throw new SoapFault("rdsUnknownPrompt", "No prompt page has the id '" + Child(operation, "promptID") + "'.");
                    }
                    return new XElement(response, answers.Select(a => new XElement(ns + "promptValues", new XElement(ns + "name", a.Key),
                        new XElement(ns + "values", a.Value.Select(v => new XElement(ns + "item", new XElement(ns + "simplePValue",
                            new XElement(ns + "inclusive", "true"), new XElement(ns + "useValue", v), new XElement(ns + "displayValue", v))))))));
                default:
                    throw new SoapFault("bibusUnsupportedOperation", "The operation '" + operation.LocalName + "' is not supported by this server.");
            }
        }

        /// <summary>The report's pages: the kind and id of each element of its layout, and the page layout.</summary>
        XElement ReportInfo(XNamespace ns, XmlElement report)
        {
            return new XElement(ns + "reportInfoOutput", new XElement(ns + "document", PageLayout(ns, report),
                new XElement(ns + "page", new XElement(ns + "id", "Page1"), new XElement(ns + "body",
                    Layout(report).Select(e => new XElement(ns + "item", new XElement(ns + "conditional", "false"), new XElement(ns + e.Name.LocalName,
                        new XElement(ns + "id", (string)e.Attribute("id")), e.Name.LocalName != "widget" ? null : new[] { new XElement(ns + "storeID", (string)e.Attribute("storeID")),
                            new XElement(ns + "widgetURI", (string)e.Attribute("uri")), new XElement(ns + "type", (string)e.Attribute("type")) })))))));
        }

        /// <summary>
        /// The calls of API version 1 (RDSService): the same reports and data, with the operation's
        /// searchPath, a response status, and prompt answers set and read by prompt id.
        /// </summary>
        XElement ExecuteRds1(XmlElement operation, Session session, string gateway, XNamespace ns)
        {
            XName response = ns + operation.LocalName.Replace("Request", "Response");
            Func<XElement[], XElement> answer = output => new XElement(response, new XElement(ns + "responseStatus", new XElement(ns + "responseCode", "ok")), output);
            Func<XElement> outputResponse = () => answer(new[] { new XElement(ns + "asyncStatus", "completed"), new XElement(ns + "output", session.Output) });
            Func<List<KeyValuePair<string, string[]>>, IEnumerable<XElement>> promptValues = values => values.Select(a => new XElement(ns + "promptValues", new XElement(ns + "name", a.Key),
                new XElement(ns + "values", a.Value.Select(v => new XElement(ns + "item", new XElement(ns + "simplePValue",
                    new XElement(ns + "inclusive", "true"), new XElement(ns + "useValue", v), new XElement(ns + "displayValue", v)))))));
            List<KeyValuePair<string, string[]>> answers;
            switch (operation.LocalName)
            {
                case "getReportInfoRequest":
                    // Prompts are asked for with the content.
                    session.Output = ReportInfo(ns, Report(operation, session));
                    return outputResponse();
                case "getReportContentRequest":
                    session.Output = new XElement(ns + "contentOutput", ReportData(operation, session, ns, gateway, PromptValues(operation)));
                    return outputResponse();
                case "getPromptsAndContentRequest":
                    answers = Answers(Child(operation, "promptId"));
                    session.Output = new XElement(ns + "promptAndContentOutput", new XElement(ns + "ContentOutput", ReportData(operation, session, ns, gateway, answers)), promptValues(answers));
                    return outputResponse();
                case "updateIDsRequest":
                    // The ids stay the ids of the report's layout.
                    HashSet<string> ids = new HashSet<string>(Layout(Report(operation, session)).Select(e => (string)e.Attribute("id")));
                    session.Output = new XElement(ns + "updateIDsOutput", new XElement(ns + "updatedSearchPath", Child(operation, "searchPath")),
                        Children(operation, "id").Select(i => new XElement(ns + "mappings", new XElement(ns + "old", i.InnerText), new XElement(ns + "new", i.InnerText), new XElement(ns + "found", ids.Contains(i.InnerText) ? "true" : "false"))));
                    return outputResponse();
                case "wait":
                    if (session.Output == null)
                    {
                        throw new SoapFault("rdsNoConversation", "There is no report output to get.");
                    }
                    response = ns + "getOutputResponse";
                    return outputResponse();
                case "cancel":
                    session.Output = null;
                    return new XElement(ns + "cancelOutputResponse");
                case "getPromptsRequest":
                    return answer(promptValues(Answers(Child(operation, "promptId"))).ToArray());
                case "setPromptsRequest":
                    return answer(new[] { new XElement(ns + "promptId", PromptPage(null, PromptValues(operation))) });
                default:
                    throw new SoapFault("bibusUnsupportedOperation", "The operation '" + operation.LocalName + "' is not supported by this server.");
            }
        }

        List<KeyValuePair<string, string[]>> Answers(string promptId)
        {
            List<KeyValuePair<string, string[]>> answers;
            if (!m_Prompts.TryGetValue(promptId, out answers))
            {
                throw new SoapFault("rdsUnknownPrompt", "No prompt page has the id '" + promptId + "'.");
            }
            return answers;
        }

        /// <summary>
        /// The prompt page of getPromptPage's url: a form with each prompt's values (comma-separated);
        /// its Finish changes the answers that getPromptAnswers gives, and the reply hands the hosting
        /// window the prompt id and tells it that the prompts are collected.
        /// </summary>
        public string PromptPage(NameValueCollection form)
        {
            List<KeyValuePair<string, string[]>> answers;
            string id = form["promptID"] ?? string.Empty;
            if (!m_Prompts.TryGetValue(id, out answers))
            {
                return "<html><body><p>No prompt page has the id '" + SecurityElement.Escape(id) + "'.</p></body></html>";
            }
            bool answered = false;
            for (int i = 0; i < answers.Count; i++)
            {
                string value = form["p_" + answers[i].Key];
                if (value != null)
                {
                    answered = true;
                    answers[i] = new KeyValuePair<string, string[]>(answers[i].Key, value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToArray());
                }
            }
            if (answered)
            {
                return "<html><head><script type=\"text/javascript\">window.external.SetPromptId(\"" + id + "\"); window.external.FinishCollectPrompts(1);</script></head><body><p>Done.</p></body></html>\n";
            }
            return "<html><body><form method=\"post\"><input type=\"hidden\" name=\"promptID\" value=\"" + id + "\"/>\n"
                + string.Concat(answers.Select(a => "<p>" + SecurityElement.Escape(a.Key) + " <input name=\"p_" + SecurityElement.Escape(a.Key) + "\" value=\"" + SecurityElement.Escape(string.Join(",", a.Value)) + "\"/></p>\n"))
                + "<input type=\"submit\" value=\"Finish\"/></form></body></html>\n";
        }

        string PromptPage(XmlElement report, List<KeyValuePair<string, string[]>> values)
        {
            string id = Guid.NewGuid().ToString("N");
            m_Prompts[id] = values;
            return id;
        }

        static string PromptUrl(XmlElement report, string id, string gateway)
        {
            return new Uri(gateway).AbsolutePath + "?b_action=xts.run&m=portal/prompt.xts&promptID=" + id + "&m_obj=" + Uri.EscapeDataString(ContentStore.PathOf(report));
        }

        /// <summary>A report with prompts asked for without prompt values: a fault naming a new prompt page (no answers yet).</summary>
        void NeedsPrompts(XmlElement report, XmlElement operation, string gateway)
        {
            if (report.HasAttribute("prompts") && !Children(operation, "promptValues").Any())
            {
                string id = PromptPage(report, report.GetAttribute("prompts").Split(' ').Select(p => new KeyValuePair<string, string[]>(p, new string[0])).ToList());
                throw new SoapFault("rdsPromptRequired", "The report needs prompt values.") { Detail = new[] { new XElement("promptID", id), new XElement("url", PromptUrl(report, id, gateway)) } };
            }
        }

        /// <summary>The answer is ready at once, so the session's status is always complete.</summary>
        static XElement Output(XName response, Session session)
        {
            XNamespace ns = response.Namespace;
            return new XElement(response, new XElement(ns + "session", new XElement(ns + "status", "complete")),
                new XElement(ns + "output", session.Output));
        }

        static string Child(XmlElement e, string localName)
        {
            XmlElement c = e.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == localName);
            return c == null ? string.Empty : c.InnerText.Trim();
        }

        static IEnumerable<XmlElement> Children(XmlElement e, string localName)
        {
            return e.ChildNodes.OfType<XmlElement>().Where(x => x.LocalName == localName);
        }

        /// <summary>The report of sourceID: a search path, or a bare store id.</summary>
        XmlElement Report(XmlElement operation, Session session)
        {
            string source = Child(operation, "sourceID");
            if (source == string.Empty)
            {
                source = Child(operation, "searchPath");
            }
            List<XmlElement> found = m_Store.Find(source.StartsWith("/") || source.StartsWith("~") || source.Contains("(") ? source : "storeID(\"" + source + "\")", session);
            if (found.Count != 1 || !found[0].HasAttribute("dataFile"))
            {
                throw new SoapFault("rdsNoReport", "No report was found at '" + source + "'.");
            }
            return found[0];
        }

        static List<KeyValuePair<string, string[]>> PromptValues(XmlElement operation)
        {
            return Children(operation, "promptValues").Select(p => new KeyValuePair<string, string[]>(Child(p, "name"),
                p.SelectNodes(".//*[local-name()='useValue']").OfType<XmlNode>().Select(v => v.InnerText).ToArray())).ToList();
        }

        /// <summary>
        /// The rows of a report's data for a version ("run", "latest" or "namedversion" with its name),
        /// burst key, prompt values and row limit; version is the reportVersion chosen (null for run).
        /// </summary>
        List<string[]> Rows(XmlElement report, string versionType, string versionName, string burstKey,
            List<KeyValuePair<string, string[]>> prompts, int rowLimit, out string[] columns, out XmlElement version)
        {
            List<string[]> lines = File.ReadAllLines(Path.Combine(m_DataFolder, report.GetAttribute("dataFile")))
                .Where(l => l.Trim() != string.Empty && !l.StartsWith("#")).Select(l => l.Split(',')).ToList();
            string[] names = columns = lines[0];
            IEnumerable<string[]> rows = lines.Skip(1);

            // The version: its name is the output's versionBase; a burst key must be among its outputs.
            version = null;
            if (versionType == "namedversion")
            {
                version = report.ChildNodes.OfType<XmlElement>().FirstOrDefault(v => v.LocalName == "reportVersion" && v.GetAttribute("name") == versionName);
                if (version == null)
                {
                    throw new SoapFault("rdsNoVersion", "The report has no version named '" + versionName + "'.");
                }
            }
            else if (versionType == "latest")
            {
                version = report.ChildNodes.OfType<XmlElement>().LastOrDefault(v => v.LocalName == "reportVersion");
            }

            if (burstKey != string.Empty)
            {
                if (version != null && version.SelectSingleNode("output[@burstKey=" + ContentStore.Quote(burstKey) + "]") == null)
                {
                    throw new SoapFault("rdsNoBurstKey", "The version has no output for the burst key '" + burstKey + "'.");
                }
                rows = rows.Where(r => r.Contains(burstKey));
            }

            foreach (KeyValuePair<string, string[]> prompt in prompts)
            {
                int column = Array.IndexOf(names, prompt.Key);
                if (column >= 0 && prompt.Value.Length > 0)
                {
                    rows = rows.Where(r => prompt.Value.Contains(r[column]));
                }
            }
            return (rowLimit > 0 ? rows.Take(rowLimit) : rows).ToList();
        }

        /// <summary>The filter result set of the report's data for the operation's selection and these prompt values.</summary>
        XElement ReportData(XmlElement operation, Session session, XNamespace ns, string gateway, List<KeyValuePair<string, string[]>> prompts)
        {
            XmlElement report = Report(operation, session);
            if (prompts.Count == 0)
            {
                NeedsPrompts(report, operation, gateway);
            }
            XmlElement versionSelection = operation.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "version");
            string versionType = versionSelection == null ? "run" : Child(versionSelection, "versionType");
            string versionName = versionSelection == null ? string.Empty : Child(versionSelection, "versionName");
            XmlElement burst = operation.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "burstInfo");
            string burstKey = burst == null ? string.Empty : Child(burst, "burstKey");
            int rowLimit;
            int.TryParse(Child(operation, "rowLimit"), out rowLimit);
            string[] columns;
            XmlElement version;
            List<string[]> rows = Rows(report, versionType, versionName, burstKey, prompts, rowLimit, out columns, out version);

            // The chart's url carries the same selection, so its image shows these rows.
            string chartUrl = new Uri(gateway).AbsolutePath + "/rds/chart/" + report.GetAttribute("storeID") + "?versionType=" + versionType
                + "&versionName=" + Uri.EscapeDataString(versionName) + "&burstKey=" + Uri.EscapeDataString(burstKey) + "&rowLimit=" + rowLimit
                + string.Concat(prompts.Select(p => "&p_" + Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(string.Join(",", p.Value))));
            Func<string, XElement> cell = value => new XElement(ns + "cell", new XElement(ns + "item", TextFrame(ns, null, value)));
            Dictionary<string, XElement> elements = new Dictionary<string, XElement>();
            foreach (XElement e in Layout(report))
            {
                string id = (string)e.Attribute("id");
                Func<string, List<KeyValuePair<string, double>>> sums = measure => Sums(columns, rows, (string)e.Attribute("group"), measure);
                switch (e.Name.LocalName)
                {
                    case "textFrame":
                        elements[id] = TextFrame(ns, id, (string)e.Attribute("text") ?? report.GetAttribute("name"));
                        break;
                    case "listFrame":
                        elements[id] = new XElement(ns + "listFrame", new XElement(ns + "id", id),
                            columns.Select(c => new XElement(ns + "colTitle", new XElement(ns + "item", TextFrame(ns, null, c)))),
                            new XElement(ns + "group", rows.Select(r => new XElement(ns + "row", r.Select(cell)))));
                        break;
                    case "chart":
                        elements[id] = new XElement(ns + "chart", new XElement(ns + "id", id), new XElement(ns + "url", chartUrl));
                        break;
                    case "image":
                        elements[id] = new XElement(ns + "image", new XElement(ns + "id", id), new XElement(ns + "url", new Uri(gateway).AbsolutePath + "/rds/image/" + report.GetAttribute("storeID") + "/" + id));
                        break;
                    case "crossTab":
                        elements[id] = CrossTab(ns, id, columns, rows, (string)e.Attribute("rows"), (string)e.Attribute("columns"), (string)e.Attribute("measure"));
                        break;
                    case "repeater":
                        elements[id] = new XElement(ns + "repeater", new XElement(ns + "id", id), sums((string)e.Attribute("measure")).Select(g => new XElement(ns + "item", TextFrame(ns, null, g.Key + ": " + g.Value))));
                        break;
                    case "repeaterTable":
                        // The groups across the table's columns, one repeater cell (name, then sum) each.
                        int across = (int?)e.Attribute("across") ?? 2;
                        List<KeyValuePair<string, double>> groups = sums((string)e.Attribute("measure"));
                        elements[id] = new XElement(ns + "repeaterTable", new XElement(ns + "id", id), Enumerable.Range(0, (groups.Count + across - 1) / across).Select(r => new XElement(ns + "row",
                            groups.Skip(r * across).Take(across).Select(g => new XElement(ns + "cell", new XElement(ns + "item", TextFrame(ns, null, g.Key)), new XElement(ns + "item", TextFrame(ns, null, g.Value.ToString(CultureInfo.InvariantCulture))))))));
                        break;
                    case "hyperlink":
                        elements[id] = new XElement(ns + "hyperLink", new XElement(ns + "id", id), new XElement(ns + "contents", new XElement(ns + "item", TextFrame(ns, null, (string)e.Attribute("text")))),
                            new XElement(ns + "target", (string)e.Attribute("url")));
                        break;
                    case "richText":
                        // Its text, then a list of the groups' sums.
                        elements[id] = new XElement(ns + "richText", new XElement(ns + "id", id), new XElement(ns + "item", TextFrame(ns, null, (string)e.Attribute("text"))),
                            new XElement(ns + "item", new XElement(ns + "list", new XElement(ns + "ordered", "false"), sums((string)e.Attribute("measure")).Select(g =>
                                new XElement(ns + "listItem", new XElement(ns + "item", TextFrame(ns, null, g.Key + ": " + g.Value)))))));
                        break;
                }
            }
            List<string> filters = Children(operation, "filters").Select(f => Child(f, "filterValue")).ToList();
            return new XElement(ns + "filterResultSet",
                new XElement(ns + "versionBase", version == null ? string.Empty : version.GetAttribute("name")),
                Layout(report).Any(e => e.Name.LocalName == "crossTab") ? new XElement(ns + "styleGroup", new XElement(ns + "name", "crosstabCell")) : null,
                elements.Where(e => filters.Count == 0 || filters.Contains(e.Key)).Select(e => new XElement(ns + "filterResult",
                    new XElement(ns + "filterValue", e.Key), new XElement(ns + "reportElement", e.Value))));
        }

        /// <summary>
        /// The chart of a report's data url ("STOREID" and the selection in the query): a bar per row,
        /// labelled by the row's text values, as high as its first number.
        /// </summary>
        public byte[] Chart(string storeID, NameValueCollection query, Session session)
        {
            List<XmlElement> found = m_Store.Find("storeID(\"" + storeID + "\")", session);
            if (found.Count != 1 || !found[0].HasAttribute("dataFile"))
            {
                throw new SoapFault("rdsNoReport", "No report has the store id '" + storeID + "'.");
            }
            int rowLimit;
            int.TryParse(query["rowLimit"], out rowLimit);
            List<KeyValuePair<string, string[]>> prompts = query.AllKeys.Where(k => k != null && k.StartsWith("p_"))
                .Select(k => new KeyValuePair<string, string[]>(k.Substring(2), query[k].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))).ToList();
            string[] columns;
            XmlElement version;
            List<string[]> rows = Rows(found[0], query["versionType"] ?? "run", query["versionName"] ?? string.Empty, query["burstKey"] ?? string.Empty, prompts, rowLimit, out columns, out version);
            double number;
            int valueColumn = rows.Count == 0 ? -1 : Array.FindIndex(rows[0], v => double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out number));
            Func<string[], double> value = r => valueColumn < 0 ? 0 : double.Parse(r[valueColumn], CultureInfo.InvariantCulture);
            double max = Math.Max(1, rows.Select(value).DefaultIfEmpty(0).Max());
            int width = 400, height = 300, bar = Math.Max(1, (width - 20) / Math.Max(1, rows.Count));
            using (Bitmap image = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 7))
            using (MemoryStream png = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(found[0].GetAttribute("name") + (valueColumn < 0 ? string.Empty : ": " + columns[valueColumn]), font, Brushes.Black, 4, 4);
                for (int i = 0; i < rows.Count; i++)
                {
                    int h = (int)((height - 60) * value(rows[i]) / max);
                    g.FillRectangle(Brushes.SteelBlue, 10 + i * bar + 2, height - 40 - h, bar - 4, h);
                    g.DrawString(string.Join(" ", rows[i].Where(v => !double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out number))),
                        font, Brushes.Black, new RectangleF(10 + i * bar, height - 38, bar, 36));
                }
                image.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        /// <summary>
        /// The Atom feed of a report ("report/STOREID" or "searchPath/PATH" without its leading '/'):
        /// the report with its thumbnail, one entry per layout element with its own thumbnail.
        /// </summary>
        public string Atom(string resource, Session session, string gateway)
        {
            string path = resource.StartsWith("report/") ? "storeID(\"" + resource.Substring(7) + "\")"
                : resource.StartsWith("searchPath/") ? "/" + resource.Substring(11) : resource;
            List<XmlElement> found = m_Store.Find(path, session);
            if (found.Count != 1 || !found[0].HasAttribute("dataFile"))
            {
                throw new SoapFault("rdsNoReport", "No report was found at '" + path + "'.");
            }
            XmlElement report = found[0];
            string storeID = report.GetAttribute("storeID");
            XmlElement version = report.ChildNodes.OfType<XmlElement>().LastOrDefault(v => v.LocalName == "reportVersion");
            string updated = version == null ? string.Empty : version.GetAttribute("name");
            XNamespace atom = "http://www.w3.org/2005/Atom", d = "http://developer.prirevia.com/schemas/rds/contentmodel/1";
            Func<string, string> thumbnail = part => gateway + "/rds/thumbnail/" + storeID + part + "?width=96&height=96";
            string[] columns = File.ReadAllLines(Path.Combine(m_DataFolder, report.GetAttribute("dataFile"))).First(l => l.Trim() != string.Empty && !l.StartsWith("#")).Split(',');
            Dictionary<string, string> parts = Layout(report).ToDictionary(e => (string)e.Attribute("id"), e => e.Name.LocalName == "listFrame" ? "List: " + string.Join(", ", columns)
                : e.Name.LocalName == "textFrame" ? "Text frame: " + report.GetAttribute("name") : e.Name.LocalName);
            XElement feed = new XElement(atom + "feed", new XAttribute(XNamespace.Xmlns + "d", d),
                new XElement(atom + "id", storeID), new XElement(atom + "title", report.GetAttribute("name")), new XElement(atom + "updated", updated),
                new XElement(d + "owner", report.GetAttribute("owner")), new XElement(d + "contact", report.GetAttribute("contact")),
                new XElement(d + "description", report.GetAttribute("description")), new XElement(d + "thumbnailURL", thumbnail(string.Empty)),
                new XElement(d + "location", ContentStore.PathOf((XmlElement)report.ParentNode)),
                parts.Select(p => new XElement(atom + "entry", new XElement(atom + "id", p.Key), new XElement(atom + "title", p.Key),
                    new XElement(atom + "updated", updated), new XElement(atom + "summary", p.Value),
                    new XElement(atom + "link", new XAttribute("rel", "thumbnail"), new XAttribute("type", "image/png"), new XAttribute("href", thumbnail("/" + p.Key))))));
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + feed.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>"STOREID[/ELEMENT]": a PNG of the size asked for, naming the report (and element).</summary>
        public byte[] Thumbnail(string resource, int width, int height, Session session)
        {
            string[] parts = resource.Split('/');
            List<XmlElement> found = m_Store.Find("storeID(\"" + parts[0] + "\")", session);
            if (found.Count != 1)
            {
                throw new SoapFault("rdsNoReport", "No report has the store id '" + parts[0] + "'.");
            }
            using (Bitmap image = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 8))
            using (MemoryStream png = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Gray, 0, 0, width - 1, height - 1);
                g.DrawString(found[0].GetAttribute("name") + (parts.Length > 1 ? "\n" + parts[1] : string.Empty), font, Brushes.Black, new RectangleF(2, 2, width - 4, height - 4));
                image.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }

        /// <summary>
        /// The report's layout elements (name = kind, id and what each computes from): its layout file,
        /// read on each request so that a change shows at once, else a text frame, a list and a chart.
        /// </summary>
        IEnumerable<XElement> Layout(XmlElement report)
        {
            if (report.HasAttribute("layout"))
            {
                return XDocument.Load(Path.Combine(m_DataFolder, report.GetAttribute("layout"))).Root.Elements();
            }
            return new[] { new XElement("textFrame", new XAttribute("id", "Title")), new XElement("listFrame", new XAttribute("id", "List1")), new XElement("chart", new XAttribute("id", "Chart1")) };
        }

        /// <summary>
        /// The page's layout, for a report with a layout file: each element in a block of its own, one
        /// below the other; a repeater's (or repeater table cell's) items one below the other, or the layout
        /// items its element in the layout file holds (item, container, reference..., in no namespace).
        /// </summary>
        XElement PageLayout(XNamespace ns, XmlElement report)
        {
            if (!report.HasAttribute("layout"))
            {
                return null;
            }
            Func<XElement, XElement> block = item => new XElement(ns + "item", new XElement(ns + "container", new XElement(ns + "item", item)));
            Func<string, XElement> reference = id => block(new XElement(ns + "reference", new XElement(ns + "id", id)));
            Func<XElement, XElement> given = null;
            given = x => new XElement(ns + x.Name.LocalName, x.HasElements ? (object)x.Elements().Select(given) : x.Value);
            return new XElement(ns + "layout", new XElement(ns + "page", new XElement(ns + "id", "Page1"), new XElement(ns + "body", Layout(report).Select(e =>
                !e.Name.LocalName.StartsWith("repeater") ? reference((string)e.Attribute("id")) : block(new XElement(ns + "repeater", new XElement(ns + "id", (string)e.Attribute("id")),
                    new XElement(ns + "layout", e.HasElements ? e.Elements().Select(given) : new[] { reference("Item"), e.Name.LocalName == "repeaterTable" ? reference("Sum") : null })))))));
        }

        /// <summary>The sums of the measure column per value of the group column, in the order the groups first come.</summary>
        static List<KeyValuePair<string, double>> Sums(string[] columns, List<string[]> rows, string group, string measure)
        {
            int g = Array.IndexOf(columns, group), m = Array.IndexOf(columns, measure);
            return rows.GroupBy(r => r[g]).Select(x => new KeyValuePair<string, double>(x.Key, x.Sum(r => double.Parse(r[m], CultureInfo.InvariantCulture)))).ToList();
        }

        /// <summary>A crosstab: a row per value of the rows column, a column per value of the columns column, the measure's sums in its cells.</summary>
        static XElement CrossTab(XNamespace ns, string id, string[] columns, List<string[]> rows, string rowColumn, string colColumn, string measure)
        {
            int r = Array.IndexOf(columns, rowColumn), c = Array.IndexOf(columns, colColumn), m = Array.IndexOf(columns, measure);
            List<string> rowValues = rows.Select(x => x[r]).Distinct().ToList(), colValues = rows.Select(x => x[c]).Distinct().ToList();
            // Its cells carry the style "crosstabCell", a style group of the report data with no settings of its own.
            Func<string, string, XElement> styled = (name, value) => new XElement(ns + name, new XElement(ns + "style", "crosstabCell"), new XElement(ns + "item", TextFrame(ns, null, value)));
            Func<string, XElement> cell = value => styled("cell", value);
            Func<string, List<string>, IEnumerable<XElement>> dimension = (name, values) => values.Select((v, i) => new XElement(ns + name,
                styled("name", v), new XElement(ns + "start", i), new XElement(ns + "size", 1)));
            return new XElement(ns + "crossTab", new XElement(ns + "id", id), styled("corner", measure),
                dimension("row", rowValues), dimension("column", colValues),
                Table(ns, rowValues.Select(rv => colValues.Select(cv => cell(rows.Where(x => x[r] == rv && x[c] == cv)
                    .Sum(x => double.Parse(x[m], CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture))))));
        }

        /// <summary>A crosstab's rows of cells: one table element per row, or under API version 1 one table of row elements.</summary>
        static IEnumerable<XElement> Table(XNamespace ns, IEnumerable<IEnumerable<XElement>> rows)
        {
            return ns == Rds1 ? new[] { new XElement(ns + "table", rows.Select(r => new XElement(ns + "row", r))) } : rows.Select(r => new XElement(ns + "table", r));
        }

        /// <summary>"STOREID/ELEMENT": the picture of a report's image element, a PNG naming the report and the element.</summary>
        public byte[] Image(string resource, Session session)
        {
            return Thumbnail(resource, 160, 60, session);
        }

        /// <summary>A text frame; numbers and dates (yyyy-MM-dd) get their value type.</summary>
        static XElement TextFrame(XNamespace ns, string id, string value)
        {
            double number;
            DateTime date;
            string type = double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? "number"
                : DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? "date" : "text";
            return new XElement(ns + "textFrame", id == null ? null : new XElement(ns + "id", id),
                new XElement(ns + "val", value), new XElement(ns + "fmtVal", value), new XElement(ns + "valTyp", type));
        }
    }
}
