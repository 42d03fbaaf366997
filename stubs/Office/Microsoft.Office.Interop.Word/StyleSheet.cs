// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface StyleSheet
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Creator { get; }
        string FullName { get; }
        int Index { get; }
        string Name { get; }
        object Parent { get; }
        string Path { get; }
        string Title { get; set; }
        global::Microsoft.Office.Interop.Word.WdStyleSheetLinkType Type { get; set; }
        void Delete();
        void Move(global::Microsoft.Office.Interop.Word.WdStyleSheetPrecedence p1);
    }
}
