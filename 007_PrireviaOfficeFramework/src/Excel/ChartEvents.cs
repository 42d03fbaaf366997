/*
 * Declares the chart events as plain methods, followed by one delegate type per event whose
 * signature matches the method of the same name.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;

    public interface ChartEvents
    {
        void Activate();
        /// <summary>
        /// Cancel is passed by ref, so an assignment to it inside the handler is visible to the
        /// caller once the call returns.
        /// </summary>
        void BeforeDoubleClick(int ElementID, int Arg1, int Arg2, ref bool Cancel);
        void BeforeRightClick(ref bool Cancel);
        void Calculate();
        void Deactivate();
        void DragOver();
        void DragPlot();
        bool Equals(object x);
        int GetHashCode();
        /// <summary>
        /// The three mouse methods share an int signature of Button, Shift, x and y.
        /// </summary>
        void MouseDown(int Button, int Shift, int x, int y);
        void MouseMove(int Button, int Shift, int x, int y);
        void MouseUp(int Button, int Shift, int x, int y);
        void Resize();
        /// <summary>
        /// Select and SeriesChange carry element, series and point indices as ints.
        /// </summary>
        void Select(int ElementID, int Arg1, int Arg2);
        void SeriesChange(int SeriesIndex, int PointIndex);
        object UnderlyingCOMObject { get; }
    }

    /// <summary>
    /// Each delegate returns void, so a multicast invocation runs every handler in turn; for the
    /// ref Cancel delegates each handler sees the value left by the one before.
    /// </summary>
    public delegate void ChartEvents_ActivateEventHandler();
    public delegate void ChartEvents_BeforeDoubleClickEventHandler(int ElementID, int Arg1, int Arg2, ref bool Cancel);
    public delegate void ChartEvents_BeforeRightClickEventHandler(ref bool Cancel);
    public delegate void ChartEvents_CalculateEventHandler();
    public delegate void ChartEvents_DeactivateEventHandler();
    public delegate void ChartEvents_DragOverEventHandler();
    public delegate void ChartEvents_DragPlotEventHandler();
    public delegate void ChartEvents_MouseDownEventHandler(int Button, int Shift, int x, int y);
    public delegate void ChartEvents_MouseMoveEventHandler(int Button, int Shift, int x, int y);
    public delegate void ChartEvents_MouseUpEventHandler(int Button, int Shift, int x, int y);
    public delegate void ChartEvents_ResizeEventHandler();
    public delegate void ChartEvents_SelectEventHandler(int ElementID, int Arg1, int Arg2);
    public delegate void ChartEvents_SeriesChangeEventHandler(int SeriesIndex, int PointIndex);
}
