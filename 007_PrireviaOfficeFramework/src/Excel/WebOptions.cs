/*
 * Declares the settings used when a workbook is saved as a web page: encoding, target browser and
 * screen size, image and CSS or VML use, file naming, and where supporting files go.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface WebOptions
    {
        bool AllowPNG { get; set; }
        Application Application { get; }
        XlCreator Creator { get; }
        bool DownloadComponents { get; set; }
        Prirevia.Office.Framework.Core.MsoEncoding Encoding { get; set; }
        bool Equals(object x);
        /// <summary>
        /// FolderSuffix has no setter, so the only way to change it through this interface is
        /// UseDefaultFolderSuffix.
        /// </summary>
        string FolderSuffix { get; }
        int GetHashCode();
        string LocationOfComponents { get; set; }
        bool OrganizeInFolder { get; set; }
        int PixelsPerInch { get; set; }
        bool RelyOnCSS { get; set; }
        bool RelyOnVML { get; set; }
        Prirevia.Office.Framework.Core.MsoScreenSize ScreenSize { get; set; }
        Prirevia.Office.Framework.Core.MsoTargetBrowser TargetBrowser { get; set; }
        object UnderlyingCOMObject { get; }
        void UseDefaultFolderSuffix();
        bool UseLongFileNames { get; set; }
    }
}
