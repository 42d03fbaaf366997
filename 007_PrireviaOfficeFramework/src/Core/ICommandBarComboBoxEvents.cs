/*
 * Declares a single Change callback that receives the affected combo box.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface ICommandBarComboBoxEvents
    {
        void Change(CommandBarComboBox Ctrl);
        bool Equals(object x);
        int GetHashCode();
        object UnderlyingCOMObject { get; }
    }
}
