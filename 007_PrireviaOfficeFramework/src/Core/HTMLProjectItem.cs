/*
 * Declares one named item whose Text is readable and writable, with IsOpen and Open by
 * MsoHTMLProjectOpen kind. LoadFromFile and SaveCopyAs each take a file name.
 */
namespace Prirevia.Office.Framework.Core
{
    public interface HTMLProjectItem
    {
        object Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        bool IsOpen { get; }
        void LoadFromFile(string FileName);
        string Name { get; }
        void Open(MsoHTMLProjectOpen OpenKind);
        object Parent { get; }
        void SaveCopyAs(string FileName);
        string Text { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
