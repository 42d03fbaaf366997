namespace Prirevia.Office.Framework.Word
{
    /// <summary>
    /// Values follow the route's progress, with zero for not yet routed.
    /// </summary>
    public enum WdRoutingSlipStatus
    {
        wdNotYetRouted = 0,
        wdRouteInProgress = 1,
        wdRouteComplete = 2
    }
}
