/*
 * Declares the formatting of a horizontal line. Alignment, NoShade, PercentWidth and WidthType can
 * be read and written, and InlineShape.HorizontalLineFormat returns this type.
 */
using System.Runtime.CompilerServices;
using System.Security;

namespace Prirevia.Office.Framework.Word
{
    public interface HorizontalLineFormat
    {
        WdHorizontalLineAlignment Alignment { get; set; }
        Application Application { get; }
        int Creator { get; }
        bool Equals(object x);
        int GetHashCode();
        bool NoShade { get; set; }
        object Parent { get; }
        float PercentWidth { get; set; }
        object UnderlyingCOMObject { get; }
        WdHorizontalLineWidthType WidthType { get; set; }
    }
}
