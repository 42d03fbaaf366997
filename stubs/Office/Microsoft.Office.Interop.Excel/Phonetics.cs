// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Phonetics : global::System.Collections.IEnumerable
    {
        int Alignment { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int CharacterType { get; set; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        int Length { get; }
        int Start { get; }
        string Text { get; set; }
        bool Visible { get; set; }
        void Add(int Start, int Length, string Text);
        void Delete();
        object this[int Index] { get; }
    }
}
