/*
 * Eight edition options numbered 0 to 7 without gaps; the default zero value is wdCancelPublisher.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEditionOption
    {
        wdCancelPublisher = 0,
        wdSendPublisher = 1,
        wdSelectPublisher = 2,
        wdAutomaticUpdate = 3,
        wdManualUpdate = 4,
        wdChangeAttributes = 5,
        wdUpdateSubscriber = 6,
        wdOpenSource = 7,
    }
}
