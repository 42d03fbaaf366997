/*
 * Contract for down bars with border, fill and interior styling, a read-only name, and select and
 * delete calls that both return object.
 */
using Prirevia.Office.Framework.Core;
using Prirevia.Office.Framework.Excel;

namespace Prirevia.Office.Framework.Excel
{
    public interface DownBars
    {
        Application Application { get; }

        Border Border { get; }

        XlCreator Creator { get; }

        object Delete();

        bool Equals(object x);

        ChartFillFormat Fill { get; }

        int GetHashCode();

        Interior Interior { get; }

        string Name { get; }

        object Select();

        object UnderlyingCOMObject { get; }
        
    }
}
