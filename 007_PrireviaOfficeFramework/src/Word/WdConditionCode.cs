/*
 * Twelve condition codes numbered 0 to 11 without gaps: row members, banding members, column
 * members, then the four Cell members.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdConditionCode
    {
        wdFirstRow = 0,
        wdLastRow = 1,
        wdOddRowBanding = 2,
        wdEvenRowBanding = 3,
        wdFirstColumn = 4,
        wdLastColumn = 5,
        wdOddColumnBanding = 6,
        wdEvenColumnBanding = 7,
        wdNECell = 8,
        wdNWCell = 9,
        wdSECell = 10,
        wdSWCell = 11,
    }
}
