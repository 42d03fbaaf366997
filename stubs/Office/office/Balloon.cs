// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface Balloon
    {
        global::Microsoft.Office.Core.MsoAnimationType Animation { get; set; }
        object Application { get; }
        global::Microsoft.Office.Core.MsoBalloonType BalloonType { get; set; }
        global::Microsoft.Office.Core.MsoButtonSetType Button { get; set; }
        string Callback { get; set; }
        object Checkboxes { get; }
        int Creator { get; }
        string Heading { get; set; }
        global::Microsoft.Office.Core.MsoIconType Icon { get; set; }
        object Labels { get; }
        global::Microsoft.Office.Core.MsoModeType Mode { get; set; }
        string Name { get; }
        object Parent { get; }
        int Private { get; set; }
        string Text { get; set; }
        void Close();
        void SetAvoidRectangle(int Left, int Top, int Right, int Bottom);
        global::Microsoft.Office.Core.MsoBalloonButtonType Show();
    }
}
