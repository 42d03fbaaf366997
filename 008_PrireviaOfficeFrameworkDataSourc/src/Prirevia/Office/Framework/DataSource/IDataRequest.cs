using System;

namespace Prirevia.Office.Framework.DataSource {
			/// <summary>
			/// Summary description for IDataRequest.
	/// </summary>
	public interface IDataRequest {
		/// <summary>
		/// Describes which content a data request targets on the server.
		/// </summary>
		string DataSourceURL {get;set;}
		string PortalProviderID {get;set;}
		string PortalProvider {get;set;}
		string SearchPath {get;set;}
		string DefaultName{get;set;}
		string PromptID{get;set;}
	}
			/// <summary>
			/// Summary description for UIComponent.
			/// </summary>
	[Flags]
	public enum eUIComponent {
					None = 0,
					eventStudio = 0x1,
					analysisStudio = 0x2,
					queryStudio = 0x4,
					reportStudio = 0x8,
					powerPlayStudio = 0x10,
	}
}
