// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface PublishObject
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        string FileName { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpHTMLVersion HTMLVersion { get; set; }
        object Parent { get; }
        int RangeEnd { get; set; }
        int RangeStart { get; set; }
        string SlideShowName { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpPublishSourceType SourceType { get; set; }
        global::Microsoft.Office.Core.MsoTriState SpeakerNotes { get; set; }
        void Publish();
    }
}
