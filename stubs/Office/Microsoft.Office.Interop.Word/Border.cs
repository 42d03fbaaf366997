// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Border
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.WdPageBorderArt ArtStyle { get; set; }
        int ArtWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdColor Color { get; set; }
        global::Microsoft.Office.Interop.Word.WdColorIndex ColorIndex { get; set; }
        int Creator { get; }
        bool Inside { get; }
        global::Microsoft.Office.Interop.Word.WdLineStyle LineStyle { get; set; }
        global::Microsoft.Office.Interop.Word.WdLineWidth LineWidth { get; set; }
        object Parent { get; }
        bool Visible { get; set; }
    }
}
