// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface WebComponent
    {
        int Height { get; set; }
        string HTML { get; set; }
        string Name { get; set; }
        object Shape { get; }
        string URL { get; set; }
        int Width { get; set; }
        void Commit();
        void Revert();
        void SetPlaceHolderGraphic(string PlaceHolderGraphic);
    }
}
