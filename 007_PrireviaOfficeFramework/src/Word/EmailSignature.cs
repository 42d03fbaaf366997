/*
 * Holds the new-message and reply signature names as settable strings and leads to the read-only
 * EmailSignatureEntries collection of named entries.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface EmailSignature
    {
        Application Application { get; }
        int Creator { get; }
        EmailSignatureEntries EmailSignatureEntries { get; }
        bool Equals(object x);
        int GetHashCode();
        string NewMessageSignature { get; set; }
        object Parent { get; }
        string ReplyMessageSignature { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
