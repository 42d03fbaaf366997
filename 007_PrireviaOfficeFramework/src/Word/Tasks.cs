/*
 * Collection of running Task windows. Exists checks a task by name, get_Item reads one by a ref
 * index, and ExitWindows acts on the whole session rather than on one task.
 */
using Prirevia.Office.Framework.Core;
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface Tasks
    {
        Application Application { get; }
        int Count { get; }
        int Creator { get; }
        bool Equals(object x);
        bool Exists(string Name);
        void ExitWindows();
        Task get_Item(ref object Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        object Parent { get; }
        object UnderlyingCOMObject { get; }
    }
}
