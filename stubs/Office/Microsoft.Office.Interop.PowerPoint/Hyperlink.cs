// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Hyperlink
    {
        string Address { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        string EmailSubject { get; set; }
        object Parent { get; }
        string ScreenTip { get; set; }
        global::Microsoft.Office.Core.MsoTriState ShowAndReturn { get; set; }
        string SubAddress { get; set; }
        string TextToDisplay { get; set; }
        global::Microsoft.Office.Core.MsoHyperlinkType Type { get; }
        void AddToFavorites();
        void CreateNewDocument(string FileName, global::Microsoft.Office.Core.MsoTriState p2, global::Microsoft.Office.Core.MsoTriState p3);
        void Delete();
        void Follow();
    }
}
