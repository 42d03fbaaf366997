// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Columns : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.Column First { get; }
        global::Microsoft.Office.Interop.Word.Column Last { get; }
        int NestingLevel { get; }
        object Parent { get; }
        float PreferredWidth { get; set; }
        global::Microsoft.Office.Interop.Word.WdPreferredWidthType PreferredWidthType { get; set; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        float Width { get; set; }
        global::Microsoft.Office.Interop.Word.Column Add(ref object BeforeColumn);
        void AutoFit();
        void Delete();
        void DistributeWidth();
        void Select();
        void SetWidth(float ColumnWidth, global::Microsoft.Office.Interop.Word.WdRulerStyle p2);
        global::Microsoft.Office.Interop.Word.Column this[int Index] { get; }
    }
}
