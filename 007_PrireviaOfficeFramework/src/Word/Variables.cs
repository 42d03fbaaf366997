/*
 * Declares the wrapper contract for a collection of named variables: adding one by name with a
 * value, looking one up by an index, testing membership by name, counting and enumerating, plus
 * Application, Parent, Creator and the wrapped COM object exposed through UnderlyingCOMObject.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    #region VariablesProxy
    /// <summary>
    /// Add and get_Item take Value and Index as ref object, so callers must pass an object variable
    /// rather than a literal or a typed local.
    /// </summary>
    public interface Variables
    {
        //
        // Summary:
        //     Variables
        Prirevia.Office.Framework.Word.Variable Add(string Name, ref object Value);
        //
        // Summary:
        //     Variables
        Prirevia.Office.Framework.Word.Application Application { get; }
        //
        // Summary:
        //     Variables
        int Count { get; }
        //
        // Summary:
        //     Variables
        int Creator { get; }
        //
        // Summary:
        //     Variables
        bool Equals(object x);
        //
        // Summary:
        //     Variables
        Prirevia.Office.Framework.Word.Variable get_Item(ref object Index);
        //
        // Summary:
        //     Variables
        IEnumerator GetEnumerator();
        //
        // Summary:
        //     Variables
        int GetHashCode();
        //
        // Summary:
        //     Variables
        object Parent { get; }
        //
        // Summary:
        //     Variables
        bool Contains(string name);
        //
        // Summary:
        //     Variables
        object UnderlyingCOMObject { get; }
    }

    #endregion VariablesProxy
}
