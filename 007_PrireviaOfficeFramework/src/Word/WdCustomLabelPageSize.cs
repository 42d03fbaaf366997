/*
 * Fourteen label page sizes numbered 0 to 13 without gaps; wdCustomLabelLetter is the default zero
 * value.
 */
namespace Prirevia.Office.Framework.Word
{
    public enum WdCustomLabelPageSize
    {
        wdCustomLabelLetter = 0,
        /// <summary>
        /// Each member ending in LS takes the value right after its base size, e.g. A4 is 2 and
        /// A4LS is 3.
        /// </summary>
        wdCustomLabelLetterLS = 1,
        wdCustomLabelA4 = 2,
        wdCustomLabelA4LS = 3,
        wdCustomLabelA5 = 4,
        wdCustomLabelA5LS = 5,
        wdCustomLabelB5 = 6,
        wdCustomLabelMini = 7,
        wdCustomLabelFanfold = 8,
        wdCustomLabelVertHalfSheet = 9,
        wdCustomLabelVertHalfSheetLS = 10,
        wdCustomLabelHigaki = 11,
        wdCustomLabelHigakiLS = 12,
        wdCustomLabelB4JIS = 13,
    }
}
