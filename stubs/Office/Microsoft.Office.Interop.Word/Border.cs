// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Border
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        dynamic ArtStyle { get; set; }
        int ArtWidth { get; set; }
        dynamic Color { get; set; }
        dynamic ColorIndex { get; set; }
        int Creator { get; }
        bool Inside { get; }
        dynamic LineStyle { get; set; }
        dynamic LineWidth { get; set; }
        object Parent { get; }
        bool Visible { get; set; }
    }
}
