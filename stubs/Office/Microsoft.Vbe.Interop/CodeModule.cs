// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface CodeModule : global::Microsoft.Vbe.Interop._CodeModule
    {
        global::Microsoft.Vbe.Interop.CodePane CodePane { get; }
        int CountOfDeclarationLines { get; }
        int CountOfLines { get; }
        string Name { get; set; }
        global::Microsoft.Vbe.Interop.VBComponent Parent { get; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        void AddFromFile(string FileName);
        void AddFromString(string str);
        int CreateEventProc(string EventName, string ObjectName);
        int get_ProcBodyLine(string ProcName, object ProcKind);
        int get_ProcCountLines(string ProcName, object ProcKind);
        string get_ProcOfLine(int Line, out global::Microsoft.Vbe.Interop.vbext_ProcKind p2);
        int get_ProcStartLine(string ProcName, object ProcKind);
    }
}
