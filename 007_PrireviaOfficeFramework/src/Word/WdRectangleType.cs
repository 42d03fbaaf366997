namespace Prirevia.Office.Framework.Word
{
    public enum WdRectangleType
    {
        /// <summary>
        /// Zero is text rectangle, the default value. Values 0 to 7 have no gaps.
        /// </summary>
        wdTextRectangle = 0,
        wdShapeRectangle = 1,
        wdMarkupRectangle = 2,
        wdMarkupRectangleButton = 3,
        wdPageBorderRectangle = 4,
        wdLineBetweenColumnRectangle = 5,
        wdSelection = 6,
        wdSystem = 7
    }
}
