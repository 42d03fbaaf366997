using System;
using System.Xml.XPath;

namespace Prirevia.Office.Framework.DataSource.Taldevio {
	/// <summary>
	/// Stages of a report request conversation.
	/// </summary>
	public enum RequestType {
		None,
		InitialRequest,
		WaitRequest,
		GetOutputRequest,
		Complete
	}
		/// <summary>
		/// Summary description for ISOAPResponse.
		/// </summary>
	public interface ISOAPResponse {
		
		/// <summary>
		/// Reference to the xml response from a conversation request made by the provider
		/// </summary>
		IXPathNavigable ConversationResponse {get;}


		/// <summary>
		/// Reference to the attachment part response from MIME request made by a provider
		/// </summary>
		IXPathNavigable AttachmentData {get;}


		/// <summary>
		/// Boolean to test if attachment data is available
		/// </summary>
		bool HasAttachment {get;}



	}
}
