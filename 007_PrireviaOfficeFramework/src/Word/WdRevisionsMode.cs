namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Balloon mode is zero, the value an unset field holds.
    /// </summary>
    public enum WdRevisionsMode
    {
        wdBalloonRevisions = 0,
        wdInLineRevisions = 1,
        wdMixedRevisions = 2
    }
}
