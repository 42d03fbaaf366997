namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Final is zero, the value of a field never assigned.
    /// </summary>
    public enum WdRevisionsView
    {
        wdRevisionsViewFinal = 0,
        wdRevisionsViewOriginal = 1
    }
}
