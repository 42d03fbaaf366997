// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Parameter
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XlParameterDataType DataType { get; set; }
        string Name { get; set; }
        string PromptString { get; }
        bool RefreshOnChange { get; set; }
        global::Microsoft.Office.Interop.Excel.Range SourceRange { get; }
        global::Microsoft.Office.Interop.Excel.XlParameterType Type { get; }
        object Value { get; }
        void SetParam(global::Microsoft.Office.Interop.Excel.XlParameterType p1, object Value);
    }
}
