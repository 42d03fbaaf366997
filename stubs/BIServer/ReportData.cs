// Stand-in of the report server for running the add-in on this machine (not a part of the product):
// the report data service. A report's data is its dataFile (CSV in the data folder); its layout is one
// page with a text frame "Title" (the report's name), a list "List1" (the CSV) and a chart "Chart1"
// (a PNG drawn from the rows). Report data is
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

        public XElement Execute(XmlElement operation, Session session, string gateway)
        {
            XNamespace ns = operation.NamespaceURI;
            XName response = ns + operation.LocalName.Replace("Request", "Response");
            switch (operation.LocalName)
            {
                case "getReportInfoRequest":
                    NeedsPrompts(Report(operation, session), operation, gateway);
                    session.Output = new XElement(ns + "reportInfoOutput", new XElement(ns + "document",
                        new XElement(ns + "page", new XElement(ns + "id", "Page1"), new XElement(ns + "body",
                            new XElement(ns + "item", new XElement(ns + "conditional", "false"), new XElement(ns + "textFrame", new XElement(ns + "id", "Title"))),
                            new XElement(ns + "item", new XElement(ns + "conditional", "false"), new XElement(ns + "listFrame", new XElement(ns + "id", "List1"))),
                            new XElement(ns + "item", new XElement(ns + "conditional", "false"), new XElement(ns + "chart", new XElement(ns + "id", "Chart1")))))));
                    return Output(response, session);
                case "getReportDataRequest":
                    session.Output = ReportData(operation, session, ns, gateway);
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

        /// <summary>
        /// The prompt page of getPromptPage's url: a form with each prompt's values (comma-separated);
        /// its Finish changes the answers that getPromptAnswers gives, and the reply tells the hosting
        /// window that the prompts are collected.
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
                return "<html><head><script type=\"text/javascript\">window.external.FinishCollectPrompts(1);</script></head><body><p>Done.</p></body></html>\n";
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

        XElement ReportData(XmlElement operation, Session session, XNamespace ns, string gateway)
        {
            XmlElement report = Report(operation, session);
            NeedsPrompts(report, operation, gateway);
            XmlElement versionSelection = operation.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "version");
            string versionType = versionSelection == null ? "run" : Child(versionSelection, "versionType");
            string versionName = versionSelection == null ? string.Empty : Child(versionSelection, "versionName");
            XmlElement burst = operation.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "burstInfo");
            string burstKey = burst == null ? string.Empty : Child(burst, "burstKey");
            List<KeyValuePair<string, string[]>> prompts = PromptValues(operation);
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
            Dictionary<string, XElement> elements = new Dictionary<string, XElement>
            {
                { "Title", TextFrame(ns, "Title", report.GetAttribute("name")) },
                { "List1", new XElement(ns + "listFrame", new XElement(ns + "id", "List1"),
                    columns.Select(c => new XElement(ns + "colTitle", new XElement(ns + "item", TextFrame(ns, null, c)))),
                    new XElement(ns + "group", rows.Select(r => new XElement(ns + "row", r.Select(cell))))) },
                { "Chart1", new XElement(ns + "chart", new XElement(ns + "id", "Chart1"), new XElement(ns + "url", chartUrl)) }
            };
            List<string> filters = Children(operation, "filters").Select(f => Child(f, "filterValue")).ToList();
            return new XElement(ns + "ldxOutput", new XElement(ns + "filterResultSet",
                new XElement(ns + "versionBase", version == null ? string.Empty : version.GetAttribute("name")),
                elements.Where(e => filters.Count == 0 || filters.Contains(e.Key)).Select(e => new XElement(ns + "filterResult",
                    new XElement(ns + "filterValue", e.Key), new XElement(ns + "reportElement", e.Value)))));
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
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                { "Title", "Text frame: " + report.GetAttribute("name") },
                { "List1", "List: " + string.Join(", ", columns) },
                { "Chart1", "Chart of the first number per row" }
            };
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
