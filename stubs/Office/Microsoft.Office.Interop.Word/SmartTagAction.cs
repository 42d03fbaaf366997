// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface SmartTagAction
    {
        object ActiveXControl { get; }
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool CheckboxState { get; set; }
        int Creator { get; }
        bool ExpandDocumentFragment { get; set; }
        bool ExpandHelp { get; set; }
        int ListSelection { get; set; }
        string Name { get; }
        object Parent { get; }
        bool PresentInPane { get; }
        int RadioGroupSelection { get; set; }
        string TextboxText { get; set; }
        global::Microsoft.Office.Interop.Word.WdSmartTagControlType Type { get; }
        void Execute();
    }
}
