/*
 * Declares the collection of QueryTable objects, indexed by an object key, with a count and
 * enumeration.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface QueryTables
    {
        /// <summary>
        /// Add takes Connection and Sql as object but requires a typed Range as Destination.
        /// </summary>
        QueryTable Add(object Connection, Range Destination, object Sql);
        Application Application { get; }
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        QueryTable this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
