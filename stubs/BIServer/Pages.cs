// Stand-in of the report server for running the add-in on this machine (not a part of the product):
// the gateway's pages for a signed-on user that an application hosting them sees (the close page that
// hands the cafContextId to window.external, the report viewer and the folder view), and the HTTP
// Basic sign-on of a gateway behind a web server's logon (server.xml's basicRealm attribute).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace BIServer
{
    public partial class Server
    {
        /// <summary>The session of each user signed on by HTTP Basic credentials.</summary>
        readonly Dictionary<string, Session> m_BasicSessions = new Dictionary<string, Session>();

        /// <summary>
        /// m=portal/close.xts hands the cafContextId to the hosting window and closes it;
        /// m=portal/report-viewer.xts shows the rows of the report m_obj, m=portal/cc.xts the entries of the folder m_folder.
        /// False for any other page.
        /// </summary>
        bool Page(HttpListenerContext ctx, NameValueCollection form, Session session)
        {
            string page;
            switch (form["m"])
            {
                case "portal/close.xts":
                    page = string.Format("<html><head><title>Report server</title>\n<script type=\"text/javascript\">\nvar caf_tpXSSCheckingUsed = false;\nvar cafContextId = \"{0}\";\n"
                        + "window.external.SetCAFContextId(cafContextId);\nwindow.external.OnClose(0);\n</script></head>\n<body><p>Signed on as {1} ({2}).</p></body></html>\n",
                        session.ContextId, SecurityElement.Escape(session.User), SecurityElement.Escape(session.Namespace));
                    break;
                case "portal/report-viewer.xts":
                    lock (m_Store)
                    {
                        XmlElement report = m_Store.Find(form["m_obj"] ?? "", session).FirstOrDefault();
                        page = report == null ? View("Report server", "No report at '" + form["m_obj"] + "'.", null) : m_Reports.Viewer(report);
                    }
                    break;
                case "portal/cc.xts":
                    lock (m_Store)
                    {
                        XmlElement folder = m_Store.Find("storeID(\"" + (form["m_folder"] ?? "").Replace("\"", "") + "\")", session).FirstOrDefault();
                        page = folder == null ? View("Report server", "No folder has the id '" + form["m_folder"] + "'.", null)
                            : View(folder.GetAttribute("name"), folder.GetAttribute("description"), folder.ChildNodes.OfType<XmlElement>()
                                .Where(o => o.GetAttribute("hidden") != "true").Select(o => new[] { o.GetAttribute("name"), o.LocalName, o.GetAttribute("description") }));
                    }
                    break;
                default:
                    return false;
            }
            Reply(ctx, 200, "text/html", page);
            return true;
        }

        /// <summary>A plain page: a heading, a line of text and a table of rows (the first row heads it).</summary>
        public static string View(string title, string text, IEnumerable<string[]> rows)
        {
            StringBuilder page = new StringBuilder("<html><head><title>" + SecurityElement.Escape(title) + "</title></head>\n<body><h1>" + SecurityElement.Escape(title) + "</h1>\n<p>" + SecurityElement.Escape(text) + "</p>\n<table>\n");
            foreach (string[] row in rows ?? new string[0][])
            {
                page.Append("<tr>" + string.Concat(row.Select(c => "<td>" + SecurityElement.Escape(c) + "</td>")) + "</tr>\n");
            }
            return page.Append("</table></body></html>\n").ToString();
        }

        /// <summary>
        /// With server.xml's basicRealm set, a request without the user name and password of a users.xml
        /// user in HTTP Basic credentials gets 401 with WWW-Authenticate, as from a web server's sign-on.
        /// </summary>
        bool BasicAuthorized(HttpListenerContext ctx)
        {
            if (!m_Info.HasAttribute("basicRealm") || BasicUser(ctx.Request) != null)
            {
                return true;
            }
            ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"" + m_Info.GetAttribute("basicRealm") + "\"");
            Reply(ctx, 401, "text/html", "<html><body><p>Authorization required.</p></body></html>");
            return false;
        }

        /// <summary>The users.xml entry that the request's Basic credentials name, with its password; else null.</summary>
        XmlElement BasicUser(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"] ?? "";
            if (!m_Info.HasAttribute("basicRealm") || !header.StartsWith("Basic "))
            {
                return null;
            }
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())).Split(new[] { ':' }, 2);
            XmlElement user = m_Users.SelectSingleNode("/directory/namespace/user[@name=" + ContentStore.Quote(pair[0]) + "]") as XmlElement;
            return user != null && pair.Length == 2 && user.GetAttribute("password") == pair[1] ? user : null;
        }

        /// <summary>The session of the Basic credentials' user, signed on at the first request; null without them.</summary>
        Session BasicSession(HttpListenerRequest request)
        {
            XmlElement user = BasicUser(request);
            if (user == null)
            {
                return null;
            }
            lock (m_BasicSessions)
            {
                Session session;
                bool live;
                lock (m_Sessions)
                {
                    live = m_BasicSessions.TryGetValue(user.GetAttribute("name"), out session) && m_Sessions.ContainsKey(session.Passport);
                }
                if (!live)
                {
                    session = Logon(((XmlElement)user.ParentNode).GetAttribute("id"), user.GetAttribute("name"), user.GetAttribute("password"));
                    m_BasicSessions[user.GetAttribute("name")] = session;
                }
                return session;
            }
        }
    }

    public partial class ReportDataService
    {
        /// <summary>The report viewer: the report's rows as run, with no prompt values.</summary>
        public string Viewer(XmlElement report)
        {
            string[] columns;
            XmlElement version;
            List<string[]> rows = Rows(report, "run", "", "", new List<KeyValuePair<string, string[]>>(), 0, out columns, out version);
            return Server.View(report.GetAttribute("name"), report.GetAttribute("description"), new[] { columns }.Concat(rows));
        }
    }
}
