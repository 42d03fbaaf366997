/*
 * Declares the check-box collection, which repeats nearly every CheckBox property at collection
 * level and adds Count, Add, Item, GetEnumerator and Group. It has no Name, Index, TopLeftCell or
 * BottomRightCell.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface CheckBoxes
    {
        /// <summary>
        /// _Default is a read-write int here too.
        /// </summary>
        int _Default { get; set; }

        /// <summary>
        /// An implementer must supply each of the four parameterless void _Dummy methods.
        /// </summary>
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();

        object Accelerator { get; set; }
        /// <summary>
        /// Add returns a typed CheckBox from four double bounds, while Item(object) returns object.
        /// </summary>
        CheckBox Add(double Left, double Top, double Width, double Height);
        Application Application { get; }
        Border Border { get; }
        object BringToFront();
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        bool Display3DShading { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        bool Equals(object x);
        Characters get_Characters(object Start, object Length);
        /// <summary>
        /// GetEnumerator returns a non-generic IEnumerator, so foreach over this type yields object
        /// elements that must be cast.
        /// </summary>
        IEnumerator GetEnumerator();
        int GetHashCode();
        GroupObject Group();
        double Height { get; set; }
        Interior Interior { get; }
        object Item(object Index);
        double Left { get; set; }
        string LinkedCell { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string OnAction { get; set; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// Value stays typed object at collection level, as on CheckBox.
        /// </summary>
        object Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
