// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface View
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState DisplaySlideMiniature { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.PrintOptions PrintOptions { get; }
        object Slide { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpViewType Type { get; }
        int Zoom { get; set; }
        global::Microsoft.Office.Core.MsoTriState ZoomToFit { get; set; }
        void GotoSlide(int Index);
        void Paste();
        void PasteSpecial(global::Microsoft.Office.Interop.PowerPoint.PpPasteDataType p1, global::Microsoft.Office.Core.MsoTriState p2, string IconFileName, int IconIndex, string IconLabel, global::Microsoft.Office.Core.MsoTriState p6);
        void PrintOut(int From, int To, string PrintToFile, int Copies, global::Microsoft.Office.Core.MsoTriState p5);
    }
}
