// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface FormatCondition
    {
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.Borders Borders { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        global::Microsoft.Office.Interop.Excel.Font Font { get; }
        string Formula1 { get; }
        string Formula2 { get; }
        global::Microsoft.Office.Interop.Excel.Interior Interior { get; }
        int Operator { get; }
        int Type { get; }
        void Delete();
        void Modify(global::Microsoft.Office.Interop.Excel.XlFormatConditionType p1, object Operator, object Formula1, object Formula2);
    }
}
