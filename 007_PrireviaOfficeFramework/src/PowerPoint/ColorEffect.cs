/*
 * A color animation described by three read-only ColorFormat values, By, From and To, each changed
 * through that value's own setters.
 */
using Prirevia.Office.Framework.PowerPoint;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface ColorEffect
	{
		Application Application
		{
			get;
		}

		ColorFormat By
		{
			get;
		}

		ColorFormat From
		{
			get;
		}

		object Parent
		{
			get;
		}

		ColorFormat To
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
