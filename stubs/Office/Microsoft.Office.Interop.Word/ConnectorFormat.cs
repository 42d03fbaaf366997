// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface ConnectorFormat
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState BeginConnected { get; }
        global::Microsoft.Office.Interop.Word.Shape BeginConnectedShape { get; }
        int BeginConnectionSite { get; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoTriState EndConnected { get; }
        global::Microsoft.Office.Interop.Word.Shape EndConnectedShape { get; }
        int EndConnectionSite { get; }
        object Parent { get; }
        global::Microsoft.Office.Core.MsoConnectorType Type { get; set; }
        void BeginConnect(ref global::Microsoft.Office.Interop.Word.Shape p1, int ConnectionSite);
        void BeginDisconnect();
        void EndConnect(ref global::Microsoft.Office.Interop.Word.Shape p1, int ConnectionSite);
        void EndDisconnect();
    }
}
