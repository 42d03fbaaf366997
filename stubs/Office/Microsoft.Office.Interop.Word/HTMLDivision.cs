// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface HTMLDivision
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.Borders Borders { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.HTMLDivisions HTMLDivisions { get; }
        float LeftIndent { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        float RightIndent { get; set; }
        float SpaceAfter { get; set; }
        float SpaceBefore { get; set; }
        void Delete();
        global::Microsoft.Office.Interop.Word.HTMLDivision HTMLDivisionParent(ref object LevelsUp);
    }
}
