// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface WebPageFont
    {
        object Application { get; }
        int Creator { get; }
        string FixedWidthFont { get; set; }
        float FixedWidthFontSize { get; set; }
        string ProportionalFont { get; set; }
        float ProportionalFontSize { get; set; }
    }
}
