/*
 * Declares a collection of line drawing objects that also carries a single Line's formatting and
 * command members, so they can be applied to the whole set. It can be enumerated and counted.
 * Group returns a GroupObject, and Item returns an entry as object.
 */
using System;
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Lines : IEnumerable
	{
        void _Dummy12();
        void _Dummy15();
        /// <summary>
        /// Takes two end points, (X1, Y1) and (X2, Y2), unlike the left, top, width and height box
        /// that Labels.Add and ListBoxes.Add take.
        /// </summary>
        Line Add(double X1, double Y1, double X2, double Y2);
        Application Application { get; }
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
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
        IEnumerator GetEnumerator();
        int GetHashCode();
        GroupObject Group();
        double Height { get; set; }
        /// <summary>
        /// Returns object, so callers must cast the entry to Line.
        /// </summary>
        object Item(object Index);
        double Left { get; set; }
        bool Locked { get; set; }
        void _Dummy22();
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        void _Dummy3();
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
