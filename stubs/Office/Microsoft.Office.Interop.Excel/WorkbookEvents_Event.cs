// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Office's WorkbookEvents_Event also declares Activate and Sync events. This stub has neither,
    /// so code that subscribes to them compiles only against Office's library.
    /// </summary>
    public interface WorkbookEvents_Event
    {
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_AddinInstallEventHandler AddinInstall;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_AddinUninstallEventHandler AddinUninstall;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlExportEventHandler AfterXmlExport;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlImportEventHandler AfterXmlImport;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeCloseEventHandler BeforeClose;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_BeforePrintEventHandler BeforePrint;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeSaveEventHandler BeforeSave;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlExportEventHandler BeforeXmlExport;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlImportEventHandler BeforeXmlImport;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_DeactivateEventHandler Deactivate;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_NewSheetEventHandler NewSheet;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_OpenEventHandler Open;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableCloseConnectionEventHandler PivotTableCloseConnection;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableOpenConnectionEventHandler PivotTableOpenConnection;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetActivateEventHandler SheetActivate;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetCalculateEventHandler SheetCalculate;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetChangeEventHandler SheetChange;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetDeactivateEventHandler SheetDeactivate;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_SheetSelectionChangeEventHandler SheetSelectionChange;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_WindowActivateEventHandler WindowActivate;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate;
        event global::Microsoft.Office.Interop.Excel.WorkbookEvents_WindowResizeEventHandler WindowResize;
    }
}
