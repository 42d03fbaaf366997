// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface AddIn
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        string Author { get; }
        string CLSID { get; }
        string Comments { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        string FullName { get; }
        bool Installed { get; set; }
        string Keywords { get; }
        string Name { get; }
        string Path { get; }
        string progID { get; }
        string Subject { get; }
        string Title { get; }
    }
}
