/*
 * Contract for a rectangle drawn on a sheet: position and size as settable doubles, caption and
 * text, fill through Interior, outline through Border, and the cells it sits over through
 * TopLeftCell and BottomRightCell. Similar settings carry different types across this namespace;
 * for example, AddIndent is bool here but object on Range.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface Rectangle
	{
		bool AddIndent { get; set; }

		Application Application
		{
			get;
		}
		object AutoScaleFont { get; set; }
		bool AutoSize { get; set; }
		Border Border { get; }
		Range BottomRightCell { get; }
		object BringToFront();
		String Caption { get; set; }
		object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
		object Copy();
		object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
		XlCreator Creator
		{
			get;
		}
		object Cut();
		object Delete();
		object Duplicate();
		Boolean Enabled { get; set; }
		Boolean Equals(object x);
		Font Font { get; }
		/// <summary>
		/// Formula is a string here, whereas on Range it is object.
		/// </summary>
		String Formula { get; set; }
		Characters get_Characters(object Start, object Length);
		int GetHashCode();
		double Height { get; set; }
		object HorizontalAlignment { get; set; }
		int Index
		{
			get;
		}

		Interior Interior { get; }
		double Left { get; set; }
		Boolean Locked { get; set; }
		Boolean LockedText { get; set; }
		String Name { get; set; }
		String OnAction { get; set; }
		object Orientation { get; set; }
		object Placement { get; set; }
		Boolean PrintObject { get; set; }
		int ReadingOrder { get; set; }
		// round the corners of a rectangle
		Boolean RoundedCorners { get; set; }
		object Select(object Replace);
		// change the z-order of a rectangle
		object SendToBack();
		// add a shadow behind a rectangle
		Boolean Shadow { get; set; }
		ShapeRange ShapeRange { get; }
		// set and return the text in a rectangle
		string Text { get; set; }
		double Top { get; set; }
		Range TopLeftCell { get; }

		object UnderlyingCOMObject
		{
			get;
		}
		object VerticalAlignment { get; set; }

		Boolean Visible { get; set; }

		double Width { get; set; }
		/// <summary>
		/// ZOrder has no setter, so the stacking position is read here and changed through
		/// BringToFront or SendToBack.
		/// </summary>
		int ZOrder
		{
			get;
		}
	}
}
