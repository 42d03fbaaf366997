// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Master
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.ShapeRange Background { get; }
        global::Microsoft.Office.Interop.PowerPoint.ColorScheme ColorScheme { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Design Design { get; }
        global::Microsoft.Office.Interop.PowerPoint.HeadersFooters HeadersFooters { get; }
        float Height { get; }
        global::Microsoft.Office.Interop.PowerPoint.Hyperlinks Hyperlinks { get; }
        string Name { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Core.Scripts Scripts { get; }
        global::Microsoft.Office.Interop.PowerPoint.Shapes Shapes { get; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowTransition SlideShowTransition { get; }
        global::Microsoft.Office.Interop.PowerPoint.TextStyles TextStyles { get; }
        global::Microsoft.Office.Interop.PowerPoint.TimeLine TimeLine { get; }
        float Width { get; }
        void Delete();
    }
}
