// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's Module, this interface has no ComImport or Guid attribute, so
    /// it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface Module
    {
        string _CodeName { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string CodeName { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int Index { get; }
        string Name { get; set; }
        object Next { get; }
        string OnDoubleClick { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        global::Microsoft.Office.Interop.Excel.PageSetup PageSetup { get; }
        object Previous { get; }
        bool ProtectContents { get; }
        bool ProtectionMode { get; }
        global::Microsoft.Office.Interop.Excel.Shapes Shapes { get; }
        global::Microsoft.Office.Interop.Excel.XlSheetVisibility Visible { get; set; }
        void _Dummy18();
        void _Dummy21();
        void _Dummy23();
        void _PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate);
        void _Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void _SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        void Activate();
        void Copy(object Before, object After);
        void Delete();
        object InsertFile(object Filename, object Merge);
        void Move(object Before, object After);
        void Protect(object Password, object DrawingObjects, object Contents, object Scenarios, object UserInterfaceOnly);
        void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout);
        void Select(object Replace);
        void Unprotect(object Password);
    }
}
