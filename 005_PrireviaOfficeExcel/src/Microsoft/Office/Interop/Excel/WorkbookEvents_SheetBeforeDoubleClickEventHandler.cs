namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_SheetBeforeDoubleClickEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_SheetBeforeDoubleClickEventHandler")]
    public delegate void WorkbookEvents_SheetBeforeDoubleClickEventHandler(
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Sh, 
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Range Target, 
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);
}
