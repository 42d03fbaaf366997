namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Values start at 1, so no member has the value 0.
    /// </summary>
    public enum MsoLastModified
    {
        msoLastModifiedYesterday = 1,
        msoLastModifiedToday = 2,
        msoLastModifiedLastWeek = 3,
        msoLastModifiedThisWeek = 4,
        msoLastModifiedLastMonth = 5,
        msoLastModifiedThisMonth = 6,
        msoLastModifiedAnyTime = 7
    }
}
