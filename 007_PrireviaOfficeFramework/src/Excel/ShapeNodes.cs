/*
 * Collection of ShapeNode objects edited by an int Index: Insert adds a node with a segment type,
 * an editing type and three coordinate pairs, Delete removes one, and SetEditingType, SetPosition
 * and SetSegmentType change one in place. Item takes an object Index while the editing methods
 * take int.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface ShapeNodes
	{
		object Application { get; }
		int Count { get; }
		int Creator { get; }
		void Delete(int Index);
		Boolean Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		void Insert(int Index, Prirevia.Office.Framework.Core.MsoSegmentType SegmentType, Prirevia.Office.Framework.Core.MsoEditingType EditingType, float X1, float Y1, float X2, float Y2, float X3, float Y3);
		ShapeNode Item(object Index);
		void SetEditingType(int Index, Prirevia.Office.Framework.Core.MsoEditingType EditingType);
		void SetPosition(int Index, float X1, float Y1);
		void SetSegmentType(int Index, Prirevia.Office.Framework.Core.MsoSegmentType SegmentType);
		object UnderlyingCOMObject { get; }
	}
}
