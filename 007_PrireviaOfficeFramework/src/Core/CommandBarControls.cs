/*
 * Declares an enumerable, counted set of CommandBarControl wrappers, indexed by an untyped key and
 * owned by a CommandBar.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CommandBarControls interface
    /// </summary>
    public interface CommandBarControls
    {
        /// <summary>
        /// Add takes all five arguments as object, so any of them can be Type.Missing, the same
        /// placeholder WordManager passes for the optional arguments to Word's Open.
        /// </summary>
        CommandBarControl Add(object Type, object Id, object Parameter, object Before, object Temporary);

        object Application { get; }

        int Count { get; }

        int Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        CommandBar Parent { get; }

        CommandBarControl this[object Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
