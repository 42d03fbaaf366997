// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ConnectorFormat
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState BeginConnected { get; }
        global::Microsoft.Office.Interop.Excel.Shape BeginConnectedShape { get; }
        int BeginConnectionSite { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Core.MsoTriState EndConnected { get; }
        global::Microsoft.Office.Interop.Excel.Shape EndConnectedShape { get; }
        int EndConnectionSite { get; }
        global::Microsoft.Office.Core.MsoConnectorType Type { get; set; }
        void BeginConnect(global::Microsoft.Office.Interop.Excel.Shape p1, int ConnectionSite);
        void BeginDisconnect();
        void EndConnect(global::Microsoft.Office.Interop.Excel.Shape p1, int ConnectionSite);
        void EndDisconnect();
    }
}
