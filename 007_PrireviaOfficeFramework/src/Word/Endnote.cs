/*
 * One endnote with a read-only Index and two read-only Ranges, Range and Reference, plus a
 * parameterless Delete.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface Endnote
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        object Parent { get; }
        Range Range { get; }
        Range Reference { get; }
        object UnderlyingCOMObject { get; }
    }
}
