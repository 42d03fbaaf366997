// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface CodePane
    {
        global::Microsoft.Vbe.Interop.CodeModule CodeModule { get; }
        global::Microsoft.Vbe.Interop.vbext_CodePaneview CodePaneView { get; }
        global::Microsoft.Vbe.Interop.CodePanes Collection { get; }
        int CountOfVisibleLines { get; }
        int TopLine { get; set; }
        global::Microsoft.Vbe.Interop.VBE VBE { get; }
        object Window { get; }
        void GetSelection(out int StartLine, out int StartColumn, out int EndLine, out int EndColumn);
        void SetSelection(int StartLine, int StartColumn, int EndLine, int EndColumn);
        void Show();
    }
}
