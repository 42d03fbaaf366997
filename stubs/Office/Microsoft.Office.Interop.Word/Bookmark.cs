// Stand-in of Microsoft Office's interop library (Microsoft.Office.Interop.Word), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Interop.Word
{
    public interface Bookmark
    {
        global::Microsoft.Office.Interop.Word.Application Application { get; }
        bool Column { get; }
        int Creator { get; }
        bool Empty { get; }
        int End { get; set; }
        string Name { get; }
        object Parent { get; }
        global::Microsoft.Office.Interop.Word.Range Range { get; }
        int Start { get; set; }
        global::Microsoft.Office.Interop.Word.WdStoryType StoryType { get; }
        global::Microsoft.Office.Interop.Word.Bookmark Copy(string Name);
        void Delete();
        void Select();
    }
}
