/*
 * Declares the child list of one node: enumerable and counted, with Item by untyped index,
 * FirstChild and LastChild, and SelectAll.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for DiagramNodeChildren interface
    /// </summary>
    public interface DiagramNodeChildren
    {

        /// <summary>
        /// AddNode here takes an untyped Index, whereas DiagramNode.AddNode takes an
        /// MsoRelativeNodePosition.
        /// </summary>
        DiagramNode AddNode(object Index, MsoDiagramNodeType NodeType);

        object Application { get; }

        int Count { get; }

        int Creator { get; }

        bool Equals(object x);

        DiagramNode FirstChild { get; }

        IEnumerator GetEnumerator();

        int GetHashCode();

        DiagramNode Item(object Index);

        DiagramNode LastChild { get; }

        object Parent { get; }

        void SelectAll();

        object UnderlyingCOMObject { get; }
    }
}
