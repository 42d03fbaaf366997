// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface GroupObjects : global::System.Collections.IEnumerable
    {
        int _Default { get; set; }
        bool AddIndent { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
        bool AutoSize { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Enabled { get; set; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        double Height { get; set; }
        object HorizontalAlignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        double Left { get; set; }
        bool Locked { get; set; }
        string OnAction { get; set; }
        object Orientation { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        int ReadingOrder { get; set; }
        bool RoundedCorners { get; set; }
        bool Shadow { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        double Top { get; set; }
        object VerticalAlignment { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy27();
        void _Dummy28();
        void _Dummy3();
        void _Dummy30();
        void _Dummy36();
        void _Dummy37();
        void _Dummy38();
        void _Dummy41();
        void _Dummy42();
        void _Dummy43();
        void _Dummy44();
        void _Dummy45();
        void _Dummy47();
        void _Dummy48();
        void _Dummy50();
        void _Dummy52();
        void _Dummy53();
        void _Dummy54();
        void _Dummy55();
        void _Dummy56();
        void _Dummy57();
        void _Dummy58();
        void _Dummy59();
        void _Dummy60();
        void _Dummy61();
        void _Dummy62();
        void _Dummy63();
        void _Dummy65();
        void _Dummy66();
        void _Dummy67();
        void _Dummy68();
        void _Dummy70();
        void _Dummy72();
        void _Dummy73();
        void _Dummy75();
        void _Dummy77();
        object BringToFront();
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        global::Microsoft.Office.Interop.Excel.GroupObject Group();
        object Item(object Index);
        /// <summary>
        /// Replace must be passed in this stub; the Office interop marks it optional, so callers
        /// there may omit it.
        /// </summary>
        object Select(object Replace);
        object SendToBack();
        object Ungroup();
    }
}
