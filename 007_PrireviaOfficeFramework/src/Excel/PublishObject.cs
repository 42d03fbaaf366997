/*
 * Declares one publishable item, with its source, sheet, output Filename, HtmlType and Title, and
 * the actions Publish and Delete.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface PublishObject
    {
        Application Application { get; }
        bool AutoRepublish { get; set; }
        XlCreator Creator { get; }
        void Delete();
        string DivID { get; }
        bool Equals(object x);
        string Filename { get; set; }
        int GetHashCode();
        XlHtmlType HtmlType { get; set; }
        void Publish(object Create);
        string Sheet { get; }
        string Source { get; }
        /// <summary>
        /// Sheet, Source, SourceType and DivID are read-only here, and each one matches a parameter
        /// of PublishObjects.Add.
        /// </summary>
        XlSourceType SourceType { get; }
        string Title { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
