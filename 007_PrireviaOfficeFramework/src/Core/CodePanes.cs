/*
 * Declares an enumerable, counted set of CodePane wrappers with a read-write Current pane; both
 * Parent and VBE return the VBE type.
 */
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CodePanes interface
    /// </summary>
    public interface CodePanes
    {
        IEnumerator GetEnumerator();

        int Count { get; }

        CodePane Current { get; set; }

        VBE Parent { get; }

        VBE VBE { get; }

        CodePane Item(object index);
    }
}
