/*
 * Declares the collection that creates InlineShape objects at a Range. Each Add method takes the
 * Range by reference, New takes it by value, and the int indexer and GetEnumerator read the
 * existing shapes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface InlineShapes
    {
        InlineShape AddHorizontalLine(string FileName, ref Range Range);
        InlineShape AddHorizontalLineStandard(ref Range Range);
        InlineShape AddOLEControl(ref object ClassType, ref Range Range);
        /// <summary>
        /// AddOLEObject passes every option as an object by reference, so callers need a local
        /// variable for each of the seven options as well as the Range.
        /// </summary>
        InlineShape AddOLEObject(ref object ClassType, ref object FileName, ref object LinkToFile, ref object DisplayAsIcon, ref object IconFileName, ref object IconIndex, ref object IconLabel, ref Range Range);
        /// <summary>
        /// FileName is a plain string here, while LinkToFile and SaveWithDocument go by reference
        /// as objects.
        /// </summary>
        InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref Range Range);
        InlineShape AddPictureBullet(string FileName, ref Range Range);
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        global::System.Collections.IEnumerator GetEnumerator();
        int GetHashCode();
        InlineShape New(Range Range);
        object Parent { get; }
        InlineShape this[int Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
