// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface TableStyle
    {
        global::Microsoft.Office.Interop.Word.WdRowAlignment Alignment { get; set; }
        int AllowBreakAcrossPage { get; set; }
        bool AllowPageBreaks { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; set; }
        float BottomPadding { get; set; }
        int ColumnStripe { get; set; }
        int Creator { get; }
        float LeftIndent { get; set; }
        float LeftPadding { get; set; }
        object Parent { get; }
        float RightPadding { get; set; }
        int RowStripe { get; set; }
        global::Microsoft.Office.Interop.Word.Shading Shading { get; }
        float Spacing { get; set; }
        global::Microsoft.Office.Interop.Word.WdTableDirection TableDirection { get; set; }
        float TopPadding { get; set; }
        global::Microsoft.Office.Interop.Word.ConditionalStyle Condition(global::Microsoft.Office.Interop.Word.WdConditionCode p1);
    }
}
