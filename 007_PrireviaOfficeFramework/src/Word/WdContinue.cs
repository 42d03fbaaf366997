/*
 * Three continuation values 0 to 2; wdContinueDisabled is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdContinue
    {
        wdContinueDisabled = 0,
        wdResetList = 1,
        wdContinueList = 2,
    }
}
