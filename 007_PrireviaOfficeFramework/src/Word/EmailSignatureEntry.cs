/*
 * One signature entry with a settable Name, a read-only int Index, and a parameterless Delete.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface EmailSignatureEntry
    {
        Application Application { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        int GetHashCode();
        int Index { get; }
        string Name { get; set; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
