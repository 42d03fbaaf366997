namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlBox is 0, so a default value reads as xlBox; the others run 1 to 5.
    /// </summary>
    public enum XlBarShape
    {
        xlBox = 0,
        xlPyramidToPoint = 1,
        xlPyramidToMax = 2,
        xlCylinder = 3,
        xlConeToPoint = 4,
        xlConeToMax = 5
    }
}
