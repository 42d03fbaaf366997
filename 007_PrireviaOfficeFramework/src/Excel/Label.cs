/*
 * Declares a single label drawing object with a settable Caption and Text. It has position and
 * size as doubles, cell anchors as Range, and flags such as Enabled, Locked, LockedText,
 * PrintObject and Visible. Its commands (BringToFront, Copy, Cut, Delete, Duplicate, Select,
 * SendToBack) return object. Accelerator, PhoneticAccelerator and Placement are object-typed.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Label
	{
        void _Dummy33();
        object Accelerator { get; set; }
        Application Application { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        bool Equals(object x);
        int GetHashCode();
        double Height { get; set; }
        int Index { get; }
        double Left { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        /// <summary>
        /// A property in C# cannot take arguments such as Start and Length, so this lookup is
        /// declared as the method get_Characters. Both arguments are object.
        /// </summary>
        Characters get_Characters(object Start, object Length);
        string Text { get; set; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        object UnderlyingCOMObject { get; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
