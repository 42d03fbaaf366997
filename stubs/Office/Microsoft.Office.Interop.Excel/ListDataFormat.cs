// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface ListDataFormat
    {
        global::Microsoft.Office.Interop.Excel.XlListDataType _Default { get; }
        bool AllowFillIn { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        object Choices { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        int DecimalPlaces { get; }
        object DefaultValue { get; }
        bool IsPercent { get; }
        int lcid { get; }
        int MaxCharacters { get; }
        object MaxNumber { get; }
        object MinNumber { get; }
        bool ReadOnly { get; }
        bool Required { get; }
        global::Microsoft.Office.Interop.Excel.XlListDataType Type { get; }
    }
}
