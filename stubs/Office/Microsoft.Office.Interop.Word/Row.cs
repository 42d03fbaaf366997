// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// No ComImport or Guid attribute here, unlike the interop's Row interface.
    /// </summary>
    public interface Row
    {
        global::Microsoft.Office.Interop.Word.WdRowAlignment Alignment { get; set; }
        int AllowBreakAcrossPages { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        global::Microsoft.Office.Interop.Word.Cells Cells { get; }
        int Creator { get; }
        int HeadingFormat { get; set; }
        float Height { get; set; }
        global::Microsoft.Office.Interop.Word.WdRowHeightRule HeightRule { get; set; }
        string ID { get; set; }
        int Index { get; }
        bool IsFirst { get; }
        bool IsLast { get; }
        float LeftIndent { get; set; }
        int NestingLevel { get; }
        global::Microsoft.Office.Interop.Word.Row Next { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Row Previous { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        float SpaceBetweenColumns { get; set; }
        global::Microsoft.Office.Interop.Word.Range ConvertToText(ref object Separator, ref object NestedTables);
        global::Microsoft.Office.Interop.Word.Range ConvertToTextOld(ref object Separator);
        void Delete();
        void Select();
        void SetHeight(float RowHeight, global::Microsoft.Office.Interop.Word.WdRowHeightRule p2);
        void SetLeftIndent(float LeftIndent, global::Microsoft.Office.Interop.Word.WdRulerStyle p2);
    }
}
