namespace Prirevia.Office.Framework.Word
{
    public enum WdLinkType
    {
        /// <summary>
        /// Zero is OLE, the default value. Values 0 to 8 have no gaps.
        /// </summary>
        wdLinkTypeOLE = 0,
        wdLinkTypePicture = 1,
        wdLinkTypeText = 2,
        wdLinkTypeReference = 3,
        wdLinkTypeInclude = 4,
        wdLinkTypeImport = 5,
        wdLinkTypeDDE = 6,
        wdLinkTypeDDEAuto = 7,
        wdLinkTypeChart = 8
    }
}
