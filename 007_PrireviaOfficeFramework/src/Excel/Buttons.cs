/*
 * Declares the Buttons contract, a collection-style interface. It pairs members for the set itself
 * (Count, Add, Item, GetEnumerator, Group) with position, text and formatting properties such as
 * Caption, Left and Visible, declared at collection level. It does not extend IEnumerable, but
 * foreach still works through the public GetEnumerator method.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface Buttons
    {
        /// <summary>
        /// Four parameterless void _Dummy methods belong to the contract, so every implementing
        /// type must supply a body for each.
        /// </summary>
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();

        object Accelerator { get; set; }
        /// <summary>
        /// Add takes four double bounds and returns a typed Button, while Item below returns object
        /// and needs a cast.
        /// </summary>
        Button Add(double Left, double Top, double Width, double Height);
        bool AddIndent { get; set; }
        Application Application { get; }
        object AutoScaleFont { get; set; }
        bool AutoSize { get; set; }
        object BringToFront();
        bool CancelButton { get; set; }
        string Caption { get; set; }
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        bool DefaultButton { get; set; }
        object Delete();
        bool DismissButton { get; set; }
        object Duplicate();
        bool Enabled { get; set; }
        /// <summary>
        /// Equals and GetHashCode match the signatures on object, so an implementing class
        /// satisfies them with its inherited members unless it overrides them.
        /// </summary>
        bool Equals(object x);
        Font Font { get; }
        string Formula { get; set; }
        Characters get_Characters(object Start, object Length);
        /// <summary>
        /// IEnumerator is non-generic, so each foreach element arrives as object and must be cast.
        /// </summary>
        IEnumerator GetEnumerator();
        int GetHashCode();
        GroupObject Group();
        double Height { get; set; }
        bool HelpButton { get; set; }
        object HorizontalAlignment { get; set; }
        object Item(object Index);
        double Left { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string OnAction { get; set; }
        object Orientation { get; set; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        int ReadingOrder { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        object VerticalAlignment { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
