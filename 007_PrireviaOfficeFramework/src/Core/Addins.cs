/*
 * Declares a countable, enumerable collection of AddIn wrappers, looked up by Item with an untyped
 * index and tied back to its VBE and parent.
 */
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for Addins interface
    /// </summary>
    public interface Addins
    {
        IEnumerator GetEnumerator();

        int Count { get; }

        object Parent { get; }

        VBE VBE { get; }

        AddIn Item(object index);

        void Update();
    }
}
