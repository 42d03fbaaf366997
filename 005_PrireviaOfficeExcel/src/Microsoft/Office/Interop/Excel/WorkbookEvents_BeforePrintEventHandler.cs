namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_BeforePrintEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_BeforePrintEventHandler")]
    public delegate void WorkbookEvents_BeforePrintEventHandler(
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);
}
