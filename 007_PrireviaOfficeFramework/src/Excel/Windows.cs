/*
 * Declares the collection of Window objects, indexed by an untyped key. Arrange lays them out by
 * an XlArrangeStyle, and side-by-side comparison is started with CompareSideBySideWith, ended with
 * BreakSideBySide, and adjusted with the sync and reset members.
 */
using System;
using System.Collections;

namespace Prirevia.Office.Framework.Excel
{
    public interface Windows
    {
        Application Application { get; }
        object Arrange(XlArrangeStyle ArrangeStyle, object ActiveWorkbook, object SyncHorizontal, object SyncVertical);
        bool BreakSideBySide();
        bool CompareSideBySideWith(object WindowName);
        int Count { get; }
        XlCreator Creator { get; }
        bool Equals(object x);
        IEnumerator GetEnumerator();
        int GetHashCode();
        void ResetPositionsSideBySide();
        bool SyncScrollingSideBySide { get; set; }
        Window this[object Index] { get; }
        object UnderlyingCOMObject { get; }
    }
}
