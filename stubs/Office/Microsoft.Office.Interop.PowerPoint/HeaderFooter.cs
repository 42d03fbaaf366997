// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface HeaderFooter
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        dynamic Format { get; set; }
        object Parent { get; }
        string Text { get; set; }
        dynamic UseFormat { get; set; }
        dynamic Visible { get; set; }
    }
}
