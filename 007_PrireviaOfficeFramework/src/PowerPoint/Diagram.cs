/*
 * Only UnderlyingCOMObject, Equals and GetHashCode; DiagramNode.Diagram returns this bare type.
 */
namespace Prirevia.Office.Framework.PowerPoint
{
	public interface Diagram
	{
		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		int GetHashCode();
	}
}
