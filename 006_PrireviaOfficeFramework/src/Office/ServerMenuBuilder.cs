/*
 * Builds Office ribbon menu XML that lists data sources and their servers for log-on, and performs
 * the log-on chosen from a menu tag. Results arrive from DataSourceStatus events. Each completed
 * data source gets a prebuilt server menu cached under its tag, and progress events update the
 * enabled state and loading percentage and raise Invalidate. The constructor replays results that
 * are already known on the async pool and then reports the current progress. Menu requests read
 * the cache under m_Lock, and every document passes through the ribbon prototype to fill default
 * attributes.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Framework.DataSource;
using System.Xml;
using Prirevia.Office.Framework.Threading;

namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// Use this class to create a ribbon menu for servers/namespaces
    /// </summary>
    public class ServerMenuBuilder : IDataSourceSelection
    {
        /// <summary>
        /// Separates the data source type from the connection string inside a tag, as in
        /// "type`connection".
        /// </summary>
        private const char DELIMETER_CHAR = '`';
        private static char[] DELIMETER_ARRAY = new char[] { DELIMETER_CHAR };
        private static string DELIMETER_STRING = string.Empty.PadRight(1, DELIMETER_CHAR);
        public const string DATASOURCE_PREFIX = "dataSource";
        public const string SERVERBUTTON_PREFIX = "serverButton";

        protected string m_AppID;
        private bool m_LogonEnabled;
        private double m_PercentageComplete;

        /// <summary>
        /// Server menus keyed by data source tag, written from status events and read by menu
        /// requests; every access holds m_Lock.
        /// </summary>
        private Dictionary<string, ServerMenuInfo> m_ServerInformation = new Dictionary<string, ServerMenuInfo>();
        private object m_Lock = new object();

        /// <summary>
        /// Invalidate event is raised whenever the progress of the datasource checks changes
        /// </summary>
        public event EventHandler Invalidate;
        /// <summary>
        /// Open event is raised after a logon to a datasource has been attempted
        /// </summary>
        public event EventHandler<OpenDataSourceEventArgs> Open;

        /// <summary>
        /// Create a ribbon menu for selecting servers
        /// </summary>
        /// <param name="appID"></param>
        public ServerMenuBuilder(string appID)
        {
            m_AppID = appID;

            DataSourceStatus.Status.ServerComplete += Status_ServerComplete;
            DataSourceStatus.Status.Progress += Status_Progress;
            // Subscribing before the replay means a result that finishes meanwhile also reaches
            // the handler; both paths write the same key, and the later write wins.
            AsyncPool.Pool.Call(Initialize, Initialized);
        }

        /// <summary>
        /// Builds the namespace menus for the datasources that are already known
        /// </summary>
        private void Initialize()
        {
            foreach (DataSourceServersEventArgs e in DataSourceStatus.Status.GetCompleted())
            {
                Status_ServerComplete(DataSourceStatus.Status, e);
            }
        }

        private void Initialized()
        {
            Status_Progress(DataSourceStatus.Status, DataSourceStatus.Status.GetProgress());
        }

        /// <summary>
        /// Returns true if the menu should be enabled
        /// </summary>
        public bool LogonEnabled
        {
            get { return m_LogonEnabled; }
        }

        /// <summary>
        /// Get the logon label for the list of datasources
        /// </summary>
        /// <param name="enabled"></param>
        /// <returns></returns>
        public string GetLogonLabel(bool enabled)
        {
            // The plain log-on label is shown when the caller disables it, when there are no data
            // sources, or when all checks have finished. Otherwise it shows the loading text with
            // a percentage such as "(62%)".
            if ((enabled == false) || (Service.Instance.CommManager.Datasources.Count == 0) || (m_LogonEnabled))
            {
                return Resource.getMessage("MSG_BOO_LOGON");
            }
            else
            {
                return string.Format("{0} ({1}%)", Resource.getMessage("MSG_BOO_LOGON_LOADING"), m_PercentageComplete.ToString());
            }
        }

        /// <summary>
        /// Create a ribbon menu to show all datasources and allow user to select one to logon to
        /// </summary>
        /// <returns></returns>
        public string GetLogonMenuContent()
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml("<menu />");

            XmlElement e = xmlDocument.CreateElement("button");
            xmlDocument.DocumentElement.AppendChild(e);
            e.Attributes.Append(xmlDocument.CreateAttribute("id")).Value = RibbonStrings.BuildID("btnNewConnection", m_AppID);
            
            XmlElement e1 = xmlDocument.CreateElement("menuSeparator");
            e1.Attributes.Append(xmlDocument.CreateAttribute("id")).Value = "spx1";
            xmlDocument.DocumentElement.AppendChild(e1);

            XmlElement e4 = xmlDocument.CreateElement("button");
            e4.Attributes.Append(xmlDocument.CreateAttribute("id")).Value = RibbonStrings.BuildID("btnScanConnections", m_AppID);
            xmlDocument.DocumentElement.AppendChild(e4);

            XmlElement e5 = xmlDocument.CreateElement("menuSeparator");
            e5.Attributes.Append(xmlDocument.CreateAttribute("id")).Value = "spxRefresh";
            xmlDocument.DocumentElement.AppendChild(e5);

            int i = 0;
            List<IDataSource> list = new List<IDataSource>(Service.Instance.CommManager.Datasources);
            // Sorting by FriendlyName, ignoring case, makes the menu order independent of the
            // communication manager's order.
            list.Sort(new DataSourceComparer());

            lock (m_Lock)
            {
                foreach (IDataSource ds in list)
                {
                    string label = MakeTag(ds);

                    ServerMenuInfo serverMenuInfo;
                    // Data sources with no cached server menu, such as those still being checked
                    // or whose check failed, are left out of the menu.
                    if (m_ServerInformation.TryGetValue(label, out serverMenuInfo))
                    {
                        // A dynamic submenu is used only when servers were listed and the type is
                        // not BIServer. Otherwise the entry is a plain button whose tag is the
                        // data source's own tag.
                        bool dynamic = (ds.DataSourceType != "BIServer") && (serverMenuInfo.ServersLoaded);

                        XmlElement dataSourceElement = xmlDocument.CreateElement(dynamic ? "dynamicMenu" : "button");
                        xmlDocument.DocumentElement.AppendChild(dataSourceElement);
                        XmlAttribute idAttribute = dataSourceElement.Attributes.Append(xmlDocument.CreateAttribute("id"));
                        // The index counts only entries that are added, so ids run 0, 1, 2 without
                        // gaps even when data sources are skipped.
                        string[] prefix = new string[] { (dynamic ? DATASOURCE_PREFIX : SERVERBUTTON_PREFIX), (i++).ToString(), m_AppID };
                        idAttribute.Value = RibbonStrings.BuildID(prefix);

                        XmlAttribute labelAttribute = dataSourceElement.Attributes.Append(xmlDocument.CreateAttribute("label"));
                        labelAttribute.Value = LabelString(ds.ToString());

                        XmlAttribute tagAttribute = dataSourceElement.Attributes.Append(xmlDocument.CreateAttribute("tag"));
                        tagAttribute.Value = label;

                        XmlAttribute getEnabledAttribute = dataSourceElement.Attributes.Append(xmlDocument.CreateAttribute("getEnabled"));
                        getEnabledAttribute.Value = "GetEnabled";
                    }
                }
            }

            XmlElement e6 = xmlDocument.CreateElement("menuSeparator");
            e6.Attributes.Append(xmlDocument.CreateAttribute("id")).Value = "spx2";
            xmlDocument.DocumentElement.AppendChild(e6);

            XmlElement e7 = xmlDocument.CreateElement("button");
            xmlDocument.DocumentElement.AppendChild(e7);
            e7.Attributes.Append(xmlDocument.CreateAttribute("id")).Value = RibbonStrings.BuildID("btnLogoff", m_AppID);

            // Applied last, so prototype defaults fill only the attributes the builder did not
            // set.
            XmlPrototype.RibbonPrototype.ApplyTo(xmlDocument);

            return xmlDocument.OuterXml;
        }

        /// <summary>
        /// Returns a ribbon menu of namespaces
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public ServerMenuInfo GetServers(string tag)
        {
            ServerMenuInfo result;

            lock (m_Lock)
            {
                // A missing entry yields a placeholder menu with one loading button. It is not
                // cached, so a later call returns the real menu once the check has completed.
                if (!m_ServerInformation.TryGetValue(tag, out result))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml("<menu />");

                    XmlElement e = xmlDocument.CreateElement("button");
                    xmlDocument.DocumentElement.AppendChild(e);
                    e.Attributes.Append(xmlDocument.CreateAttribute("id")).Value = "btnLoading";
                    e.Attributes.Append(xmlDocument.CreateAttribute("label")).Value = string.Format("{0}...", Resource.getMessage("MSG_BOO_LOGON_LOADING"));

                    XmlPrototype.RibbonPrototype.ApplyTo(xmlDocument);

                    result = new ServerMenuInfo(xmlDocument.OuterXml, false);
                }
            }

            return result;
        }

        /// <summary>
        /// A namespaces/server has finished downloading
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Status_ServerComplete(object sender, DataSourceServersEventArgs e)
        {
            // Null info comes from a failed check and leaves the cache unchanged.
            if (e.ServerInfo != null)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml("<menu />");

                int i = 0;

                bool hasServers = false;
                string label = MakeTag(e.DataSource);

                // Example: servers "A" and "B" give two buttons whose tags carry the server name,
                // and hasServers becomes true. An empty list gives one button for the data source
                // itself, tagged with the data source tag, so the log-on menu shows it as a plain
                // button.
                if (0 < e.ServerInfo.Servers.Count)
                {
                    foreach (var server in e.ServerInfo.Servers)
                    {
                        XmlElement namespaceElement = xmlDocument.CreateElement("button");
                        xmlDocument.DocumentElement.AppendChild(namespaceElement);
                        XmlAttribute idAttribute = namespaceElement.Attributes.Append(xmlDocument.CreateAttribute("id"));
                        idAttribute.Value = RibbonStrings.BuildID(SERVERBUTTON_PREFIX, (i++).ToString(), m_AppID);

                        XmlAttribute labelAttribute = namespaceElement.Attributes.Append(xmlDocument.CreateAttribute("label"));
                        labelAttribute.Value = LabelString(server);

                        XmlAttribute tagAttribute = namespaceElement.Attributes.Append(xmlDocument.CreateAttribute("tag"));
                        tagAttribute.Value = MakeTag(e.DataSource, server);
                    }

                    hasServers = true;
                }
                else
                {
                    XmlElement namespaceElement = xmlDocument.CreateElement("button");
                    xmlDocument.DocumentElement.AppendChild(namespaceElement);
                    XmlAttribute idAttribute = namespaceElement.Attributes.Append(xmlDocument.CreateAttribute("id"));
                    idAttribute.Value = RibbonStrings.BuildID(SERVERBUTTON_PREFIX, (i++).ToString(), m_AppID);

                    XmlAttribute labelAttribute = namespaceElement.Attributes.Append(xmlDocument.CreateAttribute("label"));
                    labelAttribute.Value = LabelString(e.DataSource.FriendlyName);

                    XmlAttribute tagAttribute = namespaceElement.Attributes.Append(xmlDocument.CreateAttribute("tag"));
                    tagAttribute.Value = label;
                }

                XmlPrototype.RibbonPrototype.ApplyTo(xmlDocument);

                ServerMenuInfo serverMenuInfo = new ServerMenuInfo(xmlDocument.OuterXml, hasServers);
                // Only ServerUnavailable marks the host unavailable; auth-required and error
                // results still count as available.
                serverMenuInfo.HostAvailable = e.ServerInfo.ConnectionStatus != ConnectionStatus.ServerUnavailable;

                // The XML is built outside the lock, so only the dictionary write holds it.
                lock (m_Lock)
                {
                    m_ServerInformation[label] = serverMenuInfo;
                }
            }
        }

        private string MakeTag(IDataSource ds, string server = null)
        {
            // The tag is the type, the delimiter, then the connection string built from the
            // gateway and, when given, the server; OnLogonMenuItem splits it back apart.
            return ds.DataSourceType + DELIMETER_STRING + Utilities.BuildConnectionString(ds.Gateway, server);
        }

        private void Status_Progress(object sender, DataSourceProgressEventArgs e)
        {
            // Log-on is enabled only when no checks are pending.
            m_LogonEnabled = (e.Pending == 0);
            m_PercentageComplete = e.PercentageComplete;

            // A fresh full refresh starts with Pending equal to Total, and cached menus are
            // dropped so stale servers are not offered. This clear happens under m_Lock.
            if ((0 < e.Pending) && (e.Pending == e.Total))
            {
                lock (m_Lock)
                {
                    m_ServerInformation.Clear();
                }
            }

            OnInvalidate();
        }

        private void OnInvalidate()
        {
            Invalidate?.Invoke(this, new EventArgs());
        }

        private static string LabelString(string s)
        {
            // Doubles existing ampersands and adds one in front, so "R&D" becomes "&R&&D". In the
            // usual menu-label convention a doubled ampersand shows as one, and a single one marks
            // the access key.
            return "&" + s.Replace("&", "&&");
        }

        public void OnLogonMenuItem(string tag)
        {
            try
            {
                // Splitting into at most two parts keeps any backtick inside the connection
                // string. A tag without the delimiter has no second part, and the resulting
                // exception is caught and logged below.
                string[] values = tag.Split(DELIMETER_ARRAY, 2);
                string namespaceName;
                string connectionString = Utilities.ExtractConnectionString(values[1], out namespaceName);

                IDataSource ds;
                bool result = Service.Instance.CommManager.LogOn(values[0], connectionString, namespaceName, out ds);

                // Open is raised only when the log-on produced a data source, and it carries
                // whether the log-on succeeded, so a data source can be reported with a false
                // result.
                if (Open != null && ds != null)
                {
                    Open(this, new OpenDataSourceEventArgs(ds, namespaceName, result));
                }
            }
            catch (Exception ex)
            {
                Log.LogException(ex);
            }
        }

        public bool IsAvailable(string tag)
        {
            lock (m_Lock)
            {
                ServerMenuInfo info;
                // True for a blank tag or for one with no cached entry; false only when the cached
                // entry recorded the host as unavailable.
                return string.IsNullOrWhiteSpace(tag) || !m_ServerInformation.TryGetValue(tag, out info) || info.HostAvailable;
            }
        }

        private class DataSourceComparer : Comparer<IDataSource>
        {
            public override int Compare(IDataSource x, IDataSource y)
            {
                // Compares by FriendlyName without regard to case, which orders the log-on menu.
                return string.Compare(x.FriendlyName, y.FriendlyName, true);
            }
        }
    }
}
