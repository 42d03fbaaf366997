/*
 * Declares a tree view control's Drilled and Hidden settings. Both are object-typed and
 * read-write, so callers cast the values they read.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface TreeviewControl
    {
        Application Application { get; }

        XlCreator Creator { get; }

        object Drilled { get; set; }

        bool Equals(object x);

        int GetHashCode();

        object Hidden { get; set; }

        object UnderlyingCOMObject { get; }
    }
}
