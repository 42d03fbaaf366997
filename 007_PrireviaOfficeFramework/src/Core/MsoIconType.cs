namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// There is no member for 1, and 0 means no icon.
    /// </summary>
    public enum MsoIconType
    {
        msoIconNone = 0,
        msoIconAlert = 2,
        msoIconTip = 3,
        msoIconAlertInfo = 4,
        msoIconAlertWarning = 5,
        msoIconAlertQuery = 6,
        msoIconAlertCritical = 7
    }
}
