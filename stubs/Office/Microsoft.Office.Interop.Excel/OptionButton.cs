// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's OptionButton, this interface has no ComImport or Guid
    /// attribute, so it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface OptionButton
    {
        int _Default { get; set; }
        object Accelerator { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        global::Microsoft.Office.Interop.Excel.Range BottomRightCell { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Display3DShading { get; set; }
        bool Enabled { get; set; }
        global::Microsoft.Office.Interop.Excel.GroupBox GroupBox { get; }
        double Height { get; set; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        string Name { get; set; }
        string OnAction { get; set; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        string Text { get; set; }
        double Top { get; set; }
        global::Microsoft.Office.Interop.Excel.Range TopLeftCell { get; }
        object Value { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        object BringToFront();
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        object Select(object Replace);
        object SendToBack();
        global::Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length);
    }
}
