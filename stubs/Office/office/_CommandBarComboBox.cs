// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface _CommandBarComboBox
    {
        void accDoDefaultAction(object varChild);
        void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild);
        object accNavigate(int navDir, object varStart);
        void accSelect(int flagsSelect, object varChild);
        void AddItem(string Text, object Index);
        global::Microsoft.Office.Core.CommandBarControl Copy(object Bar, object Before);
        void Delete(object Temporary);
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
        void set_accName(object varChild, string pszName);
        void set_accValue(object varChild, string pszValue);
    }
}
