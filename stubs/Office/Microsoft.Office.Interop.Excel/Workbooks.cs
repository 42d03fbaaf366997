// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Workbooks : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        int Count { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        object Parent { get; }
        void __OpenText(string Filename, object Origin, object StartRow, object DataType, global::Microsoft.Office.Interop.Excel.XlTextQualifier p5, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout);
        global::Microsoft.Office.Interop.Excel.Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru);
        void _OpenText(string Filename, object Origin, object StartRow, object DataType, global::Microsoft.Office.Interop.Excel.XlTextQualifier p5, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator);
        global::Microsoft.Office.Interop.Excel.Workbook _OpenXML(string Filename, object Stylesheets);
        global::Microsoft.Office.Interop.Excel.Workbook Add(object Template);
        bool CanCheckOut(string Filename);
        void CheckOut(string Filename);
        void Close();
        /// <summary>
        /// In Office's interop the object parameters here are optional. This stub gives them no
        /// defaults, so every argument must be passed, for example as Type.Missing.
        /// </summary>
        global::Microsoft.Office.Interop.Excel.Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
        global::Microsoft.Office.Interop.Excel.Workbook OpenDatabase(string Filename, object CommandText, object CommandType, object BackgroundQuery, object ImportDataAs);
        void OpenText(string Filename, object Origin, object StartRow, object DataType, global::Microsoft.Office.Interop.Excel.XlTextQualifier p5, object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers, object Local);
        global::Microsoft.Office.Interop.Excel.Workbook OpenXML(string Filename, object Stylesheets, object LoadOption);
        global::Microsoft.Office.Interop.Excel.Workbook this[object Index] { get; }
    }
}
