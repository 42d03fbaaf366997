// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface MenuBar
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool BuiltIn { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int Index { get; }
        global::Microsoft.Office.Interop.Excel.Menus Menus { get; }
        void Activate();
        void Delete();
        void Reset();
    }
}
