namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Normal is zero, so an unset field means a normal window.
    /// </summary>
    public enum WdWindowState
    {
        wdWindowStateNormal = 0,
        wdWindowStateMaximize = 1,
        wdWindowStateMinimize = 2
    }
}
