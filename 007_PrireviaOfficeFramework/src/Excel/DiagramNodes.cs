/*
 * Contract for a countable, enumerable collection of diagram nodes with Item lookup and SelectAll;
 * it declares no way to add nodes.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface DiagramNodes
    {
        object Application { get; }

        int Count { get; }

        int Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        DiagramNode Item(object Index);

        void SelectAll();

        object UnderlyingCOMObject { get; }
        
    }
}
