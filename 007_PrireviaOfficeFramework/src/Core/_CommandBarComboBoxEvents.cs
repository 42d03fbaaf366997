/*
 * Change handler taking the CommandBarComboBox as its only argument.
 */
namespace Prirevia.Office.Framework.Core
{
    public  delegate void _CommandBarComboBoxEvents_ChangeEventHandler(CommandBarComboBox Ctrl);
}
