// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideShowSettings
    {
        global::Microsoft.Office.Interop.PowerPoint.PpSlideShowAdvanceMode AdvanceMode { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int EndingSlide { get; set; }
        global::Microsoft.Office.Core.MsoTriState LoopUntilStopped { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.NamedSlideShows NamedSlideShows { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat PointerColor { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpSlideShowRangeType RangeType { get; set; }
        global::Microsoft.Office.Core.MsoTriState ShowScrollbar { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpSlideShowType ShowType { get; set; }
        global::Microsoft.Office.Core.MsoTriState ShowWithAnimation { get; set; }
        global::Microsoft.Office.Core.MsoTriState ShowWithNarration { get; set; }
        string SlideShowName { get; set; }
        int StartingSlide { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow Run();
    }
}
