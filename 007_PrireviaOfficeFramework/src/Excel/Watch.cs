/*
 * Declares one watch entry, exposing its Source object and a Delete method that removes it.
 */
namespace Prirevia.Office.Framework.Excel
{
    public interface Watch
    {
        Application Application { get; }
        XlCreator Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        object Source { get; }
        object UnderlyingCOMObject { get; }
    }
}
