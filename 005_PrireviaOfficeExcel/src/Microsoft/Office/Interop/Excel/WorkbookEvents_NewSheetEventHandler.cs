namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_NewSheetEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_NewSheetEventHandler")]
    public delegate void WorkbookEvents_NewSheetEventHandler(
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Sh);
}
