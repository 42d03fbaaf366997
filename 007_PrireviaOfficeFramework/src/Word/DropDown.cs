/*
 * Describes a drop-down form field whose choices come from the read-only ListEntries; Default and
 * Value are settable ints, and Valid is a read-only flag.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface DropDown
    {
        Application Application { get; }
        int Creator { get; }
        int Default { get; set; }
        bool Equals(object x);
        int GetHashCode();
        ListEntries ListEntries { get; }
        object Parent { get; }
        object UnderlyingCOMObject { get; }
        bool Valid { get; }
        int Value { get; set; }
    }
}
