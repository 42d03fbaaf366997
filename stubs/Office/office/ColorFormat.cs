// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface ColorFormat
    {
        object Application { get; }
        int Creator { get; }
        object Parent { get; }
        int RGB { get; set; }
        int SchemeColor { get; set; }
        float TintAndShade { get; set; }
        global::Microsoft.Office.Core.MsoColorType Type { get; }
    }
}
