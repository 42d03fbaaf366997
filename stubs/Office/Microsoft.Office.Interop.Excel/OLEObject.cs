// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's OLEObject, this interface has no ComImport or Guid attribute,
    /// so it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface OLEObject : global::Microsoft.Office.Interop.Excel._OLEObject
    {
        string AltHTML { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool AutoLoad { get; set; }
        bool AutoUpdate { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        global::Microsoft.Office.Interop.Excel.Range BottomRightCell { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Enabled { get; set; }
        double Height { get; set; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        string ListFillRange { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        object Object { get; }
        object OLEType { get; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        string progID { get; }
        bool Shadow { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        string SourceName { get; set; }
        double Top { get; set; }
        global::Microsoft.Office.Interop.Excel.Range TopLeftCell { get; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        object Activate();
        object BringToFront();
        object Copy();
        object Cut();
        object Delete();
        object Duplicate();
        object SendToBack();
        object Update();
    }
}
