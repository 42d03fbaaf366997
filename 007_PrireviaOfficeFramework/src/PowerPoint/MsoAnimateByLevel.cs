namespace Prirevia.Office.Framework.PowerPoint
{
    /// <summary>
    /// Specifies the level by which to animate the object. Read/write.
    /// </summary>
    public enum MsoAnimateByLevel
    {

        /// <summary>
        /// The object has no build option.
        /// </summary>
        msoAnimateLevelNone = 0,

        /// <summary>
        /// Animate all of the text in the object by all levels.
        /// </summary>
        msoAnimateTextByAllLevels = 1,

        /// <summary>
        /// Animate all of the text in the object by the first level.
        /// </summary>
        msoAnimateTextByFirstLevel = 2,

        /// <summary>
        /// Animate all of the text in the object by the second level.
        /// </summary>
        msoAnimateTextBySecondLevel = 3,

        /// <summary>
        /// Animate all of the text in the object by the third level.
        /// </summary>
        msoAnimateTextByThirdLevel = 4,

        /// <summary>
        /// Animate all of the text in the object by the fourth level.
        /// </summary>
        msoAnimateTextByFourthLevel = 5,

        /// <summary>
        /// Animate all of the text in the object by the fifth level.
        /// </summary>
        msoAnimateTextByFifthLevel = 6,

        /// <summary>
        /// Animate the chart all at once.
        /// </summary>
        msoAnimateChartAllAtOnce = 7,

        /// <summary>
        /// Animate the chart by category.
        /// </summary>
        msoAnimateChartByCategory = 8,

        /// <summary>
        /// Animate the chart by category elements.
        /// </summary>
        msoAnimateChartByCategoryElements = 9,

        /// <summary>
        /// Animate the chart by series.
        /// </summary>
        msoAnimateChartBySeries = 10,

        /// <summary>
        /// Animate the chart by series elements.
        /// </summary>
        msoAnimateChartBySeriesElements = 11,

        /// <summary>
        /// Animate the diagram all at once.
        /// </summary>
        msoAnimateDiagramAllAtOnce = 12,

        /// <summary>
        /// Animate diagram depth by node.
        /// </summary>
        msoAnimateDiagramDepthByNode = 13,

        /// <summary>
        /// Animate diagram depth by branch.
        /// </summary>
        msoAnimateDiagramDepthByBranch = 14,

        /// <summary>
        /// Animate diagram breadth by node.
        /// </summary>
        msoAnimateDiagramBreadthByNode = 15,

        /// <summary>
        /// Animate diagram breadth by level.
        /// </summary>
        msoAnimateDiagramBreadthByLevel = 16,

        /// <summary>
        /// Animate the diagram in a clockwise fashion.
        /// </summary>
        msoAnimateDiagramClockwise = 17,

        /// <summary>
        /// Animate the diagram in a clockwise fashion inward.
        /// </summary>
        msoAnimateDiagramClockwiseIn = 18,

        /// <summary>
        /// Animate the diagram in a clockwise fashion outward.
        /// </summary>
        msoAnimateDiagramClockwiseOut = 19,

        /// <summary>
        /// Animate the diagram in a counter-clockwise fashion.
        /// </summary>
        msoAnimateDiagramCounterClockwise = 20,

        /// <summary>
        /// Animate the diagram in a counter-clockwise fashion inward.
        /// </summary>
        msoAnimateDiagramCounterClockwiseIn = 21,

        /// <summary>
        /// Animate the diagram in a counter-clockwise fashion outward.
        /// </summary>
        msoAnimateDiagramCounterClockwiseOut = 22,

        /// <summary>
        /// Animate the diagram inward by ring.
        /// </summary>
        msoAnimateDiagramInByRing = 23,

        /// <summary>
        /// Animate the diagram outward by ring.
        /// </summary>
        msoAnimateDiagramOutByRing = 24,

        /// <summary>
        /// Animate the diagram stepping upward.
        /// </summary>
        msoAnimateDiagramUp = 25,

        /// <summary>
        /// Animate the diagram stepping downward.
        /// </summary>
        msoAnimateDiagramDown = 26,

        /// <summary>
        /// The level has mixed text build timing.
        /// </summary>
        msoAnimateLevelMixed = -1,
    }
}
