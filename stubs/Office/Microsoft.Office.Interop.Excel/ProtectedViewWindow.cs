// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ProtectedViewWindow
    {
        string Caption { get; set; }
        bool EnableResize { get; set; }
        string SourceName { get; }
        string SourcePath { get; }
        bool Visible { get; set; }
        global::Microsoft.Office.Interop.Excel.XlProtectedViewWindowState WindowState { get; set; }
        global::Microsoft.Office.Interop.Excel.Workbook Workbook { get; }
        void Activate();
        void Close();
        void Edit(object WriteResPassword, object UpdateLinks);
    }
}
