// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's OptionButtons, this interface has no ComImport or Guid
    /// attribute, so it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface OptionButtons : global::System.Collections.IEnumerable
    {
        int _Default { get; set; }
        object Accelerator { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        string Caption { get; set; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Display3DShading { get; set; }
        bool Enabled { get; set; }
        global::Microsoft.Office.Interop.Excel.GroupBox GroupBox { get; }
        double Height { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string OnAction { get; set; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        object Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy3();
        global::Microsoft.Office.Interop.Excel.OptionButton Add(double Left, double Top, double Width, double Height);
        object BringToFront();
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        global::Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length);
        global::Microsoft.Office.Interop.Excel.GroupObject Group();
        object Item(object Index);
        object Select(object Replace);
        object SendToBack();
    }
}
