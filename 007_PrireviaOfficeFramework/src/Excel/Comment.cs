/*
 * Declares a cell comment: Next and Previous return Comment, and Text(Text, Start, Overwrite) is a
 * method returning string, not a property.
 */
namespace Prirevia.Office.Framework.Excel
{
    using Prirevia.Office.Framework.Core;

    public interface Comment
    {
        Application Application { get; }
        string Author { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        Comment Next();
        Comment Previous();
        Shape Shape { get; }
        string Text(object Text, object Start, object Overwrite);
        object UnderlyingCOMObject { get; }
        bool Visible { get; set; }
    }
}
