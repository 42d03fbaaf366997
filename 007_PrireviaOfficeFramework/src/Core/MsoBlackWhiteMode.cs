namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Values are the Office type-library numbers and must not be renumbered. -2 is the mixed value
    /// reported when a selection holds differing settings.
    /// </summary>
    public enum MsoBlackWhiteMode
    {
        msoBlackWhiteMixed = -2,
        msoBlackWhiteAutomatic = 1,
        msoBlackWhiteGrayScale = 2,
        msoBlackWhiteLightGrayScale = 3,
        msoBlackWhiteInverseGrayScale = 4,
        msoBlackWhiteGrayOutline = 5,
        msoBlackWhiteBlackTextAndLine = 6,
        msoBlackWhiteHighContrast = 7,
        msoBlackWhiteBlack = 8,
        msoBlackWhiteWhite = 9,
        msoBlackWhiteDontShow = 10
    }
}
