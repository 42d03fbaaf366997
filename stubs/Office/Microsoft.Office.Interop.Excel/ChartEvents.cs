// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ChartEvents
    {
        void Activate();
        void BeforeDoubleClick(int ElementID, int Arg1, int Arg2, ref bool Cancel);
        void BeforeRightClick(ref bool Cancel);
        void Calculate();
        void Deactivate();
        void DragOver();
        void DragPlot();
        void MouseDown(int Button, int Shift, int x, int y);
        void MouseMove(int Button, int Shift, int x, int y);
        void MouseUp(int Button, int Shift, int x, int y);
        void Resize();
        void Select(int ElementID, int Arg1, int Arg2);
        void SeriesChange(int SeriesIndex, int PointIndex);
    }
}
