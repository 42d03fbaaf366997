// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Comments : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        int Count { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Comment Add(float Left, float Top, string Author, string AuthorInitials, string Text);
        global::Microsoft.Office.Interop.PowerPoint.Comment this[int Index] { get; }
    }
}
