// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface CommandBar
    {
        int accChildCount { get; }
        object accFocus { get; }
        object accParent { get; }
        object accSelection { get; }
        bool AdaptiveMenu { get; set; }
        object Application { get; }
        bool BuiltIn { get; }
        string Context { get; set; }
        global::Microsoft.Office.Core.CommandBarControls Controls { get; }
        int Creator { get; }
        bool Enabled { get; set; }
        int Height { get; set; }
        int Id { get; }
        int Index { get; }
        int InstanceId { get; }
        int Left { get; set; }
        string Name { get; set; }
        string NameLocal { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoBarPosition Position { get; set; }
        global::Microsoft.Office.Core.MsoBarProtection Protection { get; set; }
        int RowIndex { get; set; }
        int Top { get; set; }
        global::Microsoft.Office.Core.MsoBarType Type { get; }
        bool Visible { get; set; }
        int Width { get; set; }
        void accDoDefaultAction(object varChild);
        object accHitTest(int xLeft, int yTop);
        void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild);
        object accNavigate(int navDir, object varStart);
        void accSelect(int flagsSelect, object varChild);
        void Delete();
        /// <summary>
        /// Every argument must be passed here, while Office's interop marks all five optional.
        /// </summary>
        global::Microsoft.Office.Core.CommandBarControl FindControl(object Type, object Id, object Tag, object Visible, object Recursive);
        string get_accDefaultAction(object varChild);
        string get_accDescription(object varChild);
        string get_accHelp(object varChild);
        int get_accHelpTopic(out string pszHelpFile, object varChild);
        string get_accKeyboardShortcut(object varChild);
        string get_accName(object varChild);
        object get_accRole(object varChild);
        object get_accState(object varChild);
        string get_accValue(object varChild);
        void Reset();
        void set_accName(object varChild, string pszName);
        void set_accValue(object varChild, string pszValue);
        void ShowPopup(object x, object y);
    }
}
