/*
 * Cancel key settings: disabled is 0, the default, and interrupt is 1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEnableCancelKey
    {
        wdCancelDisabled = 0,
        wdCancelInterrupt = 1,
    }
}
