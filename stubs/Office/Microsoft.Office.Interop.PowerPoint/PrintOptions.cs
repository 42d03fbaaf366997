// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface PrintOptions
    {
        string ActivePrinter { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Core.MsoTriState Collate { get; set; }
        global::Microsoft.Office.Core.MsoTriState FitToPage { get; set; }
        global::Microsoft.Office.Core.MsoTriState FrameSlides { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpPrintHandoutOrder HandoutOrder { get; set; }
        int NumberOfCopies { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpPrintOutputType OutputType { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpPrintColorType PrintColorType { get; set; }
        global::Microsoft.Office.Core.MsoTriState PrintComments { get; set; }
        global::Microsoft.Office.Core.MsoTriState PrintFontsAsGraphics { get; set; }
        global::Microsoft.Office.Core.MsoTriState PrintHiddenSlides { get; set; }
        global::Microsoft.Office.Core.MsoTriState PrintInBackground { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PrintRanges Ranges { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpPrintRangeType RangeType { get; set; }
        string SlideShowName { get; set; }
    }
}
