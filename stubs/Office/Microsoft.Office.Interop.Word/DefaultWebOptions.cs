// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface DefaultWebOptions
    {
        bool AllowPNG { get; set; }
        bool AlwaysSaveInDefaultEncoding { get; set; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        global::Microsoft.Office.Interop.Word.WdBrowserLevel BrowserLevel { get; set; }
        bool CheckIfOfficeIsHTMLEditor { get; set; }
        bool CheckIfWordIsDefaultHTMLEditor { get; set; }
        int Creator { get; }
        global::Microsoft.Office.Core.MsoEncoding Encoding { get; set; }
        string FolderSuffix { get; }
        global::Microsoft.Office.Core.WebPageFonts Fonts { get; }
        bool OptimizeForBrowser { get; set; }
        bool OrganizeInFolder { get; set; }
        object Parent { get; }
        int PixelsPerInch { get; set; }
        bool RelyOnCSS { get; set; }
        bool RelyOnVML { get; set; }
        bool SaveNewWebPagesAsWebArchives { get; set; }
        global::Microsoft.Office.Core.MsoScreenSize ScreenSize { get; set; }
        global::Microsoft.Office.Core.MsoTargetBrowser TargetBrowser { get; set; }
        bool UpdateLinksOnSave { get; set; }
        bool UseLongFileNames { get; set; }
    }
}
