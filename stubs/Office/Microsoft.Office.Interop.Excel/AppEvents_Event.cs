// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface AppEvents_Event
    {
        /// <summary>
        /// Unlike Office's interop, this stub declares no NewWorkbook event, so code that attaches
        /// a handler to Application.NewWorkbook does not compile against it.
        /// </summary>
        event global::Microsoft.Office.Interop.Excel.AppEvents_AfterCalculateEventHandler AfterCalculate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetActivateEventHandler SheetActivate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetCalculateEventHandler SheetCalculate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetChangeEventHandler SheetChange;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetDeactivateEventHandler SheetDeactivate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WindowActivateEventHandler WindowActivate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WindowDeactivateEventHandler WindowDeactivate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WindowResizeEventHandler WindowResize;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler WorkbookOpen;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;
        event global::Microsoft.Office.Interop.Excel.AppEvents_WorkbookSyncEventHandler WorkbookSync;
    }
}
