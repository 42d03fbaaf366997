// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface OLEControl
    {
        string AltHTML { get; set; }
        float Height { get; set; }
        float Left { get; set; }
        string Name { get; set; }
        float Top { get; set; }
        bool Visible { get; set; }
        float Width { get; set; }
        int ZOrderPosition { get; }
    }
}
