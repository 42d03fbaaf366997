/*
 * Declares an enumerable, counted node collection with Item by untyped index and SelectAll; unlike
 * DiagramNodeChildren it has no AddNode, FirstChild or LastChild.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for DiagramNodes interface
    /// </summary>
    public interface DiagramNodes
    {

        object Application { get; }

        int Count { get; }

        int Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        DiagramNode Item(object Index);

        object Parent { get; }

        void SelectAll();

        object UnderlyingCOMObject { get; }
    }
}
