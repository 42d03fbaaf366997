namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// The single value spells "XCEL" as a four-character code.
    /// </summary>
    public enum XlCreator
    {
        xlCreatorCode = 1480803660
    }
}
