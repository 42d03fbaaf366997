/*
 * Declares the collection of PublishObject items. It offers Add, lookup by object key, and Publish
 * and Delete for the whole collection.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PublishObjects
    {
        /// <summary>
        /// Add requires SourceType and Filename as typed values. Sheet, Source, HtmlType, DivID and
        /// Title are passed as object.
        /// </summary>
        PublishObject Add(XlSourceType SourceType, string Filename, object Sheet, object Source, object HtmlType, object DivID, object Title);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        void Publish();
        PublishObject this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
