namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlCalculatedMember is 0, so a default value reads as a member rather than a set.
    /// </summary>
    public enum XlCalculatedMemberType
    {
        xlCalculatedMember = 0,
        xlCalculatedSet = 1
    }
}
