// Stand-in of the report server for running the add-in on this machine (not a part of the product):
// the HTTP side. version.xml, rds/apiversion, the Atom feed, thumbnails, chart and image pictures, the gateway's portal pages with the namespace logon form
// and the cafContextId, logoff, sessions (cookie cam_passport), and SOAP requests handed to the
// content store or the report data service, with the SOAP envelope, bus header and faults around them.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;
using System.Xml.Linq;

namespace BIServer
{
    /// <summary>One signed-on user: the passport is the cookie value, the context id the CAF context.</summary>
    public class Session
    {
        public string Passport, ContextId, Namespace, User, CamId;
        /// <summary>The report data service's last output, for getOutput until release.</summary>
        public XElement Output;
    }

    public partial class Server : IDisposable
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Bus = "http://developer.prirevia.com/schemas/bibus/3/";
        public static readonly XNamespace Cm = "http://developer.prirevia.com/schemas/contentManagerService/1";
        public static readonly XNamespace Nav = "http://developer.prirevia.com/schemas/cps/navigation/1/";
        public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        const string PassportCookie = "cam_passport";

        readonly XmlElement m_Info;
        readonly XmlDocument m_Users = new XmlDocument();
        readonly ContentStore m_Store;
        readonly ReportDataService m_Reports;
        readonly Dictionary<string, Session> m_Sessions = new Dictionary<string, Session>();
        HttpListener m_Listener;

        public Server(string dataFolder)
        {
            XmlDocument info = new XmlDocument();
            info.Load(Path.Combine(dataFolder, "server.xml"));
            m_Info = info.DocumentElement;
            m_Users.Load(Path.Combine(dataFolder, "users.xml"));
            m_Store = new ContentStore(dataFolder, m_Users);
            m_Reports = new ReportDataService(m_Store, dataFolder);
        }

        /// <summary>Listens on the loopback address only.</summary>
        public void Start(int port)
        {
            m_Listener = new HttpListener();
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (m_Listener != null)
            {
                m_Listener.Close();
            }
        }

        void Listen()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        /// <summary>
        /// version.xml answers under every prefix the add-in derives from the gateway URL; the gateway
        /// is any path under /bi/, and G/rds/... is the report data service.
        /// </summary>
        void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            try
            {
                if (!path.EndsWith("/version.xml") && !BasicAuthorized(ctx))
                {
                    return;
                }
                if (path.EndsWith("/version.xml"))
                {
                    Reply(ctx, 200, "text/xml", string.Format("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<version productMajor=\"{0}\" productMinor=\"{1}\" releaseMinor=\"{2}\"/>\n",
                        m_Info.GetAttribute("productMajor"), m_Info.GetAttribute("productMinor"), m_Info.GetAttribute("releaseMinor")));
                }
                else if (path.StartsWith("/bi/") && path.EndsWith("/rds/apiversion"))
                {
                    Reply(ctx, 200, "text/plain", m_Info.GetAttribute("rdsApiVersion"));
                }
                else if (path.StartsWith("/bi/") && (path.Contains("/rds/atom/") || path.Contains("/rds/thumbnail/") || path.Contains("/rds/chart/") || path.Contains("/rds/image/")))
                {
                    Resource(ctx, Uri.UnescapeDataString(path));
                }
                else if (!path.StartsWith("/bi/") || path.Contains("/rds/"))
                {
                    Reply(ctx, 404, "text/plain", "Not found: " + path);
                }
                else if (ctx.Request.HttpMethod == "POST" && (ctx.Request.ContentType ?? "").StartsWith("text/xml"))
                {
                    SoapRequest(ctx);
                }
                else
                {
                    Portal(ctx);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try
                {
                    Reply(ctx, 500, "text/plain", ex.Message);
                }
                catch (Exception)
                {
                    // The client has gone; an exception left here would end the server.
                }
            }
        }

        /// <summary>G/rds/atom/..., G/rds/thumbnail/... and G/rds/chart/...: for a signed-on user only.</summary>
        void Resource(HttpListenerContext ctx, string path)
        {
            bool stale;
            Session session = Find(ctx.Request, null, out stale);
            if (session == null)
            {
                Reply(ctx, 500, "text/xml", Fault(null, "camAuthUserRecoverable", "You must log on to use this operation.", true));
                return;
            }
            string gateway = ctx.Request.Url.GetLeftPart(UriPartial.Authority) + path.Substring(0, path.IndexOf("/rds/"));
            try
            {
                lock (m_Store)
                {
                    if (path.Contains("/rds/atom/"))
                    {
                        Reply(ctx, 200, "application/atom+xml", m_Reports.Atom(path.Substring(path.IndexOf("/rds/atom/") + 10), session, gateway));
                        return;
                    }
                    if (path.Contains("/rds/chart/"))
                    {
                        Png(ctx, m_Reports.Chart(path.Substring(path.IndexOf("/rds/chart/") + 11), ctx.Request.QueryString, session));
                        return;
                    }
                    if (path.Contains("/rds/image/"))
                    {
                        Png(ctx, m_Reports.Image(path.Substring(path.IndexOf("/rds/image/") + 11), session));
                        return;
                    }
                    int width, height;
                    byte[] png = m_Reports.Thumbnail(path.Substring(path.IndexOf("/rds/thumbnail/") + 15),
                        int.TryParse(ctx.Request.QueryString["width"], out width) ? width : 96, int.TryParse(ctx.Request.QueryString["height"], out height) ? height : 96, session);
                    Png(ctx, png);
                }
            }
            catch (SoapFault fault)
            {
                Reply(ctx, 404, "text/xml", Fault(session, fault.Code, fault.Message, false));
            }
        }

        /// <summary>
        /// The portal page: h_CAM_action=logonAs with CAMUsername signs on (form body or query),
        /// h_CAM_action=logoff signs off; m=portal/prompt.xts is a prompt page, and Page answers the close and viewer pages.
        /// Signed on, the page holds the cafContextId; otherwise the logon form, posting back to the
        /// page's own URL, with CAM_PASSPORT_ERROR when the passport sent is not (or no longer) valid.
        /// </summary>
        void Portal(HttpListenerContext ctx)
        {
            NameValueCollection form = HttpUtility.ParseQueryString(ctx.Request.Url.Query);
            if (ctx.Request.HttpMethod == "POST")
            {
                using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    // A form's fields take the place of the same names in the query it was posted to.
                    NameValueCollection fields = HttpUtility.ParseQueryString(reader.ReadToEnd());
                    foreach (string name in fields.AllKeys)
                    {
                        form[name] = fields[name];
                    }
                }
            }

            bool stale;
            Session session = Find(ctx.Request, null, out stale);
            string error = null;
            string action = form["h_CAM_action"];
            if (action == "logonAs" && form["CAMUsername"] != null)
            {
                End(session);
                session = Logon(form["CAMNamespace"], form["CAMUsername"], form["CAMPassword"]);
                stale = false;
                if (session == null)
                {
                    error = "The user name or password is not valid for namespace '" + form["CAMNamespace"] + "'.";
                }
                else
                {
                    ctx.Response.AppendCookie(new Cookie(PassportCookie, session.Passport, "/"));
                }
            }
            else if (action == "logoff")
            {
                End(session);
                session = null;
                ExpirePassport(ctx);
            }

            if (session != null && form["m"] == "portal/prompt.xts")
            {
                lock (m_Store)
                {
                    Reply(ctx, 200, "text/html", m_Reports.PromptPage(form));
                }
                return;
            }
            if (session != null && Page(ctx, form, session))
            {
                return;
            }

            StringBuilder page = new StringBuilder("<html><head><title>Report server</title>\n<script type=\"text/javascript\">\nvar caf_tpXSSCheckingUsed = false;\n");
            if (session != null)
            {
                page.AppendFormat("var cafContextId = \"{0}\";\n</script></head>\n<body><p>Signed on as {1} ({2}).</p></body></html>\n",
                    session.ContextId, SecurityElement.Escape(session.User), SecurityElement.Escape(session.Namespace));
            }
            else
            {
                page.Append("</script></head>\n<body>\n");
                if (stale)
                {
                    page.Append("<ERROR_CODE>CAM_PASSPORT_ERROR</ERROR_CODE>\n<p>Your session has ended. Please log on again.</p>\n");
                }
                if (error != null)
                {
                    page.Append("<p class=\"error\">" + SecurityElement.Escape(error) + "</p>\n");
                }
                page.Append("<form method=\"post\" action=\"" + SecurityElement.Escape(ctx.Request.Url.PathAndQuery) + "\">\n<p>Namespace</p><select name=\"CAMNamespace\">");
                foreach (XmlElement ns in m_Users.SelectNodes("/directory/namespace"))
                {
                    page.AppendFormat("<option value=\"{0}\">{1}</option>", SecurityElement.Escape(ns.GetAttribute("id")), SecurityElement.Escape(ns.GetAttribute("name")));
                }
                page.Append("</select>\n<p>User ID</p><input name=\"CAMUsername\"/>\n<p>Password</p><input type=\"password\" name=\"CAMPassword\"/>\n<input type=\"hidden\" name=\"h_CAM_action\" value=\"logonAs\"/>\n<input type=\"submit\" value=\"OK\"/>\n</form>\n</body></html>\n");
            }
            Reply(ctx, 200, "text/html", page.ToString());
        }

        /// <summary>A user of that namespace with that password gets a new session; else null.</summary>
        Session Logon(string ns, string user, string password)
        {
            XmlElement entry = m_Users.SelectSingleNode("/directory/namespace[@id=$ns]/user[@name=$user]".Replace("$ns", ContentStore.Quote(ns ?? "")).Replace("$user", ContentStore.Quote(user))) as XmlElement;
            if (entry == null || entry.GetAttribute("password") != password)
            {
                return null;
            }
            Session session = new Session
            {
                Passport = Guid.NewGuid().ToString("N"),
                ContextId = Guid.NewGuid().ToString("N"),
                Namespace = ns,
                User = user,
                CamId = ContentStore.CamId(ns, user)
            };
            lock (m_Sessions)
            {
                m_Sessions[session.Passport] = session;
            }
            return session;
        }

        void End(Session session)
        {
            if (session != null)
            {
                lock (m_Sessions)
                {
                    m_Sessions.Remove(session.Passport);
                }
            }
        }

        static void ExpirePassport(HttpListenerContext ctx)
        {
            ctx.Response.AppendCookie(new Cookie(PassportCookie, "deleted", "/") { Expires = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) });
        }

        /// <summary>
        /// The session of the cam_passport cookie, else of the bus header's passport id or CAF context,
        /// else of the request's HTTP Basic user (with basicRealm). stale: a passport was sent that names no session.
        /// </summary>
        Session Find(HttpListenerRequest request, XmlDocument soap, out bool stale)
        {
            Cookie cookie = request.Cookies[PassportCookie];
            List<string> keys = new List<string>();
            if (cookie != null)
            {
                keys.Add(cookie.Value);
            }
            if (soap != null)
            {
                foreach (XmlNode n in soap.SelectNodes("//*[local-name()='biBusHeader']/*[local-name()='CAM']/*[local-name()='CAMPassport']/*[local-name()='id'] | //*[local-name()='biBusHeader']/*[local-name()='CAF']/*[local-name()='contextID']"))
                {
                    keys.Add(n.InnerText.Trim());
                }
            }
            lock (m_Sessions)
            {
                foreach (string key in keys)
                {
                    foreach (Session s in m_Sessions.Values)
                    {
                        if (s.Passport == key || s.ContextId == key)
                        {
                            stale = false;
                            return s;
                        }
                    }
                }
            }
            Session basic = BasicSession(request);
            stale = basic == null && cookie != null;
            return basic;
        }

        /// <summary>
        /// logoff ends the session; every other operation needs one, else the fault with
        /// CAM/exception/errorCodeString camAuthUserRecoverable asks the add-in to log on.
        /// </summary>
        void SoapRequest(HttpListenerContext ctx)
        {
            XmlDocument request = new XmlDocument();
            request.Load(ctx.Request.InputStream);
            XmlElement operation = request.SelectSingleNode("/*[local-name()='Envelope']/*[local-name()='Body']/*") as XmlElement;
            bool stale;
            Session session = Find(ctx.Request, request, out stale);
            if (operation == null)
            {
                Reply(ctx, 500, "text/xml", Fault(null, "bibusBadRequest", "The request has no SOAP body.", false));
                return;
            }
            if (operation.LocalName == "logoff")
            {
                End(session);
                ExpirePassport(ctx);
                Reply(ctx, 200, "text/xml", Envelope((Session)null, new XElement(Bus + "logoffResponse")));
                return;
            }
            if (session == null)
            {
                Reply(ctx, 500, "text/xml", Fault(null, "camAuthUserRecoverable", "You must log on to use this operation.", true));
                return;
            }
            try
            {
                string gateway = ctx.Request.Url.GetLeftPart(UriPartial.Path);
                XElement body;
                lock (m_Store)
                {
                    // The report data service's operations are named ...Request (and those of its API version 1 are in its namespace).
                    body = operation.LocalName.EndsWith("Request") || operation.NamespaceURI == ReportDataService.Rds1 ? m_Reports.Execute(operation, session, gateway) : m_Store.Execute(operation, session, gateway);
                }
                Reply(ctx, 200, "text/xml", Envelope(session, body));
            }
            catch (SoapFault fault)
            {
                Reply(ctx, 500, "text/xml", Fault(session, fault.Code, fault.Message, false, fault.Detail));
            }
        }

        static XElement Header(Session session, XElement camException)
        {
            XElement header = new XElement(Bus + "biBusHeader", new XAttribute(Xsi + "type", "bus:biBusHeader"));
            if (session != null)
            {
                header.Add(new XElement(Bus + "CAM", new XAttribute(Xsi + "type", "bus:CAM"),
                    new XElement("CAMPassport", new XAttribute(Xsi + "type", "bus:CAMPassport"),
                        new XElement("id", session.Passport), new XElement("canCallLogon", "true"))),
                    new XElement(Bus + "CAF", new XAttribute(Xsi + "type", "bus:CAF"), new XElement("contextID", session.ContextId)));
            }
            if (camException != null)
            {
                header.Add(new XElement(Bus + "CAM", new XAttribute(Xsi + "type", "bus:CAM"), camException));
            }
            return header;
        }

        static string Envelope(XElement header, XElement body)
        {
            XElement envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soapenv", Soap), new XAttribute(XNamespace.Xmlns + "bus", Bus),
                new XAttribute(XNamespace.Xmlns + "cm", Cm), new XAttribute(XNamespace.Xmlns + "nav", Nav),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(Soap + "Header", header), new XElement(Soap + "Body", body));
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting);
        }

        static string Envelope(Session session, XElement body)
        {
            return Envelope(Header(session, null), body);
        }

        /// <summary>soapenv:Fault/detail/bus:exception; a logon fault also puts the exception in the header's CAM.</summary>
        static string Fault(Session session, string code, string message, bool logon, params XElement[] detail)
        {
            Func<XElement> exception = () => new XElement(Bus + "exception", detail,
                new XElement("severity", "error"), new XElement("errorCode", code),
                logon ? new XElement("errorCodeString", code) : null,
                new XElement("message", new XElement("messageString", message)));
            XElement fault = new XElement(Soap + "Fault",
                new XElement("faultcode", "soapenv:Client"), new XElement("faultstring", message),
                new XElement("detail", exception()));
            return Envelope(Header(session, logon ? exception() : null), fault);
        }

        static void Png(HttpListenerContext ctx, byte[] png)
        {
            ctx.Response.ContentType = "image/png";
            ctx.Response.ContentLength64 = png.Length;
            ctx.Response.OutputStream.Write(png, 0, png.Length);
            ctx.Response.Close();
        }

        static void Reply(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType + "; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
