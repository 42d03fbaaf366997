namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Only 1 and 2 are named; none is 0.
    /// </summary>
    public enum XlEditionType
    {
        xlPublisher = 1,
        xlSubscriber = 2
    }
}
