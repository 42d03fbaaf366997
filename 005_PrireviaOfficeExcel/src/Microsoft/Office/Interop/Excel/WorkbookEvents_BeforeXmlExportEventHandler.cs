namespace Microsoft.Office.Interop.Excel
{

    /// DeclareDelegate WorkbookEvents_BeforeXmlExportEventHandler
    [System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_BeforeXmlExportEventHandler")]
    public delegate void WorkbookEvents_BeforeXmlExportEventHandler(
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] XmlMap Map, 
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Url, 
       [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Cancel);
}
