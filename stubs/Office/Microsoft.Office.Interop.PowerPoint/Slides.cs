// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Slides
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int Count { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Slide Add(int Index, global::Microsoft.Office.Interop.PowerPoint.PpSlideLayout p2);
        global::Microsoft.Office.Interop.PowerPoint.Slide FindBySlideID(int SlideID);
        global::System.Collections.IEnumerator GetEnumerator();
        int InsertFromFile(string FileName, int Index, int SlideStart, int SlideEnd);
        global::Microsoft.Office.Interop.PowerPoint.SlideRange Paste(int Index);
        global::Microsoft.Office.Interop.PowerPoint.SlideRange Range(object Index);
        global::Microsoft.Office.Interop.PowerPoint.Slide this[object Index] { get; }
    }
}
