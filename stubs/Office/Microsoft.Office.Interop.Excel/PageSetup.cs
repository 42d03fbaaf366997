// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Unlike the interop assembly's PageSetup, this interface has no ComImport or Guid attribute,
    /// so it only mirrors member signatures and is not bound to Excel's COM type.
    /// </summary>
    public interface PageSetup
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool BlackAndWhite { get; set; }
        double BottomMargin { get; set; }
        string CenterFooter { get; set; }
        global::Microsoft.Office.Interop.Excel.Graphic CenterFooterPicture { get; }
        string CenterHeader { get; set; }
        global::Microsoft.Office.Interop.Excel.Graphic CenterHeaderPicture { get; }
        bool CenterHorizontally { get; set; }
        bool CenterVertically { get; set; }
        global::Microsoft.Office.Interop.Excel.XlObjectSize ChartSize { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool Draft { get; set; }
        int FirstPageNumber { get; set; }
        object FitToPagesTall { get; set; }
        object FitToPagesWide { get; set; }
        double FooterMargin { get; set; }
        double HeaderMargin { get; set; }
        string LeftFooter { get; set; }
        global::Microsoft.Office.Interop.Excel.Graphic LeftFooterPicture { get; }
        string LeftHeader { get; set; }
        global::Microsoft.Office.Interop.Excel.Graphic LeftHeaderPicture { get; }
        double LeftMargin { get; set; }
        global::Microsoft.Office.Interop.Excel.XlOrder Order { get; set; }
        global::Microsoft.Office.Interop.Excel.XlPageOrientation Orientation { get; set; }
        global::Microsoft.Office.Interop.Excel.XlPaperSize PaperSize { get; set; }
        string PrintArea { get; set; }
        global::Microsoft.Office.Interop.Excel.XlPrintLocation PrintComments { get; set; }
        global::Microsoft.Office.Interop.Excel.XlPrintErrors PrintErrors { get; set; }
        bool PrintGridlines { get; set; }
        bool PrintHeadings { get; set; }
        bool PrintNotes { get; set; }
        string PrintTitleColumns { get; set; }
        string PrintTitleRows { get; set; }
        string RightFooter { get; set; }
        global::Microsoft.Office.Interop.Excel.Graphic RightFooterPicture { get; }
        string RightHeader { get; set; }
        global::Microsoft.Office.Interop.Excel.Graphic RightHeaderPicture { get; }
        double RightMargin { get; set; }
        double TopMargin { get; set; }
        object Zoom { get; set; }
        object get_PrintQuality(object Index);
        void set_PrintQuality(object Index, object RHS);
    }
}
