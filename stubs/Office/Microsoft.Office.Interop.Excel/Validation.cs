// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface Validation
    {
        int AlertStyle { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        string ErrorMessage { get; set; }
        string ErrorTitle { get; set; }
        string Formula1 { get; }
        string Formula2 { get; }
        bool IgnoreBlank { get; set; }
        int IMEMode { get; set; }
        bool InCellDropdown { get; set; }
        string InputMessage { get; set; }
        string InputTitle { get; set; }
        int Operator { get; }
        bool ShowError { get; set; }
        bool ShowInput { get; set; }
        int Type { get; }
        bool Value { get; }
        void Add(global::Microsoft.Office.Interop.Excel.XlDVType p1, object AlertStyle, object Operator, object Formula1, object Formula2);
        void Delete();
        void Modify(object Type, object AlertStyle, object Operator, object Formula1, object Formula2);
    }
}
