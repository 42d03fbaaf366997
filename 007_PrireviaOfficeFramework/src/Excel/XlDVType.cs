namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// xlValidateInputOnly is 0 and the rest run 1 to 7 without gaps.
    /// </summary>
    public enum XlDVType
    {
        xlValidateInputOnly = 0,
        xlValidateWholeNumber = 1,
        xlValidateDecimal = 2,
        xlValidateList = 3,
        xlValidateDate = 4,
        xlValidateTime = 5,
        xlValidateTextLength = 6,
        xlValidateCustom = 7
    }
}
