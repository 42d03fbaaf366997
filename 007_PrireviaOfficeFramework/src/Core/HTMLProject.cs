/*
 * Declares a project that holds HTMLProjectItems and a read-only State. Open takes an
 * MsoHTMLProjectOpen kind, and RefreshDocument and RefreshProject each take a bool Refresh flag.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface HTMLProject
    {
        object Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        HTMLProjectItems HTMLProjectItems { get; }
        void Open(MsoHTMLProjectOpen OpenKind);
        object Parent { get; }
        void RefreshDocument(bool Refresh);
        void RefreshProject(bool Refresh);
        MsoHTMLProjectState State { get; }
        object UnderlyingCOMObject { get; }
    }
}
