/*
 * Contract for a set of web-page save and load options. Most members are read-write flags. The
 * rest cover encoding, screen size, target browser, pixel density and component location, plus a
 * read-only folder suffix and a fonts collection.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface DefaultWebOptions
    {
        bool AllowPNG { get; set; }

        bool AlwaysSaveInDefaultEncoding { get; set; }

        Application Application { get; }

        bool CheckIfOfficeIsHTMLEditor { get; set; }

        XlCreator Creator { get; }

        bool DownloadComponents { get; set; }

        MsoEncoding Encoding { get; set; }

        bool Equals(object x);

        /// <summary>
        /// FolderSuffix has only a getter here, unlike the settable LocationOfComponents.
        /// </summary>
        string FolderSuffix { get; }

        WebPageFonts Fonts { get; }

        int GetHashCode();

        bool LoadPictures { get; set; }

        string LocationOfComponents { get; set; }

        bool OrganizeInFolder { get; set; }

        /// <summary>
        /// PixelsPerInch is a plain int, and this contract imposes no range on it.
        /// </summary>
        int PixelsPerInch { get; set; }

        bool RelyOnCSS { get; set; }

        bool RelyOnVML { get; set; }

        bool SaveHiddenData { get; set; }

        bool SaveNewWebPagesAsWebArchives { get; set; }

        MsoScreenSize ScreenSize { get; set; }

        MsoTargetBrowser TargetBrowser { get; set; }

        object UnderlyingCOMObject { get; }
        
        bool UpdateLinksOnSave { get; set; }

        bool UseLongFileNames { get; set; }

    }
}
