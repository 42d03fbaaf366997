namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_BeforeSaveEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeSaveEventHandler")]
    public delegate void WorkbookEvents_BeforeSaveEventHandler(
       [System.Runtime.InteropServices.In] bool SaveAsUI, 
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);
}
