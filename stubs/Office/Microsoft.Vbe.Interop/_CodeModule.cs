// Stand-in of Microsoft Office's interop library (Microsoft.Vbe.Interop), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Vbe.Interop
{
    public interface _CodeModule
    {
        void DeleteLines(int StartLine, int Count);
        bool Find(string p1, ref int p2, ref int p3, ref int p4, ref int p5, bool WholeWord, bool MatchCase, bool PatternSearch);
    }
}
