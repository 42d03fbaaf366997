namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_DeactivateEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_DeactivateEventHandler")]
    public delegate void WorkbookEvents_DeactivateEventHandler();
}
