namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for ControlFormat interface
    /// </summary>
    public interface ControlFormat
    {
        object UnderlyingCOMObject { get; }

        void AddItem(string Text, object Index);

        Application Application { get; }

        XlCreator Creator { get; }

        int DropDownLines { get; set; }

        bool Enabled { get; set; }

        int LargeChange { get; set; }

        string LinkedCell { get; set; }

        /// <summary>
        /// ListCount has a setter here, while DropDown.ListCount is read-only.
        /// </summary>
        int ListCount { get; set; }

        string ListFillRange { get; set; }

        int ListIndex { get; set; }

        bool LockedText { get; set; }

        int Max { get; set; }

        int Min { get; set; }

        int MultiSelect { get; set; }

        bool PrintObject { get; set; }

        void RemoveAllItems();

        void RemoveItem(int Index, object Count);

        int SmallChange { get; set; }

        int Value { get; set; }

        /// <summary>
        /// _Default is a separate int property alongside Value.
        /// </summary>
        int _Default { get; set; }

        /// <summary>
        /// List items are read one index at a time through get_List. This interface has no
        /// set_List.
        /// </summary>
        object get_List(object Index);
    }
}
