/*
 * Declares a configurable dialog. Title, ButtonName, InitialFileName, InitialView,
 * AllowMultiSelect and FilterIndex are settable, and Show returns an int. SelectedItems, Item and
 * Filters expose the choices and filter list, and Execute is a separate void call.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface FileDialog
    {
        bool AllowMultiSelect { get; set; }
        object Application { get; }
        string ButtonName { get; set; }
        int Creator { get; }
        MsoFileDialogType DialogType { get; }
        bool Equals(object x);
        void Execute();
        int FilterIndex { get; set; }
        FileDialogFilters Filters { get; }
        int GetHashCode();
        string InitialFileName { get; set; }
        MsoFileDialogView InitialView { get; set; }
        string Item { get; }
        object Parent { get; }
        FileDialogSelectedItems SelectedItems { get; }
        int Show();
        string Title { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
