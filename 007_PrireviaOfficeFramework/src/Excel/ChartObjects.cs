/*
 * Declares the ChartObject collection, combining Count, Add, Item, GetEnumerator and Group with
 * shared shape properties. Unlike ChartObject, it has no Index, Name, Chart or cell-range members.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;
    using System;
    using System.Collections;

    public interface ChartObjects
    {
        /// <summary>
        /// Eight parameterless void _Dummy methods belong to the contract, and every implementer
        /// must declare them.
        /// </summary>
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy25();
        void _Dummy27();
        void _Dummy28();
        void _Dummy29();
        void _Dummy3();

        /// <summary>
        /// Add takes Left, Top, Width and Height as doubles and returns a typed ChartObject,
        /// whereas Item returns object.
        /// </summary>
        ChartObject Add(double Left, double Top, double Width, double Height);
        Application Application { get; }
        Border Border { get; }
        object BringToFront();
        object Copy();
        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);
        int Count { get; }
        XlCreator Creator { get; }
        object Cut();
        object Delete();
        object Duplicate();
        bool Enabled { get; set; }
        bool Equals(object x);
        /// <summary>
        /// GetEnumerator yields object elements, because IEnumerator is non-generic.
        /// </summary>
        IEnumerator GetEnumerator();
        int GetHashCode();
        GroupObject Group();
        double Height { get; set; }
        Interior Interior { get; }
        object Item(object Index);
        double Left { get; set; }
        bool Locked { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        bool RoundedCorners { get; set; }
        object Select(object Replace);
        object SendToBack();
        bool Shadow { get; set; }
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        bool Visible { get; set; }
        double Width { get; set; }
    }
}
