/*
 * Describes one converter through read-only members only: CanOpen and CanSave flags, OpenFormat
 * and SaveFormat ints, and name, class, extension, format and path strings.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface FileConverter
    {
        Application Application { get; }
        bool CanOpen { get; }
        bool CanSave { get; }
        string ClassName { get; }
        int Creator { get; }
        bool Equals(object x);
        string Extensions { get; }
        string FormatName { get; }
        int GetHashCode();
        string Name { get; }
        int OpenFormat { get; }
        object Parent { get; }
        string Path { get; }
        int SaveFormat { get; }
        object UnderlyingCOMObject { get; }
    }
}
