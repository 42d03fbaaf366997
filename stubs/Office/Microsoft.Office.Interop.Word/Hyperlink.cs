// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Hyperlink
    {
        string Address { get; set; }
        string AddressOld { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        string EmailSubject { get; set; }
        bool ExtraInfoRequired { get; }
        string Name { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        string ScreenTip { get; set; }
        global::Microsoft.Office.Interop.Word.Shape Shape { get; }
        string SubAddress { get; set; }
        string SubAddressOld { get; }
        string Target { get; set; }
        string TextToDisplay { get; set; }
        global::Microsoft.Office.Core.MsoHyperlinkType Type { get; }
        void AddToFavorites();
        void CreateNewDocument(string FileName, bool EditNow, bool Overwrite);
        void Delete();
        void Follow(ref object NewWindow, ref object AddHistory, ref object ExtraInfo, ref object Method, ref object HeaderInfo);
    }
}
