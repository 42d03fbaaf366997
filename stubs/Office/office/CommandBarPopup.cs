// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface CommandBarPopup
    {
        int accChildCount { get; }
        object accFocus { get; }
        object accParent { get; }
        object accSelection { get; }
        object Application { get; }
        bool BeginGroup { get; set; }
        bool BuiltIn { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Core.CommandBar CommandBar { get; }
        object Control { get; }
        global::Microsoft.Office.Core.CommandBarControls Controls { get; }
        int Creator { get; }
        string DescriptionText { get; set; }
        bool Enabled { get; set; }
        int Height { get; set; }
        int HelpContextId { get; set; }
        string HelpFile { get; set; }
        int Id { get; }
        int Index { get; }
        int InstanceId { get; }
        bool IsPriorityDropped { get; }
        int Left { get; }
        global::Microsoft.Office.Core.MsoOLEMenuGroup OLEMenuGroup { get; set; }
        global::Microsoft.Office.Core.MsoControlOLEUsage OLEUsage { get; set; }
        string OnAction { get; set; }
        string Parameter { get; set; }
        global::Microsoft.Office.Core.CommandBar Parent { get; }
        int Priority { get; set; }
        string Tag { get; set; }
        string TooltipText { get; set; }
        int Top { get; }
        global::Microsoft.Office.Core.MsoControlType Type { get; }
        bool Visible { get; set; }
        int Width { get; set; }
        void accDoDefaultAction(object varChild);
        object accHitTest(int xLeft, int yTop);
        void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild);
        object accNavigate(int navDir, object varStart);
        void accSelect(int flagsSelect, object varChild);
        global::Microsoft.Office.Core.CommandBarControl Copy(object Bar, object Before);
        void Delete(object Temporary);
        void Execute();
        string get_accDefaultAction(object varChild);
        string get_accDescription(object varChild);
        string get_accHelp(object varChild);
        int get_accHelpTopic(out string pszHelpFile, object varChild);
        string get_accKeyboardShortcut(object varChild);
        string get_accName(object varChild);
        object get_accRole(object varChild);
        object get_accState(object varChild);
        string get_accValue(object varChild);
        global::Microsoft.Office.Core.CommandBarControl Move(object Bar, object Before);
        void Reserved1();
        void Reserved2();
        void Reserved3();
        void Reserved4();
        void Reserved5();
        void Reserved6();
        void Reserved7();
        void Reset();
        void set_accName(object varChild, string pszName);
        void set_accValue(object varChild, string pszValue);
        void SetFocus();
    }
}
