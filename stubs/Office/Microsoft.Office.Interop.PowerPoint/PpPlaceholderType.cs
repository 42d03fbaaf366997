// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpPlaceholderType
    {
        ppPlaceholderTitle = 1,
        ppPlaceholderBody = 2,
        ppPlaceholderCenterTitle = 3,
        ppPlaceholderSubtitle = 4,
        ppPlaceholderVerticalTitle = 5,
        ppPlaceholderVerticalBody = 6,
        ppPlaceholderObject = 7,
        ppPlaceholderChart = 8,
        ppPlaceholderBitmap = 9,
        ppPlaceholderMediaClip = 10,
        ppPlaceholderOrgChart = 11,
        ppPlaceholderTable = 12,
        ppPlaceholderSlideNumber = 13,
        ppPlaceholderHeader = 14,
        ppPlaceholderFooter = 15,
        ppPlaceholderDate = 16,
        ppPlaceholderMixed = -2,
        ppPlaceholderText = 2,
    }
}
