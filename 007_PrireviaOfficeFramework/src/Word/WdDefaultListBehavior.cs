/*
 * Three list behaviors 0 to 2; wdWord8ListBehavior is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDefaultListBehavior
    {
        wdWord8ListBehavior = 0,
        wdWord9ListBehavior = 1,
        wdWord10ListBehavior = 2,
    }
}
