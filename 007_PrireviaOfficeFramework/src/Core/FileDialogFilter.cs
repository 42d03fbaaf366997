/*
 * Declares a read-only filter entry that pairs a Description string with an Extensions string.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface FileDialogFilter
    {
        object Application { get; }
        int Creator { get; }
        string Description { get; }
        bool Equals(object x);
        string Extensions { get; }
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
