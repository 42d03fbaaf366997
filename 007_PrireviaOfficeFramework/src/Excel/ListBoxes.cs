/*
 * Declares a collection of list boxes that repeats the list members of a single ListBox, including
 * the get_ and set_ pairs, so they can be applied to the whole set. Add creates a ListBox from a
 * left, top, width and height box. Group returns a GroupObject, and Item returns object.
 */
using System.Collections;
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface ListBoxes : IEnumerable
	{
        int _Default { get; set; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy31();
        void _Dummy33();
        /// <summary>
        /// Returns a ListBox built from four double values for left, top, width and height.
        /// </summary>
        ListBox Add(double Left, double Top, double Width, double Height);
        object AddItem(object Text, object Index);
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
        object get_List(object Index);
        object get_Selected(object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        GroupObject Group();
        double Height { get; set; }
        /// <summary>
        /// Returns object, so callers must cast the entry to ListBox.
        /// </summary>
        object Item(object Index);
        double Left { get; set; }
        string LinkedCell { get; set; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool Locked { get; set; }
        int MultiSelect { get; set; }
        void _Dummy3();
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        void _Dummy22();
        object RemoveAllItems();
        object RemoveItem(int Index, object Count);
        object Select(object Replace);
        object SendToBack();
        /// <summary>
        /// Uses the same get_ and set_ pairing as ListBox, with RHS as the value.
        /// </summary>
        void set_List(object Index, object RHS);
        void set_Selected(object Index, object RHS);
        ShapeRange ShapeRange { get; }
        double Top { get; set; }
        object UnderlyingCOMObject { get; }
        int Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
    }
}
