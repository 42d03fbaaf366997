// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface FormField
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool CalculateOnExit { get; set; }
        global::Microsoft.Office.Interop.Word.CheckBox CheckBox { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.DropDown DropDown { get; }
        bool Enabled { get; set; }
        string EntryMacro { get; set; }
        string ExitMacro { get; set; }
        string HelpText { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Interop.Word.FormField Next { get; }
        bool OwnHelp { get; set; }
        bool OwnStatus { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.FormField Previous { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        string Result { get; set; }
        string StatusText { get; set; }
        global::Microsoft.Office.Interop.Word.TextInput TextInput { get; }
        global::Microsoft.Office.Interop.Word.WdFieldType Type { get; }
        void Copy();
        void Cut();
        void Delete();
        void Select();
    }
}
