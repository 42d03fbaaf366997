// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface DataTable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object AutoScaleFont { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        bool HasBorderHorizontal { get; set; }
        bool HasBorderOutline { get; set; }
        bool HasBorderVertical { get; set; }
        bool ShowLegendKey { get; set; }
        void Delete();
        void Select();
    }
}
