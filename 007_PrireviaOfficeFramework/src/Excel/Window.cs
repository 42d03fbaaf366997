/*
 * Declares one window onto a workbook: its display switches, position and size, scrolling,
 * splitting and freezing, and the active or selected cells, sheet, pane and chart. NewWindow
 * returns another Window, and Panes and ActivePane expose its panes.
 */
using System;

namespace Prirevia.Office.Framework.Excel
{
    public interface Window
    {
        /// <summary>
        /// The underscore-prefixed _DisplayRightToLeft sits beside DisplayRightToLeft with the same
        /// bool get and set shape, so callers can reach either one.
        /// </summary>
        bool _DisplayRightToLeft { get; set; }
        object Activate();
        object ActivateNext();
        object ActivatePrevious();
        Range ActiveCell { get; }
        Chart ActiveChart { get; }
        Pane ActivePane { get; }
        object ActiveSheet { get; }
        Application Application { get; }
        object Caption { get; set; }
        /// <summary>
        /// Unlike Workbook.Close, which returns void, Close here returns a bool; all three of its
        /// arguments are untyped objects.
        /// </summary>
        bool Close(object SaveChanges, object Filename, object RouteWorkbook);
        XlCreator Creator { get; }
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
        bool Equals(object x);
        bool FreezePanes { get; set; }
        int GetHashCode();
        int GridlineColor { get; set; }
        XlColorIndex GridlineColorIndex { get; set; }
        double Height { get; set; }
        int Index { get; }
        object LargeScroll(object Down, object Up, object ToRight, object ToLeft);
        double Left { get; set; }
        Window NewWindow();
        string OnWindow { get; set; }
        Panes Panes { get; }
        /// <summary>
        /// Both conversions take an int count of points and return an int pixel value, while the
        /// window's own Left, Top, Width and Height are doubles.
        /// </summary>
        int PointsToScreenPixelsX(int Points);
        int PointsToScreenPixelsY(int Points);
        object PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName);
        object PrintPreview(object EnableChanges);
        /// <summary>
        /// RangeFromPoint takes integer screen coordinates and returns an untyped object, so
        /// callers must cast or type-check the result themselves.
        /// </summary>
        object RangeFromPoint(int x, int y);
        Range RangeSelection { get; }
        int ScrollColumn { get; set; }
        void ScrollIntoView(int Left, int Top, int Width, int Height, object Start);
        int ScrollRow { get; set; }
        object ScrollWorkbookTabs(object Sheets, object Position);
        Sheets SelectedSheets { get; }
        object Selection { get; }
        object SmallScroll(object Down, object Up, object ToRight, object ToLeft);
        /// <summary>
        /// Split is a bool, while the split position is given either by the int SplitRow and
        /// SplitColumn or by the double SplitHorizontal and SplitVertical.
        /// </summary>
        bool Split { get; set; }
        int SplitColumn { get; set; }
        double SplitHorizontal { get; set; }
        int SplitRow { get; set; }
        double SplitVertical { get; set; }
        double TabRatio { get; set; }
        double Top { get; set; }
        XlWindowType Type { get; }
        object UnderlyingCOMObject { get; }
        double UsableHeight { get; }
        double UsableWidth { get; }
        XlWindowView View { get; set; }
        bool Visible { get; set; }
        Range VisibleRange { get; }
        double Width { get; set; }
        int WindowNumber { get; }
        XlWindowState WindowState { get; set; }
        object Zoom { get; set; }
    }
}
