/*
 * Declares the key symbol drawn beside a legend entry. Its position and size are read-only, while
 * its marker, fill and line settings are settable. Formatting is reached through Border, Fill and
 * Interior, and ClearFormats, Delete and Select return object.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.Excel
{
	public interface LegendKey
	{
        Application Application { get; }
        Border Border { get; }
        object ClearFormats();
        XlCreator Creator { get; }
        object Delete();
        bool Equals(object x);
        ChartFillFormat Fill { get; }
        int GetHashCode();
        double Height { get; }
        Interior Interior { get; }
        bool InvertIfNegative { get; set; }
        double Left { get; }
        /// <summary>
        /// Each marker color can be set two ways: as an int color value or as an XlColorIndex
        /// member.
        /// </summary>
        int MarkerBackgroundColor { get; set; }
        XlColorIndex MarkerBackgroundColorIndex { get; set; }
        int MarkerForegroundColor { get; set; }
        XlColorIndex MarkerForegroundColorIndex { get; set; }
        int MarkerSize { get; set; }
        XlMarkerStyle MarkerStyle { get; set; }
        /// <summary>
        /// PictureType and PictureUnit are plain ints here, so no enum limits what a setter
        /// accepts.
        /// </summary>
        int PictureType { get; set; }
        int PictureUnit { get; set; }
        object Select();
        bool Shadow { get; set; }
        bool Smooth { get; set; }
        double Top { get; }
        object UnderlyingCOMObject { get; }
        double Width { get; }
    }
}
