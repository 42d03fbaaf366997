namespace Prirevia.Office.Framework.Word
{
    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1,
        wdAlignParagraphRight = 2,
        wdAlignParagraphJustify = 3,
        wdAlignParagraphDistribute = 4,
        wdAlignParagraphJustifyMed = 5,
        /// <summary>
        /// 6 has no member. JustifyMed is 5 and JustifyHi is 7.
        /// </summary>
        wdAlignParagraphJustifyHi = 7,
        wdAlignParagraphJustifyLow = 8,
        wdAlignParagraphThaiJustify = 9
    }
}
