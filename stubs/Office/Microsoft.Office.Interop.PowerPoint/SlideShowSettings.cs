// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface SlideShowSettings
    {
        dynamic AdvanceMode { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int EndingSlide { get; set; }
        dynamic LoopUntilStopped { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.NamedSlideShows NamedSlideShows { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorFormat PointerColor { get; }
        dynamic RangeType { get; set; }
        dynamic ShowScrollbar { get; set; }
        dynamic ShowType { get; set; }
        dynamic ShowWithAnimation { get; set; }
        dynamic ShowWithNarration { get; set; }
        string SlideShowName { get; set; }
        int StartingSlide { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowWindow Run();
    }
}
