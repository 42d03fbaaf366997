/*
 * Declares a tab's colour settings: Color as object and ColorIndex as XlColorIndex, both
 * read-write, next to Application, Creator and UnderlyingCOMObject.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface Tab
    {
        Application Application { get; }

        object Color { get; set; }

        XlColorIndex ColorIndex { get; set; }

        XlCreator Creator { get; }

        bool Equals(object x);

        int GetHashCode();

        object UnderlyingCOMObject { get; }
    }
}
