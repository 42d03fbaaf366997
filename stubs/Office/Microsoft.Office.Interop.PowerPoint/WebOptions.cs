// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface WebOptions
    {
        global::Microsoft.Office.Core.MsoTriState AllowPNG { get; set; }
        global::Microsoft.Office.Core.MsoEncoding Encoding { get; set; }
        string FolderSuffix { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpFrameColors FrameColors { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.PpHTMLVersion HTMLVersion { get; set; }
        global::Microsoft.Office.Core.MsoTriState IncludeNavigation { get; set; }
        global::Microsoft.Office.Core.MsoTriState OrganizeInFolder { get; set; }
        global::Microsoft.Office.Core.MsoTriState RelyOnVML { get; set; }
        global::Microsoft.Office.Core.MsoTriState ResizeGraphics { get; set; }
        global::Microsoft.Office.Core.MsoScreenSize ScreenSize { get; set; }
        global::Microsoft.Office.Core.MsoTriState ShowSlideAnimation { get; set; }
        global::Microsoft.Office.Core.MsoTargetBrowser TargetBrowser { get; set; }
        global::Microsoft.Office.Core.MsoTriState UseLongFileNames { get; set; }
        void UseDefaultFolderSuffix();
    }
}
