// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface WebComponentProperties
    {
        int Height { get; set; }
        string HTML { get; set; }
        string Name { get; set; }
        string PreviewGraphic { get; set; }
        string PreviewHTML { get; set; }
        object Shape { get; }
        string Tag { get; set; }
        string URL { get; set; }
        int Width { get; set; }
    }
}
