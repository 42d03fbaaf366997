/*
 * Declares the collection form of TextBox. It repeats the single box's text, formatting and
 * position properties at the level of the collection and adds Add, Count, Group, Item and
 * GetEnumerator. Members tied to one box, namely Name, Index, TopLeftCell and BottomRightCell, are
 * absent here. Group returns a GroupObject.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface TextBoxes
    {
        void _Dummy12();

        void _Dummy15();

        void _Dummy22();

        void _Dummy3();

        /// <summary>
        /// Add takes double Left, Top, Width and Height and returns a typed TextBox.
        /// </summary>
        TextBox Add(double Left, double Top, double Width, double Height);

        bool AddIndent { get; set; }

        Application Application { get; }

        object AutoScaleFont { get; set; }

        bool AutoSize { get; set; }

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

        object Duplicate();

        bool Enabled { get; set; }

        bool Equals(object x);

        Font Font { get; }

        string Formula { get; set; }

        /// <summary>
        /// get_Characters has the same object-typed Start and Length parameters as on TextBox.
        /// </summary>
        Characters get_Characters(object Start, object Length);

        IEnumerator GetEnumerator();

        int GetHashCode();

        GroupObject Group();

        double Height { get; set; }

        object HorizontalAlignment { get; set; }

        Interior Interior { get; }

        /// <summary>
        /// Item takes an object-typed Index and returns object, unlike Add, so reading by index
        /// needs a cast to TextBox.
        /// </summary>
        object Item(object Index);

        double Left { get; set; }

        bool Locked { get; set; }

        bool LockedText { get; set; }

        string OnAction { get; set; }

        object Orientation { get; set; }

        object Placement { get; set; }

        bool PrintObject { get; set; }

        int ReadingOrder { get; set; }

        bool RoundedCorners { get; set; }

        object Select(object Replace);

        object SendToBack();

        bool Shadow { get; set; }

        ShapeRange ShapeRange { get; }

        string Text { get; set; }

        double Top { get; set; }

        object UnderlyingCOMObject { get; }

        object VerticalAlignment { get; set; }

        bool Visible { get; set; }

        double Width { get; set; }

        /// <summary>
        /// ZOrder is a read-only int, as on the single TextBox.
        /// </summary>
        int ZOrder { get; }
    }
}
