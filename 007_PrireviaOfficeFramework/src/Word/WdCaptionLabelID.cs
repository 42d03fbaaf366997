/*
 * Caption labels use the negative values -3 to -1; zero has no name.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCaptionLabelID
    {
        wdCaptionEquation = -3,
        wdCaptionTable = -2,
        wdCaptionFigure = -1,
    }
}
