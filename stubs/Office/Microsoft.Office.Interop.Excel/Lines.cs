// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Lines : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Enabled { get; set; }
        double Height { get; set; }
        double Left { get; set; }
        bool Locked { get; set; }
        string OnAction { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        double Top { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();
        global::Microsoft.Office.Interop.Excel.Line Add(double X1, double Y1, double X2, double Y2);
        object BringToFront();
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        global::Microsoft.Office.Interop.Excel.GroupObject Group();
        object Item(object Index);
        /// <summary>
        /// Replace is required in this stub but optional in the Office interop.
        /// </summary>
        object Select(object Replace);
        object SendToBack();
    }
}
