namespace Prirevia.Office.Framework.Excel
{
    /// <summary>
    /// Interface wrapper for Workbooks interface
    /// </summary>
    public interface Workbooks
    {
        object UnderlyingCOMObject { get; }

        Workbook Add(object Template);

        Application Application { get; }

        bool CanCheckOut(string Filename);

        void CheckOut(string Filename);

        void Close();

        int Count { get; }

        XlCreator Creator { get; }

        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Open takes fifteen positional arguments; _Open below is the same call without Local and
        /// CorruptLoad.
        /// </summary>
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);

        Workbook OpenDatabase(string Filename, object CommandText, object CommandType, object BackgroundQuery, object ImportDataAs);

        /// <summary>
        /// OpenText returns nothing, unlike Open, so the opened workbook has to be found through
        /// this collection afterwards.
        /// </summary>
        void OpenText(string Filename, object Origin, object StartRow, object DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers, object Local);

        Workbook OpenXML(string Filename, object Stylesheets, object LoadOption);

        object Parent { get; }

        /// <summary>
        /// This is Open without its last two arguments, Local and CorruptLoad.
        /// </summary>
        Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru);

        /// <summary>
        /// This is OpenText without TrailingMinusNumbers and Local; __OpenText below also drops
        /// DecimalSeparator and ThousandsSeparator.
        /// </summary>
        void _OpenText(string Filename, object Origin, object StartRow, object DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator);

        /// <summary>
        /// This is OpenXML without LoadOption.
        /// </summary>
        Workbook _OpenXML(string Filename, object Stylesheets);

        void __OpenText(string Filename, object Origin, object StartRow, object DataType, XlTextQualifier TextQualifier, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout);

        /// <summary>
        /// Index is object, so a workbook can be looked up by position or by name.
        /// </summary>
        Workbook this[object Index] { get; }
    }
}
