/*
 * Nine orientations 0 to 8 in groups of three, left, center and right, for portrait, then
 * landscape, then clockwise.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEnvelopeOrientation
    {
        wdLeftPortrait = 0,
        wdCenterPortrait = 1,
        wdRightPortrait = 2,
        wdLeftLandscape = 3,
        wdCenterLandscape = 4,
        wdRightLandscape = 5,
        wdLeftClockwise = 6,
        wdCenterClockwise = 7,
        wdRightClockwise = 8,
    }
}
