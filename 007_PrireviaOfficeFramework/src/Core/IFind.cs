/*
 * Declares a query object whose criteria are plain settable properties: author, date ranges,
 * keywords, text, title, subject, path, file type, options and view. Its actions are Execute,
 * Show, and Load, Save and Delete of named queries, and Results returns an IFoundFiles1 list.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface IFind
    {
        string Author { get; set; }
        /// <summary>
        /// Date bounds are typed object, so this declaration enforces no date type or range.
        /// </summary>
        object DateCreatedFrom { get; set; }
        object DateCreatedTo { get; set; }
        object DateSavedFrom { get; set; }
        object DateSavedTo { get; set; }
        void Delete(string bstrQueryName);
        bool Equals(object x);
        void Execute();
        int FileType { get; set; }
        int GetHashCode();
        string Keywords { get; set; }
        MsoFileFindListBy ListBy { get; set; }
        void Load(string bstrQueryName);
        bool MatchCase { get; set; }
        string Name { get; set; }
        MsoFileFindOptions Options { get; set; }
        bool PatternMatch { get; set; }
        IFoundFiles1 Results { get; }
        void Save(string bstrQueryName);
        string SavedBy { get; set; }
        string SearchPath { get; set; }
        int SelectedFile { get; set; }
        int Show();
        MsoFileFindSortBy SortBy { get; set; }
        bool SubDir { get; set; }
        string Subject { get; set; }
        string Text { get; set; }
        string Title { get; set; }
        object UnderlyingCOMObject { get; }
        MsoFileFindView View { get; set; }
    }
}
