/*
 * A collection of Footnote objects with Add, an int indexer, Count and GetEnumerator, plus
 * settable numbering and location values and parameterless Convert and SwapWithEndnotes.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface Footnotes
    {
        /// <summary>
        /// Reference and Text are ref object, so the caller must pass variables; Range is passed
        /// plainly.
        /// </summary>
        Footnote Add(Range Range, ref object Reference, ref object Text);
        Application Application { get; }
        Range ContinuationNotice { get; }
        Range ContinuationSeparator { get; }
        void Convert();
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        WdFootnoteLocation Location { get; set; }
        WdNumberingRule NumberingRule { get; set; }
        WdNoteNumberStyle NumberStyle { get; set; }
        object Parent { get; }
        /// <summary>
        /// Each Reset method here pairs with one read-only Range, ContinuationNotice,
        /// ContinuationSeparator or Separator; those have no setter, so their content changes
        /// through the returned Range or is reset by these calls.
        /// </summary>
        void ResetContinuationNotice();
        void ResetContinuationSeparator();
        void ResetSeparator();
        Range Separator { get; }
        int StartingNumber { get; set; }
        void SwapWithEndnotes();
        Footnote this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
