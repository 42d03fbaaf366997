namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Horizontal is zero; plain Vertical is five, after the far-east variants.
    /// </summary>
    public enum WdTextOrientation
    {
        wdTextOrientationHorizontal = 0,
        wdTextOrientationVerticalFarEast = 1,
        wdTextOrientationUpward = 2,
        wdTextOrientationDownward = 3,
        wdTextOrientationHorizontalRotatedFarEast = 4,
        wdTextOrientationVertical = 5
    }
}
