using System;


namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Contract for a scroll bar control on a sheet. Min, Max, Value, SmallChange and LargeChange
	/// are ints, and position and size are doubles, alongside the TopLeftCell and BottomRightCell
	/// ranges.
	/// </summary>
	public interface ScrollBar
	{
		int _Default { get; set; }
		Application Application { get; }
		Range BottomRightCell { get; }
		object BringToFront();
		object Copy();
		object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
		XlCreator Creator { get; }
		object Cut();
		object Delete();
		bool Display3DShading { get; set; }
		object Duplicate();
		bool Enabled { get; set; }
		Boolean Equals(object x);
		int GetHashCode();
		double Height { get; set; }
		int Index { get; }
		int LargeChange { get; set; }
		double Left { get; set; }
		/// <summary>
		/// LinkedCell is a string, not a Range, so the cell is named as text.
		/// </summary>
		string LinkedCell { get; set; }
		bool Locked { get; set; }
		int Max { get; set; }
		int Min { get; set; }
		string Name { get; set; }
		string OnAction { get; set; }
		object Placement { get; set; }
		bool PrintObject { get; set; }
		object Select(object Replace);
		object SendToBack();
		ShapeRange ShapeRange { get; }
		int SmallChange { get; set; }
		double Top { get; set; }
		Range TopLeftCell { get; }
		object UnderlyingCOMObject { get; }
		/// <summary>
		/// No range check on Value against Min and Max is declared here; how an out-of-range value
		/// is handled depends on the implementation.
		/// </summary>
		int Value { get; set; }
		bool Visible { get; set; }
		double Width { get; set; }
		int ZOrder { get; }
	}
}
