namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Spaces is zero, so an unset leader fills with spaces.
    /// </summary>
    public enum WdTabLeader
    {
        wdTabLeaderSpaces = 0,
        wdTabLeaderDots = 1,
        wdTabLeaderDashes = 2,
        wdTabLeaderLines = 3,
        wdTabLeaderHeavy = 4,
        wdTabLeaderMiddleDot = 5
    }
}
