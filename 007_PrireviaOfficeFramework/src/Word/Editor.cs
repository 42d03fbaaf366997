/*
 * Describes one editor entry with read-only ID, Name, Range and NextRange, and three parameterless
 * actions, Delete, DeleteAll and SelectAll.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface Editor
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        void DeleteAll();
        bool Equals(object x);
        int GetHashCode();
        string ID { get; }
        string Name { get; }
        Range NextRange { get; }
        object Parent { get; }
        Range Range { get; }
        void SelectAll();
        object UnderlyingCOMObject { get; }
    }
}
