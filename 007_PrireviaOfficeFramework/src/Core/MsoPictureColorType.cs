namespace Prirevia.Office.Framework.Core
{
    public enum MsoPictureColorType
    {
        /// <summary>
        /// The members skip 0 and -1: Mixed is -2 and the rest run 1 to 4.
        /// </summary>
        msoPictureMixed = -2,
        msoPictureAutomatic = 1,
        msoPictureGrayscale = 2,
        msoPictureBlackAndWhite = 3,
        msoPictureWatermark = 4
    }
}
