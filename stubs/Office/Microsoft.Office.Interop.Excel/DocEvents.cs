// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface DocEvents
    {
        void Activate();
        void BeforeDoubleClick(global::Microsoft.Office.Interop.Excel.Range p1, ref bool Cancel);
        void BeforeRightClick(global::Microsoft.Office.Interop.Excel.Range p1, ref bool Cancel);
        void Calculate();
        void Change(global::Microsoft.Office.Interop.Excel.Range p1);
        void Deactivate();
        void FollowHyperlink(global::Microsoft.Office.Interop.Excel.Hyperlink p1);
        void PivotTableUpdate(global::Microsoft.Office.Interop.Excel.PivotTable p1);
        void SelectionChange(global::Microsoft.Office.Interop.Excel.Range p1);
    }
}
