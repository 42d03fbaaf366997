/*
 * Three alert levels, two of them negative, so they are not ordered by value.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdAlertLevel
    {
        wdAlertsNone = 0,
        wdAlertsMessageBox = -2,
        wdAlertsAll = -1
    }
}
