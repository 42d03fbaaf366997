namespace Prirevia.Office.Framework.Core
{
    public enum MsoMoveRow
    {
        /// <summary>
        /// Every member is negative, from -4 to -1, and no member is 0.
        /// </summary>
        msoMoveRowFirst = -4,
        msoMoveRowPrev = -3,
        msoMoveRowNext = -2,
        msoMoveRowNbr = -1
    }
}
