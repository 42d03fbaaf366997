namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlCmdDefault is 4, not 0, so default(XlCmdType) is not xlCmdDefault and matches no member.
    /// </summary>
    public enum XlCmdType
    {
        xlCmdCube = 1,
        xlCmdSql = 2,
        xlCmdTable = 3,
        xlCmdDefault = 4,
        xlCmdList = 5
    }
}
