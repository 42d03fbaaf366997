/*
 * Carries the same four settable values that Endnotes exposes, Location, NumberingRule,
 * NumberStyle and StartingNumber, without any of the collection members.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface EndnoteOptions
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        WdEndnoteLocation Location { get; set; }
        WdNumberingRule NumberingRule { get; set; }
        WdNoteNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        int StartingNumber { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
