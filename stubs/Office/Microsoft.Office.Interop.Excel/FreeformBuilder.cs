// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface FreeformBuilder
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        void AddNodes(global::Microsoft.Office.Core.MsoSegmentType p1, global::Microsoft.Office.Core.MsoEditingType p2, float X1, float Y1, object X2, object Y2, object X3, object Y3);
        global::Microsoft.Office.Interop.Excel.Shape ConvertToShape();
    }
}
