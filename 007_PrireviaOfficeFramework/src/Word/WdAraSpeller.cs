/*
 * wdBoth is 3, equal to wdInitialAlef (1) plus wdFinalYaa (2); wdNone is 0.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdAraSpeller
    {
        wdNone = 0,
        wdInitialAlef = 1,
        wdFinalYaa = 2,
        wdBoth = 3,
    }
}
