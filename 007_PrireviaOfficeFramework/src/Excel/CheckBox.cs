/*
 * Declares a single check-box control: caption and text members, position and size doubles, a
 * LinkedCell string, an object-typed Value, and shape operations returning object.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;

    public interface CheckBox
    {
        /// <summary>
        /// _Default is a read-write int, separate from the object-typed Value.
        /// </summary>
        int _Default { get; set; }

        object Accelerator { get; set; }
        Application Application { get; }
        Border Border { get; }
        Range BottomRightCell { get; }
        object BringToFront();
        string Caption { get; set; }
        /// <summary>
        /// CheckSpelling takes four object arguments and returns object.
        /// </summary>
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        bool Display3DShading { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        bool Equals(object x);
        /// <summary>
        /// get_Characters is a method taking Start and Length as object, not an indexed property.
        /// </summary>
        Characters get_Characters(object Start, object Length);
        int GetHashCode();
        double Height { get; set; }
        int Index { get; }
        Interior Interior { get; }
        double Left { get; set; }
        /// <summary>
        /// LinkedCell is a plain string, not a Range, while TopLeftCell and BottomRightCell are
        /// Ranges.
        /// </summary>
        string LinkedCell { get; set; }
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
        string Text { get; set; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        object UnderlyingCOMObject { get; }
        object Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        /// <summary>
        /// ZOrder and Index are getter-only ints.
        /// </summary>
        int ZOrder { get; }
    }
}
