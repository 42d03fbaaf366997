/*
 * Collection of Table objects read by integer index or enumerator. Add inserts a table at a Range
 * with given row and column counts.
 */
using Prirevia.Office.Framework.Core;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface Tables
    {
        /// <summary>
        /// DefaultTableBehavior and AutoFitBehavior are ref objects, so they must be passed from
        /// variables.
        /// </summary>
        Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior);
        /// <summary>
        /// Older form of Add taking only Range and the row and column counts.
        /// </summary>
        Table AddOld(Range Range, int NumRows, int NumColumns);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        int NestingLevel { get; }
        object Parent { get; }
        Table this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
