/*
 * One node of a freeform shape's path, with its editing type, segment type and Points as read-only
 * values.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface ShapeNode
	{
		object Application { get; }
		int Creator { get; }
		Prirevia.Office.Framework.Core.MsoEditingType EditingType { get; }
		Boolean Equals(object x);
		int GetHashCode();
		object Points { get; }
		Prirevia.Office.Framework.Core.MsoSegmentType SegmentType { get; }
		object UnderlyingCOMObject { get; }
	}
}
