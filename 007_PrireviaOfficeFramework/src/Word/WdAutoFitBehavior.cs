/*
 * Autofit modes numbered 0 to 2; the default zero is wdAutoFitFixed.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdAutoFitBehavior
    {
        wdAutoFitFixed = 0,
        wdAutoFitContent = 1,
        wdAutoFitWindow = 2,
    }
}
