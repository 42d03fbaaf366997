// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface DrawingObjects
    {
        int _Default { get; set; }
        object Accelerator { get; set; }
        bool AddIndent { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object ArrowHeadLength { get; set; }
        object ArrowHeadStyle { get; set; }
        object ArrowHeadWidth { get; set; }
        bool AutoSize { get; set; }
        global::Microsoft.Office.Interop.Excel.Border Border { get; }
        bool CancelButton { get; set; }
        string Caption { get; set; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool DefaultButton { get; set; }
        bool DismissButton { get; set; }
        bool Display3DShading { get; set; }
        bool DisplayVerticalScrollBar { get; set; }
        int DropDownLines { get; set; }
        bool Enabled { get; set; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        double Height { get; set; }
        bool HelpButton { get; set; }
        object HorizontalAlignment { get; set; }
        int InputType { get; set; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        int LargeChange { get; set; }
        double Left { get; set; }
        string LinkedCell { get; set; }
        string ListFillRange { get; set; }
        int ListIndex { get; set; }
        bool Locked { get; set; }
        bool LockedText { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        bool MultiLine { get; set; }
        bool MultiSelect { get; set; }
        string OnAction { get; set; }
        object Orientation { get; set; }
        object PhoneticAccelerator { get; set; }
        object Placement { get; set; }
        bool PrintObject { get; set; }
        int ReadingOrder { get; set; }
        bool RoundedCorners { get; set; }
        bool Shadow { get; set; }
        global::Microsoft.Office.Interop.Excel.ShapeRange ShapeRange { get; }
        int SmallChange { get; set; }
        string Text { get; set; }
        double Top { get; set; }
        int Value { get; set; }
        object VerticalAlignment { get; set; }
        bool Visible { get; set; }
        double Width { get; set; }
        int ZOrder { get; }
        void _Dummy12();
        void _Dummy15();
        void _Dummy22();
        void _Dummy28();
        void _Dummy3();
        void _Dummy47();
        void _Dummy54();
        void _Dummy56();
        /// <summary>
        /// Index must be passed here, whereas Office's interface lets callers leave it out.
        /// </summary>
        object AddItem(object Text, object Index);
        object BringToFront();
        object CheckSpelling(object CustomDictionary, object IgnoreUppercase, object AlwaysSuggest, object SpellLang);
        object Copy();
        object CopyPicture(global::Microsoft.Office.Interop.Excel.XlPictureAppearance p1, global::Microsoft.Office.Interop.Excel.XlCopyPictureFormat p2);
        object Cut();
        object Delete();
        object Duplicate();
        global::Microsoft.Office.Interop.Excel.GroupObject Group();
        object Item(object Index);
        object LinkCombo(object Link);
        object List(object Index);
        object RemoveAllItems();
        /// <summary>
        /// Count must be passed here, whereas Office's interface marks it optional.
        /// </summary>
        object RemoveItem(int Index, object Count);
        object Reshape(int Vertex, object Insert, object Left, object Top);
        object Select(object Replace);
        object Selected(object Index);
        object SendToBack();
        object Ungroup();
        object Vertices(object Index1, object Index2);
        global::Microsoft.Office.Interop.Excel.Characters get_Characters(object Start, object Length);
    }
}
