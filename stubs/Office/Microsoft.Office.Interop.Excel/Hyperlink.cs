// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Hyperlink
    {
        string Address { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        string EmailSubject { get; set; }
        string Name { get; }
        global::Microsoft.Office.Interop.Excel.Range Range { get; }
        string ScreenTip { get; set; }
        global::Microsoft.Office.Interop.Excel.Shape Shape { get; }
        string SubAddress { get; set; }
        string TextToDisplay { get; set; }
        int Type { get; }
        void AddToFavorites();
        void CreateNewDocument(string Filename, bool EditNow, bool Overwrite);
        void Delete();
        void Follow(object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo);
    }
}
