// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Phonetic
    {
        int Alignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int CharacterType { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        string Text { get; set; }
        bool Visible { get; set; }
    }
}
