// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface WebOptions
    {
        bool AllowPNG { get; set; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool DownloadComponents { get; set; }
        global::Microsoft.Office.Core.MsoEncoding Encoding { get; set; }
        string FolderSuffix { get; }
        string LocationOfComponents { get; set; }
        bool OrganizeInFolder { get; set; }
        int PixelsPerInch { get; set; }
        bool RelyOnCSS { get; set; }
        bool RelyOnVML { get; set; }
        global::Microsoft.Office.Core.MsoScreenSize ScreenSize { get; set; }
        global::Microsoft.Office.Core.MsoTargetBrowser TargetBrowser { get; set; }
        bool UseLongFileNames { get; set; }
        void UseDefaultFolderSuffix();
    }
}
