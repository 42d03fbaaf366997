/*
 * Caption placement: above is 0, the default, and below is 1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCaptionPosition
    {
        wdCaptionPositionAbove = 0,
        wdCaptionPositionBelow = 1,
    }
}
