// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Dialog
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        string CommandName { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdWordDialogTab DefaultTab { get; set; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.WdWordDialog Type { get; }
        int Display(ref object TimeOut);
        void Execute();
        int Show(ref object TimeOut);
        void Update();
    }
}
