namespace Prirevia.Office.Framework.Core
{
    public enum MsoSegmentType
    {
        /// <summary>
        /// Values start at 0, so default(MsoSegmentType) is msoSegmentLine.
        /// </summary>
        msoSegmentLine = 0,
        msoSegmentCurve = 1
    }
}
