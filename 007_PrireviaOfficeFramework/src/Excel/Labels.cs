using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// Declares a collection of labels that also carries most of a single Label's formatting and
	/// command members. The same settings and commands can therefore be called on the whole set. It
	/// can be enumerated and counted, and Item returns an entry as a plain object that the caller
	/// must cast to Label.
	/// </summary>
	public interface Labels : IEnumerable
	{
        void _Dummy12();
        void _Dummy15();
        object Accelerator { get; set; }
        /// <summary>
        /// Takes a box as left, top, width and height, all doubles, and returns a Label.
        /// </summary>
        Label Add(double Left, double Top, double Width, double Height);
        Application Application { get; }
        object BringToFront();
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        bool Equals(object x);
        Characters get_Characters(object Start, object Length);
        IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Returns a GroupObject, the same type Lines.Group and ListBoxes.Group return.
        /// </summary>
        GroupObject Group();
        double Height { get; set; }
        object Item(object Index);
        double Left { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        void _Dummy3();
        string OnAction { get; set; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        void _Dummy22();
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        void _Dummy33();
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
