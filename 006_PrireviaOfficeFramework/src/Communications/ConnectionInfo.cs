/*
 * Holds one saved server connection: host, provider kind, display name, last-use time and an
 * inactive flag. It can be built from explicit values, from a live data source, or from a settings
 * entry, and Save writes it back. Save writes the same keys the settings constructor reads, so an
 * entry round-trips. The module name under Dll is written only when the object was built from a
 * data source.
 */
using System;
using System.Text;
using Prirevia.Office.Framework.Communications;
using Prirevia.Office.Framework.DataSource;
using Prirevia.Office.Framework.Xml;
using Prirevia.Office.Framework.Properties;

namespace Prirevia.Office.Framework.Communications
{
	public class ConnectionInfo
	{
		const string kXmlServer = "Server";
		const string kXmlGateway = "gateway";
		const string kXmlDataSourceType = "dataSource";
		const string kXmlFriendlyName = "friendlyname";
		const string kXmlLastUsed = "lastUsed";
		const string kXmlWasInactive = "wasInactive";
		const string kXmlDll = "Dll";

		public const string C8_Provider = "BIServer";
		public const string TM1_Provider = "TM1Rest";

		private System.Type m_SourceType;

    public string HostName { get; set; }
    public string DataSource { get; set; }
    public string FriendlyName { get; set; }
    public long LastUsed { get; set; }
    public int WasInactive { get; set; }

		public ConnectionInfo(string hostName=null, string dataSourceType=null, string friendlyName=null, long used=0, int inactive=0)
		{
			// A null host becomes empty; any other host is passed through Utilities.StripPort80
			// before DataSource is derived from it.
			HostName = hostName != null ? Utilities.StripPort80(hostName) : String.Empty;
			DataSource = dataSourceType ?? (Uri.IsWellFormedUriString(HostName, UriKind.Absolute) ? HostName.ToLower().EndsWith(".cgi") ? C8_Provider : TM1_Provider : String.Empty);
			FriendlyName = friendlyName ?? String.Empty;
			LastUsed = used;
			WasInactive = inactive;
		}

		public ConnectionInfo(IDataSource ds)
			: this(ds.Gateway, ds.DataSourceType, ds.FriendlyName, ds.LastUsed, ds.WasInactive)
		{
			// Set only by this constructor, so only connections built from a data source record
			// their module name on Save.
			m_SourceType = ds.GetType();
		}

		public ConnectionInfo(ISettingsEntry settings)
		{
			HostName = settings.GetString(kXmlGateway).Trim();
			FriendlyName = settings.GetString(kXmlFriendlyName);
			DataSource = settings.GetString(kXmlDataSourceType);
			if (String.IsNullOrEmpty(DataSource)) // legacy, less safe...
			{
				// When no provider type was stored, the Dll value decides: a name containing TM1,
				// matched case-sensitively, maps to TM1_Provider, and any other name maps to
				// C8_Provider.
				DataSource = settings.GetString(kXmlDll).Contains(@"TM1") ? TM1_Provider : C8_Provider;
			}
			LastUsed = settings.GetInt64(kXmlLastUsed);
			WasInactive = settings.GetInt32(kXmlWasInactive);
			
		}

		public void Save(ISettingsEntry section)
		{
			ISettingsEntry command = section.Add(kXmlServer);
			command[kXmlGateway] = HostName;
			command[kXmlFriendlyName] = FriendlyName;
			command[kXmlDataSourceType] = DataSource;
			command[kXmlLastUsed] = LastUsed.ToString();
			command[kXmlWasInactive] = WasInactive.ToString();
			if (null != m_SourceType)  //keep from killing our TM1 connectioninfo using legacy code
			{
				command[kXmlDll] = m_SourceType.Assembly.ManifestModule.Name;
			}
		}
	}
}
