/*
 * One exception entry with a read-only Name and Index; it cannot be renamed through this type,
 * only removed with Delete.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface FirstLetterException
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        string Name { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
