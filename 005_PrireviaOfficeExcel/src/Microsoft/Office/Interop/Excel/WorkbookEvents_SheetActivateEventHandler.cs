namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_SheetActivateEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_SheetActivateEventHandler")]
    public delegate void WorkbookEvents_SheetActivateEventHandler(
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Sh);
}
