/*
 * Has no members beyond UnderlyingCOMObject, Equals and GetHashCode.
 */
namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Design
	{
		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		int GetHashCode();
	}
}
