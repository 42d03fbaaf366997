// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface SmartTag
    {
        string _Default { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        string DownloadURL { get; }
        string Name { get; }
        global::Microsoft.Office.Interop.Excel.CustomProperties Properties { get; }
        global::Microsoft.Office.Interop.Excel.Range Range { get; }
        global::Microsoft.Office.Interop.Excel.SmartTagActions SmartTagActions { get; }
        string XML { get; }
        void Delete();
    }
}
