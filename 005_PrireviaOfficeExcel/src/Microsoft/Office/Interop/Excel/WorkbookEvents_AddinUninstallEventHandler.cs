namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_AddinUninstallEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_AddinUninstallEventHandler")]
    public delegate void WorkbookEvents_AddinUninstallEventHandler();
}
