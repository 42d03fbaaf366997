/*
 * Contract for a named, selectable wrapper that exposes its owning application, creator code and
 * the raw COM object it wraps.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface Corners
    {
        Application Application { get; }

        XlCreator Creator { get; }

        bool Equals(object x);

        int GetHashCode();

        string Name { get; }

        object Select();

        object UnderlyingCOMObject { get; }

    }
}
