/*
 * Contract for a diagram node's child list. It can be counted, enumerated and looked up with Item,
 * gives direct FirstChild and LastChild access, and adds nodes at an object-typed Index.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface DiagramNodeChildren
    {
        DiagramNode AddNode(object Index, MsoDiagramNodeType nodeType);

        object Application { get; }

        int Count { get; }

        int Creator { get; }

        bool Equals(object x);

        DiagramNode FirstChild { get; }

        IEnumerator GetEnumerator();

        int GetHashCode();

        DiagramNode Item(object Index);

        DiagramNode LastChild { get; }

        void SelectAll();

        object UnderlyingCOMObject { get; }

    }
}
