// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface IFind
    {
        string Author { get; set; }
        object DateCreatedFrom { get; set; }
        object DateCreatedTo { get; set; }
        object DateSavedFrom { get; set; }
        object DateSavedTo { get; set; }
        int FileType { get; set; }
        string Keywords { get; set; }
        global::Microsoft.Office.Core.MsoFileFindListBy ListBy { get; set; }
        bool MatchCase { get; set; }
        string Name { get; set; }
        global::Microsoft.Office.Core.MsoFileFindOptions Options { get; set; }
        bool PatternMatch { get; set; }
        global::Microsoft.Office.Core.IFoundFiles Results { get; }
        string SavedBy { get; set; }
        string SearchPath { get; set; }
        int SelectedFile { get; set; }
        global::Microsoft.Office.Core.MsoFileFindSortBy SortBy { get; set; }
        bool SubDir { get; set; }
        string Subject { get; set; }
        string Text { get; set; }
        string Title { get; set; }
        global::Microsoft.Office.Core.MsoFileFindView View { get; set; }
        void Delete(string bstrQueryName);
        void Execute();
        void Load(string bstrQueryName);
        void Save(string bstrQueryName);
        int Show();
    }
}
