/*
 * Declares the wrapper contract for a collection of Version items: counting, enumerating, fetching
 * one by int position, saving with a comment, and reading or setting the WdAutoVersions mode, plus
 * Application, Parent, Creator and the wrapped COM object.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    #region VersionsProxy
    /// <summary>
    /// Save takes Comment as ref object, so a string must be placed in an object variable before
    /// the call; the indexer, unlike Variables.get_Item, takes a plain int.
    /// </summary>
    public interface Versions
    {
        //
        // Summary:
        //     Versions
        Prirevia.Office.Framework.Word.Application Application { get; }
        //
        // Summary:
        //     From Word
        Prirevia.Office.Framework.Word.WdAutoVersions AutoVersion { get; set; }
        //
        // Summary:
        //     Versions
        int Count { get; }
        //
        // Summary:
        //     Versions
        int Creator { get; }
        //
        // Summary:
        //     Versions
        bool Equals(object x);
        //
        // Summary:
        //     Versions
        IEnumerator GetEnumerator();
        //
        // Summary:
        //     Versions
        int GetHashCode();
        //
        // Summary:
        //     Versions
        object Parent { get; }
        //
        // Summary:
        //     Versions
        void Save(ref object Comment);
        //
        // Summary:
        //     Versions
        Prirevia.Office.Framework.Word.Version this[int Index] { get; }
        //
        // Summary:
        //     Versions
        object UnderlyingCOMObject { get; }
    }

    #endregion VersionsProxy
}
