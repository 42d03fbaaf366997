// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ConnectorFormat
    {
        object Application { get; }
        global::Microsoft.Office.Core.MsoTriState BeginConnected { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape BeginConnectedShape { get; }
        int BeginConnectionSite { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoTriState EndConnected { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shape EndConnectedShape { get; }
        int EndConnectionSite { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoConnectorType Type { get; set; }
        void BeginConnect(global::Microsoft.Office.Interop.PowerPoint.Shape p1, int ConnectionSite);
        void BeginDisconnect();
        void EndConnect(global::Microsoft.Office.Interop.PowerPoint.Shape p1, int ConnectionSite);
        void EndDisconnect();
    }
}
