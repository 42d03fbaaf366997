namespace Prirevia.Office.Framework.Core
{
    public enum MsoOrgChartLayoutType
    {
        /// <summary>
        /// Mixed is -2, and Default is its own member at 5 rather than 0.
        /// </summary>
        msoOrgChartLayoutMixed = -2,
        msoOrgChartLayoutStandard = 1,
        msoOrgChartLayoutBothHanging = 2,
        msoOrgChartLayoutLeftHanging = 3,
        msoOrgChartLayoutRightHanging = 4,
        msoOrgChartLayoutDefault = 5
    }
}
