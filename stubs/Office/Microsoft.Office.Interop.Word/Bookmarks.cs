// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Bookmarks : global::System.Collections.IEnumerable
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        int Count { get; }
        int Creator { get; }
        global::Microsoft.Office.Interop.Word.WdBookmarkSortBy DefaultSorting { get; set; }
        object Parent { get; }
        bool ShowHidden { get; set; }
        global::Microsoft.Office.Interop.Word.Bookmark Add(string Name, ref object p2);
        bool Exists(string Name);
        global::Microsoft.Office.Interop.Word.Bookmark Item(ref object Index);
    }
}
