// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Window
    {
        bool _DisplayRightToLeft { get; set; }
        global::Microsoft.Office.Interop.Excel.Range ActiveCell { get; }
        global::Microsoft.Office.Interop.Excel.Chart ActiveChart { get; }
        global::Microsoft.Office.Interop.Excel.Pane ActivePane { get; }
        object ActiveSheet { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object Caption { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool DisplayFormulas { get; set; }
        bool DisplayGridlines { get; set; }
        bool DisplayHeadings { get; set; }
        bool DisplayHorizontalScrollBar { get; set; }
        bool DisplayOutline { get; set; }
        bool DisplayRightToLeft { get; set; }
        bool DisplayVerticalScrollBar { get; set; }
        bool DisplayWorkbookTabs { get; set; }
        bool DisplayZeros { get; set; }
        bool EnableResize { get; set; }
        bool FreezePanes { get; set; }
        int GridlineColor { get; set; }
        global::Microsoft.Office.Interop.Excel.XlColorIndex GridlineColorIndex { get; set; }
        double Height { get; set; }
        int Index { get; }
        double Left { get; set; }
        string OnWindow { get; set; }
        global::Microsoft.Office.Interop.Excel.Panes Panes { get; }
        global::Microsoft.Office.Interop.Excel.Range RangeSelection { get; }
        int ScrollColumn { get; set; }
        int ScrollRow { get; set; }
        global::Microsoft.Office.Interop.Excel.Sheets SelectedSheets { get; }
        object Selection { get; }
        bool Split { get; set; }
        int SplitColumn { get; set; }
        double SplitHorizontal { get; set; }
        int SplitRow { get; set; }
        double SplitVertical { get; set; }
        double TabRatio { get; set; }
        double Top { get; set; }
        global::Microsoft.Office.Interop.Excel.XlWindowType Type { get; }
        double UsableHeight { get; }
        double UsableWidth { get; }
        global::Microsoft.Office.Interop.Excel.XlWindowView View { get; set; }
        bool Visible { get; set; }
        global::Microsoft.Office.Interop.Excel.Range VisibleRange { get; }
        double Width { get; set; }
        int WindowNumber { get; }
        global::Microsoft.Office.Interop.Excel.XlWindowState WindowState { get; set; }
        object Zoom { get; set; }
        object Activate();
        object ActivateNext();
        object ActivatePrevious();
        /// <summary>
        /// In Office's interop all three arguments are optional. This stub requires each one, so
        /// callers pass Type.Missing for any left out.
        /// </summary>
        bool Close(object SaveChanges, object Filename, object RouteWorkbook);
        object LargeScroll(object Down, object Up, object ToRight, object ToLeft);
        global::Microsoft.Office.Interop.Excel.Window NewWindow();
        int PointsToScreenPixelsX(int Points);
        int PointsToScreenPixelsY(int Points);
        /// <summary>
        /// Every argument is required here, though all of them are optional in Office's interop.
        /// </summary>
        object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        object PrintPreview(object EnableChanges);
        object RangeFromPoint(int x, int y);
        void ScrollIntoView(int Left, int Top, int Width, int Height, object Start);
        object ScrollWorkbookTabs(object Sheets, object Position);
        object SmallScroll(object Down, object Up, object ToRight, object ToLeft);
    }
}
