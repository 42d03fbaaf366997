// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface EApplication_Event
    {
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_AfterNewPresentationEventHandler AfterNewPresentation;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_ColorSchemeChangedEventHandler ColorSchemeChanged;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationCloseEventHandler PresentationClose;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationNewSlideEventHandler PresentationNewSlide;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationOpenEventHandler PresentationOpen;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationPrintEventHandler PresentationPrint;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSaveEventHandler PresentationSave;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSyncEventHandler PresentationSync;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowBeginEventHandler SlideShowBegin;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowEndEventHandler SlideShowEnd;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextBuildEventHandler SlideShowNextBuild;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextClickEventHandler SlideShowNextClick;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowActivateEventHandler WindowActivate;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowBeforeRightClickEventHandler WindowBeforeRightClick;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowDeactivateEventHandler WindowDeactivate;
        event global::Microsoft.Office.Interop.PowerPoint.EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;
    }
}
