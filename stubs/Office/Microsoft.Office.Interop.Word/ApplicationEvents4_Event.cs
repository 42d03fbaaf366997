// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The interop's Quit and NewDocument events are not declared here, so code cannot subscribe to
    /// them.
    /// </summary>
    public interface ApplicationEvents4_Event
    {
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforePrintEventHandler DocumentBeforePrint;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentChangeEventHandler DocumentChange;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_StartupEventHandler Startup;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_WindowActivateEventHandler WindowActivate;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeRightClickEventHandler WindowBeforeRightClick;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;
        event global::Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSizeEventHandler WindowSize;
    }
}
