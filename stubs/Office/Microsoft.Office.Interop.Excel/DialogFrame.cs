// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface DialogFrame
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        double Height { get; set; }
        double Left { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        double Width { get; set; }
        void _Dummy10();
        void _Dummy12();
        void _Dummy17();
        void _Dummy18();
        void _Dummy20();
        void _Dummy22();
        void _Dummy23();
        void _Dummy25();
        void _Dummy3();
        void _Dummy4();
        void _Dummy5();
        void _Dummy7();
        void _Dummy8();
        void _Dummy9();
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        global::Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length);
        /// <summary>
        /// Replace must be passed here, whereas Office's interface marks it optional.
        /// </summary>
        object Select(object Replace);
    }
}
