// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Menu
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Enabled { get; set; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.MenuItems MenuItems { get; }
        void Delete();
    }
}
