// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Row
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.CellRange Cells { get; }
        float Height { get; set; }
        object Parent { get; }
        void Delete();
        void Select();
    }
}
