/*
 * Declares an accessibility node. Properties give child count, focus, parent and selection, while
 * methods read or write the name, value, role, state, description, help and shortcut of the
 * element selected by varChild.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface IAccessible
    {
        int accChildCount { get; }
        void accDoDefaultAction(object varChild);
        object accFocus { get; }
        object accHitTest(int xLeft, int yTop);
        /// <summary>
        /// Location comes back through four out parameters, left, top, width and height, instead of
        /// a return value.
        /// </summary>
        void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, object varChild);
        object accNavigate(int navDir, object varStart);
        object accParent { get; }
        void accSelect(int flagsSelect, object varChild);
        object accSelection { get; }
        bool Equals(object x);
        /// <summary>
        /// The get_ and set_ prefixes take the place of named indexed properties, which C# cannot
        /// declare, with varChild acting as the index.
        /// </summary>
        object get_accChild(object varChild);
        string get_accDefaultAction(object varChild);
        string get_accDescription(object varChild);
        string get_accHelp(object varChild);
        /// <summary>
        /// Returns an int and passes the help file path back through the out parameter.
        /// </summary>
        int get_accHelpTopic(out string pszHelpFile, object varChild);
        string get_accKeyboardShortcut(object varChild);
        string get_accName(object varChild);
        object get_accRole(object varChild);
        object get_accState(object varChild);
        string get_accValue(object varChild);
        int GetHashCode();
        void set_accName(object varChild, string pszName);
        void set_accValue(object varChild, string pszValue);
        object UnderlyingCOMObject { get; }
    }
}
