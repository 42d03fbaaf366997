/*
 * Declares smart tag settings: DisplaySmartTags takes an XlSmartTagDisplayMode and EmbedSmartTags
 * takes a bool. Both are read-write and sit alongside Application and Creator.
 */
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Excel;
using Cog = Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
    public interface SmartTagOptions
    {
        Application Application { get; }

        XlCreator Creator { get; }

        XlSmartTagDisplayMode DisplaySmartTags { get; set; }

        bool EmbedSmartTags { get; set; }

        bool Equals(object x);

        int GetHashCode();

        object UnderlyingCOMObject { get; }
    }
}
