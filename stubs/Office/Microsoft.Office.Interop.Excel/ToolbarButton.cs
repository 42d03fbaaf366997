// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ToolbarButton
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool BuiltIn { get; }
        bool BuiltInFace { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Enabled { get; set; }
        int HelpContextID { get; set; }
        string HelpFile { get; set; }
        int ID { get; }
        bool IsGap { get; }
        string Name { get; set; }
        string OnAction { get; set; }
        bool Pushed { get; set; }
        string StatusBar { get; set; }
        int Width { get; set; }
        void Copy(global::Microsoft.Office.Interop.Excel.Toolbar p1, int Before);
        void CopyFace();
        void Delete();
        void Edit();
        void Move(global::Microsoft.Office.Interop.Excel.Toolbar p1, int Before);
        void PasteFace();
        void Reset();
    }
}
