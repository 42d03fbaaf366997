namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Block is zero, so an unset field means block selection.
    /// </summary>
    public enum WdVisualSelection
    {
        wdVisualSelectionBlock = 0,
        wdVisualSelectionContinuous = 1
    }
}
