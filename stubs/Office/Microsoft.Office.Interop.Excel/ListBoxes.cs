// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ListBoxes : global::System.Collections.IEnumerable
    {
        int _Default { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Display3DShading { get; set; }
        bool Enabled { get; set; }
        double Height { get; set; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool Locked { get; set; }
        int MultiSelect { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        double Top { get; set; }
        int Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();
        void _Dummy31();
        void _Dummy33();
        global::Microsoft.Office.Interop.Excel.ListBox Add(double Left, double Top, double Width, double Height);
        object AddItem(object p1, object p2);
        object BringToFront();
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        object get_Selected(object Index);
        global::Microsoft.Office.Interop.Excel.GroupObject Group();
        object Item(object Index);
        object RemoveAllItems();
        object RemoveItem(int Index, object p2);
        /// <summary>
        /// Replace must be passed in this stub; the Office interop marks it optional, so callers
        /// may omit it.
        /// </summary>
        object Select(object Replace);
        object SendToBack();
        void set_Selected(object Index, object __p2);
        object get_List(object Index);
        void set_List(object Index, object value);
    }
}
