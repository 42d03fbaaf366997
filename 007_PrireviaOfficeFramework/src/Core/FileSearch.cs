/*
 * Declares a search object configured through settable criteria: FileName, FileType, LookIn,
 * LastModified, TextOrProperty, match flags and SearchSubFolders. Execute takes a sort key, sort
 * order and accuracy flag, and returns an int. FoundFiles exposes the matches, while FileTypes,
 * PropertyTests, SearchFolders and SearchScopes hold further query parts. NewSearch and
 * RefreshScopes are void calls.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface FileSearch
    {
        object Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int Execute(MsoSortBy SortBy, MsoSortOrder SortOrder, bool AlwaysAccurate);
        string FileName { get; set; }
        MsoFileType FileType { get; set; }
        FileTypes FileTypes { get; }
        FoundFiles1 FoundFiles { get; }
        int GetHashCode();
        MsoLastModified LastModified { get; set; }
        string LookIn { get; set; }
        bool MatchAllWordForms { get; set; }
        bool MatchTextExactly { get; set; }
        void NewSearch();
        PropertyTests PropertyTests { get; }
        void RefreshScopes();
        SearchFolders SearchFolders { get; }
        SearchScopes SearchScopes { get; }
        bool SearchSubFolders { get; set; }
        string TextOrProperty { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
