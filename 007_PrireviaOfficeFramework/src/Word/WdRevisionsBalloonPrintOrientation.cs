namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Auto is zero, and it is what an unset field holds.
    /// </summary>
    public enum WdRevisionsBalloonPrintOrientation
    {
        wdBalloonPrintOrientationAuto = 0,
        wdBalloonPrintOrientationPreserve = 1,
        wdBalloonPrintOrientationForceLandscape = 2
    }
}
