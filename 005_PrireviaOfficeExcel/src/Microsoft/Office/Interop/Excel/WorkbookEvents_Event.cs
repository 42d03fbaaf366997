namespace Microsoft.Office.Interop.Excel
{

    /// DispInterface WorkbookEvents_Event
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComEventInterface(typeof(Microsoft.Office.Interop.Excel.WorkbookEvents), typeof(Microsoft.Office.Interop.Excel.WorkbookEvents))]
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_Event")]
    public interface WorkbookEvents_Event
    {

        // Event WorkbookEvents_Event.Open()
        event Microsoft.Office.Interop.Excel.WorkbookEvents_OpenEventHandler Open;

        // Event WorkbookEvents_Event.Deactivate()
        event Microsoft.Office.Interop.Excel.WorkbookEvents_DeactivateEventHandler Deactivate;

        // Event WorkbookEvents_Event.BeforeClose(ref boolean Cancel)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeCloseEventHandler BeforeClose;

        // Event WorkbookEvents_Event.BeforeSave(boolean SaveAsUI, ref boolean Cancel)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeSaveEventHandler BeforeSave;

        // Event WorkbookEvents_Event.BeforePrint(ref boolean Cancel)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforePrintEventHandler BeforePrint;

        // Event WorkbookEvents_Event.NewSheet(object Sh)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_NewSheetEventHandler NewSheet;

        // Event WorkbookEvents_Event.AddinInstall()
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AddinInstallEventHandler AddinInstall;

        // Event WorkbookEvents_Event.AddinUninstall()
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AddinUninstallEventHandler AddinUninstall;

        // Event WorkbookEvents_Event.WindowResize(Window Wn)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowResizeEventHandler WindowResize;

        // Event WorkbookEvents_Event.WindowActivate(Window Wn)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowActivateEventHandler WindowActivate;

        // Event WorkbookEvents_Event.WindowDeactivate(Window Wn)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate;

        // Event WorkbookEvents_Event.SheetSelectionChange(object Sh, Range Target)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        // Event WorkbookEvents_Event.SheetBeforeDoubleClick(object Sh, Range Target, ref boolean Cancel)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;

        // Event WorkbookEvents_Event.SheetBeforeRightClick(object Sh, Range Target, ref boolean Cancel)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;

        // Event WorkbookEvents_Event.SheetActivate(object Sh)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetActivateEventHandler SheetActivate;

        // Event WorkbookEvents_Event.SheetDeactivate(object Sh)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetDeactivateEventHandler SheetDeactivate;

        // Event WorkbookEvents_Event.SheetCalculate(object Sh)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetCalculateEventHandler SheetCalculate;

        // Event WorkbookEvents_Event.SheetChange(object Sh, Range Target)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetChangeEventHandler SheetChange;

        // Event WorkbookEvents_Event.SheetFollowHyperlink(object Sh, Hyperlink Target)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;

        // Event WorkbookEvents_Event.SheetPivotTableUpdate(object Sh, PivotTable Target)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;

        // Event WorkbookEvents_Event.PivotTableCloseConnection(PivotTable Target)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableCloseConnectionEventHandler PivotTableCloseConnection;

        // Event WorkbookEvents_Event.PivotTableOpenConnection(PivotTable Target)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableOpenConnectionEventHandler PivotTableOpenConnection;

        // Event WorkbookEvents_Event.BeforeXmlImport(XmlMap Map, string Url, boolean IsRefresh, ref boolean Cancel)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlImportEventHandler BeforeXmlImport;

        // Event WorkbookEvents_Event.AfterXmlImport(XmlMap Map, boolean IsRefresh, XlXmlImportResult Result)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlImportEventHandler AfterXmlImport;

        // Event WorkbookEvents_Event.BeforeXmlExport(XmlMap Map, string Url, ref boolean Cancel)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlExportEventHandler BeforeXmlExport;

        // Event WorkbookEvents_Event.AfterXmlExport(XmlMap Map, string Url, XlXmlExportResult Result)
        event Microsoft.Office.Interop.Excel.WorkbookEvents_AfterXmlExportEventHandler AfterXmlExport;
    }
}
