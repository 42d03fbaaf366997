// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSlideSizeType
    {
        ppSlideSizeOnScreen = 1,
        ppSlideSizeLetterPaper = 2,
        ppSlideSizeA4Paper = 3,
        ppSlideSize35MM = 4,
        ppSlideSizeOverhead = 5,
        ppSlideSizeBanner = 6,
        ppSlideSizeCustom = 7,
        ppSlideSizeLedgerPaper = 8,
        ppSlideSizeA3Paper = 9,
        ppSlideSizeB4ISOPaper = 10,
        ppSlideSizeB5ISOPaper = 11,
        ppSlideSizeB4JISPaper = 12,
        ppSlideSizeB5JISPaper = 13,
        ppSlideSizeHagakiCard = 14,
    }
}
