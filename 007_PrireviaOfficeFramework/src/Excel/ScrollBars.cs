/*
 * Collection of ScrollBar objects that repeats the single-control settings (Min, Max, Value,
 * SmallChange, LargeChange, LinkedCell, position and size) at collection level. Add creates a
 * scroll bar from a position and size and returns it typed, and Group returns a GroupObject.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface ScrollBars
	{
		int _Default { get; set; }
		void _Dummy12();
		void _Dummy15();
		void _Dummy22();
		void _Dummy3();
		ScrollBar Add(double Left, double Top, double Width, double Height);
		Application Application { get; }
		object BringToFront();
		object Copy();
		object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
		int Count { get; }
		XlCreator Creator { get; }
		object Cut();
		object Delete();
		bool Display3DShading { get; set; }
		object Duplicate();
		bool Enabled { get; set; }
		Boolean Equals(object x);
		System.Collections.IEnumerator GetEnumerator();
		int GetHashCode();
		GroupObject Group();
		double Height { get; set; }
		/// <summary>
		/// Item returns object, and the non-generic enumerator yields object too, so callers cast
		/// to ScrollBar, whereas Add returns the typed ScrollBar.
		/// </summary>
		object Item(object Index);
		int LargeChange { get; set; }
		double Left { get; set; }
		string LinkedCell { get; set; }
		bool Locked { get; set; }
		int Max { get; set; }
		int Min { get; set; }
		string OnAction { get; set; }
		object Placement { get; set; }
		bool PrintObject { get; set; }
		object Select(object Replace);
		object SendToBack();
		ShapeRange ShapeRange { get; }
		int SmallChange { get; set; }
		double Top { get; set; }
		object UnderlyingCOMObject { get; }
		int Value { get; set; }
		bool Visible { get; set; }
		double Width { get; set; }
		int ZOrder { get; }
	}
}
