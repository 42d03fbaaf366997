// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Toolbar
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool BuiltIn { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int Height { get; set; }
        int Left { get; set; }
        string Name { get; }
        int Position { get; set; }
        global::Microsoft.Office.Interop.Excel.XlToolbarProtection Protection { get; set; }
        global::Microsoft.Office.Interop.Excel.ToolbarButtons ToolbarButtons { get; }
        int Top { get; set; }
        bool Visible { get; set; }
        int Width { get; set; }
        void Delete();
        void Reset();
    }
}
