// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpPrintOutputType
    {
        ppPrintOutputSlides = 1,
        ppPrintOutputTwoSlideHandouts = 2,
        ppPrintOutputThreeSlideHandouts = 3,
        ppPrintOutputSixSlideHandouts = 4,
        ppPrintOutputNotesPages = 5,
        ppPrintOutputOutline = 6,
        ppPrintOutputBuildSlides = 7,
        ppPrintOutputFourSlideHandouts = 8,
        ppPrintOutputNineSlideHandouts = 9,
        ppPrintOutputOneSlideHandouts = 10,
    }
}
