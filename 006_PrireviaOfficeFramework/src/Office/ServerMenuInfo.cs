namespace Prirevia.Office.Framework.Office
{
    /// <summary>
    /// The ribbon menu XML of one data source's servers, and whether its host can be reached.
    /// </summary>
    public class ServerMenuInfo
    {
        public ServerMenuInfo(string xml, bool serversLoaded)
        {
            Xml = xml;
            ServersLoaded = serversLoaded;
            HostAvailable = true;
        }

        public string Xml { get; private set; }

        /// <summary>
        /// True when the data source listed servers, so its menu entry opens a submenu of them.
        /// </summary>
        public bool ServersLoaded { get; private set; }

        public bool HostAvailable { get; set; }
    }
}
