// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A plain interface in this stub. In Office's interop it is a COM source interface whose
    /// members carry dispatch IDs, which Excel calls when an event fires.
    /// </summary>
    public interface AppEvents
    {
        void NewWorkbook(global::Microsoft.Office.Interop.Excel.Workbook p1);
        void SheetActivate(object Sh);
        void SheetBeforeDoubleClick(object Sh, global::Microsoft.Office.Interop.Excel.Range p2, ref bool Cancel);
        void SheetBeforeRightClick(object Sh, global::Microsoft.Office.Interop.Excel.Range p2, ref bool Cancel);
        void SheetCalculate(object Sh);
        void SheetChange(object Sh, global::Microsoft.Office.Interop.Excel.Range p2);
        void SheetDeactivate(object Sh);
        void SheetFollowHyperlink(object Sh, global::Microsoft.Office.Interop.Excel.Hyperlink p2);
        void SheetPivotTableUpdate(object Sh, global::Microsoft.Office.Interop.Excel.PivotTable p2);
        void SheetSelectionChange(object Sh, global::Microsoft.Office.Interop.Excel.Range p2);
        void WindowActivate(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.Window p2);
        void WindowDeactivate(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.Window p2);
        void WindowResize(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.Window p2);
        void WorkbookActivate(global::Microsoft.Office.Interop.Excel.Workbook p1);
        void WorkbookAddinInstall(global::Microsoft.Office.Interop.Excel.Workbook p1);
        void WorkbookAddinUninstall(global::Microsoft.Office.Interop.Excel.Workbook p1);
        void WorkbookAfterSave(global::Microsoft.Office.Interop.Excel.Workbook p1, bool success);
        void WorkbookAfterXmlExport(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.XmlMap p2, string Url, global::Microsoft.Office.Interop.Excel.XlXmlExportResult p4);
        void WorkbookAfterXmlImport(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.XmlMap p2, bool IsRefresh, global::Microsoft.Office.Interop.Excel.XlXmlImportResult p4);
        void WorkbookBeforeClose(global::Microsoft.Office.Interop.Excel.Workbook p1, ref bool Cancel);
        void WorkbookBeforePrint(global::Microsoft.Office.Interop.Excel.Workbook p1, ref bool Cancel);
        void WorkbookBeforeSave(global::Microsoft.Office.Interop.Excel.Workbook p1, bool SaveAsUI, ref bool Cancel);
        void WorkbookBeforeXmlExport(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.XmlMap p2, string Url, ref bool Cancel);
        void WorkbookBeforeXmlImport(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.XmlMap p2, string Url, bool IsRefresh, ref bool Cancel);
        void WorkbookDeactivate(global::Microsoft.Office.Interop.Excel.Workbook p1);
        void WorkbookNewSheet(global::Microsoft.Office.Interop.Excel.Workbook p1, object Sh);
        void WorkbookOpen(global::Microsoft.Office.Interop.Excel.Workbook p1);
        void WorkbookPivotTableCloseConnection(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.PivotTable p2);
        void WorkbookPivotTableOpenConnection(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Interop.Excel.PivotTable p2);
        void WorkbookSync(global::Microsoft.Office.Interop.Excel.Workbook p1, global::Microsoft.Office.Core.MsoSyncEventType p2);
    }
}
