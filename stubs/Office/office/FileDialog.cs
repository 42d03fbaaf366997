// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface FileDialog
    {
        bool AllowMultiSelect { get; set; }
        object Application { get; }
        string ButtonName { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoFileDialogType DialogType { get; }
        int FilterIndex { get; set; }
        global::Microsoft.Office.Core.FileDialogFilters Filters { get; }
        string InitialFileName { get; set; }
        global::Microsoft.Office.Core.MsoFileDialogView InitialView { get; set; }
        string Item { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.FileDialogSelectedItems SelectedItems { get; }
        string Title { get; set; }
        void Execute();
        int Show();
    }
}
