// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum MsoAnimateByLevel
    {
        msoAnimateLevelNone = 0,
        msoAnimateTextByAllLevels = 1,
        msoAnimateTextByFirstLevel = 2,
        msoAnimateTextBySecondLevel = 3,
        msoAnimateTextByThirdLevel = 4,
        msoAnimateTextByFourthLevel = 5,
        msoAnimateTextByFifthLevel = 6,
        msoAnimateChartAllAtOnce = 7,
        msoAnimateChartByCategory = 8,
        msoAnimateChartByCategoryElements = 9,
        msoAnimateChartBySeries = 10,
        msoAnimateChartBySeriesElements = 11,
        msoAnimateDiagramAllAtOnce = 12,
        msoAnimateDiagramDepthByNode = 13,
        msoAnimateDiagramDepthByBranch = 14,
        msoAnimateDiagramBreadthByNode = 15,
        msoAnimateDiagramBreadthByLevel = 16,
        msoAnimateDiagramClockwise = 17,
        msoAnimateDiagramClockwiseIn = 18,
        msoAnimateDiagramClockwiseOut = 19,
        msoAnimateDiagramCounterClockwise = 20,
        msoAnimateDiagramCounterClockwiseIn = 21,
        msoAnimateDiagramCounterClockwiseOut = 22,
        msoAnimateDiagramInByRing = 23,
        msoAnimateDiagramOutByRing = 24,
        msoAnimateDiagramUp = 25,
        msoAnimateDiagramDown = 26,
        msoAnimateLevelMixed = -1,
    }
}
