// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface HeadersFooters
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.HeaderFooter DateAndTime { get; }
        global::Microsoft.Office.Core.MsoTriState DisplayOnTitleSlide { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.HeaderFooter Footer { get; }
        global::Microsoft.Office.Interop.PowerPoint.HeaderFooter Header { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.HeaderFooter SlideNumber { get; }
        void Clear();
    }
}
