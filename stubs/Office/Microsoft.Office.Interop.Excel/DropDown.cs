// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface DropDown
    {
        int _Default { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Range BottomRightCell { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Display3DShading { get; set; }
        int DropDownLines { get; set; }
        bool Enabled { get; set; }
        double Height { get; set; }
        int Index { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        object LinkedObject { get; }
        int ListCount { get; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool Locked { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        global::Microsoft.Office.Interop.Excel.Range TopLeftCell { get; }
        int Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy36();
        /// <summary>
        /// Index must be passed here, whereas Office's interface lets callers leave it out.
        /// </summary>
        object AddItem(object Text, object Index);
        object BringToFront();
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        global::Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length);
        object get_Selected(object Index);
        object RemoveAllItems();
        object RemoveItem(int Index, object Count);
        object Select(object Replace);
        object SendToBack();
        void set_Selected(object Index, object pRHS);
        object get_List(object Index);
        void set_List(object Index, object value);
    }
}
