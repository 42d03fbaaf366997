// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface WorkbookEvents
    {
        void Activate();
        void AddinInstall();
        void AddinUninstall();
        void AfterXmlExport(global::Microsoft.Office.Interop.Excel.XmlMap p1, string Url, global::Microsoft.Office.Interop.Excel.XlXmlExportResult p3);
        void AfterXmlImport(global::Microsoft.Office.Interop.Excel.XmlMap p1, bool IsRefresh, global::Microsoft.Office.Interop.Excel.XlXmlImportResult p3);
        void BeforeClose(ref bool Cancel);
        void BeforePrint(ref bool Cancel);
        void BeforeSave(bool SaveAsUI, ref bool Cancel);
        void BeforeXmlExport(global::Microsoft.Office.Interop.Excel.XmlMap p1, string Url, ref bool Cancel);
        void BeforeXmlImport(global::Microsoft.Office.Interop.Excel.XmlMap p1, string Url, bool IsRefresh, ref bool Cancel);
        void Deactivate();
        void NewSheet(object Sh);
        void Open();
        void PivotTableCloseConnection(global::Microsoft.Office.Interop.Excel.PivotTable p1);
        void PivotTableOpenConnection(global::Microsoft.Office.Interop.Excel.PivotTable p1);
        void SheetActivate(object Sh);
        void SheetBeforeDoubleClick(object Sh, global::Microsoft.Office.Interop.Excel.Range p2, ref bool Cancel);
        void SheetBeforeRightClick(object Sh, global::Microsoft.Office.Interop.Excel.Range p2, ref bool Cancel);
        void SheetCalculate(object Sh);
        void SheetChange(object Sh, global::Microsoft.Office.Interop.Excel.Range p2);
        void SheetDeactivate(object Sh);
        void SheetFollowHyperlink(object Sh, global::Microsoft.Office.Interop.Excel.Hyperlink p2);
        void SheetPivotTableUpdate(object Sh, global::Microsoft.Office.Interop.Excel.PivotTable p2);
        void SheetSelectionChange(object Sh, global::Microsoft.Office.Interop.Excel.Range p2);
        void Sync(global::Microsoft.Office.Core.MsoSyncEventType p1);
        void WindowActivate(global::Microsoft.Office.Interop.Excel.Window p1);
        void WindowDeactivate(global::Microsoft.Office.Interop.Excel.Window p1);
        void WindowResize(global::Microsoft.Office.Interop.Excel.Window p1);
    }
}
