/*
 * A collection of Field objects with Add, an int indexer, Count and GetEnumerator, plus bulk
 * actions ToggleShowCodes, Unlink, Update and UpdateSource. Update returns an int, and Locked is
 * an int rather than a bool.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface Fields
    {
        Field Add(
            Range Range,
            ref object Type,
            ref object Text,
            ref object PreserveFormatting);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        int Locked { get; set; }
        object Parent { get; }
        Field this[int Index] { get; }
        void ToggleShowCodes();
        object UnderlyingCOMObject { get; }
        void Unlink();
        int Update();
        void UpdateSource();
    }
}
