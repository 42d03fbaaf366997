// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface TextFrame
    {
        object Application { get; }
        int Creator { get; }
        float MarginBottom { get; set; }
        float MarginLeft { get; set; }
        float MarginRight { get; set; }
        float MarginTop { get; set; }
        global::Microsoft.Office.Core.MsoTextOrientation Orientation { get; set; }
        object Parent { get; }
    }
}
