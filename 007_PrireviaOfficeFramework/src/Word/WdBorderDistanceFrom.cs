/*
 * Reference edge for border distances: text (0, default) or page edge (1).
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdBorderDistanceFrom
    {
        wdBorderDistanceFromText = 0,
        wdBorderDistanceFromPageEdge = 1,
    }
}
