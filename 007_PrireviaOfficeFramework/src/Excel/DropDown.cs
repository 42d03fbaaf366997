namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for DropDown interface
    /// </summary>
    public interface DropDown
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Unlike ControlFormat.AddItem, this AddItem takes Text as object and returns object.
        /// </summary>
        object AddItem(object Text, object Index);

        Application Application { get; }

        Range BottomRightCell { get; }

        /// <summary>
        /// BringToFront, Copy, Cut, Delete and the similar actions return object rather than void.
        /// </summary>
        object BringToFront();

        string Caption { get; set; }

        object Copy();

        object CopyPicture(XlPictureAppearance Appearance, XlCopyPictureFormat Format);

        XlCreator Creator { get; }

        object Cut();

        object Delete();

        bool Display3DShading { get; set; }

        int DropDownLines { get; set; }

        object Duplicate();

        bool Enabled { get; set; }

        double Height { get; set; }

        int Index { get; }

        double Left { get; set; }

        string LinkedCell { get; set; }

        object LinkedObject { get; }

        /// <summary>
        /// ListCount is read-only here, while ControlFormat.ListCount has a setter.
        /// </summary>
        int ListCount { get; }

        string ListFillRange { get; set; }

        int ListIndex { get; set; }

        bool Locked { get; set; }

        string Name { get; set; }

        string OnAction { get; set; }

        object Placement { get; set; }

        bool PrintObject { get; set; }

        object RemoveAllItems();

        object RemoveItem(int Index, object Count);

        object Select(object Replace);

        object SendToBack();

        ShapeRange ShapeRange { get; }

        string Text { get; set; }

        double Top { get; set; }

        Range TopLeftCell { get; }

        int Value { get; set; }

        bool Visible { get; set; }

        double Width { get; set; }

        int ZOrder { get; }

        int _Default { get; set; }

        void _Dummy36();

        /// <summary>
        /// Characters is reached through get_Characters, with Start and Length typed as object.
        /// </summary>
        Characters get_Characters(object Start, object Length);

        object get_List(object Index);

        object get_Selected(object Index);

        /// <summary>
        /// The list and the selection each have get_ and set_ methods keyed by an object Index.
        /// </summary>
        void set_List(object Index, object pRHS);

        void set_Selected(object Index, object pRHS);
    }
}
