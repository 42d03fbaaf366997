// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Inherits only _Chart, while Office's Chart also inherits ChartEvents_Event, so chart events
    /// such as Calculate cannot be subscribed to through this stub.
    /// </summary>
    public interface Chart : global::Microsoft.Office.Interop.Excel._Chart
    {
        string _CodeName { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.ChartGroup Area3DGroup { get; }
        bool AutoScaling { get; set; }
        global::Microsoft.Office.Interop.Excel.ChartGroup Bar3DGroup { get; }
        global::Microsoft.Office.Interop.Excel.XlBarShape BarShape { get; set; }
        global::Microsoft.Office.Interop.Excel.ChartArea ChartArea { get; }
        global::Microsoft.Office.Interop.Excel.ChartTitle ChartTitle { get; }
        global::Microsoft.Office.Interop.Excel.XlChartType ChartType { get; set; }
        string CodeName { get; }
        global::Microsoft.Office.Interop.Excel.ChartGroup Column3DGroup { get; }
        global::Microsoft.Office.Interop.Excel.Corners Corners { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.DataTable DataTable { get; }
        int DepthPercent { get; set; }
        global::Microsoft.Office.Interop.Excel.XlDisplayBlanksAs DisplayBlanksAs { get; set; }
        int Elevation { get; set; }
        global::Microsoft.Office.Interop.Excel.Floor Floor { get; }
        int GapDepth { get; set; }
        bool HasDataTable { get; set; }
        bool HasLegend { get; set; }
        bool HasPivotFields { get; set; }
        bool HasTitle { get; set; }
        int HeightPercent { get; set; }
        global::Microsoft.Office.Interop.Excel.Hyperlinks Hyperlinks { get; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.Legend Legend { get; }
        global::Microsoft.Office.Interop.Excel.ChartGroup Line3DGroup { get; }
        object MailEnvelope { get; }
        string Name { get; set; }
        object Next { get; }
        string OnDoubleClick { get; set; }
        string OnSheetActivate { get; set; }
        string OnSheetDeactivate { get; set; }
        global::Microsoft.Office.Interop.Excel.PageSetup PageSetup { get; }
        int Perspective { get; set; }
        global::Microsoft.Office.Interop.Excel.ChartGroup Pie3DGroup { get; }
        global::Microsoft.Office.Interop.Excel.PivotLayout PivotLayout { get; }
        global::Microsoft.Office.Interop.Excel.PlotArea PlotArea { get; }
        global::Microsoft.Office.Interop.Excel.XlRowCol PlotBy { get; set; }
        bool PlotVisibleOnly { get; set; }
        object Previous { get; }
        bool ProtectContents { get; }
        bool ProtectData { get; set; }
        bool ProtectDrawingObjects { get; }
        bool ProtectFormatting { get; set; }
        bool ProtectGoalSeek { get; set; }
        bool ProtectionMode { get; }
        bool ProtectSelection { get; set; }
        object RightAngleAxes { get; set; }
        object Rotation { get; set; }
        global::Microsoft.Office.Core.Scripts Scripts { get; }
        global::Microsoft.Office.Interop.Excel.Shapes Shapes { get; }
        bool ShowWindow { get; set; }
        bool SizeWithWindow { get; set; }
        int SubType { get; set; }
        global::Microsoft.Office.Interop.Excel.ChartGroup SurfaceGroup { get; }
        global::Microsoft.Office.Interop.Excel.Tab Tab { get; }
        int Type { get; set; }
        global::Microsoft.Office.Interop.Excel.XlSheetVisibility Visible { get; set; }
        global::Microsoft.Office.Interop.Excel.Walls Walls { get; }
        bool WallsAndGridlines2D { get; set; }
        void _Dummy23();
        object _Evaluate(object Name);
        void Activate();
        void CopyChartBuild();
        void Delete();
        void Deselect();
        object Evaluate(object Name);
        void GetChartElement(int x, int y, ref int ElementID, ref int Arg1, ref int Arg2);
        void Refresh();
        void SetBackgroundPicture(string Filename);
    }
}
