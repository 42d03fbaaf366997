namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_OpenEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_OpenEventHandler")]
    public delegate void WorkbookEvents_OpenEventHandler();
}
