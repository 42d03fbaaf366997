// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface VBE
    {
        global::Microsoft.Vbe.Interop.CodePane ActiveCodePane { get; set; }
        global::Microsoft.Vbe.Interop.VBProject ActiveVBProject { get; set; }
        object ActiveWindow { get; }
        global::Microsoft.Vbe.Interop.Addins Addins { get; }
        global::Microsoft.Vbe.Interop.CodePanes CodePanes { get; }
        object CommandBars { get; }
        global::Microsoft.Vbe.Interop.Events Events { get; }
        object MainWindow { get; }
        global::Microsoft.Vbe.Interop.VBComponent SelectedVBComponent { get; }
        global::Microsoft.Vbe.Interop.VBProjects VBProjects { get; }
        string Version { get; }
        object Windows { get; }
    }
}
