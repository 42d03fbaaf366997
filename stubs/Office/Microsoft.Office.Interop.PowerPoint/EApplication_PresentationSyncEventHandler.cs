// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public delegate void EApplication_PresentationSyncEventHandler(global::Microsoft.Office.Interop.PowerPoint.Presentation Pres, global::Microsoft.Office.Core.MsoSyncEventType SyncEventType);
}
