/*
 * Holds only emptyenum, so zero, the default, is the sole named value.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdBorderTypeHID
    {
        emptyenum = 0,
    }
}
