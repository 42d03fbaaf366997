/*
 * Like Design, exposes only UnderlyingCOMObject, Equals and GetHashCode.
 */
namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Designs
	{
		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		int GetHashCode();
	}
}
