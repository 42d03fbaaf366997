namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The values run 1 to 3; none is 0.
    /// </summary>
    public enum XlCubeFieldType
    {
        xlHierarchy = 1,
        xlMeasure = 2,
        xlSet = 3
    }
}
