// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Table
    {
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Interop.PowerPoint.Columns Columns { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.PowerPoint.Rows Rows { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpDirection TableDirection { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Cell Cell(int Row, int Column);
        void MergeBorders();
    }
}
