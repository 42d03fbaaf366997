// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface PageSetup
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int FirstSlideNumber { get; set; }
        global::Microsoft.Office.Core.MsoOrientation NotesOrientation { get; set; }
        object Parent { get; }
        float SlideHeight { get; set; }
        global::Microsoft.Office.Core.MsoOrientation SlideOrientation { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpSlideSizeType SlideSize { get; set; }
        float SlideWidth { get; set; }
    }
}
