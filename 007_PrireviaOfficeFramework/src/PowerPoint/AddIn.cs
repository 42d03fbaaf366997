/*
 * Describes one add-in: read-only Name, Path and FullName strings, plus MsoTriState flags for
 * auto-loading, alerts, loading and registration.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface AddIn
	{
		Application Application
		{
			get;
		}

		MsoTriState AutoLoad
		{
			get;
			set;
		}

		MsoTriState DisplayAlerts
		{
			get;
			set;
		}

		string FullName
		{
			get;
		}

		MsoTriState Loaded
		{
			get;
			set;
		}

		string Name
		{
			get;
		}

		object Parent
		{
			get;
		}

		string Path
		{
			get;
		}

		MsoTriState Registered
		{
			get;
			set;
		}

		/// <summary>
		/// Unlike Registered, this flag has only a getter.
		/// </summary>
		MsoTriState RegisteredInHKLM
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		int GetHashCode();
	}
}
