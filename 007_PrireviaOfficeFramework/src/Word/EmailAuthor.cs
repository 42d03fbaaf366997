/*
 * Gives read-only access to the Style tied to an email author; that Style has no setter, so it is
 * changed through the returned object.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface EmailAuthor
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }
        Style Style { get; }
        object UnderlyingCOMObject { get; }
    }
}
