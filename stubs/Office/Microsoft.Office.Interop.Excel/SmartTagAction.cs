// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Excel), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Excel
{
    public interface SmartTagAction
    {
        string _Default { get; }
        object ActiveXControl { get; }
        global::Microsoft.Office.Interop.Excel.Application Application { get; }
        bool CheckboxState { get; set; }
        global::Microsoft.Office.Interop.Excel.XlCreator Creator { get; }
        bool ExpandHelp { get; set; }
        int ListSelection { get; set; }
        string Name { get; }
        bool PresentInPane { get; }
        int RadioGroupSelection { get; set; }
        string TextboxText { get; set; }
        global::Microsoft.Office.Interop.Excel.XlSmartTagControlType Type { get; }
        void Execute();
    }
}
