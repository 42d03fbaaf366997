// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface DefaultWebOptions
    {
        bool AllowPNG { get; set; }
        bool AlwaysSaveInDefaultEncoding { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool CheckIfOfficeIsHTMLEditor { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool DownloadComponents { get; set; }
        global::Microsoft.Office.Core.MsoEncoding Encoding { get; set; }
        string FolderSuffix { get; }
        global::Microsoft.Office.Core.WebPageFonts Fonts { get; }
        bool LoadPictures { get; set; }
        string LocationOfComponents { get; set; }
        bool OrganizeInFolder { get; set; }
        int PixelsPerInch { get; set; }
        bool RelyOnCSS { get; set; }
        bool RelyOnVML { get; set; }
        bool SaveHiddenData { get; set; }
        bool SaveNewWebPagesAsWebArchives { get; set; }
        global::Microsoft.Office.Core.MsoScreenSize ScreenSize { get; set; }
        global::Microsoft.Office.Core.MsoTargetBrowser TargetBrowser { get; set; }
        bool UpdateLinksOnSave { get; set; }
        bool UseLongFileNames { get; set; }
    }
}
