/*
 * Declares the formatting of up bars: Border, Fill as a ChartFillFormat, Interior, and a read-only
 * Name. Delete and Select return object.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface UpBars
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
