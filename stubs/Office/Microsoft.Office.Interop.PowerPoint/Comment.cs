// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Comment
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        string Author { get; }
        int AuthorIndex { get; }
        string AuthorInitials { get; }
        global::System.DateTime DateTime { get; }
        float Left { get; }
        object Parent { get; }
        string Text { get; }
        float Top { get; }
        void Delete();
    }
}
