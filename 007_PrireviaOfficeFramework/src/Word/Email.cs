/*
 * Leads from an email object to its read-only CurrentEmailAuthor, alongside the common
 * Application, Creator and Parent members.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface Email
    {
        Application Application { get; }
        int Creator { get; }
        EmailAuthor CurrentEmailAuthor { get; }
        bool Equals(object x);
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
