namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Members are numbered 0 through 9 in declaration order, without gaps.
    /// </summary>
    public enum XlFormControl
    {
        xlButtonControl = 0,
        xlCheckBox = 1,
        xlDropDown = 2,
        xlEditBox = 3,
        xlGroupBox = 4,
        xlLabel = 5,
        xlListBox = 6,
        xlOptionButton = 7,
        xlScrollBar = 8,
        xlSpinner = 9
    }
}
