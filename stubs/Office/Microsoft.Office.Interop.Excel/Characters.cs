// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Characters
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Caption { get; set; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        string PhoneticCharacters { get; set; }
        string Text { get; set; }
        object Delete();
        object Insert(string String);
    }
}
