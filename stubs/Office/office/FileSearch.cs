// Stand-in of Microsoft Office's interop library (office), generated from the add-in's wrapper
// sources so that the add-in compiles and runs on Linux. It is not Office's code.
namespace Microsoft.Office.Core
{
    public interface FileSearch
    {
        object Application { get; }
        int Creator { get; }
        string FileName { get; set; }
        global::Microsoft.Office.Core.MsoFileType FileType { get; set; }
        global::Microsoft.Office.Core.FileTypes FileTypes { get; }
        global::Microsoft.Office.Core.FoundFiles FoundFiles { get; }
        global::Microsoft.Office.Core.MsoLastModified LastModified { get; set; }
        string LookIn { get; set; }
        bool MatchAllWordForms { get; set; }
        bool MatchTextExactly { get; set; }
        global::Microsoft.Office.Core.PropertyTests PropertyTests { get; }
        global::Microsoft.Office.Core.SearchFolders SearchFolders { get; }
        global::Microsoft.Office.Core.SearchScopes SearchScopes { get; }
        bool SearchSubFolders { get; set; }
        string TextOrProperty { get; set; }
        int Execute(object SortBy, object SortOrder, bool AlwaysAccurate);
        void NewSearch();
        void RefreshScopes();
    }
}
