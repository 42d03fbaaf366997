namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_PivotTableOpenConnectionEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_PivotTableOpenConnectionEventHandler")]
    public delegate void WorkbookEvents_PivotTableOpenConnectionEventHandler(
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PivotTable Target);
}
