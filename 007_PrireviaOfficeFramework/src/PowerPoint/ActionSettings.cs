/*
 * A collection indexed by a PpMouseActivation value rather than by position, so each ActionSetting
 * is picked by the enum value passed in.
 */
using System.Collections;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface ActionSettings
	{
		ActionSetting this[PpMouseActivation Index]
		{
			get;
		}

		Application Application
		{
			get;
		}

		int Count
		{
			get;
		}

		object Parent
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		IEnumerator GetEnumerator();

		int GetHashCode();
	}
}
