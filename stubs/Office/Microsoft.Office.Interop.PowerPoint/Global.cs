// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Global
    {
        global::Microsoft.Office.Interop.PowerPoint.Presentation ActivePresentation { get; }
        global::Microsoft.Office.Interop.PowerPoint.DocumentWindow ActiveWindow { get; }
        global::Microsoft.Office.Interop.PowerPoint.AddIns AddIns { get; }
        global::Microsoft.Office.Core.AnswerWizard AnswerWizard { get; }
        global::Microsoft.Office.Interop.PowerPoint.Application Application { get; }
        global::Microsoft.Office.Core.Assistant Assistant { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        object Dialogs { get; }
        global::Microsoft.Office.Interop.PowerPoint.Presentations Presentations { get; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowWindows SlideShowWindows { get; }
        global::Microsoft.Office.Interop.PowerPoint.DocumentWindows Windows { get; }
    }
}
