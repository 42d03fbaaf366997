namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// One after another is zero, so it is the default of an unset field.
    /// </summary>
    public enum WdRoutingSlipDelivery
    {
        wdOneAfterAnother = 0,
        wdAllAtOnce = 1
    }
}
