/*
 * Exposes only Count, an integer Creator, and Application and Parent typed as object, which
 * callers must cast.
 */
namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Adjustments
	{
		object Application
		{
			get;
		}

		int Count
		{
			get;
		}

		int Creator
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

		int GetHashCode();
	}
}
