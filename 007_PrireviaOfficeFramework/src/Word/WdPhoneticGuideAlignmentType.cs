namespace Prirevia.Office.Framework.Word
{
    public enum WdPhoneticGuideAlignmentType
    {
        /// <summary>
        /// Zero is Center, not Left. Left is 3.
        /// </summary>
        wdPhoneticGuideAlignmentCenter = 0,
        wdPhoneticGuideAlignmentZeroOneZero = 1,
        wdPhoneticGuideAlignmentOneTwoOne = 2,
        wdPhoneticGuideAlignmentLeft = 3,
        wdPhoneticGuideAlignmentRight = 4,
        wdPhoneticGuideAlignmentRightVertical = 5
    }
}
