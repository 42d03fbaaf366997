/*
 * Connector endpoints: each end reports read-only whether it is connected, to which Shape and at
 * which site. BeginConnect and EndConnect attach an end to a shape site, and BeginDisconnect and
 * EndDisconnect detach it.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface ConnectorFormat
	{
		object Application
		{
			get;
		}

		MsoTriState BeginConnected
		{
			get;
		}

		Shape BeginConnectedShape
		{
			get;
		}

		int BeginConnectionSite
		{
			get;
		}

		int Creator
		{
			get;
		}

		MsoTriState EndConnected
		{
			get;
		}

		Shape EndConnectedShape
		{
			get;
		}

		int EndConnectionSite
		{
			get;
		}

		object Parent
		{
			get;
		}

		/// <summary>
		/// Type is the only settable property here.
		/// </summary>
		MsoConnectorType Type
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		void BeginConnect(Shape ConnectedShape, int ConnectionSite);

		void BeginDisconnect();

		bool Equals(object x);

		void EndConnect(Shape ConnectedShape, int ConnectionSite);

		void EndDisconnect();

		int GetHashCode();
	}
}
