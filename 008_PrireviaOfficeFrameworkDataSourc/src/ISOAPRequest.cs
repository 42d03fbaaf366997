using System;

namespace Prirevia.Office.Framework.DataSource.Taldevio {
	/// <summary>
	/// Service a SOAP request is addressed to
	/// </summary>
	public enum ServiceTypes {
		None,
		ContentManager,
		Report,
		/// <summary>
		/// NAV requests are used by report search.
		/// </summary>
		NAV
	}

	/// <summary>
	/// Base interface for SOAPRequests
	/// </summary>
	public interface ISOAPRequest {
		/// <summary>
		/// Selects which server service the request is sent to.
		/// </summary>
		ServiceTypes ServiceType { get; }
		/// <summary>
		/// Most requests shown here throw when this is read.
		/// </summary>
		String SOAPAction { get; }
		string SoapRequest { get; }
	}
}
