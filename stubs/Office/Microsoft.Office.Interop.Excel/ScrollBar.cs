// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ScrollBar
    {
        int _Default { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Range BottomRightCell { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Display3DShading { get; set; }
        bool Enabled { get; set; }
        double Height { get; set; }
        int Index { get; }
        int LargeChange { get; set; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        bool Locked { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        int SmallChange { get; set; }
        double Top { get; set; }
        global::Microsoft.Office.Interop.Excel.Range TopLeftCell { get; }
        int Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        object BringToFront();
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        /// <summary>
        /// Replace is optional in the interop library. Here it must be passed.
        /// </summary>
        object Select(object Replace);
        object SendToBack();
    }
}
