namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Select shares 3 with OpenSource and UpdateSubscriber shares 2 with SendPublisher: the meaning depends on the edition type.
    /// </summary>
    public enum XlEditionOptionsOption
    {
        xlAutomaticUpdate = 4,
        xlCancel = 1,
        xlChangeAttributes = 6,
        xlManualUpdate = 5,
        xlOpenSource = 3,
        xlSelect = 3,
        xlSendPublisher = 2,
        xlUpdateSubscriber = 2
    }
}
