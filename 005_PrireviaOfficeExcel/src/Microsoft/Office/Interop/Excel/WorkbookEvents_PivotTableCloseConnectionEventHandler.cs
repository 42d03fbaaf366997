namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_PivotTableCloseConnectionEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableCloseConnectionEventHandler")]
    public delegate void WorkbookEvents_PivotTableCloseConnectionEventHandler(
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PivotTable Target);
}
