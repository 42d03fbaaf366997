/*
 * Collection of Rectangle objects that also repeats most of the single-rectangle settings at
 * collection level, such as Caption, Font, Interior, Locked, Shadow and position. Add creates a
 * rectangle and returns it typed, Group returns a GroupObject, and Item and GetEnumerator give
 * access to the members.
 */
using System;


namespace Prirevia.Office.Framework.Excel
{
	public interface Rectangles
	{
		void _Dummy12();
		void _Dummy15();
		void _Dummy22();
		void _Dummy3();
		/// <summary>
		/// Left and Top give the position and Width and Height the size, as doubles in the same
		/// form as the Left, Top, Width and Height properties.
		/// </summary>
		Rectangle Add(double Left, double Top, double Width, double Height);
		Boolean AddIndent { get; set; }

		Application Application
		{
			get;
		}
		object AutoScaleFont { get; set; }
		bool AutoSize { get; set; }
		Border Border { get; }
		object BringToFront();
		String Caption { get; set; }
		object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
		object Copy();
		object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
		int Count
		{
			get;
		}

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
		String Formula { get; set; }
		Characters get_Characters(object Start, object Length);
		System.Collections.IEnumerator GetEnumerator();

		int GetHashCode();

		GroupObject Group();
		double Height { get; set; }

		object HorizontalAlignment { get; set; }

		Interior Interior { get; }
		/// <summary>
		/// Item returns object rather than Rectangle, and the non-generic enumerator also yields
		/// object, so callers cast; Add, by contrast, returns a typed Rectangle.
		/// </summary>
		object Item(object Index);
		double Left { get; set; }

		bool Locked { get; set; }

		bool LockedText { get; set; }
		String OnAction { get; set; }
		object Orientation { get; set; }
		object Placement { get; set; }

		bool PrintObject { get; set; }

		int ReadingOrder { get; set; }

		// round the corners of a rectangle
		bool RoundedCorners { get; set; }

		object Select(object Replace);
		object SendToBack();
		bool Shadow { get; set; }

		ShapeRange ShapeRange { get; }
		String Text { get; set; }
		double Top { get; set; }

		object UnderlyingCOMObject
		{
			get;
		}

		object VerticalAlignment { get; set; }
		bool Visible { get; set; }
		double Width { get; set; }
		int ZOrder
		{
			get;
		}
	}
}
