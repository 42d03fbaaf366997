namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CommandBar interface
    /// </summary>
    public interface CommandBar
    {
        object UnderlyingCOMObject { get; }

        bool AdaptiveMenu { get; set; }

        object Application { get; }

        bool BuiltIn { get; }

        string Context { get; set; }

        CommandBarControls Controls { get; }

        int Creator { get; }

        void Delete();

        bool Enabled { get; set; }

        /// <summary>
        /// Arguments are object so that COM optional arguments can be left out.
        /// </summary>
        CommandBarControl FindControl(object Type, object Id, object Tag, object Visible, object Recursive);

        int Height { get; set; }

        int Id { get; }

        int Index { get; }

        int InstanceId { get; }

        int Left { get; set; }

        string Name { get; set; }

        string NameLocal { get; set; }

        object Parent { get; }

        MsoBarPosition Position { get; set; }

        MsoBarProtection Protection { get; set; }

        void Reset();

        int RowIndex { get; set; }

        void ShowPopup(object x, object y);

        int Top { get; set; }

        MsoBarType Type { get; }

        bool Visible { get; set; }

        int Width { get; set; }

        /// <summary>
        /// The acc members mirror IAccessible for the command bar.
        /// </summary>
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
        /// Members that take a parameter appear as get_/set_ methods because C# can't declare named
        /// parameterized properties.
        /// </summary>
        string get_accDefaultAction(object varChild);

        string get_accDescription(object varChild);

        string get_accHelp(object varChild);

        int get_accHelpTopic(out string pszHelpFile, object varChild);

        string get_accKeyboardShortcut(object varChild);

        string get_accName(object varChild);

        object get_accRole(object varChild);

        object get_accState(object varChild);

        string get_accValue(object varChild);

        void set_accName(object varChild, string pszName);

        void set_accValue(object varChild, string pszValue);
    }
}
