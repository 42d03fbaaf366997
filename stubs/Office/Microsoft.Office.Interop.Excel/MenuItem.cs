// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface MenuItem
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Caption { get; set; }
        bool Checked { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Enabled { get; set; }
        int HelpContextID { get; set; }
        string HelpFile { get; set; }
        int Index { get; }
        string OnAction { get; set; }
        string StatusBar { get; set; }
        void Delete();
    }
}
