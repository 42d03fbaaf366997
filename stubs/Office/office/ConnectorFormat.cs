// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ConnectorFormat
    {
        object Application { get; }
        global::Microsoft.Office.Core.MsoTriState BeginConnected { get; }
        global::Microsoft.Office.Core.Shape BeginConnectedShape { get; }
        int BeginConnectionSite { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoTriState EndConnected { get; }
        global::Microsoft.Office.Core.Shape EndConnectedShape { get; }
        int EndConnectionSite { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoConnectorType Type { get; set; }
        void BeginConnect(global::Microsoft.Office.Core.Shape p1, int ConnectionSite);
        void BeginDisconnect();
        void EndConnect(global::Microsoft.Office.Core.Shape p1, int ConnectionSite);
        void EndDisconnect();
    }
}
