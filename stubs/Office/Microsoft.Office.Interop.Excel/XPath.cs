// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface XPath
    {
        string _Default { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.XmlMap Map { get; }
        bool Repeating { get; }
        string Value { get; }
        void Clear();
        void SetValue(global::Microsoft.Office.Interop.Excel.XmlMap p1, string XPath, object SelectionNamespace, object Repeating);
    }
}
