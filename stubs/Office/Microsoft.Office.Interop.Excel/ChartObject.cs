// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Lacks the Parent property and the ComImport and Guid attributes of the interop ChartObject.
    /// </summary>
    public interface ChartObject
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        global::Microsoft.Office.Interop.Excel.Range BottomRightCell { get; }
        global::Microsoft.Office.Interop.Excel.Chart Chart { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Enabled { get; set; }
        double Height { get; set; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        double Left { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        bool ProtectChartObject { get; set; }
        bool RoundedCorners { get; set; }
        bool Shadow { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        double Top { get; set; }
        global::Microsoft.Office.Interop.Excel.Range TopLeftCell { get; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        object Activate();
        object BringToFront();
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        object Select(object Replace);
        object SendToBack();
    }
}
