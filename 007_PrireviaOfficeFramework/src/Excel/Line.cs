/*
 * Declares a single line drawing object. It has position and size as doubles, cell anchors as
 * Range, and a Border for its stroke. Its commands return object, and the arrowhead and placement
 * settings are typed object.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface Line
	{
        Application Application { get; }
        /// <summary>
        /// The three arrowhead values are object, unlike LineFormat, which types the same ideas
        /// with Core enums.
        /// </summary>
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
        Border Border { get; }
        Range BottomRightCell { get; }
        object BringToFront();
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
        string Name { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object Select(object Replace);
        object SendToBack();
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        object UnderlyingCOMObject { get; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
