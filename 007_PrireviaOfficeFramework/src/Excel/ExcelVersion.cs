namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Spreadsheet releases by name, as the OfficeAppVersion they stand for, for version tests
    /// such as IsAppVersionGreaterEqual.
    /// </summary>
    public static class ExcelVersion
    {
        public const OfficeAppVersion Office2010 = OfficeAppVersion.Office2010;
    }
}
