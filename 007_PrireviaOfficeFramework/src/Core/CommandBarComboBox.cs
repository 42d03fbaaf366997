namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CommandBarComboBox interface
    /// </summary>
    public interface CommandBarComboBox
    {
        object UnderlyingCOMObject { get; }

        /// <summary>
        /// Index is object so it can be left out, which appends the item.
        /// </summary>
        void AddItem(string Text, object Index);

        object Application { get; }

        bool BeginGroup { get; set; }

        bool BuiltIn { get; }

        string Caption { get; set; }

        void Clear();

        object Control { get; }

        CommandBarControl Copy(object Bar, object Before);

        int Creator { get; }

        void Delete(object Temporary);

        string DescriptionText { get; set; }

        int DropDownLines { get; set; }

        int DropDownWidth { get; set; }

        bool Enabled { get; set; }

        void Execute();

        int Height { get; set; }

        int HelpContextId { get; set; }

        string HelpFile { get; set; }

        int Id { get; }

        int Index { get; }

        int InstanceId { get; }

        bool IsPriorityDropped { get; }

        int Left { get; }

        int ListCount { get; }

        int ListHeaderCount { get; set; }

        /// <summary>
        /// ListIndex is 1-based, and 0 means no item is selected.
        /// </summary>
        int ListIndex { get; set; }

        CommandBarControl Move(object Bar, object Before);

        MsoControlOLEUsage OLEUsage { get; set; }

        string OnAction { get; set; }

        string Parameter { get; set; }

        CommandBar Parent { get; }

        int Priority { get; set; }

        /// <summary>
        /// Index is 1-based, like ListIndex.
        /// </summary>
        void RemoveItem(int Index);

        void Reserved1();

        void Reserved2();

        void Reserved3();

        void Reserved4();

        void Reserved5();

        void Reserved6();

        void Reserved7();

        void Reset();

        void SetFocus();

        MsoComboStyle Style { get; set; }

        string Tag { get; set; }

        string Text { get; set; }

        string TooltipText { get; set; }

        int Top { get; }

        MsoControlType Type { get; }

        bool Visible { get; set; }

        int Width { get; set; }

        int accChildCount { get; }

        void accDoDefaultAction(object varChild);

        object accFocus { get; }

        object accHitTest(int xLeft, int yTop);

        void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild);

        object accNavigate(int navDir, object varStart);

        object accParent { get; }

        void accSelect(int flagsSelect, object varChild);

        object accSelection { get; }

        /// <summary>
        /// get_List and set_List stand for the indexed List property, which C# can't declare as a
        /// named parameterized property.
        /// </summary>
        string get_List(int Index);

        string get_accDefaultAction(object varChild);

        string get_accDescription(object varChild);

        string get_accHelp(object varChild);

        int get_accHelpTopic(out string pszHelpFile, object varChild);

        string get_accKeyboardShortcut(object varChild);

        string get_accName(object varChild);

        object get_accRole(object varChild);

        object get_accState(object varChild);

        string get_accValue(object varChild);

        void set_List(int Index, string pbstrItem);

        void set_accName(object varChild, string pszName);

        void set_accValue(object varChild, string pszValue);
    }
}
