/*
 * Publisher is 0, the default, and subscriber is 1.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdEditionType
    {
        wdPublisher = 0,
        wdSubscriber = 1,
    }
}
