/*
 * Declares the collection form of Spinner. It repeats the single control's settable properties,
 * such as Min, Max, Value, SmallChange, LinkedCell, position and size, at the level of the
 * collection. It adds Add, Count, Group, Item and GetEnumerator. Members tied to one control,
 * namely Name, Index, TopLeftCell and BottomRightCell, are absent here. Group returns a
 * GroupObject rather than a Shape.
 */
using System;
using System.Collections;

using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Spinners
    {
        int _Default { get; set; }

        void _Dummy12();

        void _Dummy15();

        void _Dummy22();

        void _Dummy3();

        /// <summary>
        /// Add takes double Left, Top, Width and Height and returns a typed Spinner.
        /// </summary>
        Spinner Add(double Left, double Top, double Width, double Height);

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

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        GroupObject Group();

        double Height { get; set; }

        /// <summary>
        /// Item takes an object-typed Index and returns object, unlike Add, so reading by index
        /// needs a cast to Spinner.
        /// </summary>
        object Item(object Index);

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
