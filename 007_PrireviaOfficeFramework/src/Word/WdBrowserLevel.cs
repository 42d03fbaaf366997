/*
 * Browser levels numbered 0 to 2; wdBrowserLevelV4 is the default zero.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdBrowserLevel
    {
        wdBrowserLevelV4 = 0,
        wdBrowserLevelMicrosoftInternetExplorer5 = 1,
        wdBrowserLevelMicrosoftInternetExplorer6 = 2,
    }
}
