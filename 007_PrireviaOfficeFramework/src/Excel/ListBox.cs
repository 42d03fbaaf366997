/*
 * Declares a single list box control. Its items are read and written through get_List and set_List
 * and added or removed with AddItem, RemoveItem and RemoveAllItems. ListCount gives the item count
 * and ListIndex the current position. LinkedCell and ListFillRange are strings. It also carries
 * the position, size, flag and command members of the other drawing objects.
 */
using System;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface ListBox
	{
        int _Default { get; set; }
        /// <summary>
        /// Text and Index are both object, and the method returns object.
        /// </summary>
        object AddItem(object Text, object Index);
        Application Application { get; }
        Range BottomRightCell { get; }
        object BringToFront();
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
        /// The get_ and set_ pairs for List and Selected stand in for indexed properties, which C#
        /// cannot declare by name. In each setter, RHS is the value.
        /// </summary>
        object get_List(object Index);
        object get_Selected(object Index);
        int GetHashCode();
        double Height { get; set; }
        int Index { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        object LinkedObject { get; }
        int ListCount { get; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool Locked { get; set; }
        int MultiSelect { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        object RemoveAllItems();
        /// <summary>
        /// Index is an int while Count is object, so Count can be given any value the
        /// implementation accepts.
        /// </summary>
        object RemoveItem(int Index, object Count);
        object Select(object Replace);
        object SendToBack();
        void set_List(object Index, object RHS);
        void set_Selected(object Index, object RHS);
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        Range TopLeftCell { get; }
        object UnderlyingCOMObject { get; }
        /// <summary>
        /// Value and _Default are both settable ints on the same control.
        /// </summary>
        int Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
