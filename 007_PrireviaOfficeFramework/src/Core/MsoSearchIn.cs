namespace Prirevia.Office.Framework.Core
{
    public enum MsoSearchIn
    {
        /// <summary>
        /// Values start at 0, so default(MsoSearchIn) is msoSearchInMyComputer.
        /// </summary>
        msoSearchInMyComputer = 0,
        msoSearchInOutlook = 1,
        msoSearchInMyNetworkPlaces = 2,
        msoSearchInCustom = 3
    }
}
