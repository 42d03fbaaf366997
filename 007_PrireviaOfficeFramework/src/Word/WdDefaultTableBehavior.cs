/*
 * Two table behaviors; wdWord8TableBehavior is 0, the default.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdDefaultTableBehavior
    {
        wdWord8TableBehavior = 0,
        wdWord9TableBehavior = 1,
    }
}
