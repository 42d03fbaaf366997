// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.PowerPoint), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Application : global::Microsoft.Office.Interop.PowerPoint._Application, global::Microsoft.Office.Interop.PowerPoint.EApplication_Event
    {
        global::Microsoft.Office.Core.MsoTriState Active { get; }
        global::Microsoft.Office.Interop.PowerPoint.Presentation ActivePresentation { get; }
        string ActivePrinter { get; }
        global::Microsoft.Office.Interop.PowerPoint.DocumentWindow ActiveWindow { get; }
        global::Microsoft.Office.Interop.PowerPoint.AddIns AddIns { get; }
        global::Microsoft.Office.Core.AnswerWizard AnswerWizard { get; }
        global::Microsoft.Office.Core.Assistant Assistant { get; }
        global::Microsoft.Office.Interop.PowerPoint.AutoCorrect AutoCorrect { get; }
        global::Microsoft.Office.Core.MsoAutomationSecurity AutomationSecurity { get; set; }
        string Build { get; }
        string Caption { get; set; }
        global::Microsoft.Office.Core.COMAddIns COMAddIns { get; }
        global::Microsoft.Office.Core.CommandBars CommandBars { get; }
        int Creator { get; }
        object Dialogs { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpAlertLevel DisplayAlerts { get; set; }
        global::Microsoft.Office.Core.MsoTriState DisplayGridLines { get; set; }
        global::Microsoft.Office.Core.MsoFeatureInstall FeatureInstall { get; set; }
        global::Microsoft.Office.Core.IFind FileFind { get; }
        global::Microsoft.Office.Core.FileSearch FileSearch { get; }
        float Height { get; set; }
        int HWND { get; }
        global::Microsoft.Office.Core.LanguageSettings LanguageSettings { get; }
        float Left { get; set; }
        object Marker { get; }
        object MsoDebugOptions { get; }
        string Name { get; }
        string OperatingSystem { get; }
        global::Microsoft.Office.Interop.PowerPoint.Options Options { get; }
        string Path { get; }
        global::Microsoft.Office.Interop.PowerPoint.Presentations Presentations { get; }
        string ProductCode { get; }
        global::Microsoft.Office.Core.MsoTriState ShowStartupDialog { get; set; }
        global::Microsoft.Office.Core.MsoTriState ShowWindowsInTaskbar { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.SlideShowWindows SlideShowWindows { get; }
        float Top { get; set; }
        string Version { get; }
        global::Microsoft.Office.Core.MsoTriState Visible { get; set; }
        float Width { get; set; }
        global::Microsoft.Office.Interop.PowerPoint.DocumentWindows Windows { get; }
        global::Microsoft.Office.Interop.PowerPoint.PpWindowState WindowState { get; set; }
        void Activate();
        global::Microsoft.Office.Core.FileDialog get_FileDialog(global::Microsoft.Office.Core.MsoFileDialogType p1);
        void LaunchSpelling(global::Microsoft.Office.Interop.PowerPoint.DocumentWindow p1);
        object PPFileDialog(global::Microsoft.Office.Interop.PowerPoint.PpFileDialogType p1);
        void Quit();
        void SetPerfMarker(int Marker);
    }
}
