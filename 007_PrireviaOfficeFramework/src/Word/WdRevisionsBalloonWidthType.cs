namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Zero is percent, so an unset field treats the width as a percentage.
    /// </summary>
    public enum WdRevisionsBalloonWidthType
    {
        wdBalloonWidthPercent = 0,
        wdBalloonWidthPoints = 1
    }
}
