// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Window
    {
        bool Active { get; }
        global::Microsoft.Office.Interop.Word.Pane ActivePane { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string Caption { get; set; }
        int Creator { get; }
        bool DisplayHorizontalScrollBar { get; set; }
        bool DisplayLeftScrollBar { get; set; }
        bool DisplayRightRuler { get; set; }
        bool DisplayRulers { get; set; }
        bool DisplayScreenTips { get; set; }
        bool DisplayVerticalRuler { get; set; }
        bool DisplayVerticalScrollBar { get; set; }
        global::Microsoft.Office.Interop.Word.Document Document { get; }
        bool DocumentMap { get; set; }
        int DocumentMapPercentWidth { get; set; }
        bool EnvelopeVisible { get; set; }
        int Height { get; set; }
        int HorizontalPercentScrolled { get; set; }
        dynamic IMEMode { get; set; }
        int Index { get; }
        int Left { get; set; }
        global::Microsoft.Office.Interop.Word.Window Next { get; }
        global::Microsoft.Office.Interop.Word.Panes Panes { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Window Previous { get; }
        global::Microsoft.Office.Interop.Word.Selection Selection { get; }
        bool Split { get; set; }
        int SplitVertical { get; set; }
        float StyleAreaWidth { get; set; }
        bool Thumbnails { get; set; }
        int Top { get; set; }
        /// <summary>
        /// IMEMode, Type and WindowState are dynamic in this stub, where Word's interop types them
        /// as the WdIMEMode, WdWindowType and WdWindowState enums.
        /// </summary>
        dynamic Type { get; }
        int UsableHeight { get; }
        int UsableWidth { get; }
        int VerticalPercentScrolled { get; set; }
        global::Microsoft.Office.Interop.Word.View View { get; }
        bool Visible { get; set; }
        int Width { get; set; }
        int WindowNumber { get; }
        dynamic WindowState { get; set; }
        void Activate();
        void Close(ref object SaveChanges, ref object RouteDocument);
        void GetPoint(out int ScreenPixelsLeft, out int ScreenPixelsTop, out int ScreenPixelsWidth, out int ScreenPixelsHeight, object obj);
        void LargeScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft);
        global::Microsoft.Office.Interop.Word.Window NewWindow();
        void PageScroll(ref object Down, ref object Up);
        void PrintOut(ref object Background, ref object Append, ref object p3, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);
        void PrintOut2000(ref object Background, ref object Append, ref object p3, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight);
        void PrintOutOld(ref object Background, ref object Append, ref object p3, ref object OutputFileName, ref object From, ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile, ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint);
        object RangeFromPoint(int x, int y);
        void ScrollIntoView(object obj, ref object Start);
        void SetFocus();
        void SmallScroll(ref object Down, ref object Up, ref object ToRight, ref object ToLeft);
        void ToggleShowAllReviewers();
    }
}
