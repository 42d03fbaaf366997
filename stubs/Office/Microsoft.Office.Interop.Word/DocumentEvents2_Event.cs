// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface DocumentEvents2_Event
    {
        event global::Microsoft.Office.Interop.Word.DocumentEvents2_NewEventHandler New;
        event global::Microsoft.Office.Interop.Word.DocumentEvents2_OpenEventHandler Open;
    }
}
