/*
 * Carries the same four settable values that Footnotes exposes, Location, NumberingRule,
 * NumberStyle and StartingNumber, without any of the collection members.
 */
namespace Prirevia.Office.Framework.Word
{
    public interface FootnoteOptions
    {
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        WdFootnoteLocation Location { get; set; }
        WdNumberingRule NumberingRule { get; set; }
        WdNoteNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        int StartingNumber { get; set; }
        object UnderlyingCOMObject { get; }
    }
}
