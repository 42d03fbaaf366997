// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Windows : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        object Parent { get; }
        bool SyncScrollingSideBySide { get; set; }
        global::Microsoft.Office.Interop.Word.Window Add(ref object Window);
        void Arrange(ref object ArrangeStyle);
        bool BreakSideBySide();
        bool CompareSideBySideWith(ref object Document);
        global::Microsoft.Office.Interop.Word.Window Item(ref object Index);
        void ResetPositionsSideBySide();
    }
}
