// Stand-in of the report server for running the add-in on this machine (not a part of the product):
// the report data service. A report's data is its dataFile (CSV in the data folder); its layout is one
// page with a text frame "Title" (the report's name) and a list "List1" (the CSV). Report data is
// computed from the request: queryName filters, version (run, latest, named), burst key (rows holding
// it), prompt values (rows whose column named by the prompt holds one of the values) and row limit.
// Replies are in the namespace of the request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace BIServer
{
    public class ReportDataService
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
                    Report(operation, session);
                    session.Output = new XElement(ns + "reportInfoOutput", new XElement(ns + "document",
                        new XElement(ns + "page", new XElement(ns + "id", "Page1"), new XElement(ns + "body",
                            new XElement(ns + "item", new XElement(ns + "conditional", "false"), new XElement(ns + "textFrame", new XElement(ns + "id", "Title"))),
                            new XElement(ns + "item", new XElement(ns + "conditional", "false"), new XElement(ns + "listFrame", new XElement(ns + "id", "List1")))))));
                    return Output(response, session);
                case "getReportDataRequest":
                    session.Output = ReportData(operation, session, ns);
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
                    string id = Guid.NewGuid().ToString("N");
                    m_Prompts[id] = PromptValues(operation);
                    return new XElement(response, new XElement(ns + "promptID", id),
                        new XElement(ns + "url", "?b_action=xts.run&m=portal/prompt.xts&promptID=" + id + "&m_obj=" + Uri.EscapeDataString(ContentStore.PathOf(report))));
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

        XElement ReportData(XmlElement operation, Session session, XNamespace ns)
        {
            XmlElement report = Report(operation, session);
            List<string[]> lines = File.ReadAllLines(Path.Combine(m_DataFolder, report.GetAttribute("dataFile")))
                .Where(l => l.Trim() != string.Empty && !l.StartsWith("#")).Select(l => l.Split(',')).ToList();
            string[] columns = lines[0];
            IEnumerable<string[]> rows = lines.Skip(1);

            // The version: its name is the output's versionBase; a burst key must be among its outputs.
            XmlElement versionSelection = operation.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "version");
            string versionType = versionSelection == null ? "run" : Child(versionSelection, "versionType");
            XmlElement version = null;
            if (versionType == "namedversion")
            {
                string name = Child(versionSelection, "versionName");
                version = report.ChildNodes.OfType<XmlElement>().FirstOrDefault(v => v.LocalName == "reportVersion" && v.GetAttribute("name") == name);
                if (version == null)
                {
                    throw new SoapFault("rdsNoVersion", "The report has no version named '" + name + "'.");
                }
            }
            else if (versionType == "latest")
            {
                version = report.ChildNodes.OfType<XmlElement>().LastOrDefault(v => v.LocalName == "reportVersion");
            }

            XmlElement burst = operation.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == "burstInfo");
            string burstKey = burst == null ? string.Empty : Child(burst, "burstKey");
            if (burstKey != string.Empty)
            {
                if (version != null && version.SelectSingleNode("output[@burstKey=" + ContentStore.Quote(burstKey) + "]") == null)
                {
                    throw new SoapFault("rdsNoBurstKey", "The version has no output for the burst key '" + burstKey + "'.");
                }
                rows = rows.Where(r => r.Contains(burstKey));
            }

            foreach (KeyValuePair<string, string[]> prompt in PromptValues(operation))
            {
                int column = Array.IndexOf(columns, prompt.Key);
                if (column >= 0 && prompt.Value.Length > 0)
                {
                    rows = rows.Where(r => prompt.Value.Contains(r[column]));
                }
            }

            int rowLimit;
            if (int.TryParse(Child(operation, "rowLimit"), out rowLimit) && rowLimit > 0)
            {
                rows = rows.Take(rowLimit);
            }

            Func<string, XElement> cell = value => new XElement(ns + "cell", new XElement(ns + "item", TextFrame(ns, null, value)));
            Dictionary<string, XElement> elements = new Dictionary<string, XElement>
            {
                { "Title", TextFrame(ns, "Title", report.GetAttribute("name")) },
                { "List1", new XElement(ns + "listFrame", new XElement(ns + "id", "List1"),
                    columns.Select(c => new XElement(ns + "colTitle", new XElement(ns + "item", TextFrame(ns, null, c)))),
                    new XElement(ns + "group", rows.Select(r => new XElement(ns + "row", r.Select(cell))))) }
            };
            List<string> filters = Children(operation, "filters").Select(f => Child(f, "filterValue")).ToList();
            return new XElement(ns + "ldxOutput", new XElement(ns + "filterResultSet",
                new XElement(ns + "versionBase", version == null ? string.Empty : version.GetAttribute("name")),
                elements.Where(e => filters.Count == 0 || filters.Contains(e.Key)).Select(e => new XElement(ns + "filterResult",
                    new XElement(ns + "filterValue", e.Key), new XElement(ns + "reportElement", e.Value)))));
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
