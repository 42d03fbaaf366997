// Stand-in of the report server for running the add-in on this machine (not a part of the product):
// the content store. It holds content.xml in memory (elements are object classes, attributes their
// properties), evaluates search paths on it and carries out the content-manager operations (query,
// add, update, delete) and the navigation search.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace BIServer
{
    /// <summary>A failed operation: becomes soapenv:Fault/detail/exception with this errorCode.</summary>
    public class SoapFault : Exception
    {
        public readonly string Code;
        /// <summary>Elements put into the fault's bus:exception (a prompt page's promptID and url).</summary>
        public XElement[] Detail = new XElement[0];
        public SoapFault(string code, string message) : base(message) { Code = code; }
    }

    public class ContentStore
    {
        const string DefaultPermissions = "read write execute traverse";
        static readonly string[] ListProperties = { "permissions", "userInterfaces" };
        /// <summary>Parts of other objects, left out of the navigation search.</summary>
        static readonly string[] PartClasses = { "reportVersion", "output", "documentVersion", "documentContent" };

        readonly XmlDocument m_Doc = new XmlDocument();

        /// <summary>Every user of users.xml gets an account (My Folders); every object a storeID.</summary>
        public ContentStore(string dataFolder, XmlDocument users)
        {
            m_Doc.Load(Path.Combine(dataFolder, "content.xml"));
            foreach (XmlElement user in users.SelectNodes("/directory/namespace/user"))
            {
                string name = user.GetAttribute("name");
                XmlElement account = m_Doc.DocumentElement.SelectSingleNode("account[@user=" + Quote(name) + "]") as XmlElement;
                if (account == null)
                {
                    account = (XmlElement)m_Doc.DocumentElement.AppendChild(m_Doc.CreateElement("account"));
                    account.SetAttribute("user", name);
                }
                account.SetAttribute("camid", CamId(((XmlElement)user.ParentNode).GetAttribute("id"), name));
                account.SetAttribute("name", user.GetAttribute("displayName"));
            }
            foreach (XmlElement o in m_Doc.DocumentElement.SelectNodes("//*"))
            {
                SetDefaults(o);
            }
        }

        public static string CamId(string ns, string user)
        {
            return ns + ":u:" + user;
        }

        /// <summary>An XPath string literal, in double quotes when the text holds an apostrophe.</summary>
        public static string Quote(string s)
        {
            return s.Contains("'") ? "\"" + s + "\"" : "'" + s + "'";
        }

        static void SetDefaults(XmlElement o)
        {
            if (!o.HasAttribute("storeID"))
            {
                // Taken from the search path, so the same object keeps its id from one start to the
                // next; a new one when a renamed object already holds it.
                byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(PathOf(o)));
                string id = "i" + BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
                o.SetAttribute("storeID", o.OwnerDocument.SelectSingleNode("//*[@storeID='" + id + "']") == null ? id : "i" + Guid.NewGuid().ToString("N"));
            }
            if (!o.HasAttribute("permissions"))
            {
                o.SetAttribute("permissions", DefaultPermissions);
            }
            o.SetAttribute("shown", string.Equals(o.GetAttribute("hidden"), "true", StringComparison.OrdinalIgnoreCase) ? "false" : "true");
        }

        public XElement Execute(XmlElement operation, Session session, string gateway)
        {
            switch (operation.LocalName)
            {
                case "query":
                    return Query(operation, session);
                case "add":
                    return Add(operation, session);
                case "update":
                    return Update(operation, session);
                case "delete":
                    return Delete(operation, session);
                case "search":
                    return NavSearch(operation, session, gateway);
                default:
                    throw new SoapFault("bibusUnsupportedOperation", "The operation '" + operation.LocalName + "' is not supported by this server.");
            }
        }

        // ---- search paths ----

        /// <summary>
        /// The objects a search path names: parts joined by '|', each starting at /content, ~ (the
        /// user's account), CAMID("..") or storeID(".."), followed by XPath steps and predicates;
        /// permission('p') tests the object's permissions, and [0] is the newest child (the last).
        /// </summary>
        public List<XmlElement> Find(string searchPath, Session session)
        {
            List<XmlElement> result = new List<XmlElement>();
            foreach (string part in SplitUnion(searchPath))
            {
                XmlNodeList nodes;
                try
                {
                    nodes = m_Doc.SelectNodes(ToXPath(part.Trim(), session));
                }
                catch (XPathException)
                {
                    throw new SoapFault("cmInvalidSearchPath", "The search path '" + searchPath + "' is not valid.");
                }
                foreach (XmlNode n in nodes)
                {
                    if (n is XmlElement && !result.Contains(n))
                    {
                        result.Add((XmlElement)n);
                    }
                }
            }
            return result;
        }

        static IEnumerable<string> SplitUnion(string path)
        {
            int depth = 0, start = 0;
            char quote = '\0';
            for (int i = 0; i < path.Length; i++)
            {
                char c = path[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; }
                else if (c == '\'' || c == '"') quote = c;
                else if (c == '[' || c == '(') depth++;
                else if (c == ']' || c == ')') depth--;
                else if (c == '|' && depth == 0)
                {
                    yield return path.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return path.Substring(start);
        }

        static string ToXPath(string part, Session session)
        {
            string head, rest;
            Match m = Regex.Match(part, @"^(storeID|CAMID)\(\s*[""']([^""']*)[""']\s*\)");
            if (part.StartsWith("~"))
            {
                head = "/store/account[@camid=" + Quote(session.CamId) + "]";
                rest = part.Substring(1);
            }
            else if (m.Success)
            {
                head = m.Groups[1].Value == "storeID" ? "//*[@storeID=" + Quote(m.Groups[2].Value) + "]" : "/store/account[@camid=" + Quote(m.Groups[2].Value) + "]";
                rest = part.Substring(m.Length);
            }
            else if (part.StartsWith("/"))
            {
                head = "/store";
                rest = part == "/" ? "" : part;
            }
            else
            {
                throw new SoapFault("cmInvalidSearchPath", "The search path '" + part + "' is not valid.");
            }
            rest = rest.Replace("[0]", "[last()]");
            rest = Regex.Replace(rest, @"permission\(\s*'(\w+)'\s*\)", "contains(concat(' ', @permissions, ' '), ' $1 ')");
            return head + rest;
        }

        /// <summary>The search path of an object: /content/folder[@name='A']/report[@name='B'], CAMID("..")/...</summary>
        public static string PathOf(XmlElement o)
        {
            switch (o.LocalName)
            {
                case "store":
                    return "/";
                case "content":
                    return "/content";
                case "account":
                    return "CAMID(\"" + o.GetAttribute("camid") + "\")";
                default:
                    return PathOf((XmlElement)o.ParentNode) + "/" + o.LocalName + "[@name=" + Quote(o.GetAttribute("name")) + "]";
            }
        }

        // ---- content-manager operations ----

        static XmlElement Child(XmlNode e, string localName)
        {
            return e == null ? null : e.ChildNodes.OfType<XmlElement>().FirstOrDefault(c => c.LocalName == localName);
        }

        static List<XmlElement> Items(XmlNode e)
        {
            return e == null ? new List<XmlElement>() : e.ChildNodes.OfType<XmlElement>().Where(c => c.LocalName == "item").ToList();
        }

        static string Text(XmlNode e)
        {
            return e == null ? string.Empty : e.InnerText;
        }

        /// <summary>
        /// query: the objects of the search path with the properties asked for; the options'
        /// refProps give the properties of referenced objects (a shortcut's target). A bus query
        /// answers in queryResult, a content-manager one in result.
        /// </summary>
        XElement Query(XmlElement operation, Session session)
        {
            bool cm = operation.NamespaceURI == Server.Cm.NamespaceName;
            List<string> properties = Items(Child(operation, "properties")).Select(i => i.InnerText.Trim()).ToList();
            Dictionary<string, List<string>> refProps = new Dictionary<string, List<string>>();
            foreach (XmlElement r in Items(Child(Child(operation, "options"), "refProps")))
            {
                refProps[Text(Child(r, "refPropName")).Trim()] = Items(Child(r, "properties")).Select(i => i.InnerText.Trim()).ToList();
            }
            XElement result = new XElement(cm ? "result" : "queryResult");
            foreach (XmlElement o in Find(Text(Child(operation, "search")), session))
            {
                result.Add(Item(o, properties, refProps, cm ? "cm:" : "bus:"));
            }
            return new XElement(XNamespace.Get(operation.NamespaceURI) + "queryResponse", result);
        }

        XElement Item(XmlElement o, List<string> properties, Dictionary<string, List<string>> refProps, string typePrefix)
        {
            XElement item = new XElement("item", new XAttribute(Server.Xsi + "type", typePrefix + o.LocalName));
            foreach (string p in properties)
            {
                object value;
                switch (p)
                {
                    case "defaultName": value = o.GetAttribute("name"); break;
                    case "defaultDescription": value = o.GetAttribute("description"); break;
                    case "defaultScreenTip": value = o.GetAttribute("screenTip"); break;
                    case "searchPath": value = PathOf(o); break;
                    case "objectClass": value = o.LocalName; break;
                    case "hidden": value = o.GetAttribute("shown") == "false" ? "true" : "false"; break;
                    default:
                        if (!o.HasAttribute(p))
                        {
                            continue;
                        }
                        value = o.GetAttribute(p);
                        if (Array.IndexOf(ListProperties, p) >= 0)
                        {
                            value = o.GetAttribute(p).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(v => new XElement("item", v));
                        }
                        else if (refProps != null && refProps.ContainsKey(p))
                        {
                            value = Find("storeID(\"" + o.GetAttribute(p) + "\")", null).Select(t => Item(t, refProps[p], null, typePrefix));
                        }
                        break;
                }
                item.Add(new XElement(p, new XElement("value", value)));
            }
            return item;
        }

        /// <summary>
        /// Properties of a request item onto an object: defaultName is its name, the localized
        /// descriptions and screenTips give description and screenTip, other properties keep their
        /// name; a list value is kept space-separated.
        /// </summary>
        static void SetProperties(XmlElement o, XmlElement item)
        {
            foreach (XmlElement p in item.ChildNodes.OfType<XmlElement>())
            {
                XmlElement value = Child(p, "value");
                if (value == null || p.LocalName == "searchPath" || p.LocalName == "names")
                {
                    continue;
                }
                List<XmlElement> list = Items(value);
                string text = list.Count == 0 ? value.InnerText
                    : Child(list[0], "value") != null ? Text(Child(list[0], "value"))
                    : string.Join(" ", list.Select(i => i.InnerText));
                switch (p.LocalName)
                {
                    case "defaultName": o.SetAttribute("name", text); break;
                    case "defaultDescription":
                    case "descriptions": o.SetAttribute("description", text); break;
                    case "defaultScreenTip":
                    case "screenTips": o.SetAttribute("screenTip", text); break;
                    default: o.SetAttribute(p.LocalName, text); break;
                }
            }
        }

        XmlElement Single(string searchPath, Session session)
        {
            List<XmlElement> found = Find(searchPath, session);
            if (found.Count != 1)
            {
                throw new SoapFault("cmObjectNotFound", found.Count == 0 ? "No object was found at '" + searchPath + "'." : "The search path '" + searchPath + "' names more than one object.");
            }
            return found[0];
        }

        static void CheckUniqueName(XmlElement parent, XmlElement o, string name)
        {
            foreach (XmlElement sibling in parent.ChildNodes.OfType<XmlElement>())
            {
                if (sibling != o && sibling.LocalName == o.LocalName && sibling.GetAttribute("name") == name)
                {
                    throw new SoapFault("cmDuplicateName", "An object named '" + name + "' already exists in '" + PathOf(parent) + "'.");
                }
            }
        }

        static readonly List<string> ReturnedProperties = new List<string> { "defaultName", "searchPath", "storeID" };

        /// <summary>add: new objects of the items' xsi:type under the one object of parentPath.</summary>
        XElement Add(XmlElement operation, Session session)
        {
            XmlElement parent = Single(Text(Child(operation, "parentPath")), session);
            XElement added = new XElement("addReturn");
            foreach (XmlElement item in Items(Child(operation, "objects")))
            {
                string type = item.GetAttribute("type", Server.Xsi.NamespaceName);
                XmlElement o = m_Doc.CreateElement(type.Substring(type.IndexOf(':') + 1));
                SetProperties(o, item);
                if (o.GetAttribute("name") == string.Empty)
                {
                    throw new SoapFault("cmNameRequired", "A new object needs a defaultName.");
                }
                CheckUniqueName(parent, o, o.GetAttribute("name"));
                parent.AppendChild(o);
                SetDefaults(o);
                added.Add(Item(o, ReturnedProperties, null, "bus:"));
            }
            return new XElement(XNamespace.Get(operation.NamespaceURI) + "addResponse", added);
        }

        /// <summary>update: each item names its object by searchPath and sets the properties it holds.</summary>
        XElement Update(XmlElement operation, Session session)
        {
            XElement updated = new XElement("updateReturn");
            foreach (XmlElement item in Items(Child(operation, "objects")))
            {
                XmlElement o = Single(Text(Child(Child(item, "searchPath"), "value")), session);
                XmlElement name = Child(Child(item, "defaultName"), "value");
                if (name != null && o.ParentNode is XmlElement)
                {
                    CheckUniqueName((XmlElement)o.ParentNode, o, name.InnerText);
                }
                SetProperties(o, item);
                SetDefaults(o);
                updated.Add(Item(o, ReturnedProperties, null, "bus:"));
            }
            return new XElement(XNamespace.Get(operation.NamespaceURI) + "updateResponse", updated);
        }

        /// <summary>delete: the objects of each item's searchPath, with everything under them.</summary>
        XElement Delete(XmlElement operation, Session session)
        {
            int count = 0;
            foreach (XmlElement item in Items(Child(operation, "objects")))
            {
                string path = Text(Child(Child(item, "searchPath"), "value"));
                List<XmlElement> found = Find(path, session);
                if (found.Count == 0)
                {
                    throw new SoapFault("cmObjectNotFound", "No object was found at '" + path + "'.");
                }
                foreach (XmlElement o in found)
                {
                    if (o.LocalName == "store" || o.LocalName == "content" || o.LocalName == "account")
                    {
                        throw new SoapFault("cmDeleteNotAllowed", "The object '" + PathOf(o) + "' cannot be deleted.");
                    }
                    o.ParentNode.RemoveChild(o);
                    count++;
                }
            }
            return new XElement(XNamespace.Get(operation.NamespaceURI) + "deleteResponse", new XElement("deleteReturn", count));
        }

        /// <summary>
        /// Navigation search: scope "path:SP" gives the objects of SP; any other scope (or /content)
        /// gives the shown objects under it. A search string keeps those whose name (and description when
        /// the fields name it) contains it, starts with it or equals it (match); type keeps those of
        /// the classes named.
        /// </summary>
        XElement NavSearch(XmlElement operation, Session session, string gateway)
        {
            string text = Text(Child(operation, "searchString")).Trim();
            string scope = Text(Child(operation, "scope")).Trim();
            string type = Text(Child(operation, "type")).Trim();
            string match = Text(Child(operation, "match")).Trim();
            string fields = Text(Child(operation, "fields")) + " " + Text(Child(operation, "content"));
            IEnumerable<XmlElement> found;
            if (scope.StartsWith("path:"))
            {
                found = Find(scope.Substring(5), session);
            }
            else
            {
                found = Find(scope == string.Empty ? "/content" : scope, session)
                    .SelectMany(root => root.SelectNodes(".//*").OfType<XmlElement>())
                    .Where(o => Array.IndexOf(PartClasses, o.LocalName) < 0 && o.SelectSingleNode("ancestor-or-self::*[@shown='false']") == null).Distinct();
            }
            Func<string, bool> matches = value =>
                match == "exact" ? string.Equals(value, text, StringComparison.OrdinalIgnoreCase)
                : match == "startsWith" ? value.StartsWith(text, StringComparison.OrdinalIgnoreCase)
                : value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            if (text != string.Empty)
            {
                bool description = fields.Contains("description") || fields.Contains("content");
                found = found.Where(o => matches(o.GetAttribute("name")) || (description && matches(o.GetAttribute("description"))));
            }
            if (type != string.Empty)
            {
                found = found.Where(o => type.Split(' ').Contains(o.LocalName));
            }
            XNamespace nav = Server.Nav;
            XElement content = new XElement(nav + "content");
            foreach (XmlElement o in found)
            {
                content.Add(new XElement(nav + "item",
                    new XElement(nav + "name", o.GetAttribute("name")),
                    new XElement(nav + "description", o.GetAttribute("description")),
                    new XElement(nav + "screenTip", o.GetAttribute("screenTip")),
                    new XElement(nav + "type", o.LocalName),
                    new XElement(nav + "internalId", o.GetAttribute("storeID")),
                    new XElement(nav + "searchPath", PathOf(o)),
                    new XElement(nav + "permissions", o.GetAttribute("permissions")),
                    new XElement(nav + "defaultAction", new XElement(nav + "url",
                        gateway + "?b_action=xts.run&m=portal/report-viewer.xts&method=execute&m_obj=" + HttpUtility.UrlEncode(PathOf(o))))));
            }
            return new XElement(nav + "searchResponse", content);
        }
    }
}
